namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx
    {
        private void InitializeComponentPart7()
        {
            this.layoutControlItem243.TextVisible = false;
            this.layoutControlItem243.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            this.layoutControlItem245.Control = this.labelControl48;
            this.layoutControlItem245.Location = new System.Drawing.Point(455, 48);
            this.layoutControlItem245.Name = "layoutControlItem245";
            this.layoutControlItem245.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem245.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem245.TextVisible = false;
            this.layoutControlItem245.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            this.layoutControlItem124.Control = this.cbe_VwapIniterType_Sell;
            this.layoutControlItem124.Location = new System.Drawing.Point(23, 72);
            this.layoutControlItem124.Name = "layoutControlItem124";
            this.layoutControlItem124.Size = new System.Drawing.Size(306, 24);
            this.layoutControlItem124.Text = "下单间隔(秒)";
            this.layoutControlItem124.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem238.Control = this.cke_VwapAdd_SellDelay;
            this.layoutControlItem238.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem238.Name = "layoutControlItem238";
            this.layoutControlItem238.Padding = new DevExpress.XtraLayout.Utils.Padding(24, 2, 2, 2);
            this.layoutControlItem238.Size = new System.Drawing.Size(60, 24);
            this.layoutControlItem238.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem238.TextVisible = false;
            this.layoutControlItem240.Control = this.sp_VwapAdd_SellDelay;
            this.layoutControlItem240.Location = new System.Drawing.Point(197, 96);
            this.layoutControlItem240.Name = "layoutControlItem240";
            this.layoutControlItem240.Size = new System.Drawing.Size(234, 24);
            this.layoutControlItem240.Text = "只成分股依次后退";
            this.layoutControlItem240.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem244.Control = this.labelControl47;
            this.layoutControlItem244.Location = new System.Drawing.Point(431, 96);
            this.layoutControlItem244.Name = "layoutControlItem244";
            this.layoutControlItem244.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItem244.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem244.TextVisible = false;
            this.layoutControlItem242.Control = this.lblToolTip11;
            this.layoutControlItem242.Location = new System.Drawing.Point(471, 96);
            this.layoutControlItem242.Name = "layoutControlItem242";
            this.layoutControlItem242.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem242.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem242.TextVisible = false;
            // 
            // VWAPPLUSPage
            // 
            this.VWAPPLUSPage.Caption = "VWAPPLUS";
            this.VWAPPLUSPage.Controls.Add(this.layoutControl2);
            this.VWAPPLUSPage.Margin = new System.Windows.Forms.Padding(2);
            this.VWAPPLUSPage.Name = "VWAPPLUSPage";
            this.VWAPPLUSPage.PageVisible = false;
            this.VWAPPLUSPage.Size = new System.Drawing.Size(511, 239);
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
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup4;
            this.layoutControl2.Size = new System.Drawing.Size(511, 239);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ck_VWAPPLUS_EndTime
            // 
            this.ck_VWAPPLUS_EndTime.Location = new System.Drawing.Point(257, 36);
            this.ck_VWAPPLUS_EndTime.Margin = new System.Windows.Forms.Padding(2);
            this.ck_VWAPPLUS_EndTime.Name = "ck_VWAPPLUS_EndTime";
            this.ck_VWAPPLUS_EndTime.Properties.Caption = "";
            this.ck_VWAPPLUS_EndTime.Size = new System.Drawing.Size(23, 19);
            this.ck_VWAPPLUS_EndTime.StyleController = this.layoutControl2;
            this.ck_VWAPPLUS_EndTime.TabIndex = 19;
            this.ck_VWAPPLUS_EndTime.Tag = "20";
            this.ck_VWAPPLUS_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAPPLUS_EndDate
            // 
            this.ck_VWAPPLUS_EndDate.Location = new System.Drawing.Point(257, 12);
            this.ck_VWAPPLUS_EndDate.Margin = new System.Windows.Forms.Padding(2);
            this.ck_VWAPPLUS_EndDate.Name = "ck_VWAPPLUS_EndDate";
            this.ck_VWAPPLUS_EndDate.Properties.Caption = "";
            this.ck_VWAPPLUS_EndDate.Size = new System.Drawing.Size(23, 19);
            this.ck_VWAPPLUS_EndDate.StyleController = this.layoutControl2;
            this.ck_VWAPPLUS_EndDate.TabIndex = 18;
            this.ck_VWAPPLUS_EndDate.Tag = "18";
            this.ck_VWAPPLUS_EndDate.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAPPLUS_Inter
            // 
            this.ck_VWAPPLUS_Inter.Location = new System.Drawing.Point(12, 60);
            this.ck_VWAPPLUS_Inter.Margin = new System.Windows.Forms.Padding(2);
            this.ck_VWAPPLUS_Inter.Name = "ck_VWAPPLUS_Inter";
            this.ck_VWAPPLUS_Inter.Properties.Caption = "";
            this.ck_VWAPPLUS_Inter.Size = new System.Drawing.Size(23, 19);
            this.ck_VWAPPLUS_Inter.StyleController = this.layoutControl2;
            this.ck_VWAPPLUS_Inter.TabIndex = 17;
            this.ck_VWAPPLUS_Inter.Tag = "21";
            this.ck_VWAPPLUS_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAPPLUS_BedinTime
            // 
            this.ck_VWAPPLUS_BedinTime.Location = new System.Drawing.Point(12, 36);
            this.ck_VWAPPLUS_BedinTime.Margin = new System.Windows.Forms.Padding(2);
            this.ck_VWAPPLUS_BedinTime.Name = "ck_VWAPPLUS_BedinTime";
            this.ck_VWAPPLUS_BedinTime.Properties.Caption = "";
            this.ck_VWAPPLUS_BedinTime.Size = new System.Drawing.Size(23, 19);
            this.ck_VWAPPLUS_BedinTime.StyleController = this.layoutControl2;
            this.ck_VWAPPLUS_BedinTime.TabIndex = 16;
            this.ck_VWAPPLUS_BedinTime.Tag = "19";
            this.ck_VWAPPLUS_BedinTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAPPLUS_BedinDate
            // 
            this.ck_VWAPPLUS_BedinDate.Location = new System.Drawing.Point(12, 12);
            this.ck_VWAPPLUS_BedinDate.Margin = new System.Windows.Forms.Padding(2);
            this.ck_VWAPPLUS_BedinDate.Name = "ck_VWAPPLUS_BedinDate";
            this.ck_VWAPPLUS_BedinDate.Properties.Caption = "";
            this.ck_VWAPPLUS_BedinDate.Size = new System.Drawing.Size(23, 19);
            this.ck_VWAPPLUS_BedinDate.StyleController = this.layoutControl2;
            this.ck_VWAPPLUS_BedinDate.TabIndex = 15;
            this.ck_VWAPPLUS_BedinDate.Tag = "17";
            this.ck_VWAPPLUS_BedinDate.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // timeVWAPPLUSStart
            // 
            this.timeVWAPPLUSStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPPLUSStart.Location = new System.Drawing.Point(112, 36);
            this.timeVWAPPLUSStart.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.timeVWAPPLUSStart.Name = "timeVWAPPLUSStart";
            this.timeVWAPPLUSStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPPLUSStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPPLUSStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPPLUSStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPPLUSStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPPLUSStart.Size = new System.Drawing.Size(141, 20);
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
            this.spinVWAPPLUSFreq.Location = new System.Drawing.Point(112, 60);
            this.spinVWAPPLUSFreq.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinVWAPPLUSFreq.Name = "spinVWAPPLUSFreq";
            this.spinVWAPPLUSFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVWAPPLUSFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVWAPPLUSFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVWAPPLUSFreq.Properties.IsFloatValue = false;
            this.spinVWAPPLUSFreq.Properties.Mask.EditMask = "N00";
            this.spinVWAPPLUSFreq.Size = new System.Drawing.Size(387, 20);
            this.spinVWAPPLUSFreq.StyleController = this.layoutControl2;
            this.spinVWAPPLUSFreq.TabIndex = 5;
            // 
            // timeVWAPPLUSEnd
            // 
            this.timeVWAPPLUSEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPPLUSEnd.Location = new System.Drawing.Point(357, 36);
            this.timeVWAPPLUSEnd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.timeVWAPPLUSEnd.Name = "timeVWAPPLUSEnd";
            this.timeVWAPPLUSEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPPLUSEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPPLUSEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPPLUSEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPPLUSEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPPLUSEnd.Size = new System.Drawing.Size(142, 20);
            this.timeVWAPPLUSEnd.StyleController = this.layoutControl2;
            this.timeVWAPPLUSEnd.TabIndex = 9;
            // 
            // dateVWAPPLUSStart
            // 
            this.dateVWAPPLUSStart.EditValue = null;
            this.dateVWAPPLUSStart.Location = new System.Drawing.Point(112, 12);
            this.dateVWAPPLUSStart.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dateVWAPPLUSStart.Name = "dateVWAPPLUSStart";
            this.dateVWAPPLUSStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPPLUSStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPPLUSStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPPLUSStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPPLUSStart.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPPLUSStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPPLUSStart.Size = new System.Drawing.Size(141, 20);
            this.dateVWAPPLUSStart.StyleController = this.layoutControl2;
            this.dateVWAPPLUSStart.TabIndex = 13;
            this.dateVWAPPLUSStart.EditValueChanged += new System.EventHandler(this.dateVWAPPLUSStart_EditValueChanged);
            // 
            // dateVWAPPLUSEnd
            // 
            this.dateVWAPPLUSEnd.EditValue = null;
            this.dateVWAPPLUSEnd.Location = new System.Drawing.Point(357, 12);
            this.dateVWAPPLUSEnd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dateVWAPPLUSEnd.Name = "dateVWAPPLUSEnd";
            this.dateVWAPPLUSEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPPLUSEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPPLUSEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPPLUSEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPPLUSEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPPLUSEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPPLUSEnd.Size = new System.Drawing.Size(142, 20);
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
            this.layoutControlGroup4.Size = new System.Drawing.Size(511, 239);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.timeVWAPPLUSStart;
            this.layoutControlItem11.CustomizationFormText = "开始时间";
            this.layoutControlItem11.Location = new System.Drawing.Point(27, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(218, 24);
            this.layoutControlItem11.Text = "开始时间";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.spinVWAPPLUSFreq;
            this.layoutControlItem12.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem12.Location = new System.Drawing.Point(27, 48);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem12.Text = "下单间隔(秒)";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.timeVWAPPLUSEnd;
            this.layoutControlItem20.CustomizationFormText = "结束时间";
            this.layoutControlItem20.Location = new System.Drawing.Point(272, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem20.Text = "结束时间";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.dateVWAPPLUSStart;
            this.layoutControlItem21.CustomizationFormText = "开始日期";
            this.layoutControlItem21.Location = new System.Drawing.Point(27, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(218, 24);
            this.layoutControlItem21.Text = "开始日期";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.dateVWAPPLUSEnd;
            this.layoutControlItem22.CustomizationFormText = "结束日期";
            this.layoutControlItem22.Location = new System.Drawing.Point(272, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem22.Text = "结束日期";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(70, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 195);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(491, 13);
            this.emptySpaceItem5.Text = "emptySpaceItem3";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 208);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(491, 11);
            this.emptySpaceItem6.Text = "emptySpaceItem8";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(491, 123);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.ck_VWAPPLUS_BedinDate;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.ck_VWAPPLUS_BedinTime;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.ck_VWAPPLUS_Inter;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.ck_VWAPPLUS_EndDate;
            this.layoutControlItem46.Location = new System.Drawing.Point(245, 0);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.ck_VWAPPLUS_EndTime;
            this.layoutControlItem47.Location = new System.Drawing.Point(245, 24);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // TWAPPLUSPage
            // 
            this.TWAPPLUSPage.Caption = "TWAPPLUS";
            this.TWAPPLUSPage.Controls.Add(this.layoutControl3);
            this.TWAPPLUSPage.Margin = new System.Windows.Forms.Padding(2);
            this.TWAPPLUSPage.Name = "TWAPPLUSPage";
            this.TWAPPLUSPage.PageVisible = false;
            this.TWAPPLUSPage.Size = new System.Drawing.Size(511, 239);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.ck_TWAPPLUS_Inter);
            this.layoutControl3.Controls.Add(this.ck_TWAPPLUS_EndTime);
            this.layoutControl3.Controls.Add(this.ck_TWAPPLUS_BeiginTime);
            this.layoutControl3.Controls.Add(this.timeTWAPPLUSStart);
            this.layoutControl3.Controls.Add(this.timeTWAPPLUSEnd);
            this.layoutControl3.Controls.Add(this.spinTWAPPLUSFreq);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup5;
            this.layoutControl3.Size = new System.Drawing.Size(511, 239);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // ck_TWAPPLUS_Inter
            // 
            this.ck_TWAPPLUS_Inter.Location = new System.Drawing.Point(12, 60);
            this.ck_TWAPPLUS_Inter.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAPPLUS_Inter.Name = "ck_TWAPPLUS_Inter";
            this.ck_TWAPPLUS_Inter.Properties.Caption = "";
            this.ck_TWAPPLUS_Inter.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAPPLUS_Inter.StyleController = this.layoutControl3;
            this.ck_TWAPPLUS_Inter.TabIndex = 9;
            this.ck_TWAPPLUS_Inter.Tag = "16";
            this.ck_TWAPPLUS_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPPLUS_EndTime
            // 
            this.ck_TWAPPLUS_EndTime.Location = new System.Drawing.Point(12, 36);
            this.ck_TWAPPLUS_EndTime.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAPPLUS_EndTime.Name = "ck_TWAPPLUS_EndTime";
            this.ck_TWAPPLUS_EndTime.Properties.Caption = "";
            this.ck_TWAPPLUS_EndTime.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAPPLUS_EndTime.StyleController = this.layoutControl3;
            this.ck_TWAPPLUS_EndTime.TabIndex = 8;
            this.ck_TWAPPLUS_EndTime.Tag = "15";
            this.ck_TWAPPLUS_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPPLUS_BeiginTime
            // 
            this.ck_TWAPPLUS_BeiginTime.Location = new System.Drawing.Point(12, 12);
            this.ck_TWAPPLUS_BeiginTime.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAPPLUS_BeiginTime.Name = "ck_TWAPPLUS_BeiginTime";
            this.ck_TWAPPLUS_BeiginTime.Properties.Caption = "";
            this.ck_TWAPPLUS_BeiginTime.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAPPLUS_BeiginTime.StyleController = this.layoutControl3;
            this.ck_TWAPPLUS_BeiginTime.TabIndex = 7;
            this.ck_TWAPPLUS_BeiginTime.Tag = "14";
            this.ck_TWAPPLUS_BeiginTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // timeTWAPPLUSStart
            // 
            this.timeTWAPPLUSStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPPLUSStart.Location = new System.Drawing.Point(112, 12);
            this.timeTWAPPLUSStart.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.timeTWAPPLUSStart.Name = "timeTWAPPLUSStart";
            this.timeTWAPPLUSStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPPLUSStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPPLUSStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPPLUSStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPPLUSStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPPLUSStart.Size = new System.Drawing.Size(387, 20);
            this.timeTWAPPLUSStart.StyleController = this.layoutControl3;
            this.timeTWAPPLUSStart.TabIndex = 4;
            this.timeTWAPPLUSStart.Tag = "14";
            // 
            // timeTWAPPLUSEnd
            // 
            this.timeTWAPPLUSEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPPLUSEnd.Location = new System.Drawing.Point(112, 36);
            this.timeTWAPPLUSEnd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.timeTWAPPLUSEnd.Name = "timeTWAPPLUSEnd";
            this.timeTWAPPLUSEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPPLUSEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPPLUSEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPPLUSEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPPLUSEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPPLUSEnd.Size = new System.Drawing.Size(387, 20);
            this.timeTWAPPLUSEnd.StyleController = this.layoutControl3;
            this.timeTWAPPLUSEnd.TabIndex = 5;
            this.timeTWAPPLUSEnd.Tag = "15";
            // 
            // spinTWAPPLUSFreq
            // 
            this.spinTWAPPLUSFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPPLUSFreq.Location = new System.Drawing.Point(112, 60);
            this.spinTWAPPLUSFreq.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinTWAPPLUSFreq.Name = "spinTWAPPLUSFreq";
            this.spinTWAPPLUSFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPPLUSFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPPLUSFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPPLUSFreq.Properties.IsFloatValue = false;
            this.spinTWAPPLUSFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPPLUSFreq.Size = new System.Drawing.Size(387, 20);
            this.spinTWAPPLUSFreq.StyleController = this.layoutControl3;
            this.spinTWAPPLUSFreq.TabIndex = 6;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.emptySpaceItem10,
            this.layoutControlItem42});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(511, 239);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.timeTWAPPLUSStart;
            this.layoutControlItem3.CustomizationFormText = "开始时间";
            this.layoutControlItem3.Location = new System.Drawing.Point(27, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem3.Text = "开始时间";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.timeTWAPPLUSEnd;
            this.layoutControlItem5.CustomizationFormText = "结束时间";
            this.layoutControlItem5.Location = new System.Drawing.Point(27, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem5.Text = "结束时间";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.spinTWAPPLUSFreq;
            this.layoutControlItem7.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem7.Location = new System.Drawing.Point(27, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem7.Text = "下单间隔(秒)";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.ck_TWAPPLUS_BeiginTime;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.ck_TWAPPLUS_EndTime;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(491, 147);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.ck_TWAPPLUS_Inter;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem42.Tag = "16";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // TWAPNPage
            // 
            this.TWAPNPage.Caption = "TWAP";
            this.TWAPNPage.Controls.Add(this.tabPane2);
            this.TWAPNPage.Margin = new System.Windows.Forms.Padding(2);
            this.TWAPNPage.Name = "TWAPNPage";
            this.TWAPNPage.Size = new System.Drawing.Size(511, 376);
            // 
            // tabPane2
            // 
            this.tabPane2.Controls.Add(this.tnpTWAPBuyCfg);
            this.tabPane2.Controls.Add(this.tnpTWAPSellCfg);
            this.tabPane2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane2.Location = new System.Drawing.Point(0, 0);
            this.tabPane2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPane2.Name = "tabPane2";
            this.tabPane2.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpTWAPBuyCfg,
            this.tnpTWAPSellCfg});
            this.tabPane2.RegularSize = new System.Drawing.Size(512, 376);
            this.tabPane2.SelectedPage = this.tnpTWAPBuyCfg;
            this.tabPane2.Size = new System.Drawing.Size(511, 376);
            this.tabPane2.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tabPane2.TabIndex = 0;
            this.tabPane2.Text = "tabPane2";
            // 
            // tnpTWAPBuyCfg
            // 
            this.tnpTWAPBuyCfg.Caption = "买入";
            this.tnpTWAPBuyCfg.Controls.Add(this.layoutControl4);
            this.tnpTWAPBuyCfg.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tnpTWAPBuyCfg.Name = "tnpTWAPBuyCfg";
            this.tnpTWAPBuyCfg.Size = new System.Drawing.Size(511, 348);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.sp_Twap_DelayBatch);
            this.layoutControl4.Controls.Add(this.txt_TWAP_CheckMinVol);
            this.layoutControl4.Controls.Add(this.ck_TWAP_CheckMinVol);
            this.layoutControl4.Controls.Add(this.cbe_TWAP_CheckMinVol);
            this.layoutControl4.Controls.Add(this.labelControl16);
            this.layoutControl4.Controls.Add(this.cbe_TwapIntetTimtType);
            this.layoutControl4.Controls.Add(this.labelControl19);
            this.layoutControl4.Controls.Add(this.lblToolTip2);
            this.layoutControl4.Controls.Add(this.sp_Twap_EndDelay);
            this.layoutControl4.Controls.Add(this.cke_Twap_EndDelay);
            this.layoutControl4.Controls.Add(this.labelControl17);
            this.layoutControl4.Controls.Add(this.lblToolTip1);
            this.layoutControl4.Controls.Add(this.sp_Twap_Delay);
            this.layoutControl4.Controls.Add(this.cke_Twap_Delay);
            this.layoutControl4.Controls.Add(this.ck_TWAP_PriceFloatTick);
            this.layoutControl4.Controls.Add(this.cmbTwapErroTryType);
            this.layoutControl4.Controls.Add(this.ck_TWAP_ErrNum);
            this.layoutControl4.Controls.Add(this.ck_TWAP_VolumeType);
            this.layoutControl4.Controls.Add(this.ck_TWAP_PriceType);
            this.layoutControl4.Controls.Add(this.ck_TWAP_Inter);
            this.layoutControl4.Controls.Add(this.ck_TWAP_EndTime);
            this.layoutControl4.Controls.Add(this.ck_TWAP_BeginTime);
            this.layoutControl4.Controls.Add(this.txtPrice);
            this.layoutControl4.Controls.Add(this.cbVolumeType);
            this.layoutControl4.Controls.Add(this.cbeTwapPriceType);
            this.layoutControl4.Controls.Add(this.timeNTWAPStart);
            this.layoutControl4.Controls.Add(this.timeNTWAPEnd);
            this.layoutControl4.Controls.Add(this.spinNTWAPFreq);
            this.layoutControl4.Controls.Add(this.spTWAPErroNum);
            this.layoutControl4.Controls.Add(this.cmbTwapRadioType);
            this.layoutControl4.Controls.Add(this.spTWAPRatio);
            this.layoutControl4.Controls.Add(this.lciTwapRadioTip);
            this.layoutControl4.Controls.Add(this.labelControl33);
            this.layoutControl4.Controls.Add(this.lblTwap);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup6;
            this.layoutControl4.Size = new System.Drawing.Size(511, 348);
            this.layoutControl4.TabIndex = 1;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // sp_Twap_DelayBatch
            // 
            this.sp_Twap_DelayBatch.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.sp_Twap_DelayBatch.Location = new System.Drawing.Point(72, 108);
            this.sp_Twap_DelayBatch.Name = "sp_Twap_DelayBatch";
            this.sp_Twap_DelayBatch.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_Twap_DelayBatch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_Twap_DelayBatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_Twap_DelayBatch.Properties.IsFloatValue = false;
            this.sp_Twap_DelayBatch.Properties.Mask.EditMask = "N00";
            this.sp_Twap_DelayBatch.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.sp_Twap_DelayBatch.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_Twap_DelayBatch.Size = new System.Drawing.Size(155, 20);
            this.sp_Twap_DelayBatch.StyleController = this.layoutControl4;
            this.sp_Twap_DelayBatch.TabIndex = 55;
            // 
            // txt_TWAP_CheckMinVol
            // 
            this.txt_TWAP_CheckMinVol.Location = new System.Drawing.Point(379, 216);
            this.txt_TWAP_CheckMinVol.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txt_TWAP_CheckMinVol.Name = "txt_TWAP_CheckMinVol";
            this.txt_TWAP_CheckMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_TWAP_CheckMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_TWAP_CheckMinVol.Size = new System.Drawing.Size(120, 20);
            this.txt_TWAP_CheckMinVol.StyleController = this.layoutControl4;
            this.txt_TWAP_CheckMinVol.TabIndex = 54;
            // 
            // ck_TWAP_CheckMinVol
            // 
            this.ck_TWAP_CheckMinVol.Location = new System.Drawing.Point(12, 216);
            this.ck_TWAP_CheckMinVol.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ck_TWAP_CheckMinVol.Name = "ck_TWAP_CheckMinVol";
            this.ck_TWAP_CheckMinVol.Properties.Caption = "";
            this.ck_TWAP_CheckMinVol.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAP_CheckMinVol.StyleController = this.layoutControl4;
            this.ck_TWAP_CheckMinVol.TabIndex = 53;
            this.ck_TWAP_CheckMinVol.Tag = "62";
            this.ck_TWAP_CheckMinVol.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // cbe_TWAP_CheckMinVol
            // 
            this.cbe_TWAP_CheckMinVol.EditValue = "不做限制";
            this.cbe_TWAP_CheckMinVol.Location = new System.Drawing.Point(164, 216);
            this.cbe_TWAP_CheckMinVol.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbe_TWAP_CheckMinVol.Name = "cbe_TWAP_CheckMinVol";
            this.cbe_TWAP_CheckMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.cbe_TWAP_CheckMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbe_TWAP_CheckMinVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_TWAP_CheckMinVol.Properties.Items.AddRange(new object[] {
            "不做限制",
            "指定数量"});
            this.cbe_TWAP_CheckMinVol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_TWAP_CheckMinVol.Size = new System.Drawing.Size(211, 20);
        }
    }
}
