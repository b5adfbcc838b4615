using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Jallazo.S07
{
    partial class S07CombOrderAllForm
    {
                /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S07CombOrderAllForm));
            this.layoutControlItem101.Control = this.checkEdit24;
            this.layoutControlItem101.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem101.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem101.TextVisible = false;
            this.layoutControlItem102.Control = this.labelControl6;
            this.layoutControlItem102.Location = new System.Drawing.Point(743, 144);
            this.layoutControlItem102.MaxSize = new System.Drawing.Size(17, 23);
            this.layoutControlItem102.MinSize = new System.Drawing.Size(17, 23);
            this.layoutControlItem102.Name = "layoutControlItem102";
            this.layoutControlItem102.Size = new System.Drawing.Size(17, 24);
            this.layoutControlItem102.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem102.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem102.TextVisible = false;
            this.LciDFloat.Control = this.spTWAPRatio;
            this.LciDFloat.CustomizationFormText = "价格浮动比例(%)";
            this.LciDFloat.Location = new System.Drawing.Point(643, 96);
            this.LciDFloat.Name = "LciDFloat";
            this.LciDFloat.Size = new System.Drawing.Size(90, 24);
            this.LciDFloat.Text = "价格浮动比例(%)";
            this.LciDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciDFloat.TextVisible = false;
            this.layoutControlItem108.Control = this.checkEdit27;
            this.layoutControlItem108.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem108.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem108.TextVisible = false;
            this.cmbTwapErroTryType2.Control = this.cmbTwapErroTryType;
            this.cmbTwapErroTryType2.Location = new System.Drawing.Point(23, 144);
            this.cmbTwapErroTryType2.Name = "cmbTwapErroTryType2";
            this.cmbTwapErroTryType2.Size = new System.Drawing.Size(620, 24);
            this.cmbTwapErroTryType2.Text = "错误重试";
            this.cmbTwapErroTryType2.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem100.Control = this.cmbTwapRadioType;
            this.layoutControlItem100.CustomizationFormText = "价格浮动类型";
            this.layoutControlItem100.Location = new System.Drawing.Point(23, 96);
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Size = new System.Drawing.Size(620, 24);
            this.layoutControlItem100.Text = "价格浮动类型";
            this.layoutControlItem100.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem103.Control = this.lciTwapRadioTip;
            this.layoutControlItem103.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem103.CustomizationFormText = "layoutControlItem64";
            this.layoutControlItem103.Location = new System.Drawing.Point(733, 96);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem103.Text = "layoutControlItem64";
            this.layoutControlItem103.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem103.TextVisible = false;
            this.layoutControlItem103.TrimClientAreaToControl = false;
            this.layoutControlItem3.Control = this.cbeTwapInterTime;
            this.layoutControlItem3.Location = new System.Drawing.Point(23, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(620, 24);
            this.layoutControlItem3.Text = "下单间隔";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            this.vwapPage.Caption = "VWAP";
            this.vwapPage.Controls.Add(this.lytVWAP);
            this.vwapPage.Name = "vwapPage";
            this.vwapPage.Size = new System.Drawing.Size(780, 255);
            this.vwapPage.ToolTip = "VWAP:成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单";
            //
            // lytVWAP
            //
            this.lytVWAP.AllowCustomization = false;
            this.lytVWAP.BackColor = System.Drawing.Color.Transparent;
            this.lytVWAP.Controls.Add(this.cbeVwapInterTime);
            this.lytVWAP.Controls.Add(this.cmbVwapErroTryType);
            this.lytVWAP.Controls.Add(this.checkEdit28);
            this.lytVWAP.Controls.Add(this.checkEdit15);
            this.lytVWAP.Controls.Add(this.checkEdit14);
            this.lytVWAP.Controls.Add(this.checkEdit13);
            this.lytVWAP.Controls.Add(this.checkEdit12);
            this.lytVWAP.Controls.Add(this.checkEdit11);
            this.lytVWAP.Controls.Add(this.checkEdit10);
            this.lytVWAP.Controls.Add(this.checkEdit9);
            this.lytVWAP.Controls.Add(this.labelControl3);
            this.lytVWAP.Controls.Add(this.dateVWAPEnd);
            this.lytVWAP.Controls.Add(this.dateVWAPStart);
            this.lytVWAP.Controls.Add(this.timeVWAPEnd);
            this.lytVWAP.Controls.Add(this.timeVWAPStart);
            this.lytVWAP.Controls.Add(this.spinVWAPFreq);
            this.lytVWAP.Controls.Add(this.PlaceTWAPCancleBtn);
            this.lytVWAP.Controls.Add(this.PlaceVWAPOrderBtn);
            this.lytVWAP.Controls.Add(this.btn_BasketSportVWAP);
            this.lytVWAP.Controls.Add(this.cbVWAPPriceType);
            this.lytVWAP.Controls.Add(this.cbVWAPVolumeType);
            this.lytVWAP.Controls.Add(this.spVWAPErroNum);
            this.lytVWAP.Controls.Add(this.checkEdit25);
            this.lytVWAP.Controls.Add(this.labelControl8);
            this.lytVWAP.Controls.Add(this.spVWAPRatio);
            this.lytVWAP.Controls.Add(this.cmbVwapRadioType);
            this.lytVWAP.Controls.Add(this.lciVwapRadioTip);
            this.lytVWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytVWAP.Location = new System.Drawing.Point(0, 0);
            this.lytVWAP.Name = "lytVWAP";
            this.lytVWAP.Root = this.layoutControlGroup3;
            this.lytVWAP.Size = new System.Drawing.Size(780, 255);
            this.lytVWAP.TabIndex = 1;
            this.lytVWAP.Text = "layoutControl1";
            //
            // cbeVwapInterTime
            //
            this.cbeVwapInterTime.EditValue = "指定间隔";
            this.cbeVwapInterTime.Location = new System.Drawing.Point(111, 108);
            this.cbeVwapInterTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeVwapInterTime.Name = "cbeVwapInterTime";
            this.cbeVwapInterTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeVwapInterTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeVwapInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeVwapInterTime.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeVwapInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeVwapInterTime.Size = new System.Drawing.Size(544, 20);
            this.cbeVwapInterTime.StyleController = this.lytVWAP;
            this.cbeVwapInterTime.TabIndex = 40;
            //
            // cmbVwapErroTryType
            //
            this.cmbVwapErroTryType.EditValue = "总是重试";
            this.cmbVwapErroTryType.Location = new System.Drawing.Point(111, 204);
            this.cmbVwapErroTryType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbVwapErroTryType.Name = "cmbVwapErroTryType";
            this.cmbVwapErroTryType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapErroTryType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapErroTryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapErroTryType.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbVwapErroTryType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapErroTryType.Size = new System.Drawing.Size(544, 20);
            this.cmbVwapErroTryType.StyleController = this.lytVWAP;
            this.cmbVwapErroTryType.TabIndex = 34;
            this.cmbVwapErroTryType.SelectedIndexChanged += new System.EventHandler(this.cmbVwapErroTryType_SelectedIndexChanged);
            //
            // checkEdit28
            //
            this.checkEdit28.Location = new System.Drawing.Point(12, 156);
            this.checkEdit28.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit28.Name = "checkEdit28";
            this.checkEdit28.Properties.Caption = "";
            this.checkEdit28.Size = new System.Drawing.Size(20, 19);
            this.checkEdit28.StyleController = this.lytVWAP;
            this.checkEdit28.TabIndex = 33;
            this.checkEdit28.Tag = "32";
            //
            // checkEdit15
            //
            this.checkEdit15.Location = new System.Drawing.Point(12, 180);
            this.checkEdit15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit15.Name = "checkEdit15";
            this.checkEdit15.Properties.Caption = "";
            this.checkEdit15.Size = new System.Drawing.Size(20, 19);
            this.checkEdit15.StyleController = this.lytVWAP;
            this.checkEdit15.TabIndex = 30;
            this.checkEdit15.Tag = "15";
            //
            // checkEdit14
            //
            this.checkEdit14.Location = new System.Drawing.Point(12, 132);
            this.checkEdit14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "";
            this.checkEdit14.Size = new System.Drawing.Size(20, 19);
            this.checkEdit14.StyleController = this.lytVWAP;
            this.checkEdit14.TabIndex = 29;
            this.checkEdit14.Tag = "14";
            //
            // checkEdit13
            //
            this.checkEdit13.Location = new System.Drawing.Point(12, 108);
            this.checkEdit13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.Caption = "";
            this.checkEdit13.Size = new System.Drawing.Size(20, 19);
            this.checkEdit13.StyleController = this.lytVWAP;
            this.checkEdit13.TabIndex = 28;
            this.checkEdit13.Tag = "13";
            //
            // checkEdit12
            //
            this.checkEdit12.Location = new System.Drawing.Point(12, 84);
            this.checkEdit12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "";
            this.checkEdit12.Size = new System.Drawing.Size(20, 19);
            this.checkEdit12.StyleController = this.lytVWAP;
            this.checkEdit12.TabIndex = 27;
            this.checkEdit12.Tag = "12";
            //
            // checkEdit11
            //
            this.checkEdit11.Location = new System.Drawing.Point(12, 60);
            this.checkEdit11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "";
            this.checkEdit11.Size = new System.Drawing.Size(20, 19);
            this.checkEdit11.StyleController = this.lytVWAP;
            this.checkEdit11.TabIndex = 26;
            this.checkEdit11.Tag = "11";
            //
            // checkEdit10
            //
            this.checkEdit10.Location = new System.Drawing.Point(12, 36);
            this.checkEdit10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = "";
            this.checkEdit10.Size = new System.Drawing.Size(20, 19);
            this.checkEdit10.StyleController = this.lytVWAP;
            this.checkEdit10.TabIndex = 25;
            this.checkEdit10.Tag = "10";
            //
            // checkEdit9
            //
            this.checkEdit9.Location = new System.Drawing.Point(12, 12);
            this.checkEdit9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "";
            this.checkEdit9.Size = new System.Drawing.Size(20, 19);
            this.checkEdit9.StyleController = this.lytVWAP;
            this.checkEdit9.TabIndex = 24;
            this.checkEdit9.Tag = "9";
            //
            // labelControl3
            //
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(752, 180);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(16, 18);
            this.labelControl3.StyleController = this.lytVWAP;
            this.labelControl3.TabIndex = 23;
            this.labelControl3.Tag = "TWAP";
            this.labelControl3.ToolTip = "目标量类型：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（" +
    "结束时间-开始时间））*目标数量 ";
            //
            // dateVWAPEnd
            //
            this.dateVWAPEnd.EditValue = null;
            this.dateVWAPEnd.Location = new System.Drawing.Point(111, 36);
            this.dateVWAPEnd.Name = "dateVWAPEnd";
            this.dateVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPEnd.Size = new System.Drawing.Size(657, 20);
            this.dateVWAPEnd.StyleController = this.lytVWAP;
            this.dateVWAPEnd.TabIndex = 14;
            this.dateVWAPEnd.EditValueChanged += new System.EventHandler(this.dateVWAPEnd_EditValueChanged);
            //
            // dateVWAPStart
            //
            this.dateVWAPStart.EditValue = null;
            this.dateVWAPStart.Location = new System.Drawing.Point(111, 12);
            this.dateVWAPStart.Name = "dateVWAPStart";
            this.dateVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPStart.Size = new System.Drawing.Size(657, 20);
            this.dateVWAPStart.StyleController = this.lytVWAP;
            this.dateVWAPStart.TabIndex = 13;
            this.dateVWAPStart.EditValueChanged += new System.EventHandler(this.dateVWAPStart_EditValueChanged);
            //
            // timeVWAPEnd
            //
            this.timeVWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPEnd.Location = new System.Drawing.Point(111, 84);
            this.timeVWAPEnd.Name = "timeVWAPEnd";
            this.timeVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPEnd.Size = new System.Drawing.Size(657, 20);
            this.timeVWAPEnd.StyleController = this.lytVWAP;
            this.timeVWAPEnd.TabIndex = 9;
            this.timeVWAPEnd.EditValueChanged += new System.EventHandler(this.timeVWAPEnd_EditValueChanged);
            //
            // timeVWAPStart
            //
            this.timeVWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPStart.Location = new System.Drawing.Point(111, 60);
            this.timeVWAPStart.Name = "timeVWAPStart";
            this.timeVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPStart.Size = new System.Drawing.Size(657, 20);
            this.timeVWAPStart.StyleController = this.lytVWAP;
            this.timeVWAPStart.TabIndex = 8;
            this.timeVWAPStart.EditValueChanged += new System.EventHandler(this.timeVWAPStart_EditValueChanged);
            //
            // spinVWAPFreq
            //
            this.spinVWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinVWAPFreq.Location = new System.Drawing.Point(659, 108);
            this.spinVWAPFreq.Name = "spinVWAPFreq";
            this.spinVWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVWAPFreq.Properties.IsFloatValue = false;
            this.spinVWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinVWAPFreq.Size = new System.Drawing.Size(109, 20);
            this.spinVWAPFreq.StyleController = this.lytVWAP;
            this.spinVWAPFreq.TabIndex = 5;
            this.spinVWAPFreq.EditValueChanged += new System.EventHandler(this.spinVWAPFreq_EditValueChanged);
            this.spinVWAPFreq.Click += new System.EventHandler(this.spinVWAPFreq_Click);
            //
            // PlaceTWAPCancleBtn
            //
            this.PlaceTWAPCancleBtn.Location = new System.Drawing.Point(718, 238);
            this.PlaceTWAPCancleBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.PlaceTWAPCancleBtn.MaximumSize = new System.Drawing.Size(50, 22);
            this.PlaceTWAPCancleBtn.MinimumSize = new System.Drawing.Size(50, 22);
            this.PlaceTWAPCancleBtn.Name = "PlaceTWAPCancleBtn";
            this.PlaceTWAPCancleBtn.Size = new System.Drawing.Size(50, 22);
            this.PlaceTWAPCancleBtn.StyleController = this.lytVWAP;
            this.PlaceTWAPCancleBtn.TabIndex = 8;
            this.PlaceTWAPCancleBtn.Text = "取消";
            this.PlaceTWAPCancleBtn.Click += new System.EventHandler(this.PlaceTWAPCancleBtn_Click);
            //
            // PlaceVWAPOrderBtn
            //
            this.PlaceVWAPOrderBtn.Location = new System.Drawing.Point(664, 238);
            this.PlaceVWAPOrderBtn.MaximumSize = new System.Drawing.Size(50, 22);
            this.PlaceVWAPOrderBtn.MinimumSize = new System.Drawing.Size(50, 22);
            this.PlaceVWAPOrderBtn.Name = "PlaceVWAPOrderBtn";
            this.PlaceVWAPOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceVWAPOrderBtn.Size = new System.Drawing.Size(50, 22);
            this.PlaceVWAPOrderBtn.StyleController = this.lytVWAP;
            this.PlaceVWAPOrderBtn.TabIndex = 7;
            this.PlaceVWAPOrderBtn.Text = "确认";
            this.PlaceVWAPOrderBtn.Click += new System.EventHandler(this.PlaceVWAPOrderBtn_Click);
            //
            // btn_BasketSportVWAP
            //
            this.btn_BasketSportVWAP.Location = new System.Drawing.Point(12, 238);
            this.btn_BasketSportVWAP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_BasketSportVWAP.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn_BasketSportVWAP.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn_BasketSportVWAP.Name = "btn_BasketSportVWAP";
            this.btn_BasketSportVWAP.Size = new System.Drawing.Size(70, 22);
            this.btn_BasketSportVWAP.StyleController = this.lytVWAP;
            this.btn_BasketSportVWAP.TabIndex = 9;
            this.btn_BasketSportVWAP.Text = "篮子设置";
            this.btn_BasketSportVWAP.Click += new System.EventHandler(this.btn_BasketSportVWAP_Click);
            //
            // cbVWAPPriceType
            //
            this.cbVWAPPriceType.EditValue = "本方价一";
            this.cbVWAPPriceType.Location = new System.Drawing.Point(111, 132);
            this.cbVWAPPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbVWAPPriceType.Name = "cbVWAPPriceType";
            this.cbVWAPPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.cbVWAPPriceType.Size = new System.Drawing.Size(657, 20);
            this.cbVWAPPriceType.StyleController = this.lytVWAP;
            this.cbVWAPPriceType.TabIndex = 20;
            this.cbVWAPPriceType.SelectedIndexChanged += new System.EventHandler(this.cbVWAPPriceType_SelectedIndexChanged);
            //
            // cbVWAPVolumeType
            //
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
            this.cbVWAPVolumeType.Size = new System.Drawing.Size(637, 20);
            this.cbVWAPVolumeType.StyleController = this.lytVWAP;
            this.cbVWAPVolumeType.TabIndex = 22;
            this.cbVWAPVolumeType.SelectedIndexChanged += new System.EventHandler(this.cbVWAPPriceType_SelectedIndexChanged);
            //
            // spVWAPErroNum
            //
            this.spVWAPErroNum.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spVWAPErroNum.Location = new System.Drawing.Point(659, 204);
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
            this.spVWAPErroNum.Size = new System.Drawing.Size(92, 20);
            this.spVWAPErroNum.StyleController = this.lytVWAP;
            this.spVWAPErroNum.TabIndex = 6;
            this.spVWAPErroNum.EditValueChanged += new System.EventHandler(this.spVWAPErroNum_EditValueChanged);
            //
            // checkEdit25
            //
            this.checkEdit25.Location = new System.Drawing.Point(12, 204);
            this.checkEdit25.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit25.Name = "checkEdit25";
            this.checkEdit25.Properties.Caption = "";
            this.checkEdit25.Size = new System.Drawing.Size(20, 19);
            this.checkEdit25.StyleController = this.lytVWAP;
            this.checkEdit25.TabIndex = 28;
            this.checkEdit25.Tag = "25";
            //
            // labelControl8
            //
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.ImageOptions.Image")));
            this.labelControl8.Location = new System.Drawing.Point(755, 204);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl8.Size = new System.Drawing.Size(13, 19);
            this.labelControl8.StyleController = this.lytVWAP;
            this.labelControl8.TabIndex = 29;
            this.labelControl8.Tag = "TWAP";
            this.labelControl8.ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。\r\n重试次数，当超出此重试次数时，则终止。";
            //
            // spVWAPRatio
            //
            this.spVWAPRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spVWAPRatio.Location = new System.Drawing.Point(659, 156);
            this.spVWAPRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spVWAPRatio.Name = "spVWAPRatio";
            this.spVWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVWAPRatio.Size = new System.Drawing.Size(82, 20);
            this.spVWAPRatio.StyleController = this.lytVWAP;
            this.spVWAPRatio.TabIndex = 32;
            this.spVWAPRatio.EditValueChanged += new System.EventHandler(this.spVWAPRatio_EditValueChanged);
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
            this.cmbVwapRadioType.Size = new System.Drawing.Size(544, 20);
            this.cmbVwapRadioType.StyleController = this.lytVWAP;
            this.cmbVwapRadioType.TabIndex = 38;
            this.cmbVwapRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbVwapRadioType_SelectedIndexChanged);
            //
            // lciVwapRadioTip
            //
            this.lciVwapRadioTip.Location = new System.Drawing.Point(745, 159);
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
            this.lcVwapInterTimeTip,
            this.layoutControlItem14,
            this.layoutControlItem12,
            this.layoutControlItem40,
            this.emptySpaceItem9,
            this.layoutControlItem41,
            this.emptySpaceItem8,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem15,
            this.layoutControlItem17,
            this.layoutControlItem69,
            this.layoutControlItem85,
            this.layoutControlItem86,
            this.layoutControlItem87,
            this.layoutControlItem88,
            this.layoutControlItem89,
            this.layoutControlItem90,
            this.layoutControlItem91,
            this.lciVwapErroyTryTip,
            this.layoutControlItem104,
            this.layoutControlItem105,
            this.LciVWAPDFloat,
            this.layoutControlItem109,
            this.layoutControlItem110,
            this.layoutControlItem111,
            this.layoutControlItem112,
            this.layoutControlItem26});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(780, 272);
            this.layoutControlGroup3.TextVisible = false;
            //
            // layoutControlItem16
            //
            this.layoutControlItem16.Control = this.timeVWAPStart;
            this.layoutControlItem16.Location = new System.Drawing.Point(24, 48);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(736, 24);
            this.layoutControlItem16.Text = "开始时间";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
            //
            // lcVwapInterTimeTip
            //
            this.lcVwapInterTimeTip.Control = this.spinVWAPFreq;
            this.lcVwapInterTimeTip.Location = new System.Drawing.Point(647, 96);
            this.lcVwapInterTimeTip.Name = "lcVwapInterTimeTip";
            this.lcVwapInterTimeTip.Size = new System.Drawing.Size(113, 24);
            this.lcVwapInterTimeTip.Text = "下单间隔(秒)";
            this.lcVwapInterTimeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lcVwapInterTimeTip.TextVisible = false;
            //
            // layoutControlItem14
            //
            this.layoutControlItem14.Control = this.dateVWAPStart;
            this.layoutControlItem14.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(736, 24);
            this.layoutControlItem14.Text = "开始日期";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem12
            //
            this.layoutControlItem12.Control = this.PlaceTWAPCancleBtn;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem12.Location = new System.Drawing.Point(706, 226);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem12.Text = "layoutControlItem25";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            //
            // layoutControlItem40
            //
            this.layoutControlItem40.Control = this.PlaceVWAPOrderBtn;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem40.Location = new System.Drawing.Point(652, 226);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem40.Text = "layoutControlItem11";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            //
            // emptySpaceItem9
            //
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem9.Location = new System.Drawing.Point(75, 226);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(577, 26);
            this.emptySpaceItem9.Text = "emptySpaceItem4";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem41
            //
            this.layoutControlItem41.Control = this.btn_BasketSportVWAP;
            this.layoutControlItem41.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 226);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(75, 26);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "layoutControlItem22";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            this.layoutControlItem41.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // emptySpaceItem8
            //
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 216);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(760, 10);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem67
            //
            this.layoutControlItem67.Control = this.cbVWAPPriceType;
            this.layoutControlItem67.CustomizationFormText = "价格类型";
            this.layoutControlItem67.Location = new System.Drawing.Point(24, 120);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(736, 24);
            this.layoutControlItem67.Text = "价格类型";
            this.layoutControlItem67.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem68
            //
            this.layoutControlItem68.Control = this.cbVWAPVolumeType;
            this.layoutControlItem68.CustomizationFormText = "目标量设置";
            this.layoutControlItem68.Location = new System.Drawing.Point(24, 168);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(716, 24);
            this.layoutControlItem68.Text = "暂停后运行";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem15
            //
            this.layoutControlItem15.Control = this.dateVWAPEnd;
            this.layoutControlItem15.Location = new System.Drawing.Point(24, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(736, 24);
            this.layoutControlItem15.Text = "结束日期";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem17
            //
            this.layoutControlItem17.Control = this.timeVWAPEnd;
            this.layoutControlItem17.Location = new System.Drawing.Point(24, 72);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(736, 24);
            this.layoutControlItem17.Text = "结束时间";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem69
            //
            this.layoutControlItem69.Control = this.labelControl3;
            this.layoutControlItem69.Location = new System.Drawing.Point(740, 168);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            //
            // layoutControlItem85
            //
            this.layoutControlItem85.Control = this.checkEdit9;
            this.layoutControlItem85.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem85.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem85.TextVisible = false;
            //
            // layoutControlItem86
            //
            this.layoutControlItem86.Control = this.checkEdit10;
            this.layoutControlItem86.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem86.TextVisible = false;
            //
            // layoutControlItem87
            //
            this.layoutControlItem87.Control = this.checkEdit11;
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextVisible = false;
            //
            // layoutControlItem88
            //
            this.layoutControlItem88.Control = this.checkEdit12;
            this.layoutControlItem88.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextVisible = false;
            //
            // layoutControlItem89
            //
            this.layoutControlItem89.Control = this.checkEdit13;
            this.layoutControlItem89.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem89.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem89.TextVisible = false;
            //
            // layoutControlItem90
            //
            this.layoutControlItem90.Control = this.checkEdit14;
            this.layoutControlItem90.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem90.TextVisible = false;
            //
            // layoutControlItem91
            //
            this.layoutControlItem91.Control = this.checkEdit15;
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.TextVisible = false;
            //
            // lciVwapErroyTryTip
            //
            this.lciVwapErroyTryTip.Control = this.spVWAPErroNum;
            this.lciVwapErroyTryTip.CustomizationFormText = "下单间隔(秒)";
            this.lciVwapErroyTryTip.Location = new System.Drawing.Point(647, 192);
            this.lciVwapErroyTryTip.Name = "lciVwapErroyTryTip";
            this.lciVwapErroyTryTip.Size = new System.Drawing.Size(96, 24);
            this.lciVwapErroyTryTip.Text = "错误重试次数";
            this.lciVwapErroyTryTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciVwapErroyTryTip.TextVisible = false;
            this.lciVwapErroyTryTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
    }
}
