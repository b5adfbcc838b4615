namespace Jallazo.S05TPOV.separate_make
{
    partial class BTRStrategySettingForm
    {
        private void InitializeComponentPart7()
        {
            this.cmbTwapAddRadioType.EditValue = "浮动";
            this.cmbTwapAddRadioType.Location = new System.Drawing.Point(136, 108);
            this.cmbTwapAddRadioType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTwapAddRadioType.Name = "cmbTwapAddRadioType";
            this.cmbTwapAddRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapAddRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapAddRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapAddRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapAddRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapAddRadioType.Size = new System.Drawing.Size(196, 20);
            this.cmbTwapAddRadioType.StyleController = this.layoutControl7;
            this.cmbTwapAddRadioType.TabIndex = 35;
            this.cmbTwapAddRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapAddRadioType_SelectedIndexChanged);
            // 
            // spTWAPAddRatio
            // 
            this.spTWAPAddRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPAddRatio.Location = new System.Drawing.Point(336, 108);
            this.spTWAPAddRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTWAPAddRatio.Name = "spTWAPAddRatio";
            this.spTWAPAddRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPAddRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPAddRatio.Size = new System.Drawing.Size(100, 20);
            this.spTWAPAddRatio.StyleController = this.layoutControl7;
            this.spTWAPAddRatio.TabIndex = 20;
            // 
            // lciTwapAddRadioTip
            // 
            this.lciTwapAddRadioTip.Location = new System.Drawing.Point(440, 111);
            this.lciTwapAddRadioTip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lciTwapAddRadioTip.Name = "lciTwapAddRadioTip";
            this.lciTwapAddRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciTwapAddRadioTip.StyleController = this.layoutControl7;
            this.lciTwapAddRadioTip.TabIndex = 36;
            this.lciTwapAddRadioTip.Text = "Tick";
            // 
            // cbeTwapAddLeftVolTradeType
            // 
            this.cbeTwapAddLeftVolTradeType.EditValue = " 全部成交";
            this.cbeTwapAddLeftVolTradeType.Location = new System.Drawing.Point(110, 204);
            this.cbeTwapAddLeftVolTradeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.cbeTwapAddLeftVolTradeType.Size = new System.Drawing.Size(353, 20);
            this.cbeTwapAddLeftVolTradeType.StyleController = this.layoutControl7;
            this.cbeTwapAddLeftVolTradeType.TabIndex = 39;
            // 
            // cbTwapAddVolumeType
            // 
            this.cbTwapAddVolumeType.EditValue = "全部成交";
            this.cbTwapAddVolumeType.Location = new System.Drawing.Point(110, 180);
            this.cbTwapAddVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbTwapAddVolumeType.Name = "cbTwapAddVolumeType";
            this.cbTwapAddVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapAddVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbTwapAddVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddVolumeType.Size = new System.Drawing.Size(353, 20);
            this.cbTwapAddVolumeType.StyleController = this.layoutControl7;
            this.cbTwapAddVolumeType.TabIndex = 21;
            // 
            // ck_TWAPAdd_BeginTime
            // 
            this.ck_TWAPAdd_BeginTime.Location = new System.Drawing.Point(12, 12);
            this.ck_TWAPAdd_BeginTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_BeginTime.Name = "ck_TWAPAdd_BeginTime";
            this.ck_TWAPAdd_BeginTime.Properties.Caption = "";
            this.ck_TWAPAdd_BeginTime.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAPAdd_BeginTime.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_BeginTime.TabIndex = 41;
            this.ck_TWAPAdd_BeginTime.Tag = "50";
            this.ck_TWAPAdd_BeginTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_EndTime
            // 
            this.ck_TWAPAdd_EndTime.Location = new System.Drawing.Point(12, 36);
            this.ck_TWAPAdd_EndTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_EndTime.Name = "ck_TWAPAdd_EndTime";
            this.ck_TWAPAdd_EndTime.Properties.Caption = "";
            this.ck_TWAPAdd_EndTime.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAPAdd_EndTime.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_EndTime.TabIndex = 42;
            this.ck_TWAPAdd_EndTime.Tag = "51";
            this.ck_TWAPAdd_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_Inter
            // 
            this.ck_TWAPAdd_Inter.Location = new System.Drawing.Point(12, 60);
            this.ck_TWAPAdd_Inter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_Inter.Name = "ck_TWAPAdd_Inter";
            this.ck_TWAPAdd_Inter.Properties.Caption = "";
            this.ck_TWAPAdd_Inter.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAPAdd_Inter.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_Inter.TabIndex = 43;
            this.ck_TWAPAdd_Inter.Tag = "52";
            this.ck_TWAPAdd_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_PriceType
            // 
            this.ck_TWAPAdd_PriceType.Location = new System.Drawing.Point(12, 84);
            this.ck_TWAPAdd_PriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_PriceType.Name = "ck_TWAPAdd_PriceType";
            this.ck_TWAPAdd_PriceType.Properties.Caption = "";
            this.ck_TWAPAdd_PriceType.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAPAdd_PriceType.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_PriceType.TabIndex = 44;
            this.ck_TWAPAdd_PriceType.Tag = "53";
            this.ck_TWAPAdd_PriceType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_PriceFloatTick
            // 
            this.ck_TWAPAdd_PriceFloatTick.Location = new System.Drawing.Point(12, 108);
            this.ck_TWAPAdd_PriceFloatTick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_PriceFloatTick.Name = "ck_TWAPAdd_PriceFloatTick";
            this.ck_TWAPAdd_PriceFloatTick.Properties.Caption = "";
            this.ck_TWAPAdd_PriceFloatTick.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAPAdd_PriceFloatTick.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_PriceFloatTick.TabIndex = 45;
            this.ck_TWAPAdd_PriceFloatTick.Tag = "54";
            this.ck_TWAPAdd_PriceFloatTick.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_VolumeType
            // 
            this.ck_TWAPAdd_VolumeType.Location = new System.Drawing.Point(12, 180);
            this.ck_TWAPAdd_VolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_VolumeType.Name = "ck_TWAPAdd_VolumeType";
            this.ck_TWAPAdd_VolumeType.Properties.Caption = "";
            this.ck_TWAPAdd_VolumeType.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAPAdd_VolumeType.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_VolumeType.TabIndex = 50;
            this.ck_TWAPAdd_VolumeType.Tag = "56";
            this.ck_TWAPAdd_VolumeType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_FinalTrade
            // 
            this.ck_TWAPAdd_FinalTrade.Location = new System.Drawing.Point(12, 204);
            this.ck_TWAPAdd_FinalTrade.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_FinalTrade.Name = "ck_TWAPAdd_FinalTrade";
            this.ck_TWAPAdd_FinalTrade.Properties.Caption = "";
            this.ck_TWAPAdd_FinalTrade.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAPAdd_FinalTrade.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_FinalTrade.TabIndex = 51;
            this.ck_TWAPAdd_FinalTrade.Tag = "57";
            this.ck_TWAPAdd_FinalTrade.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem68,
            this.layoutControlItem79,
            this.lcTwapAddInterTimeTip,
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
            this.layoutControlItem90,
            this.layoutControlItem92,
            this.layoutControlItem93,
            this.layoutControlItem91,
            this.layoutControlItem94,
            this.lcTwapAddRunMinVol,
            this.lcTwapAddRunMaxVol,
            this.lcTwapAddRunVol,
            this.LCTWAPAddTip1,
            this.layoutControlItem97,
            this.layoutControlItem98,
            this.LCTWAPAddTip2,
            this.layoutControlItem105});
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(495, 246);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.timeTWAPAddStart;
            this.layoutControlItem68.CustomizationFormText = "开始时间";
            this.layoutControlItem68.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem68.Text = "开始时间";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.timeTWAPAddEnd;
            this.layoutControlItem79.CustomizationFormText = "结束时间";
            this.layoutControlItem79.Location = new System.Drawing.Point(23, 24);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem79.Text = "结束时间";
            this.layoutControlItem79.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lcTwapAddInterTimeTip
            // 
            this.lcTwapAddInterTimeTip.Control = this.spinTWAPAddFreq;
            this.lcTwapAddInterTimeTip.CustomizationFormText = "下单间隔(秒)";
            this.lcTwapAddInterTimeTip.Location = new System.Drawing.Point(324, 48);
            this.lcTwapAddInterTimeTip.Name = "lcTwapAddInterTimeTip";
            this.lcTwapAddInterTimeTip.Size = new System.Drawing.Size(151, 24);
            this.lcTwapAddInterTimeTip.Text = "下单间隔(秒)";
            this.lcTwapAddInterTimeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddInterTimeTip.TextVisible = false;
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.cbTwapAddPriceType;
            this.layoutControlItem83.CustomizationFormText = "价格类型";
            this.layoutControlItem83.Location = new System.Drawing.Point(23, 72);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem83.Text = "价格类型";
            this.layoutControlItem83.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciTWAPAddRadioType
            // 
            this.lciTWAPAddRadioType.Control = this.cmbTwapAddRadioType;
            this.lciTWAPAddRadioType.CustomizationFormText = "价格浮动类型";
            this.lciTWAPAddRadioType.Location = new System.Drawing.Point(23, 96);
            this.lciTWAPAddRadioType.Name = "lciTWAPAddRadioType";
            this.lciTWAPAddRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lciTWAPAddRadioType.Size = new System.Drawing.Size(301, 24);
            this.lciTWAPAddRadioType.Text = "价格浮动类型";
            this.lciTWAPAddRadioType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // LciTwapAddDFloat
            // 
            this.LciTwapAddDFloat.Control = this.spTWAPAddRatio;
            this.LciTwapAddDFloat.CustomizationFormText = "价格浮动比例(%)";
            this.LciTwapAddDFloat.Location = new System.Drawing.Point(324, 96);
            this.LciTwapAddDFloat.Name = "LciTwapAddDFloat";
            this.LciTwapAddDFloat.Size = new System.Drawing.Size(104, 24);
            this.LciTwapAddDFloat.Text = "价格浮动比例(%)";
            this.LciTwapAddDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddDFloat.TextVisible = false;
            // 
            // LciTWAPAddRadioTypePencet
            // 
            this.LciTWAPAddRadioTypePencet.Control = this.lciTwapAddRadioTip;
            this.LciTWAPAddRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTWAPAddRadioTypePencet.CustomizationFormText = "LciTWAPRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Location = new System.Drawing.Point(428, 96);
            this.LciTWAPAddRadioTypePencet.Name = "LciTWAPAddRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciTWAPAddRadioTypePencet.Text = "LciTWAPRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPAddRadioTypePencet.TextVisible = false;
            this.LciTWAPAddRadioTypePencet.TrimClientAreaToControl = false;
            // 
            // layoutControlItem84
            // 
            this.layoutControlItem84.Control = this.cbeTwapAddLeftVolTradeType;
            this.layoutControlItem84.CustomizationFormText = "尾单处理";
            this.layoutControlItem84.Location = new System.Drawing.Point(23, 192);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(432, 24);
            this.layoutControlItem84.Text = "尾单处理";
            this.layoutControlItem84.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.cbTwapAddVolumeType;
            this.layoutControlItem85.CustomizationFormText = "目标量设置";
            this.layoutControlItem85.Location = new System.Drawing.Point(23, 168);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(432, 24);
            this.layoutControlItem85.Text = "暂停后运行";
            this.layoutControlItem85.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 216);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(475, 10);
            this.emptySpaceItem12.Text = "emptySpaceItem6";
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.ck_TWAPAdd_BeginTime;
            this.layoutControlItem86.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem86.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(23, 24);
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
            this.layoutControlItem87.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem87.Text = "layoutControlItem39";
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextVisible = false;
            // 
            // layoutControlItem88
            // 
            this.layoutControlItem88.Control = this.ck_TWAPAdd_Inter;
            this.layoutControlItem88.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem88.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem88.Text = "layoutControlItem42";
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextVisible = false;
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.Control = this.ck_TWAPAdd_PriceType;
            this.layoutControlItem89.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem89.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem89.Text = "layoutControlItem43";
            this.layoutControlItem89.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem89.TextVisible = false;
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.ck_TWAPAdd_PriceFloatTick;
            this.layoutControlItem90.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItem90.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem90.Text = "layoutControlItem44";
            this.layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem90.TextVisible = false;
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.ck_TWAPAdd_VolumeType;
            this.layoutControlItem92.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem92.Text = "layoutControlItem49";
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextVisible = false;
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.ck_TWAPAdd_FinalTrade;
            this.layoutControlItem93.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem93.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem93.Text = "layoutControlItem51";
            this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem93.TextVisible = false;
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.cbeTwapAddAutoVol;
            this.layoutControlItem91.Location = new System.Drawing.Point(23, 120);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(432, 24);
            this.layoutControlItem91.Text = "数量计算";
            this.layoutControlItem91.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.ck_TwapAddAutoVolType;
            this.layoutControlItem94.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextVisible = false;
            // 
            // lcTwapAddRunMinVol
            // 
            this.lcTwapAddRunMinVol.Control = this.spTWAPAddMinVol;
            this.lcTwapAddRunMinVol.Location = new System.Drawing.Point(23, 144);
            this.lcTwapAddRunMinVol.Name = "lcTwapAddRunMinVol";
            this.lcTwapAddRunMinVol.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lcTwapAddRunMinVol.Size = new System.Drawing.Size(225, 24);
            this.lcTwapAddRunMinVol.Text = "单笔最小数量";
            this.lcTwapAddRunMinVol.TextSize = new System.Drawing.Size(72, 14);
            this.lcTwapAddRunMinVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddRunMaxVol
            // 
            this.lcTwapAddRunMaxVol.Control = this.spTwapAddMaxVol;
            this.lcTwapAddRunMaxVol.Location = new System.Drawing.Point(248, 144);
            this.lcTwapAddRunMaxVol.Name = "lcTwapAddRunMaxVol";
            this.lcTwapAddRunMaxVol.Size = new System.Drawing.Size(227, 24);
            this.lcTwapAddRunMaxVol.Text = "单笔最大数量";
            this.lcTwapAddRunMaxVol.TextSize = new System.Drawing.Size(72, 14);
            this.lcTwapAddRunMaxVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddRunVol
            // 
            this.lcTwapAddRunVol.Control = this.ckTwapAddRunVol;
            this.lcTwapAddRunVol.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcTwapAddRunVol.Location = new System.Drawing.Point(0, 144);
            this.lcTwapAddRunVol.Name = "lcTwapAddRunVol";
            this.lcTwapAddRunVol.Size = new System.Drawing.Size(23, 24);
            this.lcTwapAddRunVol.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddRunVol.TextVisible = false;
            this.lcTwapAddRunVol.TrimClientAreaToControl = false;
            this.lcTwapAddRunVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LCTWAPAddTip1
            // 
            this.LCTWAPAddTip1.Control = this.labelControl6;
            this.LCTWAPAddTip1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LCTWAPAddTip1.Location = new System.Drawing.Point(455, 96);
            this.LCTWAPAddTip1.Name = "LCTWAPAddTip1";
            this.LCTWAPAddTip1.Size = new System.Drawing.Size(20, 24);
            this.LCTWAPAddTip1.TextSize = new System.Drawing.Size(0, 0);
            this.LCTWAPAddTip1.TextVisible = false;
            this.LCTWAPAddTip1.TrimClientAreaToControl = false;
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.labelControl7;
            this.layoutControlItem97.Location = new System.Drawing.Point(455, 168);
            this.layoutControlItem97.MinSize = new System.Drawing.Size(17, 17);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem97.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem97.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem97.TextVisible = false;
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.Control = this.labelControl8;
            this.layoutControlItem98.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem98.Location = new System.Drawing.Point(455, 192);
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlItem98.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem98.TextVisible = false;
            this.layoutControlItem98.TrimClientAreaToControl = false;
            // 
            // LCTWAPAddTip2
            // 
            this.LCTWAPAddTip2.Control = this.labelControl9;
            this.LCTWAPAddTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LCTWAPAddTip2.Location = new System.Drawing.Point(455, 120);
            this.LCTWAPAddTip2.Name = "LCTWAPAddTip2";
            this.LCTWAPAddTip2.Size = new System.Drawing.Size(20, 24);
            this.LCTWAPAddTip2.TextSize = new System.Drawing.Size(0, 0);
            this.LCTWAPAddTip2.TextVisible = false;
            this.LCTWAPAddTip2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem105
            // 
            this.layoutControlItem105.Control = this.cbeTwapAddInterTime;
            this.layoutControlItem105.Location = new System.Drawing.Point(23, 48);
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Size = new System.Drawing.Size(301, 24);
            this.layoutControlItem105.Text = "下单间隔";
            this.layoutControlItem105.TextSize = new System.Drawing.Size(72, 14);
            // 
            // btConfirm
            // 
            this.btConfirm.Location = new System.Drawing.Point(420, 340);
            this.btConfirm.MaximumSize = new System.Drawing.Size(50, 22);
            this.btConfirm.MinimumSize = new System.Drawing.Size(50, 22);
            this.btConfirm.Name = "btConfirm";
            this.btConfirm.Size = new System.Drawing.Size(50, 22);
            this.btConfirm.StyleController = this.layoutControl1;
            this.btConfirm.TabIndex = 18;
            this.btConfirm.Text = "确定";
            // 
            // cbePostionExcuteType
            // 
            this.cbePostionExcuteType.Location = new System.Drawing.Point(86, 12);
            this.cbePostionExcuteType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbePostionExcuteType.Name = "cbePostionExcuteType";
            this.cbePostionExcuteType.Properties.Columns = 2;
            this.cbePostionExcuteType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.cbePostionExcuteType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "执行仓位"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "目标仓位")});
            this.cbePostionExcuteType.Size = new System.Drawing.Size(438, 22);
            this.cbePostionExcuteType.StyleController = this.layoutControl1;
            this.cbePostionExcuteType.TabIndex = 20;
            this.cbePostionExcuteType.Tag = "44";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem4,
            this.layoutControlItem75,
            this.lc_DirectionTip1,
            this.lc_DirectionTip2,
            this.lc_ExcuteTip1,
            this.lc_ExcuteTip2,
            this.lci_lb_link,
            this.lcExcuteVol2,
            this.lcExcuteVol,
            this.lcBtnDefault});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(536, 374);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sfTabPanel;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(516, 252);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btConfirm;
            this.layoutControlItem2.Location = new System.Drawing.Point(408, 328);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem2.Text = "确定";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(25, 328);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(309, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.btnCancle;
            this.layoutControlItem75.Location = new System.Drawing.Point(462, 328);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            // 
            // lc_DirectionTip1
            // 
            this.lc_DirectionTip1.Control = this.rg_Direction;
            this.lc_DirectionTip1.Location = new System.Drawing.Point(23, 26);
            this.lc_DirectionTip1.MaxSize = new System.Drawing.Size(0, 26);
            this.lc_DirectionTip1.MinSize = new System.Drawing.Size(113, 26);
            this.lc_DirectionTip1.Name = "lc_DirectionTip1";
            this.lc_DirectionTip1.Size = new System.Drawing.Size(493, 26);
            this.lc_DirectionTip1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lc_DirectionTip1.Text = "委托方向";
            this.lc_DirectionTip1.TextSize = new System.Drawing.Size(48, 14);
            this.lc_DirectionTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_DirectionTip2
            // 
            this.lc_DirectionTip2.Control = this.ck_Direction;
            this.lc_DirectionTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lc_DirectionTip2.Location = new System.Drawing.Point(0, 26);
            this.lc_DirectionTip2.Name = "lc_DirectionTip2";
            this.lc_DirectionTip2.Size = new System.Drawing.Size(23, 26);
            this.lc_DirectionTip2.TextSize = new System.Drawing.Size(0, 0);
            this.lc_DirectionTip2.TextVisible = false;
            this.lc_DirectionTip2.TrimClientAreaToControl = false;
            this.lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_ExcuteTip1
            // 
            this.lc_ExcuteTip1.Control = this.cbePostionExcuteType;
            this.lc_ExcuteTip1.CustomizationFormText = "委托方向";
            this.lc_ExcuteTip1.Location = new System.Drawing.Point(23, 0);
            this.lc_ExcuteTip1.MaxSize = new System.Drawing.Size(0, 26);
            this.lc_ExcuteTip1.MinSize = new System.Drawing.Size(113, 26);
            this.lc_ExcuteTip1.Name = "lc_ExcuteTip1";
            this.lc_ExcuteTip1.Size = new System.Drawing.Size(493, 26);
            this.lc_ExcuteTip1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lc_ExcuteTip1.Text = "仓位类型";
            this.lc_ExcuteTip1.TextSize = new System.Drawing.Size(48, 14);
            this.lc_ExcuteTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_ExcuteTip2
            // 
            this.lc_ExcuteTip2.Control = this.ckPostionExcuteType;
            this.lc_ExcuteTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_ExcuteTip2.Location = new System.Drawing.Point(0, 0);
            this.lc_ExcuteTip2.Name = "lc_ExcuteTip2";
            this.lc_ExcuteTip2.Size = new System.Drawing.Size(23, 26);
            this.lc_ExcuteTip2.TextSize = new System.Drawing.Size(0, 0);
            this.lc_ExcuteTip2.TextVisible = false;
            this.lc_ExcuteTip2.TrimClientAreaToControl = false;
            this.lc_ExcuteTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_lb_link
            // 
            this.lci_lb_link.Control = this.lblLink;
            this.lci_lb_link.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_lb_link.Location = new System.Drawing.Point(0, 328);
            this.lci_lb_link.Name = "lci_lb_link";
            this.lci_lb_link.Size = new System.Drawing.Size(25, 26);
            this.lci_lb_link.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_link.TextVisible = false;
            this.lci_lb_link.TrimClientAreaToControl = false;
            // 
            // lcExcuteVol2
            // 
            this.lcExcuteVol2.Control = this.spExcuteVol;
            this.lcExcuteVol2.Location = new System.Drawing.Point(23, 52);
            this.lcExcuteVol2.Name = "lcExcuteVol2";
            this.lcExcuteVol2.Size = new System.Drawing.Size(493, 24);
            this.lcExcuteVol2.Text = "委托数量";
            this.lcExcuteVol2.TextSize = new System.Drawing.Size(48, 14);
            this.lcExcuteVol2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcExcuteVol
            // 
            this.lcExcuteVol.Control = this.ck_ExcuteVol;
            this.lcExcuteVol.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcExcuteVol.Location = new System.Drawing.Point(0, 52);
            this.lcExcuteVol.Name = "lcExcuteVol";
            this.lcExcuteVol.Size = new System.Drawing.Size(23, 24);
            this.lcExcuteVol.TextSize = new System.Drawing.Size(0, 0);
            this.lcExcuteVol.TextVisible = false;
            this.lcExcuteVol.TrimClientAreaToControl = false;
            this.lcExcuteVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcBtnDefault
            // 
            this.lcBtnDefault.Control = this.btnDefault;
            this.lcBtnDefault.Location = new System.Drawing.Point(334, 328);
            this.lcBtnDefault.Name = "lcBtnDefault";
            this.lcBtnDefault.Size = new System.Drawing.Size(74, 26);
            this.lcBtnDefault.TextSize = new System.Drawing.Size(0, 0);
            this.lcBtnDefault.TextVisible = false;
            this.lcBtnDefault.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // BTRStrategySettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 374);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BTRStrategySettingForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "算法参数设置";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_ExcuteVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spExcuteVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPostionExcuteType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Direction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Direction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sfTabPanel)).EndInit();
            this.sfTabPanel.ResumeLayout(false);
            this.tpovPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytTPOV)).EndInit();
            this.lytTPOV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Inter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Radio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Depth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTPOVDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTPOVRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).EndInit();
            this.twapPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytTWAP)).EndInit();
            this.lytTWAP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.vwapPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytVWAP)).EndInit();
            this.lytVWAP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeVwapInterTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_PriceFloatTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVwapTryErroType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_ErrNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_VolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_Inter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_BeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_BeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVWAPFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVWAPPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVWAPVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVWAPErroNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVwapRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVWAPRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVwapInterTimeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcVwapTryErroTypeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAPRadioType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPDFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPRadioTypePencet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAPRadioTypeCheckedit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCVWAPTip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).EndInit();
            this.VWAPPLUSPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
        }
        private DevExpress.XtraBars.Navigation.TabNavigationPage ICEPage;
        private DevExpress.XtraLayout.LayoutControlItem LCICETip1;
        private DevExpress.XtraLayout.LayoutControlItem LCTWAPAddTip1;
        private DevExpress.XtraLayout.LayoutControlItem LCTWAPAddTip2;
        private DevExpress.XtraLayout.LayoutControlItem LCTWAPTip2;
        private DevExpress.XtraLayout.LayoutControlItem LCTWAPTip3;
        private DevExpress.XtraLayout.LayoutControlItem LCVWAPTip1;
        private DevExpress.XtraLayout.LayoutControlItem LcTip2;
        private DevExpress.XtraLayout.LayoutControlItem LcTwapErroTryTypeTip;
        private DevExpress.XtraLayout.LayoutControlItem LcVwapTryErroTypeTip;
        private DevExpress.XtraLayout.LayoutControlItem LciDFloat;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPAddRadioTypePencet;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPRadioTypePencet;
        private DevExpress.XtraLayout.LayoutControlItem LciTwapAddDFloat;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPDFloat;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPRadioTypePencet;
        private DevExpress.XtraBars.Navigation.TabNavigationPage NormalTradePage;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Navigation.TabNavigationPage TWAPAddPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage TWAPNPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage TWAPPLUSPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage VWAPPLUSPage;
        private DevExpress.XtraEditors.SimpleButton btConfirm;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.SimpleButton btnDefault;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEVolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddVolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPVolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeNormalPriceType;
        private DevExpress.XtraEditors.RadioGroup cbePostionExcuteType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddAutoVol;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddInterTime;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddLeftVolTradeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapInterTime;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeVwapInterTime;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.CheckEdit ckPostionExcuteType;
        private DevExpress.XtraEditors.CheckEdit ckTwapAddRunVol;
        private DevExpress.XtraEditors.CheckEdit ck_Direction;
        private DevExpress.XtraEditors.CheckEdit ck_ExcuteVol;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_BeginTime;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_CancelType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_MaxVol;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_MinVol;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_OrderType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_PriceFloatType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_VolumeType;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Price;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Ticks;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_TriggerTime;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Volume;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Depth;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Radio;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_BeginTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_FinalTrade;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_PriceFloatTick;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_VolumeType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPPLUS_BeiginTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPPLUS_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPPLUS_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_BeginTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_ErrNum;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_PriceFloatTick;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_VolumeType;
        private DevExpress.XtraEditors.CheckEdit ck_TwapAddAutoVolType;
        private DevExpress.XtraEditors.CheckEdit ck_VWAPPLUS_BedinDate;
        private DevExpress.XtraEditors.CheckEdit ck_VWAPPLUS_BedinTime;
        private DevExpress.XtraEditors.CheckEdit ck_VWAPPLUS_EndDate;
        private DevExpress.XtraEditors.CheckEdit ck_VWAPPLUS_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_VWAPPLUS_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_BeginDate;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_BeginTime;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_EndDate;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_ErrNum;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_PriceFloatTick;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_VolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIceRadioType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTPOVDepth;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapAddRadioType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapErroTryType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapRadioType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapRadioType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapTryErroType;
        private DevExpress.XtraEditors.DateEdit dateVWAPEnd;
        private DevExpress.XtraEditors.DateEdit dateVWAPPLUSEnd;
        private DevExpress.XtraEditors.DateEdit dateVWAPPLUSStart;
        private DevExpress.XtraEditors.DateEdit dateVWAPStart;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraEditors.LabelControl lblLink;
        private DevExpress.XtraLayout.LayoutControlItem lcBtnDefault;
        private DevExpress.XtraLayout.LayoutControlItem lcExcuteVol;
        private DevExpress.XtraLayout.LayoutControlItem lcExcuteVol2;
        private DevExpress.XtraLayout.LayoutControlItem lcPrice;
        private DevExpress.XtraLayout.LayoutControlItem lcTWAPTip;
        private DevExpress.XtraLayout.LayoutControlItem lcTip;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddInterTimeTip;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddRunMaxVol;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddRunMinVol;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddRunVol;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapInterTimeTip;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapInterTimeTip2;
        private DevExpress.XtraLayout.LayoutControlItem lcVwapInterTimeTip;
        private DevExpress.XtraLayout.LayoutControlItem lc_CK_MaxVolume;
        private DevExpress.XtraLayout.LayoutControlItem lc_DirectionTip1;
        private DevExpress.XtraLayout.LayoutControlItem lc_DirectionTip2;
        private DevExpress.XtraLayout.LayoutControlItem lc_ExcuteTip1;
        private DevExpress.XtraLayout.LayoutControlItem lc_ExcuteTip2;
        private DevExpress.XtraLayout.LayoutControlItem lc_ICEMaxVolume;
        private DevExpress.XtraLayout.LayoutControlItem lc_ICEMinVolume;
        private DevExpress.XtraLayout.LayoutControlItem lc_InterTime;
        private DevExpress.XtraLayout.LayoutControlItem lciICERadioType;
        private DevExpress.XtraEditors.LabelControl lciIceRadioTip;
        private DevExpress.XtraLayout.LayoutControlItem lciPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciPrice2;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPAddRadioType;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPRadioType;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPRadioTypeCheckedit;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerTime;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerTimeTip;
        private DevExpress.XtraEditors.LabelControl lciTwapAddRadioTip;
        private DevExpress.XtraEditors.LabelControl lciTwapRadioTip;
        private DevExpress.XtraLayout.LayoutControlItem lciVWAPRadioType;
        private DevExpress.XtraLayout.LayoutControlItem lciVWAPRadioTypeCheckedit;
        private DevExpress.XtraEditors.LabelControl lciVwapRadioTip;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_link;
        private DevExpress.XtraLayout.LayoutControl lytTPOV;
        private DevExpress.XtraLayout.LayoutControl lytTWAP;
        private DevExpress.XtraLayout.LayoutControl lytVWAP;
        private DevExpress.XtraEditors.RadioGroup rg_Direction;
        private DevExpress.XtraEditors.RadioGroup rg_ICEInterTimeType;
        private DevExpress.XtraEditors.RadioGroup rg_ICEVolumeType;
        private DevExpress.XtraBars.Navigation.TabPane sfTabPanel;
        private DevExpress.XtraEditors.SpinEdit spExcuteVol;
        private DevExpress.XtraEditors.SpinEdit spTPOVRatio;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddMinVol;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddRatio;
        private DevExpress.XtraEditors.SpinEdit spTWAPErroNum;
        private DevExpress.XtraEditors.SpinEdit spTWAPRatio;
        private DevExpress.XtraEditors.SpinEdit spTick;
        private DevExpress.XtraEditors.SpinEdit spTwapAddMaxVol;
        private DevExpress.XtraEditors.SpinEdit spVWAPErroNum;
        private DevExpress.XtraEditors.SpinEdit spVWAPRatio;
        private DevExpress.XtraEditors.SpinEdit spinICEFreq;
        private DevExpress.XtraEditors.SpinEdit spinICEMaxVolume;
        private DevExpress.XtraEditors.SpinEdit spinICEMinVolume;
        private DevExpress.XtraEditors.SpinEdit spinICEPriceTick;
        private DevExpress.XtraEditors.SpinEdit spinNTWAPFreq;
        private DevExpress.XtraEditors.SpinEdit spinTPOVFreq;
        private DevExpress.XtraEditors.SpinEdit spinTPOVRatio;
        private DevExpress.XtraEditors.SpinEdit spinTWAPAddFreq;
        private DevExpress.XtraEditors.SpinEdit spinTWAPFreq;
        private DevExpress.XtraEditors.SpinEdit spinTWAPPLUSFreq;
        private DevExpress.XtraEditors.SpinEdit spinVWAPFreq;
        private DevExpress.XtraEditors.SpinEdit spinVWAPPLUSFreq;
        private DevExpress.XtraEditors.SpinEdit tePrice;
        private DevExpress.XtraEditors.TimeEdit teTriggerTime;
        private DevExpress.XtraEditors.SpinEdit teVolume;
        private DevExpress.XtraEditors.TimeEdit timeICEEnd;
        private DevExpress.XtraEditors.TimeEdit timeICEStart;
        private DevExpress.XtraEditors.TimeEdit timeNTWAPEnd;
        private DevExpress.XtraEditors.TimeEdit timeNTWAPStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddEnd;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPEnd;
        private DevExpress.XtraEditors.TimeEdit timeTWAPPLUSEnd;
        private DevExpress.XtraEditors.TimeEdit timeTWAPPLUSStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPStart;
        private DevExpress.XtraEditors.TimeEdit timeVWAPEnd;
        private DevExpress.XtraEditors.TimeEdit timeVWAPPLUSEnd;
        private DevExpress.XtraEditors.TimeEdit timeVWAPPLUSStart;
        private DevExpress.XtraEditors.TimeEdit timeVWAPStart;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tpovPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage twapPage;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraBars.Navigation.TabNavigationPage vwapPage;
    }
}
