namespace Jallazo.SharedControls
{
    partial class BTRStrategySettingFormEx
    {
        private void InitializeComponentPart14()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingFormEx));
            this.spTWAPAddRatio.Size = new System.Drawing.Size(69, 20);
            this.spTWAPAddRatio.StyleController = this.layoutControl7;
            this.spTWAPAddRatio.TabIndex = 20;
            // 
            // lciTwapAddRadioTip
            // 
            this.lciTwapAddRadioTip.Location = new System.Drawing.Point(472, 177);
            this.lciTwapAddRadioTip.Margin = new System.Windows.Forms.Padding(2);
            this.lciTwapAddRadioTip.Name = "lciTwapAddRadioTip";
            this.lciTwapAddRadioTip.Size = new System.Drawing.Size(27, 14);
            this.lciTwapAddRadioTip.StyleController = this.layoutControl7;
            this.lciTwapAddRadioTip.TabIndex = 36;
            this.lciTwapAddRadioTip.Text = "Ticks";
            // 
            // cbeTwapAddLeftVolTradeType
            // 
            this.cbeTwapAddLeftVolTradeType.EditValue = " 全部成交";
            this.cbeTwapAddLeftVolTradeType.Location = new System.Drawing.Point(138, 306);
            this.cbeTwapAddLeftVolTradeType.Margin = new System.Windows.Forms.Padding(2);
            this.cbeTwapAddLeftVolTradeType.Name = "cbeTwapAddLeftVolTradeType";
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddLeftVolTradeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddLeftVolTradeType.Properties.DropDownRows = 2;
            this.cbeTwapAddLeftVolTradeType.Properties.Items.AddRange(new object[] {
            " 全部成交",
            "忽略"});
            this.cbeTwapAddLeftVolTradeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddLeftVolTradeType.Size = new System.Drawing.Size(361, 20);
            this.cbeTwapAddLeftVolTradeType.StyleController = this.layoutControl7;
            this.cbeTwapAddLeftVolTradeType.TabIndex = 39;
            // 
            // cbTwapAddVolumeType
            // 
            this.cbTwapAddVolumeType.EditValue = "全部成交";
            this.cbTwapAddVolumeType.Location = new System.Drawing.Point(138, 282);
            this.cbTwapAddVolumeType.Margin = new System.Windows.Forms.Padding(2);
            this.cbTwapAddVolumeType.Name = "cbTwapAddVolumeType";
            this.cbTwapAddVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapAddVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbTwapAddVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddVolumeType.Size = new System.Drawing.Size(361, 20);
            this.cbTwapAddVolumeType.StyleController = this.layoutControl7;
            this.cbTwapAddVolumeType.TabIndex = 21;
            // 
            // ck_TWAPAdd_BeginTime
            // 
            this.ck_TWAPAdd_BeginTime.Location = new System.Drawing.Point(12, 12);
            this.ck_TWAPAdd_BeginTime.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAPAdd_BeginTime.Name = "ck_TWAPAdd_BeginTime";
            this.ck_TWAPAdd_BeginTime.Properties.Caption = "";
            this.ck_TWAPAdd_BeginTime.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAPAdd_BeginTime.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_BeginTime.TabIndex = 41;
            this.ck_TWAPAdd_BeginTime.Tag = "50";
            this.ck_TWAPAdd_BeginTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_EndTime
            // 
            this.ck_TWAPAdd_EndTime.Location = new System.Drawing.Point(12, 36);
            this.ck_TWAPAdd_EndTime.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAPAdd_EndTime.Name = "ck_TWAPAdd_EndTime";
            this.ck_TWAPAdd_EndTime.Properties.Caption = "";
            this.ck_TWAPAdd_EndTime.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAPAdd_EndTime.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_EndTime.TabIndex = 42;
            this.ck_TWAPAdd_EndTime.Tag = "51";
            this.ck_TWAPAdd_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_Inter
            // 
            this.ck_TWAPAdd_Inter.Location = new System.Drawing.Point(12, 84);
            this.ck_TWAPAdd_Inter.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAPAdd_Inter.Name = "ck_TWAPAdd_Inter";
            this.ck_TWAPAdd_Inter.Properties.Caption = "";
            this.ck_TWAPAdd_Inter.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAPAdd_Inter.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_Inter.TabIndex = 43;
            this.ck_TWAPAdd_Inter.Tag = "52";
            this.ck_TWAPAdd_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_PriceType
            // 
            this.ck_TWAPAdd_PriceType.Location = new System.Drawing.Point(12, 150);
            this.ck_TWAPAdd_PriceType.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAPAdd_PriceType.Name = "ck_TWAPAdd_PriceType";
            this.ck_TWAPAdd_PriceType.Properties.Caption = "";
            this.ck_TWAPAdd_PriceType.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAPAdd_PriceType.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_PriceType.TabIndex = 44;
            this.ck_TWAPAdd_PriceType.Tag = "53";
            this.ck_TWAPAdd_PriceType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_PriceFloatTick
            // 
            this.ck_TWAPAdd_PriceFloatTick.Location = new System.Drawing.Point(12, 174);
            this.ck_TWAPAdd_PriceFloatTick.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAPAdd_PriceFloatTick.Name = "ck_TWAPAdd_PriceFloatTick";
            this.ck_TWAPAdd_PriceFloatTick.Properties.Caption = "";
            this.ck_TWAPAdd_PriceFloatTick.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAPAdd_PriceFloatTick.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_PriceFloatTick.TabIndex = 45;
            this.ck_TWAPAdd_PriceFloatTick.Tag = "54";
            this.ck_TWAPAdd_PriceFloatTick.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_VolumeType
            // 
            this.ck_TWAPAdd_VolumeType.Location = new System.Drawing.Point(12, 282);
            this.ck_TWAPAdd_VolumeType.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAPAdd_VolumeType.Name = "ck_TWAPAdd_VolumeType";
            this.ck_TWAPAdd_VolumeType.Properties.Caption = "";
            this.ck_TWAPAdd_VolumeType.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAPAdd_VolumeType.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_VolumeType.TabIndex = 50;
            this.ck_TWAPAdd_VolumeType.Tag = "56";
            this.ck_TWAPAdd_VolumeType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_FinalTrade
            // 
            this.ck_TWAPAdd_FinalTrade.Location = new System.Drawing.Point(12, 306);
            this.ck_TWAPAdd_FinalTrade.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAPAdd_FinalTrade.Name = "ck_TWAPAdd_FinalTrade";
            this.ck_TWAPAdd_FinalTrade.Properties.Caption = "";
            this.ck_TWAPAdd_FinalTrade.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAPAdd_FinalTrade.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_FinalTrade.TabIndex = 51;
            this.ck_TWAPAdd_FinalTrade.Tag = "57";
            this.ck_TWAPAdd_FinalTrade.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl31.Appearance.Options.UseForeColor = true;
            this.labelControl31.Location = new System.Drawing.Point(20, 132);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(48, 14);
            this.labelControl31.StyleController = this.layoutControl7;
            this.labelControl31.TabIndex = 43;
            this.labelControl31.Text = "价格设置";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl39.Appearance.Options.UseForeColor = true;
            this.labelControl39.Location = new System.Drawing.Point(20, 198);
            this.labelControl39.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(48, 14);
            this.labelControl39.StyleController = this.layoutControl7;
            this.labelControl39.TabIndex = 45;
            this.labelControl39.Text = "数量设置";
            // 
            // lblTWAPAddss
            // 
            this.lblTWAPAddss.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblTWAPAddss.Appearance.Options.UseForeColor = true;
            this.lblTWAPAddss.Location = new System.Drawing.Point(20, 264);
            this.lblTWAPAddss.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblTWAPAddss.Name = "lblTWAPAddss";
            this.lblTWAPAddss.Size = new System.Drawing.Size(48, 14);
            this.lblTWAPAddss.StyleController = this.layoutControl7;
            this.lblTWAPAddss.TabIndex = 49;
            this.lblTWAPAddss.Text = "异常设置";
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem68,
            this.layoutControlItem79,
            this.lci_TwapAddIniterType,
            this.layoutControlItem83,
            this.lciTWAPAddRadioType,
            this.LciTwapAddDFloat,
            this.LciTWAPAddRadioTypePencet,
            this.layoutControlItem84,
            this.layoutControlItem85,
            this.emptySpaceItem12,
            this.layoutControlItem86,
            this.layoutControlItem87,
            this.layoutControlItem88,
            this.layoutControlItem89,
            this.lciTWAPAddRadioTypeChk,
            this.layoutControlItem92,
            this.layoutControlItem93,
            this.layoutControlItem91,
            this.layoutControlItem94,
            this.lcTwapAddRunMinVol,
            this.lcTwapAddRunMaxVol,
            this.lcTwapAddRunVol,
            this.layoutControlItem115,
            this.layoutControlItem118,
            this.layoutControlItem121,
            this.layoutControlItem215,
            this.layoutControlItem217,
            this.layoutControlItem220,
            this.layoutControlItem221,
            this.layoutControlItem26,
            this.layoutControlItem214,
            this.layoutControlItem216,
            this.layoutControlItem219,
            this.layoutControlItem218,
            this.layoutControlItem144});
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(511, 348);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.timeTWAPAddStart;
            this.layoutControlItem68.CustomizationFormText = "开始时间";
            this.layoutControlItem68.Location = new System.Drawing.Point(27, 0);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem68.Text = "开始时间";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.timeTWAPAddEnd;
            this.layoutControlItem79.CustomizationFormText = "结束时间";
            this.layoutControlItem79.Location = new System.Drawing.Point(27, 24);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem79.Text = "结束时间";
            this.layoutControlItem79.TextSize = new System.Drawing.Size(96, 14);
            // 
            // lci_TwapAddIniterType
            // 
            this.lci_TwapAddIniterType.Control = this.spinTWAPAddFreq;
            this.lci_TwapAddIniterType.CustomizationFormText = "下单间隔(秒)";
            this.lci_TwapAddIniterType.Location = new System.Drawing.Point(387, 72);
            this.lci_TwapAddIniterType.Name = "lci_TwapAddIniterType";
            this.lci_TwapAddIniterType.Size = new System.Drawing.Size(104, 24);
            this.lci_TwapAddIniterType.Text = "下单间隔(秒)";
            this.lci_TwapAddIniterType.TextSize = new System.Drawing.Size(0, 0);
            this.lci_TwapAddIniterType.TextVisible = false;
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.cbTwapAddPriceType;
            this.layoutControlItem83.CustomizationFormText = "价格类型";
            this.layoutControlItem83.Location = new System.Drawing.Point(27, 138);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem83.Text = "价格类型";
            this.layoutControlItem83.TextSize = new System.Drawing.Size(96, 14);
            // 
            // lciTWAPAddRadioType
            // 
            this.lciTWAPAddRadioType.Control = this.cmbTwapAddRadioType;
            this.lciTWAPAddRadioType.CustomizationFormText = "价格浮动类型";
            this.lciTWAPAddRadioType.Location = new System.Drawing.Point(27, 162);
            this.lciTWAPAddRadioType.Name = "lciTWAPAddRadioType";
            this.lciTWAPAddRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lciTWAPAddRadioType.Size = new System.Drawing.Size(360, 24);
            this.lciTWAPAddRadioType.Text = "价格浮动类型";
            this.lciTWAPAddRadioType.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciTwapAddDFloat
            // 
            this.LciTwapAddDFloat.Control = this.spTWAPAddRatio;
            this.LciTwapAddDFloat.CustomizationFormText = "价格浮动比例(%)";
            this.LciTwapAddDFloat.Location = new System.Drawing.Point(387, 162);
            this.LciTwapAddDFloat.Name = "LciTwapAddDFloat";
            this.LciTwapAddDFloat.Size = new System.Drawing.Size(73, 24);
            this.LciTwapAddDFloat.Text = "价格浮动比例(%)";
            this.LciTwapAddDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddDFloat.TextVisible = false;
            // 
            // LciTWAPAddRadioTypePencet
            // 
            this.LciTWAPAddRadioTypePencet.Control = this.lciTwapAddRadioTip;
            this.LciTWAPAddRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTWAPAddRadioTypePencet.CustomizationFormText = "LciTWAPRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Location = new System.Drawing.Point(460, 162);
            this.LciTWAPAddRadioTypePencet.Name = "LciTWAPAddRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Size = new System.Drawing.Size(31, 24);
            this.LciTWAPAddRadioTypePencet.Text = "LciTWAPRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPAddRadioTypePencet.TextVisible = false;
            this.LciTWAPAddRadioTypePencet.TrimClientAreaToControl = false;
            // 
            // layoutControlItem84
            // 
            this.layoutControlItem84.Control = this.cbeTwapAddLeftVolTradeType;
            this.layoutControlItem84.CustomizationFormText = "尾单处理";
            this.layoutControlItem84.Location = new System.Drawing.Point(27, 294);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem84.Text = "尾单处理";
            this.layoutControlItem84.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.cbTwapAddVolumeType;
            this.layoutControlItem85.CustomizationFormText = "目标量设置";
            this.layoutControlItem85.Location = new System.Drawing.Point(27, 270);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem85.Text = "暂停后运行";
            this.layoutControlItem85.TextSize = new System.Drawing.Size(96, 14);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 318);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(491, 10);
            this.emptySpaceItem12.Text = "emptySpaceItem6";
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.ck_TWAPAdd_BeginTime;
            this.layoutControlItem86.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem86.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem86.Text = "layoutControlItem38";
            this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem86.TextVisible = false;
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.ck_TWAPAdd_EndTime;
            this.layoutControlItem87.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem87.Text = "layoutControlItem39";
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextVisible = false;
            // 
            // layoutControlItem88
            // 
            this.layoutControlItem88.Control = this.ck_TWAPAdd_Inter;
            this.layoutControlItem88.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem88.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem88.Text = "layoutControlItem42";
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextVisible = false;
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.Control = this.ck_TWAPAdd_PriceType;
            this.layoutControlItem89.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem89.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem89.Text = "layoutControlItem43";
            this.layoutControlItem89.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem89.TextVisible = false;
            // 
            // lciTWAPAddRadioTypeChk
            // 
            this.lciTWAPAddRadioTypeChk.Control = this.ck_TWAPAdd_PriceFloatTick;
            this.lciTWAPAddRadioTypeChk.CustomizationFormText = "layoutControlItem44";
            this.lciTWAPAddRadioTypeChk.Location = new System.Drawing.Point(0, 162);
            this.lciTWAPAddRadioTypeChk.Name = "lciTWAPAddRadioTypeChk";
            this.lciTWAPAddRadioTypeChk.Size = new System.Drawing.Size(27, 24);
            this.lciTWAPAddRadioTypeChk.Text = "layoutControlItem44";
            this.lciTWAPAddRadioTypeChk.TextSize = new System.Drawing.Size(0, 0);
            this.lciTWAPAddRadioTypeChk.TextVisible = false;
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.ck_TWAPAdd_VolumeType;
            this.layoutControlItem92.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem92.Text = "layoutControlItem49";
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextVisible = false;
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.ck_TWAPAdd_FinalTrade;
            this.layoutControlItem93.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem93.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem93.Text = "layoutControlItem51";
            this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem93.TextVisible = false;
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.cbeTwapAddAutoVol;
            this.layoutControlItem91.Location = new System.Drawing.Point(27, 204);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem91.Text = "数量计算";
            this.layoutControlItem91.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.ck_TwapAddAutoVolType;
            this.layoutControlItem94.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextVisible = false;
            // 
            // lcTwapAddRunMinVol
            // 
            this.lcTwapAddRunMinVol.Control = this.spTWAPAddMinVol;
            this.lcTwapAddRunMinVol.Location = new System.Drawing.Point(27, 228);
            this.lcTwapAddRunMinVol.Name = "lcTwapAddRunMinVol";
            this.lcTwapAddRunMinVol.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lcTwapAddRunMinVol.Size = new System.Drawing.Size(222, 24);
            this.lcTwapAddRunMinVol.Text = "单笔最小数量";
            this.lcTwapAddRunMinVol.TextSize = new System.Drawing.Size(96, 14);
            this.lcTwapAddRunMinVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddRunMaxVol
            // 
            this.lcTwapAddRunMaxVol.Control = this.spTwapAddMaxVol;
            this.lcTwapAddRunMaxVol.Location = new System.Drawing.Point(249, 228);
            this.lcTwapAddRunMaxVol.Name = "lcTwapAddRunMaxVol";
            this.lcTwapAddRunMaxVol.Size = new System.Drawing.Size(242, 24);
            this.lcTwapAddRunMaxVol.Text = "单笔最大数量";
            this.lcTwapAddRunMaxVol.TextSize = new System.Drawing.Size(96, 14);
            this.lcTwapAddRunMaxVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddRunVol
            // 
            this.lcTwapAddRunVol.Control = this.ckTwapAddRunVol;
            this.lcTwapAddRunVol.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcTwapAddRunVol.Location = new System.Drawing.Point(0, 228);
            this.lcTwapAddRunVol.Name = "lcTwapAddRunVol";
            this.lcTwapAddRunVol.Size = new System.Drawing.Size(27, 24);
            this.lcTwapAddRunVol.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddRunVol.TextVisible = false;
            this.lcTwapAddRunVol.TrimClientAreaToControl = false;
            this.lcTwapAddRunVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem115
            // 
            this.layoutControlItem115.Control = this.labelControl31;
            this.layoutControlItem115.CustomizationFormText = "layoutControlItem111";
            this.layoutControlItem115.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem115.Name = "layoutControlItem115";
            this.layoutControlItem115.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem115.Size = new System.Drawing.Size(491, 18);
            this.layoutControlItem115.Text = "layoutControlItem111";
            this.layoutControlItem115.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem115.TextVisible = false;
            // 
            // layoutControlItem118
            // 
            this.layoutControlItem118.Control = this.labelControl39;
            this.layoutControlItem118.CustomizationFormText = "layoutControlItem113";
            this.layoutControlItem118.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem118.Name = "layoutControlItem118";
            this.layoutControlItem118.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem118.Size = new System.Drawing.Size(491, 18);
            this.layoutControlItem118.Text = "layoutControlItem113";
            this.layoutControlItem118.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem118.TextVisible = false;
            // 
            // layoutControlItem121
            // 
            this.layoutControlItem121.Control = this.lblTWAPAddss;
            this.layoutControlItem121.CustomizationFormText = "layoutControlItem118";
            this.layoutControlItem121.Location = new System.Drawing.Point(0, 252);
            this.layoutControlItem121.Name = "layoutControlItem121";
            this.layoutControlItem121.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem121.Size = new System.Drawing.Size(491, 18);
            this.layoutControlItem121.Text = "layoutControlItem118";
            this.layoutControlItem121.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem121.TextVisible = false;
            // 
            // layoutControlItem215
            // 
            this.layoutControlItem215.Control = this.cke_TwapAdd_EndDelay;
            this.layoutControlItem215.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem215.Name = "layoutControlItem215";
            this.layoutControlItem215.Padding = new DevExpress.XtraLayout.Utils.Padding(24, 2, 2, 2);
            this.layoutControlItem215.Size = new System.Drawing.Size(164, 24);
            this.layoutControlItem215.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem215.TextVisible = false;
            this.layoutControlItem215.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem217
            // 
            this.layoutControlItem217.Control = this.sp_TwapAdd_EndDelay;
            this.layoutControlItem217.Location = new System.Drawing.Point(164, 48);
            this.layoutControlItem217.Name = "layoutControlItem217";
            this.layoutControlItem217.Size = new System.Drawing.Size(291, 24);
            this.layoutControlItem217.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem217.TextVisible = false;
            this.layoutControlItem217.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem220
            // 
            this.layoutControlItem220.Control = this.lblToolTip6;
            this.layoutControlItem220.Location = new System.Drawing.Point(471, 48);
            this.layoutControlItem220.Name = "layoutControlItem220";
            this.layoutControlItem220.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem220.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem220.TextVisible = false;
            this.layoutControlItem220.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem221
            // 
            this.layoutControlItem221.Control = this.labelControl27;
            this.layoutControlItem221.Location = new System.Drawing.Point(455, 48);
            this.layoutControlItem221.Name = "layoutControlItem221";
            this.layoutControlItem221.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem221.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem221.TextVisible = false;
            this.layoutControlItem221.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.cbe_TwapAddIniterType;
            this.layoutControlItem26.Location = new System.Drawing.Point(27, 72);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(360, 24);
            this.layoutControlItem26.Text = "下单间隔(秒)";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem214
            // 
            this.layoutControlItem214.Control = this.cke_TwapAdd_Delay;
            this.layoutControlItem214.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem214.Name = "layoutControlItem214";
            this.layoutControlItem214.Padding = new DevExpress.XtraLayout.Utils.Padding(24, 2, 2, 2);
            this.layoutControlItem214.Size = new System.Drawing.Size(60, 24);
            this.layoutControlItem214.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem214.TextVisible = false;
            // 
            // layoutControlItem216
            // 
            this.layoutControlItem216.Control = this.sp_TwapAdd_Delay;
            this.layoutControlItem216.Location = new System.Drawing.Point(226, 96);
            this.layoutControlItem216.Name = "layoutControlItem216";
            this.layoutControlItem216.Size = new System.Drawing.Size(205, 24);
            this.layoutControlItem216.Text = "只成分股依次后退";
            this.layoutControlItem216.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem219
            // 
            this.layoutControlItem219.Control = this.labelControl25;
            this.layoutControlItem219.Location = new System.Drawing.Point(431, 96);
            this.layoutControlItem219.Name = "layoutControlItem219";
            this.layoutControlItem219.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItem219.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem219.TextVisible = false;
            // 
            // layoutControlItem218
            // 
            this.layoutControlItem218.Control = this.lblToolTip5;
            this.layoutControlItem218.Location = new System.Drawing.Point(471, 96);
            this.layoutControlItem218.Name = "layoutControlItem218";
            this.layoutControlItem218.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem218.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem218.TextVisible = false;
            // 
            // layoutControlItem144
            // 
            this.layoutControlItem144.Control = this.sp_TwapAdd_DelayBatch;
            this.layoutControlItem144.Location = new System.Drawing.Point(60, 96);
            this.layoutControlItem144.Name = "layoutControlItem144";
            this.layoutControlItem144.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem144.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem144.TextVisible = false;
            // 
            // tnpTWAPAddSellCfg
            // 
            this.tnpTWAPAddSellCfg.Caption = "卖出";
            this.tnpTWAPAddSellCfg.Controls.Add(this.layoutControl10);
            this.tnpTWAPAddSellCfg.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tnpTWAPAddSellCfg.Name = "tnpTWAPAddSellCfg";
            this.tnpTWAPAddSellCfg.Size = new System.Drawing.Size(511, 348);
            // 
            // layoutControl10
            // 
            this.layoutControl10.Controls.Add(this.sp_TwapAdd_SellDelayBatch);
            this.layoutControl10.Controls.Add(this.cbe_TwapAddIniterType_Sell);
            this.layoutControl10.Controls.Add(this.labelControl40);
            this.layoutControl10.Controls.Add(this.labelControl30);
            this.layoutControl10.Controls.Add(this.lblToolTip8);
            this.layoutControl10.Controls.Add(this.lblToolTip7);
            this.layoutControl10.Controls.Add(this.sp_TwapAdd_SellEndDelay);
            this.layoutControl10.Controls.Add(this.sp_TwapAdd_SellDelay);
            this.layoutControl10.Controls.Add(this.cke_TwapAdd_SellEndDelay);
            this.layoutControl10.Controls.Add(this.cke_TwapAdd_SellDelay);
            this.layoutControl10.Controls.Add(this.ckTwapAddRunVol_Sell);
            this.layoutControl10.Controls.Add(this.spTwapAddMaxVol_Sell);
            this.layoutControl10.Controls.Add(this.spTWAPAddMinVol_Sell);
            this.layoutControl10.Controls.Add(this.ck_TwapAddAutoVolType_Sell);
            this.layoutControl10.Controls.Add(this.cbeTwapAddAutoVol_Sell);
            this.layoutControl10.Controls.Add(this.timeTWAPAddStart_Sell);
            this.layoutControl10.Controls.Add(this.timeTWAPAddEnd_Sell);
            this.layoutControl10.Controls.Add(this.spinTWAPAddFreq_Sell);
            this.layoutControl10.Controls.Add(this.cbTwapAddPriceType_Sell);
            this.layoutControl10.Controls.Add(this.cmbTwapAddRadioType_Sell);
            this.layoutControl10.Controls.Add(this.spTWAPAddRatio_Sell);
            this.layoutControl10.Controls.Add(this.lciTwapAddRadioTip_Sell);
            this.layoutControl10.Controls.Add(this.cbeTwapAddLeftVolTradeType_Sell);
            this.layoutControl10.Controls.Add(this.cbTwapAddVolumeType_Sell);
            this.layoutControl10.Controls.Add(this.ck_TWAPAdd_BeginTime_Sell);
            this.layoutControl10.Controls.Add(this.ck_TWAPAdd_EndTime_Sell);
            this.layoutControl10.Controls.Add(this.ck_TWAPAdd_Inter_Sell);
            this.layoutControl10.Controls.Add(this.ck_TWAPAdd_PriceType_Sell);
            this.layoutControl10.Controls.Add(this.ck_TWAPAdd_PriceFloatTick_Sell);
            this.layoutControl10.Controls.Add(this.ck_TWAPAdd_VolumeType_Sell);
            this.layoutControl10.Controls.Add(this.ck_TWAPAdd_FinalTrade_Sell);
            this.layoutControl10.Controls.Add(this.labelControl3);
            this.layoutControl10.Controls.Add(this.labelControl5);
            this.layoutControl10.Controls.Add(this.labelControl4);
            this.layoutControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl10.Location = new System.Drawing.Point(0, 0);
            this.layoutControl10.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.Root = this.layoutControlGroup12;
            this.layoutControl10.Size = new System.Drawing.Size(511, 348);
            this.layoutControl10.TabIndex = 1;
            this.layoutControl10.Text = "layoutControl10";
            // 
            // sp_TwapAdd_SellDelayBatch
            // 
            this.sp_TwapAdd_SellDelayBatch.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.sp_TwapAdd_SellDelayBatch.Location = new System.Drawing.Point(72, 108);
            this.sp_TwapAdd_SellDelayBatch.Name = "sp_TwapAdd_SellDelayBatch";
            this.sp_TwapAdd_SellDelayBatch.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_TwapAdd_SellDelayBatch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_TwapAdd_SellDelayBatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_TwapAdd_SellDelayBatch.Properties.IsFloatValue = false;
            this.sp_TwapAdd_SellDelayBatch.Properties.Mask.EditMask = "N00";
            this.sp_TwapAdd_SellDelayBatch.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.sp_TwapAdd_SellDelayBatch.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_TwapAdd_SellDelayBatch.Size = new System.Drawing.Size(160, 20);
            this.sp_TwapAdd_SellDelayBatch.StyleController = this.layoutControl10;
            this.sp_TwapAdd_SellDelayBatch.TabIndex = 66;
            // 
            // cbe_TwapAddIniterType_Sell
            // 
            this.cbe_TwapAddIniterType_Sell.EditValue = "指定间隔";
            this.cbe_TwapAddIniterType_Sell.Location = new System.Drawing.Point(138, 84);
            this.cbe_TwapAddIniterType_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbe_TwapAddIniterType_Sell.Name = "cbe_TwapAddIniterType_Sell";
            this.cbe_TwapAddIniterType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbe_TwapAddIniterType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbe_TwapAddIniterType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_TwapAddIniterType_Sell.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbe_TwapAddIniterType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_TwapAddIniterType_Sell.Size = new System.Drawing.Size(257, 20);
            this.cbe_TwapAddIniterType_Sell.StyleController = this.layoutControl10;
            this.cbe_TwapAddIniterType_Sell.TabIndex = 65;
            this.cbe_TwapAddIniterType_Sell.SelectedIndexChanged += new System.EventHandler(this.cbe_TwapAddIniterType_Sell_SelectedIndexChanged);
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(467, 60);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(12, 14);
            this.labelControl40.StyleController = this.layoutControl10;
            this.labelControl40.TabIndex = 64;
            this.labelControl40.Text = "秒";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(443, 108);
            this.labelControl30.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(36, 14);
            this.labelControl30.StyleController = this.layoutControl10;
            this.labelControl30.TabIndex = 63;
            this.labelControl30.Text = "秒运行";
            // 
            // lblToolTip8
            // 
            this.lblToolTip8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip8.ImageOptions.Image")));
            this.lblToolTip8.Location = new System.Drawing.Point(483, 60);
            this.lblToolTip8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblToolTip8.Name = "lblToolTip8";
            this.lblToolTip8.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip8.StyleController = this.layoutControl10;
            this.lblToolTip8.TabIndex = 62;
            this.lblToolTip8.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。\r\n";
            // 
            // lblToolTip7
            // 
            this.lblToolTip7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip7.ImageOptions.Image")));
            this.lblToolTip7.Location = new System.Drawing.Point(483, 108);
            this.lblToolTip7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblToolTip7.Name = "lblToolTip7";
            this.lblToolTip7.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip7.StyleController = this.layoutControl10;
            this.lblToolTip7.TabIndex = 61;
            this.lblToolTip7.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。\r\n";
            // 
            // sp_TwapAdd_SellEndDelay
            // 
            this.sp_TwapAdd_SellEndDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_TwapAdd_SellEndDelay.Location = new System.Drawing.Point(176, 60);
            this.sp_TwapAdd_SellEndDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sp_TwapAdd_SellEndDelay.Name = "sp_TwapAdd_SellEndDelay";
            this.sp_TwapAdd_SellEndDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_TwapAdd_SellEndDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_TwapAdd_SellEndDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_TwapAdd_SellEndDelay.Properties.IsFloatValue = false;
            this.sp_TwapAdd_SellEndDelay.Properties.Mask.EditMask = "N00";
            this.sp_TwapAdd_SellEndDelay.Size = new System.Drawing.Size(287, 20);
            this.sp_TwapAdd_SellEndDelay.StyleController = this.layoutControl10;
            this.sp_TwapAdd_SellEndDelay.TabIndex = 60;
            this.sp_TwapAdd_SellEndDelay.Tag = "8";
            // 
            // sp_TwapAdd_SellDelay
            // 
            this.sp_TwapAdd_SellDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_TwapAdd_SellDelay.Location = new System.Drawing.Point(335, 108);
            this.sp_TwapAdd_SellDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sp_TwapAdd_SellDelay.Name = "sp_TwapAdd_SellDelay";
        }
    }
}
