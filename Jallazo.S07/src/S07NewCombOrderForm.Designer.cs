namespace Jallazo.S07
{
    partial class S07NewCombOrderForm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S07NewCombOrderForm));
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).TextSize = new System.Drawing.Size(70, 14);
            this.layoutControlItem31.Control = this.btn_CancleTWAP;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).Location = new System.Drawing.Point(374, 394);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).MaxSize = new System.Drawing.Size(75, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).MinSize = new System.Drawing.Size(75, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).Name = "layoutControlItem31";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).Size = new System.Drawing.Size(75, 20);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).TextVisible = false;
            this.layoutControlItem11.Control = this.PlaceTWAPOrderBtn;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).Location = new System.Drawing.Point(299, 394);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).MaxSize = new System.Drawing.Size(75, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).MinSize = new System.Drawing.Size(75, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).Name = "layoutControlItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).Size = new System.Drawing.Size(75, 20);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).TextVisible = false;
            this.emptySpaceItem4.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem4).Location = new System.Drawing.Point(0, 394);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem4).Name = "emptySpaceItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem4).Size = new System.Drawing.Size(299, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem4).TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem5.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem5).Location = new System.Drawing.Point(0, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem5).Name = "emptySpaceItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem5).Size = new System.Drawing.Size(449, 322);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem5).TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.Control = this.labelControl5;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).Location = new System.Drawing.Point(422, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).Name = "layoutControlItem62";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).Size = new System.Drawing.Size(27, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).TextVisible = false;
            this.emptySpaceItem18.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem18).CustomizationFormText = "emptySpaceItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem18).Location = new System.Drawing.Point(422, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem18).Name = "emptySpaceItem18";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem18).Size = new System.Drawing.Size(27, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem18).Text = "emptySpaceItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem18).TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem19.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem19).CustomizationFormText = "emptySpaceItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem19).Location = new System.Drawing.Point(422, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem19).Name = "emptySpaceItem19";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem19).Size = new System.Drawing.Size(27, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem19).Text = "emptySpaceItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem19).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)this.vwapPage).Caption = "VWAP";
            ((System.Windows.Forms.Control)this.vwapPage).Controls.Add((System.Windows.Forms.Control)this.lytVWAP);
            ((System.Windows.Forms.Control)this.vwapPage).Name = "vwapPage";
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)this.vwapPage).Size = new System.Drawing.Size(420, 383);
            this.vwapPage.ToolTip = "VWAP:成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。";
            this.lytVWAP.AllowCustomization = false;
            ((System.Windows.Forms.Control)this.lytVWAP).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.cbeVwapInterTime);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.labelControl36);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.labelControl34);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.labelControl32);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.labelControl30);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.labelControl33);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.labelControl31);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.labelControl29);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.labelControl24);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.labelControl23);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.btn_VWAPDefault);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.cmbVwapErroTryType);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.labelControl20);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.labelControl9);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.labelControl14);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.labelControl13);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.labelControl12);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.btn_Cancle3);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.dateVWAPEnd);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.dateVWAPStart);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.timeVWAPEnd);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.timeVWAPStart);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.spinVWAPFreq);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.PlaceVWAPOrderBtn);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.cbVWAPPriceType);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.cbVWAPVolumeType);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.labelControl2);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.cmbLimitPriceTypeVWAP);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.txtVWAPUPPrice);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.txtVWAPDOWNPrice);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.spVWAPRatio);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.spVWAPErroNum);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.cmbVwapRadioType);
            ((System.Windows.Forms.Control)this.lytVWAP).Controls.Add((System.Windows.Forms.Control)this.lciVwapRadioTip);
            ((System.Windows.Forms.Control)this.lytVWAP).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)this.lytVWAP).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.lytVWAP).Name = "lytVWAP";
            this.lytVWAP.Root = this.layoutControlGroup2;
            ((System.Windows.Forms.Control)this.lytVWAP).Size = new System.Drawing.Size(420, 383);
            ((System.Windows.Forms.Control)this.lytVWAP).TabIndex = 1;
            ((System.Windows.Forms.Control)this.lytVWAP).Text = "layoutControl1";
            ((DevExpress.XtraEditors.BaseEdit)this.cbeVwapInterTime).EditValue = (object)"指定间隔";
            ((System.Windows.Forms.Control)this.cbeVwapInterTime).Location = new System.Drawing.Point(118, 58);
            ((System.Windows.Forms.Control)this.cbeVwapInterTime).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.cbeVwapInterTime).Name = "cbeVwapInterTime";
            this.cbeVwapInterTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeVwapInterTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeVwapInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeVwapInterTime.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeVwapInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.cbeVwapInterTime).Size = new System.Drawing.Size(181, 20);
            ((DevExpress.XtraEditors.BaseControl)this.cbeVwapInterTime).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.cbeVwapInterTime).TabIndex = 57;
            ((System.Windows.Forms.Control)this.labelControl36).Location = new System.Drawing.Point(11, 406);
            ((System.Windows.Forms.Control)this.labelControl36).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl36).MaximumSize = new System.Drawing.Size(0, 2);
            ((System.Windows.Forms.Control)this.labelControl36).MinimumSize = new System.Drawing.Size(0, 2);
            ((System.Windows.Forms.Control)this.labelControl36).Name = "labelControl36";
            ((System.Windows.Forms.Control)this.labelControl36).Size = new System.Drawing.Size(398, 2);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl36).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.labelControl36).TabIndex = 56;
            ((System.Windows.Forms.Control)this.labelControl34).Location = new System.Drawing.Point(11, 322);
            ((System.Windows.Forms.Control)this.labelControl34).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl34).MaximumSize = new System.Drawing.Size(0, 2);
            ((System.Windows.Forms.Control)this.labelControl34).MinimumSize = new System.Drawing.Size(0, 2);
            ((System.Windows.Forms.Control)this.labelControl34).Name = "labelControl34";
            ((System.Windows.Forms.Control)this.labelControl34).Size = new System.Drawing.Size(398, 2);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl34).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.labelControl34).TabIndex = 55;
            ((System.Windows.Forms.Control)this.labelControl32).Location = new System.Drawing.Point(11, 166);
            ((System.Windows.Forms.Control)this.labelControl32).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl32).MaximumSize = new System.Drawing.Size(0, 2);
            ((System.Windows.Forms.Control)this.labelControl32).MinimumSize = new System.Drawing.Size(0, 2);
            ((System.Windows.Forms.Control)this.labelControl32).Name = "labelControl32";
            ((System.Windows.Forms.Control)this.labelControl32).Size = new System.Drawing.Size(398, 2);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl32).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.labelControl32).TabIndex = 54;
            ((System.Windows.Forms.Control)this.labelControl30).Location = new System.Drawing.Point(11, 82);
            ((System.Windows.Forms.Control)this.labelControl30).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl30).MaximumSize = new System.Drawing.Size(0, 2);
            ((System.Windows.Forms.Control)this.labelControl30).MinimumSize = new System.Drawing.Size(0, 2);
            ((System.Windows.Forms.Control)this.labelControl30).Name = "labelControl30";
            ((System.Windows.Forms.Control)this.labelControl30).Size = new System.Drawing.Size(398, 2);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl30).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.labelControl30).TabIndex = 53;
            ((DevExpress.Utils.AppearanceObject)this.labelControl33.Appearance).ForeColor = System.Drawing.Color.DarkGoldenrod;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl33.Appearance.Options).UseForeColor = true;
            ((System.Windows.Forms.Control)this.labelControl33).Location = new System.Drawing.Point(11, 340);
            ((System.Windows.Forms.Control)this.labelControl33).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl33).Name = "labelControl33";
            ((System.Windows.Forms.Control)this.labelControl33).Size = new System.Drawing.Size(48, 14);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl33).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.labelControl33).TabIndex = 51;
            ((System.Windows.Forms.Control)this.labelControl33).Text = "异常设置";
            ((DevExpress.Utils.AppearanceObject)this.labelControl31.Appearance).ForeColor = System.Drawing.Color.DarkGoldenrod;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl31.Appearance.Options).UseForeColor = true;
            ((System.Windows.Forms.Control)this.labelControl31).Location = new System.Drawing.Point(11, 184);
            ((System.Windows.Forms.Control)this.labelControl31).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl31).Name = "labelControl31";
            ((System.Windows.Forms.Control)this.labelControl31).Size = new System.Drawing.Size(48, 14);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl31).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.labelControl31).TabIndex = 49;
            ((System.Windows.Forms.Control)this.labelControl31).Text = "价格设置";
            ((DevExpress.Utils.AppearanceObject)this.labelControl29.Appearance).ForeColor = System.Drawing.Color.DarkGoldenrod;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl29.Appearance.Options).UseForeColor = true;
            ((System.Windows.Forms.Control)this.labelControl29).Location = new System.Drawing.Point(11, 100);
            ((System.Windows.Forms.Control)this.labelControl29).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl29).Name = "labelControl29";
            ((System.Windows.Forms.Control)this.labelControl29).Size = new System.Drawing.Size(48, 14);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl29).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.labelControl29).TabIndex = 47;
            ((System.Windows.Forms.Control)this.labelControl29).Text = "样本范围";
            ((DevExpress.Utils.ImageOptions)this.labelControl24.ImageOptions).Image = ((System.Drawing.Image)(resources.GetObject("labelControl24.ImageOptions.Image")));
            ((System.Windows.Forms.Control)this.labelControl24).Location = new System.Drawing.Point(399, 142);
            ((System.Windows.Forms.Control)this.labelControl24).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl24).Name = "labelControl24";
            ((System.Windows.Forms.Control)this.labelControl24).Size = new System.Drawing.Size(10, 20);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl24).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.labelControl24).TabIndex = 45;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl24).ToolTip = "样本结束日期，统计历史交易量的结束日期";
            ((DevExpress.Utils.ImageOptions)this.labelControl23.ImageOptions).Image = ((System.Drawing.Image)(resources.GetObject("labelControl23.ImageOptions.Image")));
            ((System.Windows.Forms.Control)this.labelControl23).Location = new System.Drawing.Point(399, 118);
            ((System.Windows.Forms.Control)this.labelControl23).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl23).Name = "labelControl23";
            ((System.Windows.Forms.Control)this.labelControl23).Size = new System.Drawing.Size(10, 20);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl23).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.labelControl23).TabIndex = 44;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl23).ToolTip = "样本开始日期，统计历史交易量的开始日期";
            ((System.Windows.Forms.Control)this.btn_VWAPDefault).Location = new System.Drawing.Point(231, 434);
            ((System.Windows.Forms.Control)this.btn_VWAPDefault).MaximumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)this.btn_VWAPDefault).MinimumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)this.btn_VWAPDefault).Name = "btn_VWAPDefault";
            this.btn_VWAPDefault.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ((System.Windows.Forms.Control)this.btn_VWAPDefault).Size = new System.Drawing.Size(70, 22);
            ((DevExpress.XtraEditors.BaseControl)this.btn_VWAPDefault).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.btn_VWAPDefault).TabIndex = 43;
            ((System.Windows.Forms.Control)this.btn_VWAPDefault).Text = "恢复默认";
            ((DevExpress.XtraEditors.BaseEdit)this.cmbVwapErroTryType).EditValue = (object)"总是重试";
            ((System.Windows.Forms.Control)this.cmbVwapErroTryType).Location = new System.Drawing.Point(118, 382);
            ((System.Windows.Forms.Control)this.cmbVwapErroTryType).Name = "cmbVwapErroTryType";
            this.cmbVwapErroTryType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapErroTryType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapErroTryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapErroTryType.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbVwapErroTryType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.cmbVwapErroTryType).Size = new System.Drawing.Size(193, 20);
            ((DevExpress.XtraEditors.BaseControl)this.cmbVwapErroTryType).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.cmbVwapErroTryType).TabIndex = 42;
            this.cmbVwapErroTryType.SelectedIndexChanged += new System.EventHandler(this.cmbVwapErroTryType_SelectedIndexChanged);
            ((System.Windows.Forms.Control)this.cmbVwapErroTryType).Click += new System.EventHandler(this.cmbVwapErroTryType_Click);
            ((DevExpress.Utils.AppearanceObject)this.labelControl20.Appearance).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            ((DevExpress.Utils.AppearanceObject)this.labelControl20.Appearance).ForeColor = System.Drawing.Color.Gold;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl20.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl20.Appearance.Options).UseForeColor = true;
            ((System.Windows.Forms.Control)this.labelControl20).Cursor = System.Windows.Forms.Cursors.Hand;
            ((System.Windows.Forms.Control)this.labelControl20).Location = new System.Drawing.Point(11, 438);
            ((System.Windows.Forms.Control)this.labelControl20).Name = "labelControl20";
            ((System.Windows.Forms.Control)this.labelControl20).Size = new System.Drawing.Size(83, 14);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl20).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.labelControl20).TabIndex = 41;
            ((System.Windows.Forms.Control)this.labelControl20).Tag = (object)"3";
            ((System.Windows.Forms.Control)this.labelControl20).Text = "什么是VWAP？";
            ((System.Windows.Forms.Control)this.labelControl20).Click += new System.EventHandler(this.labelControl8_Click);
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.Utils.ImageOptions)this.labelControl9.ImageOptions).Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.ImageOptions.Image")));
            ((System.Windows.Forms.Control)this.labelControl9).Location = new System.Drawing.Point(395, 382);
            ((System.Windows.Forms.Control)this.labelControl9).Name = "labelControl9";
            ((System.Windows.Forms.Control)this.labelControl9).Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            ((System.Windows.Forms.Control)this.labelControl9).Size = new System.Drawing.Size(14, 18);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl9).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.labelControl9).TabIndex = 40;
            ((System.Windows.Forms.Control)this.labelControl9).Tag = (object)"VWAP";
            ((DevExpress.XtraEditors.BaseControl)this.labelControl9).ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。\r\n重试次数，当超出此重试次数时，则终止。";
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.Utils.ImageOptions)this.labelControl14.ImageOptions).Image = ((System.Drawing.Image)(resources.GetObject("labelControl14.ImageOptions.Image")));
            ((System.Windows.Forms.Control)this.labelControl14).Location = new System.Drawing.Point(392, 298);
            ((System.Windows.Forms.Control)this.labelControl14).Name = "labelControl14";
            ((System.Windows.Forms.Control)this.labelControl14).Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            ((System.Windows.Forms.Control)this.labelControl14).Size = new System.Drawing.Size(17, 19);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl14).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.labelControl14).TabIndex = 39;
            ((System.Windows.Forms.Control)this.labelControl14).Tag = (object)"TWAP";
            ((DevExpress.XtraEditors.BaseControl)this.labelControl14).ToolTip = "启用后，当行情最新价大于等于此价格才下单";
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.Utils.ImageOptions)this.labelControl13.ImageOptions).Image = ((System.Drawing.Image)(resources.GetObject("labelControl13.ImageOptions.Image")));
            ((System.Windows.Forms.Control)this.labelControl13).Location = new System.Drawing.Point(392, 274);
            ((System.Windows.Forms.Control)this.labelControl13).Name = "labelControl13";
            ((System.Windows.Forms.Control)this.labelControl13).Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            ((System.Windows.Forms.Control)this.labelControl13).Size = new System.Drawing.Size(17, 19);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl13).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.labelControl13).TabIndex = 38;
            ((System.Windows.Forms.Control)this.labelControl13).Tag = (object)"TWAP";
            ((DevExpress.XtraEditors.BaseControl)this.labelControl13).ToolTip = "启用后，当行情最新价小于等于此价格才下单";
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.Utils.ImageOptions)this.labelControl12.ImageOptions).Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.ImageOptions.Image")));
            ((System.Windows.Forms.Control)this.labelControl12).Location = new System.Drawing.Point(396, 226);
            ((System.Windows.Forms.Control)this.labelControl12).Name = "labelControl12";
            ((System.Windows.Forms.Control)this.labelControl12).Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            ((System.Windows.Forms.Control)this.labelControl12).Size = new System.Drawing.Size(13, 18);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl12).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.labelControl12).TabIndex = 37;
            ((System.Windows.Forms.Control)this.labelControl12).Tag = (object)"TWAP";
            ((DevExpress.XtraEditors.BaseControl)this.labelControl12).ToolTip = "委托价格=指定价格*（1+价格浮动比例）";
            ((System.Windows.Forms.Control)this.btn_Cancle3).Location = new System.Drawing.Point(359, 434);
            ((System.Windows.Forms.Control)this.btn_Cancle3).MaximumSize = new System.Drawing.Size(50, 22);
            ((System.Windows.Forms.Control)this.btn_Cancle3).MinimumSize = new System.Drawing.Size(50, 22);
            ((System.Windows.Forms.Control)this.btn_Cancle3).Name = "btn_Cancle3";
            ((System.Windows.Forms.Control)this.btn_Cancle3).Size = new System.Drawing.Size(50, 22);
            ((DevExpress.XtraEditors.BaseControl)this.btn_Cancle3).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.btn_Cancle3).TabIndex = 15;
            ((System.Windows.Forms.Control)this.btn_Cancle3).Text = "取消";
            ((System.Windows.Forms.Control)this.btn_Cancle3).Click += new System.EventHandler(this.btn_Cancle3_Click);
            ((DevExpress.XtraEditors.BaseEdit)this.dateVWAPEnd).EditValue = (object)null;
            ((System.Windows.Forms.Control)this.dateVWAPEnd).Location = new System.Drawing.Point(118, 142);
            ((System.Windows.Forms.Control)this.dateVWAPEnd).Name = "dateVWAPEnd";
            this.dateVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((System.Windows.Forms.Control)this.dateVWAPEnd).Size = new System.Drawing.Size(277, 20);
            ((DevExpress.XtraEditors.BaseControl)this.dateVWAPEnd).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.dateVWAPEnd).TabIndex = 14;
            ((DevExpress.XtraEditors.BaseEdit)this.dateVWAPEnd).EditValueChanged += new System.EventHandler(this.dateVWAPEnd_EditValueChanged);
            ((DevExpress.XtraEditors.BaseEdit)this.dateVWAPStart).EditValue = (object)null;
            ((System.Windows.Forms.Control)this.dateVWAPStart).Location = new System.Drawing.Point(118, 118);
            ((System.Windows.Forms.Control)this.dateVWAPStart).Name = "dateVWAPStart";
            this.dateVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((System.Windows.Forms.Control)this.dateVWAPStart).Size = new System.Drawing.Size(277, 20);
            ((DevExpress.XtraEditors.BaseControl)this.dateVWAPStart).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.dateVWAPStart).TabIndex = 13;
            ((DevExpress.XtraEditors.BaseEdit)this.dateVWAPStart).EditValueChanged += new System.EventHandler(this.dateVWAPStart_EditValueChanged);
            ((DevExpress.XtraEditors.BaseEdit)this.timeVWAPEnd).EditValue = (object)new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            ((System.Windows.Forms.Control)this.timeVWAPEnd).Location = new System.Drawing.Point(118, 34);
            ((System.Windows.Forms.Control)this.timeVWAPEnd).Name = "timeVWAPEnd";
            this.timeVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((System.Windows.Forms.Control)this.timeVWAPEnd).Size = new System.Drawing.Size(291, 20);
            ((DevExpress.XtraEditors.BaseControl)this.timeVWAPEnd).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.timeVWAPEnd).TabIndex = 9;
            ((DevExpress.XtraEditors.BaseEdit)this.timeVWAPEnd).EditValueChanged += new System.EventHandler(this.timeVWAPEnd_EditValueChanged);
            ((DevExpress.XtraEditors.BaseEdit)this.timeVWAPStart).EditValue = (object)new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            ((System.Windows.Forms.Control)this.timeVWAPStart).Location = new System.Drawing.Point(118, 10);
            ((System.Windows.Forms.Control)this.timeVWAPStart).Name = "timeVWAPStart";
            this.timeVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((System.Windows.Forms.Control)this.timeVWAPStart).Size = new System.Drawing.Size(291, 20);
            ((DevExpress.XtraEditors.BaseControl)this.timeVWAPStart).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.timeVWAPStart).TabIndex = 8;
            ((DevExpress.XtraEditors.BaseEdit)this.timeVWAPStart).EditValueChanged += new System.EventHandler(this.timeVWAPStart_EditValueChanged);
            ((DevExpress.XtraEditors.BaseEdit)this.spinVWAPFreq).EditValue = (object)new decimal(new int[] {
            2,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)this.spinVWAPFreq).Location = new System.Drawing.Point(303, 58);
            ((System.Windows.Forms.Control)this.spinVWAPFreq).Name = "spinVWAPFreq";
            this.spinVWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVWAPFreq.Properties.IsFloatValue = false;
            this.spinVWAPFreq.Properties.Mask.EditMask = "N00";
            ((System.Windows.Forms.Control)this.spinVWAPFreq).Size = new System.Drawing.Size(106, 20);
            ((DevExpress.XtraEditors.BaseControl)this.spinVWAPFreq).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.spinVWAPFreq).TabIndex = 5;
            ((System.Windows.Forms.Control)this.PlaceVWAPOrderBtn).Location = new System.Drawing.Point(305, 434);
            ((System.Windows.Forms.Control)this.PlaceVWAPOrderBtn).MaximumSize = new System.Drawing.Size(50, 22);
            ((System.Windows.Forms.Control)this.PlaceVWAPOrderBtn).MinimumSize = new System.Drawing.Size(50, 22);
            ((System.Windows.Forms.Control)this.PlaceVWAPOrderBtn).Name = "PlaceVWAPOrderBtn";
            this.PlaceVWAPOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ((System.Windows.Forms.Control)this.PlaceVWAPOrderBtn).Size = new System.Drawing.Size(50, 22);
            ((DevExpress.XtraEditors.BaseControl)this.PlaceVWAPOrderBtn).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.PlaceVWAPOrderBtn).TabIndex = 4;
            ((System.Windows.Forms.Control)this.PlaceVWAPOrderBtn).Text = "确认";
            ((System.Windows.Forms.Control)this.PlaceVWAPOrderBtn).Click += new System.EventHandler(this.PlaceVWAPOrderBtn_Click);
            ((DevExpress.XtraEditors.BaseEdit)this.cbVWAPPriceType).EditValue = (object)"本方价一";
            ((System.Windows.Forms.Control)this.cbVWAPPriceType).Location = new System.Drawing.Point(118, 202);
            ((System.Windows.Forms.Control)this.cbVWAPPriceType).Name = "cbVWAPPriceType";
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
            ((System.Windows.Forms.Control)this.cbVWAPPriceType).Size = new System.Drawing.Size(291, 20);
            ((DevExpress.XtraEditors.BaseControl)this.cbVWAPPriceType).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.cbVWAPPriceType).TabIndex = 20;
            this.cbVWAPPriceType.SelectedIndexChanged += new System.EventHandler(this.cbVWAPPriceType_SelectedIndexChanged);
            ((System.Windows.Forms.Control)this.cbVWAPVolumeType).Location = new System.Drawing.Point(118, 358);
            ((System.Windows.Forms.Control)this.cbVWAPVolumeType).Name = "cbVWAPVolumeType";
            this.cbVWAPVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVWAPVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVWAPVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.cbVWAPVolumeType).Size = new System.Drawing.Size(270, 20);
            ((DevExpress.XtraEditors.BaseControl)this.cbVWAPVolumeType).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.cbVWAPVolumeType).TabIndex = 22;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.Utils.ImageOptions)this.labelControl2.ImageOptions).Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            ((System.Windows.Forms.Control)this.labelControl2).Location = new System.Drawing.Point(392, 358);
            ((System.Windows.Forms.Control)this.labelControl2).Name = "labelControl2";
            ((System.Windows.Forms.Control)this.labelControl2).Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            ((System.Windows.Forms.Control)this.labelControl2).Size = new System.Drawing.Size(17, 19);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl2).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.labelControl2).TabIndex = 18;
            ((System.Windows.Forms.Control)this.labelControl2).Tag = (object)"VWAP";
            ((DevExpress.XtraEditors.BaseControl)this.labelControl2).ToolTip = "目标量类型：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量 ";
            ((DevExpress.XtraEditors.BaseEdit)this.cmbLimitPriceTypeVWAP).EditValue = (object)"不启用价格限制";
            ((System.Windows.Forms.Control)this.cmbLimitPriceTypeVWAP).Location = new System.Drawing.Point(118, 250);
            ((System.Windows.Forms.Control)this.cmbLimitPriceTypeVWAP).Name = "cmbLimitPriceTypeVWAP";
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
            ((System.Windows.Forms.Control)this.cmbLimitPriceTypeVWAP).Size = new System.Drawing.Size(291, 20);
            ((DevExpress.XtraEditors.BaseControl)this.cmbLimitPriceTypeVWAP).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.cmbLimitPriceTypeVWAP).TabIndex = 24;
            this.cmbLimitPriceTypeVWAP.SelectedIndexChanged += new System.EventHandler(this.cmbLimitPriceTypeVWAP_SelectedIndexChanged);
            ((System.Windows.Forms.Control)this.txtVWAPUPPrice).Location = new System.Drawing.Point(118, 274);
            ((System.Windows.Forms.Control)this.txtVWAPUPPrice).Name = "txtVWAPUPPrice";
            this.txtVWAPUPPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVWAPUPPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtVWAPUPPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtVWAPUPPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((System.Windows.Forms.Control)this.txtVWAPUPPrice).Size = new System.Drawing.Size(270, 20);
            ((DevExpress.XtraEditors.BaseControl)this.txtVWAPUPPrice).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.txtVWAPUPPrice).TabIndex = 25;
            ((System.Windows.Forms.Control)this.txtVWAPDOWNPrice).Location = new System.Drawing.Point(118, 298);
            ((System.Windows.Forms.Control)this.txtVWAPDOWNPrice).Name = "txtVWAPDOWNPrice";
            this.txtVWAPDOWNPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVWAPDOWNPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtVWAPDOWNPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtVWAPDOWNPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((System.Windows.Forms.Control)this.txtVWAPDOWNPrice).Size = new System.Drawing.Size(270, 20);
            ((DevExpress.XtraEditors.BaseControl)this.txtVWAPDOWNPrice).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.txtVWAPDOWNPrice).TabIndex = 26;
            ((DevExpress.XtraEditors.BaseEdit)this.spVWAPRatio).EditValue = (object)new decimal(new int[] {
            1,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)this.spVWAPRatio).Location = new System.Drawing.Point(303, 226);
            ((System.Windows.Forms.Control)this.spVWAPRatio).Name = "spVWAPRatio";
            this.spVWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((System.Windows.Forms.Control)this.spVWAPRatio).Size = new System.Drawing.Size(62, 20);
            ((DevExpress.XtraEditors.BaseControl)this.spVWAPRatio).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.spVWAPRatio).TabIndex = 27;
            ((DevExpress.XtraEditors.BaseEdit)this.spVWAPErroNum).EditValue = (object)new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)this.spVWAPErroNum).Location = new System.Drawing.Point(315, 382);
            ((System.Windows.Forms.Control)this.spVWAPErroNum).Name = "spVWAPErroNum";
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
            ((System.Windows.Forms.Control)this.spVWAPErroNum).Size = new System.Drawing.Size(76, 20);
            ((DevExpress.XtraEditors.BaseControl)this.spVWAPErroNum).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.spVWAPErroNum).TabIndex = 5;
            ((DevExpress.XtraEditors.BaseEdit)this.spVWAPErroNum).EditValueChanged += new System.EventHandler(this.spVWAPErroNum_EditValueChanged);
            ((DevExpress.XtraEditors.BaseEdit)this.cmbVwapRadioType).EditValue = (object)"比例";
            ((System.Windows.Forms.Control)this.cmbVwapRadioType).Location = new System.Drawing.Point(118, 226);
            ((System.Windows.Forms.Control)this.cmbVwapRadioType).Name = "cmbVwapRadioType";
            this.cmbVwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbVwapRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.cmbVwapRadioType).Size = new System.Drawing.Size(181, 20);
            ((DevExpress.XtraEditors.BaseControl)this.cmbVwapRadioType).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.cmbVwapRadioType).TabIndex = 38;
            this.cmbVwapRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbVwapRadioType_SelectedIndexChanged);
            ((System.Windows.Forms.Control)this.lciVwapRadioTip).Location = new System.Drawing.Point(369, 229);
            ((System.Windows.Forms.Control)this.lciVwapRadioTip).Name = "lciVwapRadioTip";
            ((System.Windows.Forms.Control)this.lciVwapRadioTip).Size = new System.Drawing.Size(23, 14);
            ((DevExpress.XtraEditors.BaseControl)this.lciVwapRadioTip).StyleController = this.lytVWAP;
            ((System.Windows.Forms.Control)this.lciVwapRadioTip).TabIndex = 39;
            ((System.Windows.Forms.Control)this.lciVwapRadioTip).Text = "Tick";
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup2).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup2).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup2.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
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
            this.LciVwapTip_UP,
            this.LciVwapTip_Down,
            this.layoutControlItem52,
            this.lciVwapErroTryTip,
            this.layoutControlItem91,
            this.layoutControlItem93,
            this.layoutControlItem84,
            this.layoutControlItem97,
            this.LciVWAPDFloat,
            this.layoutControlItem98,
            this.LciVWAPDFloatTip,
            this.layoutControlItem86,
            this.layoutControlItem102,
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
            this.layoutControlItem151});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup2).Name = "Root";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup2).Size = new System.Drawing.Size(420, 466);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup2).TextVisible = false;
            this.emptySpaceItem3.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem3).Location = new System.Drawing.Point(87, 424);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem3).Name = "emptySpaceItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem3).Size = new System.Drawing.Size(133, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem3).TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.Control = this.btn_Cancle3;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem32).Location = new System.Drawing.Point(348, 424);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem32).Name = "layoutControlItem32";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem32).Size = new System.Drawing.Size(54, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem32).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem32).TextVisible = false;
            this.layoutControlItem12.Control = this.PlaceVWAPOrderBtn;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).Location = new System.Drawing.Point(294, 424);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).Name = "layoutControlItem12";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).Size = new System.Drawing.Size(54, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).TextVisible = false;
            this.layoutControlItem87.Control = this.cbVWAPVolumeType;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).CustomizationFormText = "目标量设置";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).Location = new System.Drawing.Point(0, 348);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).Name = "layoutControlItem87";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).Size = new System.Drawing.Size(381, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).Text = "    暂停后运行";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).TextSize = new System.Drawing.Size(104, 14);
            this.emptySpaceItem17.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem17).Location = new System.Drawing.Point(0, 414);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem17).Name = "emptySpaceItem17";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem17).Size = new System.Drawing.Size(402, 10);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem17).TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.Control = this.dateVWAPStart;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).CustomizationFormText = "样本开始日期";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Location = new System.Drawing.Point(0, 108);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Name = "layoutControlItem14";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Size = new System.Drawing.Size(388, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Text = "    样本开始日期";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).TextSize = new System.Drawing.Size(104, 14);
            this.layoutControlItem15.Control = this.dateVWAPEnd;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Location = new System.Drawing.Point(0, 132);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Name = "layoutControlItem15";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Size = new System.Drawing.Size(388, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Text = "    样本结束日期";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).TextSize = new System.Drawing.Size(104, 14);
            this.LciVwapType.Control = this.cmbLimitPriceTypeVWAP;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwapType).CustomizationFormText = "价格区间";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwapType).Location = new System.Drawing.Point(0, 240);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwapType).Name = "LciVwapType";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwapType).Size = new System.Drawing.Size(402, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwapType).Text = "    价格区间";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwapType).TextSize = new System.Drawing.Size(104, 14);
            this.LciVwap_UP.Control = this.txtVWAPUPPrice;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwap_UP).CustomizationFormText = "价格区间上限";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwap_UP).Location = new System.Drawing.Point(0, 264);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwap_UP).Name = "LciVwap_UP";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwap_UP).Size = new System.Drawing.Size(381, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwap_UP).Text = "        价格区间上限";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwap_UP).TextSize = new System.Drawing.Size(104, 14);
            this.LciVwap_Down.Control = this.txtVWAPDOWNPrice;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwap_Down).CustomizationFormText = "价格区间下限";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwap_Down).Location = new System.Drawing.Point(0, 288);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwap_Down).Name = "LciVwap_Down";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwap_Down).Size = new System.Drawing.Size(381, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwap_Down).Text = "        价格区间下限";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.LciVwap_Down).TextSize = new System.Drawing.Size(104, 14);
            this.layoutControlItem85.Control = this.cbVWAPPriceType;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).CustomizationFormText = "价格类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).Location = new System.Drawing.Point(0, 192);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).Name = "layoutControlItem85";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).Size = new System.Drawing.Size(402, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).Text = "    价格类型";
        }
    }
}
