/*
 * Lays out form controls: VWAP items, then three hidden order pages.
 */
#pragma warning disable 1591

namespace Jallazo.S07
{
    partial class S07NewCombOrderForm
    {
        /// <summary>
        /// Each page's confirm and cancel buttons get Click handlers here.
        /// </summary>
        private void InitializeComponentPart4() {
            this.layoutControlItem85.TextSize = new System.Drawing.Size(104, 14);
            this.LciVwapTip_UP.Control = this.labelControl13;
            this.LciVwapTip_UP.Location = new System.Drawing.Point(381, 264);
            this.LciVwapTip_UP.Name = "LciVwapTip_UP";
            this.LciVwapTip_UP.Size = new System.Drawing.Size(21, 24);
            this.LciVwapTip_UP.TextSize = new System.Drawing.Size(0, 0);
            this.LciVwapTip_UP.TextVisible = false;
            // 
            // LciVwapTip_Down
            // 
            this.LciVwapTip_Down.Control = this.labelControl14;
            this.LciVwapTip_Down.Location = new System.Drawing.Point(381, 288);
            this.LciVwapTip_Down.Name = "LciVwapTip_Down";
            this.LciVwapTip_Down.Size = new System.Drawing.Size(21, 24);
            this.LciVwapTip_Down.TextSize = new System.Drawing.Size(0, 0);
            this.LciVwapTip_Down.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.labelControl2;
            this.layoutControlItem52.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem52.Location = new System.Drawing.Point(381, 348);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(21, 24);
            this.layoutControlItem52.Text = "layoutControlItem51";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
			// lciVwapErroTryTip
			// 
			this.lciVwapErroTryTip.Control = this.spVWAPErroNum;
			this.lciVwapErroTryTip.CustomizationFormText = "下单间隔(秒)";
			this.lciVwapErroTryTip.Location = new System.Drawing.Point(304, 372);
			this.lciVwapErroTryTip.Name = "lciVwapErroTryTip";
			this.lciVwapErroTryTip.Size = new System.Drawing.Size(80, 24);
			this.lciVwapErroTryTip.Text = "错误重试次数";
			this.lciVwapErroTryTip.TextSize = new System.Drawing.Size(0, 0);
			this.lciVwapErroTryTip.TextVisible = false;
			this.lciVwapErroTryTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.labelControl9;
            this.layoutControlItem91.Location = new System.Drawing.Point(384, 372);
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
            this.layoutControlItem93.Location = new System.Drawing.Point(0, 424);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(87, 26);
            this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem93.TextVisible = false;
            this.layoutControlItem93.TrimClientAreaToControl = false;
            // 
            // layoutControlItem84
            // 
            this.layoutControlItem84.Control = this.cmbVwapErroTryType;
            this.layoutControlItem84.Location = new System.Drawing.Point(0, 372);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem84.Text = "    错误重试";
            this.layoutControlItem84.TextSize = new System.Drawing.Size(104, 14);
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.cmbVwapRadioType;
            this.layoutControlItem97.CustomizationFormText = "价格浮动类型";
            this.layoutControlItem97.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Size = new System.Drawing.Size(292, 24);
            this.layoutControlItem97.Text = "        价格浮动类型";
            this.layoutControlItem97.TextSize = new System.Drawing.Size(104, 14);
            // 
            // LciVWAPDFloat
            // 
            this.LciVWAPDFloat.Control = this.spVWAPRatio;
            this.LciVWAPDFloat.CustomizationFormText = "价格浮动比例";
            this.LciVWAPDFloat.Location = new System.Drawing.Point(292, 216);
            this.LciVWAPDFloat.Name = "LciVWAPDFloat";
            this.LciVWAPDFloat.Size = new System.Drawing.Size(66, 24);
            this.LciVWAPDFloat.Text = "价格浮动比例(%)";
            this.LciVWAPDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPDFloat.TextVisible = false;
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.Control = this.lciVwapRadioTip;
            this.layoutControlItem98.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem98.CustomizationFormText = "layoutControlItem83";
            this.layoutControlItem98.Location = new System.Drawing.Point(358, 216);
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlItem98.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem98.Text = "layoutControlItem83";
            this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem98.TextVisible = false;
            this.layoutControlItem98.TrimClientAreaToControl = false;
            // 
            // LciVWAPDFloatTip
            // 
            this.LciVWAPDFloatTip.Control = this.labelControl12;
            this.LciVWAPDFloatTip.Location = new System.Drawing.Point(385, 216);
            this.LciVWAPDFloatTip.MaxSize = new System.Drawing.Size(17, 22);
            this.LciVWAPDFloatTip.MinSize = new System.Drawing.Size(17, 22);
            this.LciVWAPDFloatTip.Name = "LciVWAPDFloatTip";
            this.LciVWAPDFloatTip.Size = new System.Drawing.Size(17, 24);
            this.LciVWAPDFloatTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciVWAPDFloatTip.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPDFloatTip.TextVisible = false;
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.btn_VWAPDefault;
            this.layoutControlItem86.Location = new System.Drawing.Point(220, 424);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem86.TextVisible = false;
            // 
            // layoutControlItem102
            // 
            this.layoutControlItem102.Control = this.labelControl23;
            this.layoutControlItem102.Location = new System.Drawing.Point(388, 108);
            this.layoutControlItem102.MinSize = new System.Drawing.Size(3, 19);
            this.layoutControlItem102.Name = "layoutControlItem102";
            this.layoutControlItem102.Size = new System.Drawing.Size(14, 24);
            this.layoutControlItem102.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem102.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem102.TextVisible = false;
            // 
            // layoutControlItem103
            // 
            this.layoutControlItem103.Control = this.labelControl24;
            this.layoutControlItem103.Location = new System.Drawing.Point(388, 132);
            this.layoutControlItem103.MinSize = new System.Drawing.Size(3, 19);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Size = new System.Drawing.Size(14, 24);
            this.layoutControlItem103.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem103.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem103.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.timeVWAPStart;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem16.Text = "开始时间";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(104, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.timeVWAPEnd;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem17.Text = "结束时间";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(104, 14);
            // 
            // layoutControlItem13
            // 
			this.layoutControlItem13.Control = this.spinVWAPFreq;
            this.layoutControlItem13.Location = new System.Drawing.Point(292, 48);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(110, 24);
            this.layoutControlItem13.Text = "下单间隔(秒)";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            layoutControlItem109.Control = this.labelControl29;
            layoutControlItem109.Location = new System.Drawing.Point(0, 90);
            layoutControlItem109.Name = "layoutControlItem109";
            layoutControlItem109.Size = new System.Drawing.Size(402, 18);
            layoutControlItem109.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem109.TextVisible = false;
            // 
            // layoutControlItem111
            // 
            layoutControlItem111.Control = this.labelControl31;
            layoutControlItem111.Location = new System.Drawing.Point(0, 174);
            layoutControlItem111.Name = "layoutControlItem111";
            layoutControlItem111.Size = new System.Drawing.Size(402, 18);
            layoutControlItem111.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem111.TextVisible = false;
            // 
            // layoutControlItem113
            // 
            this.layoutControlItem113.Control = this.labelControl33;
            this.layoutControlItem113.Location = new System.Drawing.Point(0, 330);
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlItem113.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem113.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem113.TextVisible = false;
            // 
            // layoutControlItem150
            // 
            this.layoutControlItem150.Control = this.labelControl30;
            this.layoutControlItem150.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem150.Name = "layoutControlItem150";
            this.layoutControlItem150.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem150.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem150.TextVisible = false;
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.labelControl32;
            this.layoutControlItem108.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem108.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem108.TextVisible = false;
            // 
            // layoutControlItem110
            // 
            this.layoutControlItem110.Control = this.labelControl34;
            this.layoutControlItem110.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem110.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem110.TextVisible = false;
            // 
            // layoutControlItem112
            // 
            this.layoutControlItem112.Control = this.labelControl36;
            this.layoutControlItem112.Location = new System.Drawing.Point(0, 396);
            this.layoutControlItem112.Name = "layoutControlItem112";
            this.layoutControlItem112.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem112.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem112.TextVisible = false;
            // 
            // layoutControlItem151
            // 
            this.layoutControlItem151.Control = this.cbeVwapInterTime;
            this.layoutControlItem151.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem151.Name = "layoutControlItem151";
            this.layoutControlItem151.Size = new System.Drawing.Size(292, 24);
            this.layoutControlItem151.Text = "下单间隔";
            this.layoutControlItem151.TextSize = new System.Drawing.Size(104, 14);
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "TWAPOV";
            this.tabNavigationPage2.Controls.Add(this.layoutControl2);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.PageVisible = false;
            this.tabNavigationPage2.Size = new System.Drawing.Size(467, 430);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.cmbTWAPOVDepth);
            this.layoutControl2.Controls.Add(this.spinTWAPOVRatio);
            this.layoutControl2.Controls.Add(this.spinTWAPOVFreq);
            this.layoutControl2.Controls.Add(this.PlaceTWAPCancleBtn);
            this.layoutControl2.Controls.Add(this.PlaceTWAPOVOrderBtn);
            this.layoutControl2.Controls.Add(this.timeTWAPOVStart);
            this.layoutControl2.Controls.Add(this.timeTWAPOVEnd);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup6;
            this.layoutControl2.Size = new System.Drawing.Size(467, 430);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbTWAPOVDepth
            // 
            this.cmbTWAPOVDepth.EditValue = "对手价三";
            this.cmbTWAPOVDepth.Location = new System.Drawing.Point(84, 10);
            this.cmbTWAPOVDepth.Name = "cmbTWAPOVDepth";
            this.cmbTWAPOVDepth.Properties.AllowFocused = false;
            this.cmbTWAPOVDepth.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTWAPOVDepth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTWAPOVDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTWAPOVDepth.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五"});
            this.cmbTWAPOVDepth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTWAPOVDepth.Size = new System.Drawing.Size(372, 20);
            this.cmbTWAPOVDepth.StyleController = this.layoutControl2;
            this.cmbTWAPOVDepth.TabIndex = 4;
            // 
            // spinTWAPOVRatio
            // 
            this.spinTWAPOVRatio.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTWAPOVRatio.Location = new System.Drawing.Point(84, 34);
            this.spinTWAPOVRatio.Name = "spinTWAPOVRatio";
            this.spinTWAPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPOVRatio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTWAPOVRatio.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinTWAPOVRatio.Properties.IsFloatValue = false;
            this.spinTWAPOVRatio.Properties.Mask.EditMask = "N00";
            this.spinTWAPOVRatio.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTWAPOVRatio.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTWAPOVRatio.Size = new System.Drawing.Size(372, 20);
            this.spinTWAPOVRatio.StyleController = this.layoutControl2;
            this.spinTWAPOVRatio.TabIndex = 5;
            // 
            // spinTWAPOVFreq
            // 
            this.spinTWAPOVFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPOVFreq.Location = new System.Drawing.Point(84, 58);
            this.spinTWAPOVFreq.Name = "spinTWAPOVFreq";
            this.spinTWAPOVFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPOVFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPOVFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPOVFreq.Properties.IsFloatValue = false;
            this.spinTWAPOVFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPOVFreq.Size = new System.Drawing.Size(372, 20);
            this.spinTWAPOVFreq.StyleController = this.layoutControl2;
            this.spinTWAPOVFreq.TabIndex = 7;
            // 
            // PlaceTWAPCancleBtn
            // 
            this.PlaceTWAPCancleBtn.Location = new System.Drawing.Point(385, 404);
            this.PlaceTWAPCancleBtn.Name = "PlaceTWAPCancleBtn";
            this.PlaceTWAPCancleBtn.Size = new System.Drawing.Size(71, 16);
            this.PlaceTWAPCancleBtn.StyleController = this.layoutControl2;
            this.PlaceTWAPCancleBtn.TabIndex = 8;
            this.PlaceTWAPCancleBtn.Text = "取消";
            this.PlaceTWAPCancleBtn.Click += new System.EventHandler(this.PlaceTWAPCancleBtn_Click);
            // 
            // PlaceTWAPOVOrderBtn
            // 
            this.PlaceTWAPOVOrderBtn.Location = new System.Drawing.Point(310, 404);
            this.PlaceTWAPOVOrderBtn.Name = "PlaceTWAPOVOrderBtn";
            this.PlaceTWAPOVOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTWAPOVOrderBtn.Size = new System.Drawing.Size(71, 16);
            this.PlaceTWAPOVOrderBtn.StyleController = this.layoutControl2;
            this.PlaceTWAPOVOrderBtn.TabIndex = 6;
            this.PlaceTWAPOVOrderBtn.Text = "确认";
            this.PlaceTWAPOVOrderBtn.Click += new System.EventHandler(this.PlaceTWAPOVOrderBtn_Click);
            // 
            // timeTWAPOVStart
            // 
            this.timeTWAPOVStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPOVStart.Location = new System.Drawing.Point(84, 82);
            this.timeTWAPOVStart.Name = "timeTWAPOVStart";
            this.timeTWAPOVStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPOVStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPOVStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPOVStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPOVStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPOVStart.Size = new System.Drawing.Size(146, 20);
            this.timeTWAPOVStart.StyleController = this.layoutControl2;
            this.timeTWAPOVStart.TabIndex = 4;
            // 
            // timeTWAPOVEnd
            // 
            this.timeTWAPOVEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPOVEnd.Location = new System.Drawing.Point(307, 82);
            this.timeTWAPOVEnd.Name = "timeTWAPOVEnd";
            this.timeTWAPOVEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPOVEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPOVEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPOVEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPOVEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPOVEnd.Size = new System.Drawing.Size(149, 20);
            this.timeTWAPOVEnd.StyleController = this.layoutControl2;
            this.timeTWAPOVEnd.TabIndex = 5;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.emptySpaceItem7,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.emptySpaceItem9});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(467, 430);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.cmbTWAPOVDepth;
            this.layoutControlItem34.CustomizationFormText = "触发深度";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(449, 24);
            this.layoutControlItem34.Text = "触发深度";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.spinTWAPOVRatio;
            this.layoutControlItem35.CustomizationFormText = "执行比例(%)";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(449, 24);
            this.layoutControlItem35.Text = "执行比例(%)";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.spinTWAPOVFreq;
            this.layoutControlItem36.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(449, 24);
            this.layoutControlItem36.Text = "下单间隔(秒)";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.PlaceTWAPCancleBtn;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem37.Location = new System.Drawing.Point(374, 394);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(75, 20);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "layoutControlItem30";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.PlaceTWAPOVOrderBtn;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem38.Location = new System.Drawing.Point(299, 394);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(75, 20);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "layoutControlItem7";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 394);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(299, 20);
            this.emptySpaceItem7.Text = "emptySpaceItem1";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.timeTWAPOVStart;
            this.layoutControlItem39.CustomizationFormText = "开始时间";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(137, 24);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(223, 24);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "开始时间";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.timeTWAPOVEnd;
            this.layoutControlItem40.CustomizationFormText = "结束时间";
            this.layoutControlItem40.Location = new System.Drawing.Point(223, 72);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(226, 24);
            this.layoutControlItem40.Text = "结束时间";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(70, 14);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(449, 298);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TWAPPLUSPage
            // 
            this.TWAPPLUSPage.Caption = "TWAPPLUS";
            this.TWAPPLUSPage.Controls.Add(this.layoutControl3);
            this.TWAPPLUSPage.Name = "TWAPPLUSPage";
            this.TWAPPLUSPage.PageVisible = false;
            this.TWAPPLUSPage.Size = new System.Drawing.Size(467, 430);
            this.TWAPPLUSPage.ToolTip = "TWAPPLUS：时间加权平均价格增强算法，在设定时间内均匀下单。相比TWAP\r\n具有价格优势，但未必能在规定时间内完成下" +
    "单。";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.timeTWAPPLUSStart);
            this.layoutControl3.Controls.Add(this.timeTWAPPLUSEnd);
            this.layoutControl3.Controls.Add(this.spinTWAPPLUSFreq);
            this.layoutControl3.Controls.Add(this.PlaceTWAPPLUSCancleBtn);
            this.layoutControl3.Controls.Add(this.PlaceTWAPPLUSOrderBtn);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup7;
            this.layoutControl3.Size = new System.Drawing.Size(467, 430);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // timeTWAPPLUSStart
            // 
            this.timeTWAPPLUSStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPPLUSStart.Location = new System.Drawing.Point(84, 10);
            this.timeTWAPPLUSStart.Name = "timeTWAPPLUSStart";
            this.timeTWAPPLUSStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPPLUSStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPPLUSStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPPLUSStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPPLUSStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPPLUSStart.Size = new System.Drawing.Size(372, 20);
            this.timeTWAPPLUSStart.StyleController = this.layoutControl3;
            this.timeTWAPPLUSStart.TabIndex = 4;
            // 
            // timeTWAPPLUSEnd
            // 
            this.timeTWAPPLUSEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPPLUSEnd.Location = new System.Drawing.Point(84, 34);
            this.timeTWAPPLUSEnd.Name = "timeTWAPPLUSEnd";
            this.timeTWAPPLUSEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPPLUSEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPPLUSEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPPLUSEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPPLUSEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPPLUSEnd.Size = new System.Drawing.Size(372, 20);
            this.timeTWAPPLUSEnd.StyleController = this.layoutControl3;
            this.timeTWAPPLUSEnd.TabIndex = 5;
            // 
            // spinTWAPPLUSFreq
            // 
            this.spinTWAPPLUSFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPPLUSFreq.Location = new System.Drawing.Point(84, 58);
            this.spinTWAPPLUSFreq.Name = "spinTWAPPLUSFreq";
            this.spinTWAPPLUSFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPPLUSFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPPLUSFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPPLUSFreq.Properties.IsFloatValue = false;
            this.spinTWAPPLUSFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPPLUSFreq.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinTWAPPLUSFreq.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinTWAPPLUSFreq.Size = new System.Drawing.Size(372, 20);
            this.spinTWAPPLUSFreq.StyleController = this.layoutControl3;
            this.spinTWAPPLUSFreq.TabIndex = 6;
            // 
            // PlaceTWAPPLUSCancleBtn
            // 
            this.PlaceTWAPPLUSCancleBtn.Location = new System.Drawing.Point(385, 404);
            this.PlaceTWAPPLUSCancleBtn.Name = "PlaceTWAPPLUSCancleBtn";
            this.PlaceTWAPPLUSCancleBtn.Size = new System.Drawing.Size(71, 16);
            this.PlaceTWAPPLUSCancleBtn.StyleController = this.layoutControl3;
            this.PlaceTWAPPLUSCancleBtn.TabIndex = 8;
            this.PlaceTWAPPLUSCancleBtn.Text = "取消";
            this.PlaceTWAPPLUSCancleBtn.Click += new System.EventHandler(this.PlaceTWAPPLUSCancleBtn_Click);
            // 
            // PlaceTWAPPLUSOrderBtn
            // 
            this.PlaceTWAPPLUSOrderBtn.Location = new System.Drawing.Point(310, 404);
            this.PlaceTWAPPLUSOrderBtn.Name = "PlaceTWAPPLUSOrderBtn";
            this.PlaceTWAPPLUSOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTWAPPLUSOrderBtn.Size = new System.Drawing.Size(71, 16);
            this.PlaceTWAPPLUSOrderBtn.StyleController = this.layoutControl3;
            this.PlaceTWAPPLUSOrderBtn.TabIndex = 7;
            this.PlaceTWAPPLUSOrderBtn.Text = "确认";
            this.PlaceTWAPPLUSOrderBtn.Click += new System.EventHandler(this.PlaceTWAPPLUSOrderBtn_Click);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem43,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.emptySpaceItem10,
            this.emptySpaceItem20});
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Size = new System.Drawing.Size(467, 430);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.timeTWAPPLUSStart;
            this.layoutControlItem43.CustomizationFormText = "开始时间";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(449, 24);
            this.layoutControlItem43.Text = "开始时间";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.timeTWAPPLUSEnd;
            this.layoutControlItem45.CustomizationFormText = "结束时间";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(449, 24);
            this.layoutControlItem45.Text = "结束时间";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.spinTWAPPLUSFreq;
            this.layoutControlItem46.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(449, 24);
            this.layoutControlItem46.Text = "下单间隔(秒)";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.PlaceTWAPPLUSCancleBtn;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem47.Location = new System.Drawing.Point(374, 394);
            this.layoutControlItem47.MaxSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(75, 20);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.Text = "layoutControlItem31";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.PlaceTWAPPLUSOrderBtn;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem48.Location = new System.Drawing.Point(299, 394);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(75, 20);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.Text = "layoutControlItem11";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 394);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(299, 20);
            this.emptySpaceItem10.Text = "emptySpaceItem4";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(449, 322);
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // 
            // vwapplusPage
            // 
            this.vwapplusPage.Caption = "VWAPPLUS";
            this.vwapplusPage.Controls.Add(this.layoutControl4);
            this.vwapplusPage.Name = "vwapplusPage";
            this.vwapplusPage.PageVisible = false;
            this.vwapplusPage.Size = new System.Drawing.Size(467, 430);
            this.vwapplusPage.ToolTip = "VWAPPLUS:成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。\r\n相比VWAP具有价格优势，但未必能在规定时间内完" +
    "成下单。";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.timeVWAPPLUSStart);
            this.layoutControl4.Controls.Add(this.timeVWAPPLUSEnd);
            this.layoutControl4.Controls.Add(this.spinVWAPPLUSFreq);
            this.layoutControl4.Controls.Add(this.dateVWAPPLUSStart);
            this.layoutControl4.Controls.Add(this.dateVWAPPLUSEnd);
            this.layoutControl4.Controls.Add(this.vwapPlusCancleBtn);
            this.layoutControl4.Controls.Add(this.PlaceVWAPPLUSOrderBtn);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup8;
            this.layoutControl4.Size = new System.Drawing.Size(467, 430);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // timeVWAPPLUSStart
            // 
            this.timeVWAPPLUSStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPPLUSStart.Location = new System.Drawing.Point(98, 10);
            this.timeVWAPPLUSStart.Name = "timeVWAPPLUSStart";
            this.timeVWAPPLUSStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPPLUSStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPPLUSStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPPLUSStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPPLUSStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPPLUSStart.Size = new System.Drawing.Size(358, 20);
            this.timeVWAPPLUSStart.StyleController = this.layoutControl4;
            this.timeVWAPPLUSStart.TabIndex = 8;
            // 
            // timeVWAPPLUSEnd
            // 
            this.timeVWAPPLUSEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPPLUSEnd.Location = new System.Drawing.Point(98, 34);
            this.timeVWAPPLUSEnd.Name = "timeVWAPPLUSEnd";
            this.timeVWAPPLUSEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPPLUSEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPPLUSEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPPLUSEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPPLUSEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPPLUSEnd.Size = new System.Drawing.Size(358, 20);
            this.timeVWAPPLUSEnd.StyleController = this.layoutControl4;
            this.timeVWAPPLUSEnd.TabIndex = 9;
            // 
            // spinVWAPPLUSFreq
            // 
            this.spinVWAPPLUSFreq.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinVWAPPLUSFreq.Location = new System.Drawing.Point(98, 58);
            this.spinVWAPPLUSFreq.Name = "spinVWAPPLUSFreq";
            this.spinVWAPPLUSFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVWAPPLUSFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVWAPPLUSFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVWAPPLUSFreq.Properties.IsFloatValue = false;
            this.spinVWAPPLUSFreq.Properties.Mask.EditMask = "N00";
            this.spinVWAPPLUSFreq.Size = new System.Drawing.Size(358, 20);
        }
    }
}

#pragma warning restore 1591
