namespace Jallazo.S05TPOV
{
    partial class S05NewCombOrderForm
    {
        private void InitializeComponentPart3()
        {
            //
            // lc_IntertTime
            //
            this.lc_IntertTime.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.lc_IntertTime.Size = new System.Drawing.Size(419, 24);
            this.lc_IntertTime.Text = "      撤单间隔";
            this.lc_IntertTime.TextSize = new System.Drawing.Size(96, 14);
            //
            // layoutControlItem62
            //
            this.layoutControlItem62.Control = this.cbICEVolumeType;
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem62.Size = new System.Drawing.Size(399, 24);
            this.layoutControlItem62.Text = "   发单类型";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(96, 14);
            //
            // layoutControlItem73
            //
            this.layoutControlItem73.Control = this.labelControl7;
            this.layoutControlItem73.Location = new System.Drawing.Point(399, 294);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem73.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem73.TextVisible = false;
            //
            // layoutControlItem114
            //
            this.layoutControlItem114.Control = this.labelControl38;
            this.layoutControlItem114.Location = new System.Drawing.Point(0, 223);
            this.layoutControlItem114.Name = "layoutControlItem114";
            this.layoutControlItem114.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem114.Size = new System.Drawing.Size(419, 18);
            this.layoutControlItem114.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem114.TextVisible = false;
            //
            // lblIceBerg1
            //
            this.lblIceBerg1.Control = this.lblICE1;
            this.lblIceBerg1.Location = new System.Drawing.Point(0, 48);
            this.lblIceBerg1.Name = "lblIceBerg1";
            this.lblIceBerg1.Size = new System.Drawing.Size(419, 6);
            this.lblIceBerg1.TextSize = new System.Drawing.Size(0, 0);
            this.lblIceBerg1.TextVisible = false;
            //
            // layoutControlItem131
            //
            this.layoutControlItem131.Control = this.lblICE2;
            this.layoutControlItem131.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem131.Name = "layoutControlItem131";
            this.layoutControlItem131.Size = new System.Drawing.Size(419, 6);
            this.layoutControlItem131.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem131.TextVisible = false;
            //
            // layoutControlItem132
            //
            this.layoutControlItem132.Control = this.lblICE3;
            this.layoutControlItem132.Location = new System.Drawing.Point(0, 217);
            this.layoutControlItem132.Name = "layoutControlItem132";
            this.layoutControlItem132.Size = new System.Drawing.Size(419, 6);
            this.layoutControlItem132.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem132.TextVisible = false;
            //
            // layoutControlItem133
            //
            this.layoutControlItem133.Control = this.lblICE4;
            this.layoutControlItem133.Location = new System.Drawing.Point(0, 318);
            this.layoutControlItem133.Name = "layoutControlItem133";
            this.layoutControlItem133.Size = new System.Drawing.Size(419, 6);
            this.layoutControlItem133.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem133.TextVisible = false;
            //
            // vwapplusPage
            //
            this.vwapplusPage.Caption = "VWAPPLUS";
            this.vwapplusPage.Controls.Add(this.layoutControl4);
            this.vwapplusPage.Name = "vwapplusPage";
            this.vwapplusPage.PageVisible = false;
            this.vwapplusPage.Size = new System.Drawing.Size(461, 334);
            this.vwapplusPage.ToolTip = "VWAPPLUS:成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。\r\n相比VWAP具有价格优势，但未必能在规定时间内完成下单。";
            //
            // layoutControl4
            //
            this.layoutControl4.Controls.Add(this.timeVWAPPLUSStart);
            this.layoutControl4.Controls.Add(this.timeVWAPPLUSEnd);
            this.layoutControl4.Controls.Add(this.spinVWAPPLUSFreq);
            this.layoutControl4.Controls.Add(this.dateVWAPPLUSStart);
            this.layoutControl4.Controls.Add(this.dateVWAPPLUSEnd);
            this.layoutControl4.Controls.Add(this.VWAPPLUSCancleBtn);
            this.layoutControl4.Controls.Add(this.PlaceVWAPPLUSOrderBtn);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup8;
            this.layoutControl4.Size = new System.Drawing.Size(461, 334);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            //
            // timeVWAPPLUSStart
            //
            this.timeVWAPPLUSStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPPLUSStart.Location = new System.Drawing.Point(85, 12);
            this.timeVWAPPLUSStart.Name = "timeVWAPPLUSStart";
            this.timeVWAPPLUSStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPPLUSStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPPLUSStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPPLUSStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPPLUSStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPPLUSStart.Size = new System.Drawing.Size(364, 20);
            this.timeVWAPPLUSStart.StyleController = this.layoutControl4;
            this.timeVWAPPLUSStart.TabIndex = 8;
            //
            // timeVWAPPLUSEnd
            //
            this.timeVWAPPLUSEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPPLUSEnd.Location = new System.Drawing.Point(85, 36);
            this.timeVWAPPLUSEnd.Name = "timeVWAPPLUSEnd";
            this.timeVWAPPLUSEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPPLUSEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPPLUSEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPPLUSEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPPLUSEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPPLUSEnd.Size = new System.Drawing.Size(364, 20);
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
            this.spinVWAPPLUSFreq.Location = new System.Drawing.Point(85, 60);
            this.spinVWAPPLUSFreq.Name = "spinVWAPPLUSFreq";
            this.spinVWAPPLUSFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVWAPPLUSFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVWAPPLUSFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVWAPPLUSFreq.Properties.IsFloatValue = false;
            this.spinVWAPPLUSFreq.Properties.Mask.EditMask = "N00";
            this.spinVWAPPLUSFreq.Size = new System.Drawing.Size(364, 20);
            this.spinVWAPPLUSFreq.StyleController = this.layoutControl4;
            this.spinVWAPPLUSFreq.TabIndex = 5;
            //
            // dateVWAPPLUSStart
            //
            this.dateVWAPPLUSStart.EditValue = null;
            this.dateVWAPPLUSStart.Location = new System.Drawing.Point(85, 84);
            this.dateVWAPPLUSStart.Name = "dateVWAPPLUSStart";
            this.dateVWAPPLUSStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPPLUSStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPPLUSStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPPLUSStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPPLUSStart.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPPLUSStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPPLUSStart.Size = new System.Drawing.Size(364, 20);
            this.dateVWAPPLUSStart.StyleController = this.layoutControl4;
            this.dateVWAPPLUSStart.TabIndex = 13;
            this.dateVWAPPLUSStart.EditValueChanged += new System.EventHandler(this.dateVWAPPLUSStart_EditValueChanged);
            //
            // dateVWAPPLUSEnd
            //
            this.dateVWAPPLUSEnd.EditValue = null;
            this.dateVWAPPLUSEnd.Location = new System.Drawing.Point(85, 108);
            this.dateVWAPPLUSEnd.Name = "dateVWAPPLUSEnd";
            this.dateVWAPPLUSEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPPLUSEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPPLUSEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPPLUSEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPPLUSEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPPLUSEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPPLUSEnd.Size = new System.Drawing.Size(364, 20);
            this.dateVWAPPLUSEnd.StyleController = this.layoutControl4;
            this.dateVWAPPLUSEnd.TabIndex = 14;
            this.dateVWAPPLUSEnd.EditValueChanged += new System.EventHandler(this.dateVWAPPLUSEnd_EditValueChanged);
            //
            // VWAPPLUSCancleBtn
            //
            this.VWAPPLUSCancleBtn.Location = new System.Drawing.Point(378, 307);
            this.VWAPPLUSCancleBtn.MaximumSize = new System.Drawing.Size(0, 17);
            this.VWAPPLUSCancleBtn.MinimumSize = new System.Drawing.Size(0, 17);
            this.VWAPPLUSCancleBtn.Name = "VWAPPLUSCancleBtn";
            this.VWAPPLUSCancleBtn.Size = new System.Drawing.Size(71, 17);
            this.VWAPPLUSCancleBtn.StyleController = this.layoutControl4;
            this.VWAPPLUSCancleBtn.TabIndex = 15;
            this.VWAPPLUSCancleBtn.Text = "取消";
            this.VWAPPLUSCancleBtn.Click += new System.EventHandler(this.VWAPPLUSCancleBtn_Click);
            //
            // PlaceVWAPPLUSOrderBtn
            //
            this.PlaceVWAPPLUSOrderBtn.Location = new System.Drawing.Point(303, 307);
            this.PlaceVWAPPLUSOrderBtn.MaximumSize = new System.Drawing.Size(0, 17);
            this.PlaceVWAPPLUSOrderBtn.MinimumSize = new System.Drawing.Size(0, 17);
            this.PlaceVWAPPLUSOrderBtn.Name = "PlaceVWAPPLUSOrderBtn";
            this.PlaceVWAPPLUSOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceVWAPPLUSOrderBtn.Size = new System.Drawing.Size(71, 17);
            this.PlaceVWAPPLUSOrderBtn.StyleController = this.layoutControl4;
            this.PlaceVWAPPLUSOrderBtn.TabIndex = 4;
            this.PlaceVWAPPLUSOrderBtn.Text = "确认";
            this.PlaceVWAPPLUSOrderBtn.Click += new System.EventHandler(this.PlaceVWAPPLUSOrderBtn_Click);
            //
            // layoutControlGroup8
            //
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.emptySpaceItem24,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.emptySpaceItem15});
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(461, 334);
            this.layoutControlGroup8.TextVisible = false;
            //
            // layoutControlItem52
            //
            this.layoutControlItem52.Control = this.timeVWAPPLUSStart;
            this.layoutControlItem52.CustomizationFormText = "开始时间";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(441, 24);
            this.layoutControlItem52.Text = "开始时间";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(70, 14);
            //
            // layoutControlItem53
            //
            this.layoutControlItem53.Control = this.timeVWAPPLUSEnd;
            this.layoutControlItem53.CustomizationFormText = "结束时间";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(441, 24);
            this.layoutControlItem53.Text = "结束时间";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(70, 14);
            //
            // layoutControlItem54
            //
            this.layoutControlItem54.Control = this.spinVWAPPLUSFreq;
            this.layoutControlItem54.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(441, 24);
            this.layoutControlItem54.Text = "下单间隔(秒)";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(70, 14);
            //
            // emptySpaceItem24
            //
            this.emptySpaceItem24.AllowHotTrack = false;
            this.emptySpaceItem24.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem24.Location = new System.Drawing.Point(0, 295);
            this.emptySpaceItem24.Name = "emptySpaceItem24";
            this.emptySpaceItem24.Size = new System.Drawing.Size(291, 19);
            this.emptySpaceItem24.Text = "emptySpaceItem3";
            this.emptySpaceItem24.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem55
            //
            this.layoutControlItem55.Control = this.dateVWAPPLUSStart;
            this.layoutControlItem55.CustomizationFormText = "开始日期";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(441, 24);
            this.layoutControlItem55.Text = "开始日期";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(70, 14);
            //
            // layoutControlItem56
            //
            this.layoutControlItem56.Control = this.dateVWAPPLUSEnd;
            this.layoutControlItem56.CustomizationFormText = "结束日期";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(441, 24);
            this.layoutControlItem56.Text = "结束日期";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(70, 14);
            //
            // layoutControlItem57
            //
            this.layoutControlItem57.Control = this.VWAPPLUSCancleBtn;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem57.Location = new System.Drawing.Point(366, 295);
            this.layoutControlItem57.MaxSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(75, 19);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.Text = "layoutControlItem32";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            //
            // layoutControlItem58
            //
            this.layoutControlItem58.Control = this.PlaceVWAPPLUSOrderBtn;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem58.Location = new System.Drawing.Point(291, 295);
            this.layoutControlItem58.MaxSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem58.MinSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(75, 19);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.Text = "layoutControlItem12";
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            //
            // emptySpaceItem15
            //
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(441, 175);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            //
            // TWAPPLUSPage
            //
            this.TWAPPLUSPage.Caption = "TWAPPLUS";
            this.TWAPPLUSPage.Controls.Add(this.layoutControl3);
            this.TWAPPLUSPage.Name = "TWAPPLUSPage";
            this.TWAPPLUSPage.PageVisible = false;
            this.TWAPPLUSPage.Size = new System.Drawing.Size(461, 334);
            this.TWAPPLUSPage.ToolTip = "TWAPPLUS：时间加权平均价格增强算法，在设定时间内均匀下单。相比TWAP\r\n具有价格优势，但未必能在规定时间内完成下单。";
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
            this.layoutControl3.Size = new System.Drawing.Size(461, 334);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            //
            // timeTWAPPLUSStart
            //
            this.timeTWAPPLUSStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPPLUSStart.Location = new System.Drawing.Point(85, 12);
            this.timeTWAPPLUSStart.Name = "timeTWAPPLUSStart";
            this.timeTWAPPLUSStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPPLUSStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPPLUSStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPPLUSStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPPLUSStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPPLUSStart.Size = new System.Drawing.Size(364, 20);
            this.timeTWAPPLUSStart.StyleController = this.layoutControl3;
            this.timeTWAPPLUSStart.TabIndex = 4;
            //
            // timeTWAPPLUSEnd
            //
            this.timeTWAPPLUSEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPPLUSEnd.Location = new System.Drawing.Point(85, 36);
            this.timeTWAPPLUSEnd.Name = "timeTWAPPLUSEnd";
            this.timeTWAPPLUSEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPPLUSEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPPLUSEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPPLUSEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPPLUSEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPPLUSEnd.Size = new System.Drawing.Size(364, 20);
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
            this.spinTWAPPLUSFreq.Location = new System.Drawing.Point(85, 60);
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
            this.spinTWAPPLUSFreq.Size = new System.Drawing.Size(364, 20);
            this.spinTWAPPLUSFreq.StyleController = this.layoutControl3;
            this.spinTWAPPLUSFreq.TabIndex = 6;
            //
            // PlaceTWAPPLUSCancleBtn
            //
            this.PlaceTWAPPLUSCancleBtn.Location = new System.Drawing.Point(378, 307);
            this.PlaceTWAPPLUSCancleBtn.Name = "PlaceTWAPPLUSCancleBtn";
            this.PlaceTWAPPLUSCancleBtn.Size = new System.Drawing.Size(71, 15);
            this.PlaceTWAPPLUSCancleBtn.StyleController = this.layoutControl3;
            this.PlaceTWAPPLUSCancleBtn.TabIndex = 8;
            this.PlaceTWAPPLUSCancleBtn.Text = "取消";
            this.PlaceTWAPPLUSCancleBtn.Click += new System.EventHandler(this.PlaceTWAPPLUSCancleBtn_Click);
            //
            // PlaceTWAPPLUSOrderBtn
            //
            this.PlaceTWAPPLUSOrderBtn.Location = new System.Drawing.Point(303, 307);
            this.PlaceTWAPPLUSOrderBtn.Name = "PlaceTWAPPLUSOrderBtn";
            this.PlaceTWAPPLUSOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTWAPPLUSOrderBtn.Size = new System.Drawing.Size(71, 15);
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
            this.emptySpaceItem11});
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Size = new System.Drawing.Size(461, 334);
            this.layoutControlGroup7.TextVisible = false;
            //
            // layoutControlItem43
            //
            this.layoutControlItem43.Control = this.timeTWAPPLUSStart;
            this.layoutControlItem43.CustomizationFormText = "开始时间";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(441, 24);
            this.layoutControlItem43.Text = "开始时间";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(70, 14);
            //
            // layoutControlItem45
            //
            this.layoutControlItem45.Control = this.timeTWAPPLUSEnd;
            this.layoutControlItem45.CustomizationFormText = "结束时间";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(441, 24);
            this.layoutControlItem45.Text = "结束时间";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(70, 14);
            //
            // layoutControlItem46
            //
            this.layoutControlItem46.Control = this.spinTWAPPLUSFreq;
            this.layoutControlItem46.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(441, 24);
            this.layoutControlItem46.Text = "下单间隔(秒)";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(70, 14);
            //
            // layoutControlItem47
            //
            this.layoutControlItem47.Control = this.PlaceTWAPPLUSCancleBtn;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem47.Location = new System.Drawing.Point(366, 295);
            this.layoutControlItem47.MaxSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(75, 19);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.Text = "layoutControlItem31";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            //
            // layoutControlItem48
            //
            this.layoutControlItem48.Control = this.PlaceTWAPPLUSOrderBtn;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem48.Location = new System.Drawing.Point(291, 295);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(75, 19);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.Text = "layoutControlItem11";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            //
            // emptySpaceItem10
            //
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 295);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(291, 19);
            this.emptySpaceItem10.Text = "emptySpaceItem4";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            //
            // emptySpaceItem11
            //
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(441, 223);
            this.emptySpaceItem11.Text = "emptySpaceItem5";
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            //
            // tabNavigationPage2
            //
            this.tabNavigationPage2.Caption = "TWAPOV";
            this.tabNavigationPage2.Controls.Add(this.layoutControl2);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.PageVisible = false;
            this.tabNavigationPage2.Size = new System.Drawing.Size(461, 334);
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
            this.layoutControl2.Size = new System.Drawing.Size(461, 334);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            //
            // cmbTWAPOVDepth
            //
            this.cmbTWAPOVDepth.EditValue = "对手价三";
            this.cmbTWAPOVDepth.Location = new System.Drawing.Point(85, 12);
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
            this.cmbTWAPOVDepth.Size = new System.Drawing.Size(364, 20);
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
            this.spinTWAPOVRatio.Location = new System.Drawing.Point(85, 36);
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
            this.spinTWAPOVRatio.Size = new System.Drawing.Size(364, 20);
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
            this.spinTWAPOVFreq.Location = new System.Drawing.Point(85, 60);
            this.spinTWAPOVFreq.Name = "spinTWAPOVFreq";
            this.spinTWAPOVFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPOVFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPOVFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPOVFreq.Properties.IsFloatValue = false;
            this.spinTWAPOVFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPOVFreq.Size = new System.Drawing.Size(364, 20);
            this.spinTWAPOVFreq.StyleController = this.layoutControl2;
            this.spinTWAPOVFreq.TabIndex = 7;
            //
            // PlaceTWAPCancleBtn
            //
            this.PlaceTWAPCancleBtn.Location = new System.Drawing.Point(378, 307);
            this.PlaceTWAPCancleBtn.Name = "PlaceTWAPCancleBtn";
            this.PlaceTWAPCancleBtn.Size = new System.Drawing.Size(71, 15);
            this.PlaceTWAPCancleBtn.StyleController = this.layoutControl2;
            this.PlaceTWAPCancleBtn.TabIndex = 8;
            this.PlaceTWAPCancleBtn.Text = "取消";
            this.PlaceTWAPCancleBtn.Click += new System.EventHandler(this.PlaceTWAPCancleBtn_Click);
            //
            // PlaceTWAPOVOrderBtn
            //
            this.PlaceTWAPOVOrderBtn.Location = new System.Drawing.Point(303, 307);
            this.PlaceTWAPOVOrderBtn.Name = "PlaceTWAPOVOrderBtn";
            this.PlaceTWAPOVOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTWAPOVOrderBtn.Size = new System.Drawing.Size(71, 15);
            this.PlaceTWAPOVOrderBtn.StyleController = this.layoutControl2;
            this.PlaceTWAPOVOrderBtn.TabIndex = 6;
            this.PlaceTWAPOVOrderBtn.Text = "确认";
            this.PlaceTWAPOVOrderBtn.Click += new System.EventHandler(this.PlaceTWAPOVOrderBtn_Click);
            //
            // timeTWAPOVStart
            //
            this.timeTWAPOVStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPOVStart.Location = new System.Drawing.Point(85, 84);
            this.timeTWAPOVStart.Name = "timeTWAPOVStart";
            this.timeTWAPOVStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPOVStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPOVStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPOVStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPOVStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPOVStart.Size = new System.Drawing.Size(141, 20);
            this.timeTWAPOVStart.StyleController = this.layoutControl2;
            this.timeTWAPOVStart.TabIndex = 4;
            //
            // timeTWAPOVEnd
            //
            this.timeTWAPOVEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPOVEnd.Location = new System.Drawing.Point(303, 84);
            this.timeTWAPOVEnd.Name = "timeTWAPOVEnd";
            this.timeTWAPOVEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPOVEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPOVEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPOVEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPOVEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPOVEnd.Size = new System.Drawing.Size(146, 20);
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
            this.layoutControlGroup6.Size = new System.Drawing.Size(461, 334);
            this.layoutControlGroup6.TextVisible = false;
            //
            // layoutControlItem34
            //
            this.layoutControlItem34.Control = this.cmbTWAPOVDepth;
            this.layoutControlItem34.CustomizationFormText = "触发深度";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(441, 24);
            this.layoutControlItem34.Text = "触发深度";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(70, 14);
            //
            // layoutControlItem35
            //
            this.layoutControlItem35.Control = this.spinTWAPOVRatio;
            this.layoutControlItem35.CustomizationFormText = "执行比例(%)";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(441, 24);
            this.layoutControlItem35.Text = "执行比例(%)";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(70, 14);
            //
            // layoutControlItem36
            //
            this.layoutControlItem36.Control = this.spinTWAPOVFreq;
            this.layoutControlItem36.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(441, 24);
            this.layoutControlItem36.Text = "下单间隔(秒)";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(70, 14);
            //
            // layoutControlItem37
            //
            this.layoutControlItem37.Control = this.PlaceTWAPCancleBtn;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem37.Location = new System.Drawing.Point(366, 295);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(75, 19);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "layoutControlItem30";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            //
            // layoutControlItem38
            //
            this.layoutControlItem38.Control = this.PlaceTWAPOVOrderBtn;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem38.Location = new System.Drawing.Point(291, 295);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(75, 19);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "layoutControlItem7";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            //
            // emptySpaceItem7
            //
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 295);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(291, 19);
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
            this.layoutControlItem39.Size = new System.Drawing.Size(218, 24);
        }
    }
}
