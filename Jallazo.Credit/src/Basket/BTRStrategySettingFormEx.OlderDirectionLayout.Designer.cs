namespace Jallazo.Credit.Basket
{
    partial class BTRStrategySettingFormEx
    {

        private void InitializeComponentPart14()
		{
            //
            // ck_TWAPAdd_PriceType_Sell
            // 
            this.ck_TWAPAdd_PriceType_Sell.Name = "ck_TWAPAdd_PriceType_Sell";
            this.ck_TWAPAdd_PriceType_Sell.Properties.Caption = "";
            this.ck_TWAPAdd_PriceType_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAPAdd_PriceType_Sell.StyleController = this.layoutControl13;
            this.ck_TWAPAdd_PriceType_Sell.TabIndex = 44;
            this.ck_TWAPAdd_PriceType_Sell.Tag = "1053";
            this.ck_TWAPAdd_PriceType_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_PriceFloatTick_Sell
            // 
            this.ck_TWAPAdd_PriceFloatTick_Sell.Location = new System.Drawing.Point(12, 174);
            this.ck_TWAPAdd_PriceFloatTick_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_PriceFloatTick_Sell.Name = "ck_TWAPAdd_PriceFloatTick_Sell";
            this.ck_TWAPAdd_PriceFloatTick_Sell.Properties.Caption = "";
            this.ck_TWAPAdd_PriceFloatTick_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAPAdd_PriceFloatTick_Sell.StyleController = this.layoutControl13;
            this.ck_TWAPAdd_PriceFloatTick_Sell.TabIndex = 45;
            this.ck_TWAPAdd_PriceFloatTick_Sell.Tag = "1054";
            this.ck_TWAPAdd_PriceFloatTick_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_VolumeType_Sell
            // 
            this.ck_TWAPAdd_VolumeType_Sell.Location = new System.Drawing.Point(12, 282);
            this.ck_TWAPAdd_VolumeType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_VolumeType_Sell.Name = "ck_TWAPAdd_VolumeType_Sell";
            this.ck_TWAPAdd_VolumeType_Sell.Properties.Caption = "";
            this.ck_TWAPAdd_VolumeType_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAPAdd_VolumeType_Sell.StyleController = this.layoutControl13;
            this.ck_TWAPAdd_VolumeType_Sell.TabIndex = 50;
            this.ck_TWAPAdd_VolumeType_Sell.Tag = "1056";
            this.ck_TWAPAdd_VolumeType_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_FinalTrade_Sell
            // 
            this.ck_TWAPAdd_FinalTrade_Sell.Location = new System.Drawing.Point(12, 306);
            this.ck_TWAPAdd_FinalTrade_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_FinalTrade_Sell.Name = "ck_TWAPAdd_FinalTrade_Sell";
            this.ck_TWAPAdd_FinalTrade_Sell.Properties.Caption = "";
            this.ck_TWAPAdd_FinalTrade_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAPAdd_FinalTrade_Sell.StyleController = this.layoutControl13;
            this.ck_TWAPAdd_FinalTrade_Sell.TabIndex = 51;
            this.ck_TWAPAdd_FinalTrade_Sell.Tag = "1057";
            this.ck_TWAPAdd_FinalTrade_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(20, 132);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.StyleController = this.layoutControl13;
            this.labelControl13.TabIndex = 43;
            this.labelControl13.Text = "价格设置";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(20, 198);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.StyleController = this.layoutControl13;
            this.labelControl14.TabIndex = 45;
            this.labelControl14.Text = "数量设置";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(20, 264);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.StyleController = this.layoutControl13;
            this.labelControl15.TabIndex = 49;
            this.labelControl15.Text = "异常设置";
            // 
            // layoutControlGroup15
            // 
            this.layoutControlGroup15.EnableIndentsWithoutBorders =  DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup15.GroupBordersVisible = false;
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem176,
            this.layoutControlItem177,
            this.lciTwapAddIniterType_Sell,
            this.layoutControlItem179,
            this.lciTWAPAddRadioType_Sell,
            this.LciTwapAddDFloat_Sell,
            this.LciTWAPAddRadioTypePencet_Sell,
            this.layoutControlItem180,
            this.layoutControlItem181,
            this.emptySpaceItem18,
            this.layoutControlItem182,
            this.layoutControlItem183,
            this.layoutControlItem184,
            this.layoutControlItem185,
            this.lciTWAPAddRadioTypeChk_Sell,
            this.layoutControlItem186,
            this.layoutControlItem187,
            this.layoutControlItem188,
            this.layoutControlItem189,
            this.layoutControlItem190,
            this.layoutControlItem191,
            this.layoutControlItem192,
            this.layoutControlItem193,
            this.layoutControlItem194,
            this.layoutControlItem195,
            this.layoutControlItem220,
            this.layoutControlItem221,
            this.layoutControlItem222,
            this.layoutControlItem223,
            this.layoutControlItem224,
            this.layoutControlItem225,
            this.layoutControlItem226,
            this.layoutControlItem227,
            this.layoutControlItem245});
            this.layoutControlGroup15.Name = "layoutControlGroup9";
            this.layoutControlGroup15.Size = new System.Drawing.Size(512, 363);
            this.layoutControlGroup15.TextVisible = false;
            // 
            // layoutControlItem176
            // 
            this.layoutControlItem176.Control = this.timeTWAPAddStart_Sell;
            this.layoutControlItem176.CustomizationFormText = "开始时间";
            this.layoutControlItem176.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem176.Name = "layoutControlItem68";
            this.layoutControlItem176.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem176.Text = "开始时间";
            this.layoutControlItem176.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem177
            // 
            this.layoutControlItem177.Control = this.timeTWAPAddEnd_Sell;
            this.layoutControlItem177.CustomizationFormText = "结束时间";
            this.layoutControlItem177.Location = new System.Drawing.Point(23, 48);
            this.layoutControlItem177.Name = "layoutControlItem79";
            this.layoutControlItem177.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem177.Text = "结束时间";
            this.layoutControlItem177.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciTwapAddIniterType_Sell
            // 
            this.lciTwapAddIniterType_Sell.Control = this.spinTWAPAddFreq_Sell;
            this.lciTwapAddIniterType_Sell.CustomizationFormText = "下单间隔(秒)";
            this.lciTwapAddIniterType_Sell.Location = new System.Drawing.Point(388, 96);
            this.lciTwapAddIniterType_Sell.Name = "lciTwapAddIniterType_Sell";
            this.lciTwapAddIniterType_Sell.Size = new System.Drawing.Size(104, 24);
            this.lciTwapAddIniterType_Sell.Text = "下单间隔(秒)";
            this.lciTwapAddIniterType_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.lciTwapAddIniterType_Sell.TextVisible = false;
            // 
            // layoutControlItem179
            // 
            this.layoutControlItem179.Control = this.cbTwapAddPriceType_Sell;
            this.layoutControlItem179.CustomizationFormText = "价格类型";
            this.layoutControlItem179.Location = new System.Drawing.Point(23, 138);
            this.layoutControlItem179.Name = "layoutControlItem83";
            this.layoutControlItem179.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem179.Text = "价格类型";
            this.layoutControlItem179.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciTWAPAddRadioType_Sell
            // 
            this.lciTWAPAddRadioType_Sell.Control = this.cmbTwapAddRadioType_Sell;
            this.lciTWAPAddRadioType_Sell.CustomizationFormText = "价格浮动类型";
            this.lciTWAPAddRadioType_Sell.Location = new System.Drawing.Point(23, 162);
            this.lciTWAPAddRadioType_Sell.Name = "lciTWAPAddRadioType_Sell";
            this.lciTWAPAddRadioType_Sell.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lciTWAPAddRadioType_Sell.Size = new System.Drawing.Size(365, 24);
            this.lciTWAPAddRadioType_Sell.Text = "价格浮动类型";
            this.lciTWAPAddRadioType_Sell.TextSize = new System.Drawing.Size(72, 14);
            // 
            // LciTwapAddDFloat_Sell
            // 
            this.LciTwapAddDFloat_Sell.Control = this.spTWAPAddRatio_Sell;
            this.LciTwapAddDFloat_Sell.CustomizationFormText = "价格浮动比例(%)";
            this.LciTwapAddDFloat_Sell.Location = new System.Drawing.Point(388, 162);
            this.LciTwapAddDFloat_Sell.Name = "LciTwapAddDFloat_Sell";
            this.LciTwapAddDFloat_Sell.Size = new System.Drawing.Size(73, 24);
            this.LciTwapAddDFloat_Sell.Text = "价格浮动比例(%)";
            this.LciTwapAddDFloat_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddDFloat_Sell.TextVisible = false;
            // 
            // LciTWAPAddRadioTypePencet_Sell
            // 
            this.LciTWAPAddRadioTypePencet_Sell.Control = this.lciTwapAddRadioTip_Sell;
            this.LciTWAPAddRadioTypePencet_Sell.ControlAlignment =  System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTWAPAddRadioTypePencet_Sell.CustomizationFormText = "LciTWAPRadioTypePencet";
            this.LciTWAPAddRadioTypePencet_Sell.Location = new System.Drawing.Point(461, 162);
            this.LciTWAPAddRadioTypePencet_Sell.Name = "LciTWAPAddRadioTypePencet_Sell";
            this.LciTWAPAddRadioTypePencet_Sell.Size = new System.Drawing.Size(31, 24);
            this.LciTWAPAddRadioTypePencet_Sell.Text = "LciTWAPRadioTypePencet";
            this.LciTWAPAddRadioTypePencet_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPAddRadioTypePencet_Sell.TextVisible = false;
            this.LciTWAPAddRadioTypePencet_Sell.TrimClientAreaToControl = false;
            // 
            // layoutControlItem180
            // 
            this.layoutControlItem180.Control = this.cbeTwapAddLeftVolTradeType_Sell;
            this.layoutControlItem180.CustomizationFormText = "尾单处理";
            this.layoutControlItem180.Location = new System.Drawing.Point(23, 294);
            this.layoutControlItem180.Name = "layoutControlItem84";
            this.layoutControlItem180.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem180.Text = "尾单处理";
            this.layoutControlItem180.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem181
            // 
            this.layoutControlItem181.Control = this.cbTwapAddVolumeType_Sell;
            this.layoutControlItem181.CustomizationFormText = "目标量设置";
            this.layoutControlItem181.Location = new System.Drawing.Point(23, 270);
            this.layoutControlItem181.Name = "layoutControlItem85";
            this.layoutControlItem181.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem181.Text = "暂停后运行";
            this.layoutControlItem181.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem18.Location = new System.Drawing.Point(0, 318);
            this.emptySpaceItem18.Name = "emptySpaceItem12";
            this.emptySpaceItem18.Size = new System.Drawing.Size(492, 25);
            this.emptySpaceItem18.Text = "emptySpaceItem6";
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem182
            // 
            this.layoutControlItem182.Control = this.ck_TWAPAdd_BeginTime_Sell;
            this.layoutControlItem182.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem182.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem182.Name = "layoutControlItem86";
            this.layoutControlItem182.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem182.Text = "layoutControlItem38";
            this.layoutControlItem182.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem182.TextVisible = false;
            // 
            // layoutControlItem183
            // 
            this.layoutControlItem183.Control = this.ck_TWAPAdd_EndTime_Sell;
            this.layoutControlItem183.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem183.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem183.Name = "layoutControlItem87";
            this.layoutControlItem183.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem183.Text = "layoutControlItem39";
            this.layoutControlItem183.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem183.TextVisible = false;
            // 
            // layoutControlItem184
            // 
            this.layoutControlItem184.Control = this.ck_TWAPAdd_Inter_Sell;
            this.layoutControlItem184.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem184.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem184.Name = "layoutControlItem88";
            this.layoutControlItem184.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem184.Text = "layoutControlItem42";
            this.layoutControlItem184.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem184.TextVisible = false;
            // 
            // layoutControlItem185
            // 
            this.layoutControlItem185.Control = this.ck_TWAPAdd_PriceType_Sell;
            this.layoutControlItem185.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem185.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem185.Name = "layoutControlItem89";
            this.layoutControlItem185.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem185.Text = "layoutControlItem43";
            this.layoutControlItem185.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem185.TextVisible = false;
            // 
            // lciTWAPAddRadioTypeChk_Sell
            // 
            this.lciTWAPAddRadioTypeChk_Sell.Control = this.ck_TWAPAdd_PriceFloatTick_Sell;
            this.lciTWAPAddRadioTypeChk_Sell.CustomizationFormText = "layoutControlItem44";
            this.lciTWAPAddRadioTypeChk_Sell.Location = new System.Drawing.Point(0, 162);
            this.lciTWAPAddRadioTypeChk_Sell.Name = "lciTWAPAddRadioTypeChk_Sell";
            this.lciTWAPAddRadioTypeChk_Sell.Size = new System.Drawing.Size(23, 24);
            this.lciTWAPAddRadioTypeChk_Sell.Text = "layoutControlItem44";
            this.lciTWAPAddRadioTypeChk_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.lciTWAPAddRadioTypeChk_Sell.TextVisible = false;
            // 
            // layoutControlItem186
            // 
            this.layoutControlItem186.Control = this.ck_TWAPAdd_VolumeType_Sell;
            this.layoutControlItem186.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem186.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem186.Name = "layoutControlItem92";
            this.layoutControlItem186.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem186.Text = "layoutControlItem49";
            this.layoutControlItem186.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem186.TextVisible = false;
            // 
            // layoutControlItem187
            // 
            this.layoutControlItem187.Control = this.ck_TWAPAdd_FinalTrade_Sell;
            this.layoutControlItem187.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem187.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItem187.Name = "layoutControlItem93";
            this.layoutControlItem187.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem187.Text = "layoutControlItem51";
            this.layoutControlItem187.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem187.TextVisible = false;
            // 
            // layoutControlItem188
            // 
            this.layoutControlItem188.Control = this.cbeTwapAddAutoVol_Sell;
            this.layoutControlItem188.Location = new System.Drawing.Point(23, 204);
            this.layoutControlItem188.Name = "layoutControlItem91";
            this.layoutControlItem188.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem188.Text = "数量计算";
            this.layoutControlItem188.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem189
            // 
            this.layoutControlItem189.Control = this.ck_TwapAddAutoVolType_Sell;
            this.layoutControlItem189.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem189.Name = "layoutControlItem94";
            this.layoutControlItem189.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem189.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem189.TextVisible = false;
            // 
            // layoutControlItem190
            // 
            this.layoutControlItem190.Control = this.spTWAPAddMinVol_Sell;
            this.layoutControlItem190.Location = new System.Drawing.Point(23, 228);
            this.layoutControlItem190.Name = "lcTwapAddRunMinVol";
            this.layoutControlItem190.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.layoutControlItem190.Size = new System.Drawing.Size(231, 24);
            this.layoutControlItem190.Text = "单笔最小数量";
            this.layoutControlItem190.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem190.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem191
            // 
            this.layoutControlItem191.Control = this.spTwapAddMaxVol_Sell;
            this.layoutControlItem191.Location = new System.Drawing.Point(254, 228);
            this.layoutControlItem191.Name = "lcTwapAddRunMaxVol";
            this.layoutControlItem191.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItem191.Text = "单笔最大数量";
            this.layoutControlItem191.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem191.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem192
            // 
            this.layoutControlItem192.Control = this.ckTwapAddRunVol_Sell;
            this.layoutControlItem192.ControlAlignment =  System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem192.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem192.Name = "lcTwapAddRunVol";
            this.layoutControlItem192.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem192.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem192.TextVisible = false;
            this.layoutControlItem192.TrimClientAreaToControl = false;
            this.layoutControlItem192.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem193
            // 
            this.layoutControlItem193.Control = this.labelControl13;
            this.layoutControlItem193.CustomizationFormText = "layoutControlItem111";
            this.layoutControlItem193.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem193.Name = "layoutControlItem126";
            this.layoutControlItem193.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem193.Size = new System.Drawing.Size(492, 18);
            this.layoutControlItem193.Text = "layoutControlItem111";
            this.layoutControlItem193.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem193.TextVisible = false;
            // 
            // layoutControlItem194
            // 
            this.layoutControlItem194.Control = this.labelControl14;
            this.layoutControlItem194.CustomizationFormText = "layoutControlItem113";
            this.layoutControlItem194.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem194.Name = "layoutControlItem127";
            this.layoutControlItem194.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem194.Size = new System.Drawing.Size(492, 18);
            this.layoutControlItem194.Text = "layoutControlItem113";
            this.layoutControlItem194.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem194.TextVisible = false;
            // 
            // layoutControlItem195
            // 
            this.layoutControlItem195.Control = this.labelControl15;
            this.layoutControlItem195.CustomizationFormText = "layoutControlItem118";
            this.layoutControlItem195.Location = new System.Drawing.Point(0, 252);
            this.layoutControlItem195.Name = "layoutControlItem128";
            this.layoutControlItem195.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem195.Size = new System.Drawing.Size(492, 18);
            this.layoutControlItem195.Text = "layoutControlItem118";
            this.layoutControlItem195.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem195.TextVisible = false;
            // 
            // layoutControlItem220
            // 
            this.layoutControlItem220.Control = this.cke_TwapAdd_SellDelay;
            this.layoutControlItem220.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem220.Name = "layoutControlItem220";
            this.layoutControlItem220.Padding = new DevExpress.XtraLayout.Utils.Padding(25, 2, 2, 2);
            this.layoutControlItem220.Size = new System.Drawing.Size(145, 24);
            this.layoutControlItem220.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem220.TextVisible = false;
            // 
            // layoutControlItem221
            // 
            this.layoutControlItem221.Control = this.cke_TwapAdd_SellEndDelay;
            this.layoutControlItem221.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem221.Name = "layoutControlItem221";
            this.layoutControlItem221.Padding = new DevExpress.XtraLayout.Utils.Padding(25, 2, 2, 2);
            this.layoutControlItem221.Size = new System.Drawing.Size(145, 24);
            this.layoutControlItem221.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem221.TextVisible = false;
            // 
            // layoutControlItem222
            // 
            this.layoutControlItem222.Control = this.sp_TwapAdd_SellDelay;
            this.layoutControlItem222.Location = new System.Drawing.Point(145, 24);
            this.layoutControlItem222.Name = "layoutControlItem222";
            this.layoutControlItem222.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItem222.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem222.TextVisible = false;
            // 
            // layoutControlItem223
            // 
            this.layoutControlItem223.Control = this.sp_TwapAdd_SellEndDelay;
            this.layoutControlItem223.Location = new System.Drawing.Point(145, 72);
            this.layoutControlItem223.Name = "layoutControlItem223";
            this.layoutControlItem223.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItem223.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem223.TextVisible = false;
            // 
            // layoutControlItem224
            // 
            this.layoutControlItem224.Control = this.lblToolTip7;
            this.layoutControlItem224.Location = new System.Drawing.Point(472, 24);
            this.layoutControlItem224.Name = "layoutControlItem224";
            this.layoutControlItem224.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem224.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem224.TextVisible = false;
            // 
            // layoutControlItem225
            // 
            this.layoutControlItem225.Control = this.lblToolTip8;
            this.layoutControlItem225.Location = new System.Drawing.Point(472, 72);
            this.layoutControlItem225.Name = "layoutControlItem225";
            this.layoutControlItem225.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem225.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem225.TextVisible = false;
            // 
            // layoutControlItem226
            // 
            this.layoutControlItem226.Control = this.labelControl24;
            this.layoutControlItem226.Location = new System.Drawing.Point(456, 24);
            this.layoutControlItem226.Name = "layoutControlItem226";
            this.layoutControlItem226.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem226.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem226.TextVisible = false;
            // 
            // layoutControlItem227
            // 
            this.layoutControlItem227.Control = this.labelControl25;
            this.layoutControlItem227.Location = new System.Drawing.Point(456, 72);
            this.layoutControlItem227.Name = "layoutControlItem227";
            this.layoutControlItem227.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem227.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem227.TextVisible = false;
            // 
            // layoutControlItem245
            // 
            this.layoutControlItem245.Control = this.cbeTwapAddIniterType_Sell;
            this.layoutControlItem245.Location = new System.Drawing.Point(23, 96);
            this.layoutControlItem245.Name = "layoutControlItem245";
            this.layoutControlItem245.Size = new System.Drawing.Size(365, 24);
            this.layoutControlItem245.Text = "下单间隔(秒)";
            this.layoutControlItem245.TextSize = new System.Drawing.Size(72, 14);
            // 
            // btConfirm
            // 
            this.btConfirm.Location = new System.Drawing.Point(420, 490);
            this.btConfirm.MaximumSize = new System.Drawing.Size(50, 22);
            this.btConfirm.MinimumSize = new System.Drawing.Size(50, 22);
            this.btConfirm.Name = "btConfirm";
            this.btConfirm.Size = new System.Drawing.Size(50, 22);
            this.btConfirm.StyleController = this.layoutControl1;
            this.btConfirm.TabIndex = 18;
            this.btConfirm.Text = "确定";
            // 
            // rg_Direction
            // 
            this.rg_Direction.Location = new System.Drawing.Point(86, 41);
            this.rg_Direction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rg_Direction.Name = "rg_Direction";
            this.rg_Direction.Properties.Columns = 3;
            this.rg_Direction.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rg_Direction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖出"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "融资买入")});
            this.rg_Direction.Size = new System.Drawing.Size(438, 22);
            this.rg_Direction.StyleController = this.layoutControl1;
            this.rg_Direction.TabIndex = 20;
            this.rg_Direction.SelectedIndexChanged += new System.EventHandler(this.rg_Direction_SelectedIndexChanged);
            // 
            // ck_Direction
            // 
            this.ck_Direction.Location = new System.Drawing.Point(12, 42);
            this.ck_Direction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Direction.Name = "ck_Direction";
            this.ck_Direction.Properties.Caption = "";
            this.ck_Direction.Size = new System.Drawing.Size(19, 19);
            this.ck_Direction.StyleController = this.layoutControl1;
            this.ck_Direction.TabIndex = 21;
            this.ck_Direction.Tag = "43";
            this.ck_Direction.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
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
            this.cbePostionExcuteType.Size = new System.Drawing.Size(418, 25);
            this.cbePostionExcuteType.StyleController = this.layoutControl1;
            this.cbePostionExcuteType.TabIndex = 20;
            this.cbePostionExcuteType.Tag = "44";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders =  DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem4,
            this.layoutControlItem75,
            this.lc_DirectionTp1,
            this.lc_DirectionTip2,
            this.lc_Dir1,
            this.lc_Dir2,
            this.lc_Dir3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(536, 524);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sfTabPanel;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(516, 423);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btConfirm;
            this.layoutControlItem2.Location = new System.Drawing.Point(408, 478);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem2.Text = "确定";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 478);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(408, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.btnCancle;
            this.layoutControlItem75.Location = new System.Drawing.Point(462, 478);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            // 
            // lc_DirectionTp1
            // 
            this.lc_DirectionTp1.Control = this.ck_Direction;
            this.lc_DirectionTp1.ControlAlignment =  System.Drawing.ContentAlignment.MiddleLeft;
            this.lc_DirectionTp1.CustomizationFormText = "lc_DirectionTp1";
            this.lc_DirectionTp1.Location = new System.Drawing.Point(0, 29);
            this.lc_DirectionTp1.Name = "lc_DirectionTp1";
            this.lc_DirectionTp1.Size = new System.Drawing.Size(23, 26);
            this.lc_DirectionTp1.TextSize = new System.Drawing.Size(0, 0);
            this.lc_DirectionTp1.TextVisible = false;
            this.lc_DirectionTp1.TrimClientAreaToControl = false;
            this.lc_DirectionTp1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_DirectionTip2
            // 
            this.lc_DirectionTip2.Control = this.rg_Direction;
            this.lc_DirectionTip2.CustomizationFormText = "委托方向";
            this.lc_DirectionTip2.Location = new System.Drawing.Point(23, 29);
            this.lc_DirectionTip2.MaxSize = new System.Drawing.Size(0, 26);
            this.lc_DirectionTip2.MinSize = new System.Drawing.Size(113, 26);
            this.lc_DirectionTip2.Name = "lc_DirectionTip2";
            this.lc_DirectionTip2.Size = new System.Drawing.Size(493, 26);
            this.lc_DirectionTip2.SizeConstraintsType =  DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lc_DirectionTip2.Text = "委托方向";
            this.lc_DirectionTip2.TextSize = new System.Drawing.Size(48, 14);
            this.lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_Dir1
            // 
            this.lc_Dir1.Control = this.cbePostionExcuteType;
            this.lc_Dir1.Location = new System.Drawing.Point(23, 0);
            this.lc_Dir1.Name = "lc_Dir1";
            this.lc_Dir1.Size = new System.Drawing.Size(473, 29);
            this.lc_Dir1.Text = "仓位类型";
            this.lc_Dir1.TextSize = new System.Drawing.Size(48, 14);
            this.lc_Dir1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_Dir2
            // 
            this.lc_Dir2.Control = this.ckPostionExcuteType;
            this.lc_Dir2.ControlAlignment =  System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_Dir2.Location = new System.Drawing.Point(0, 0);
            this.lc_Dir2.Name = "lc_Dir2";
            this.lc_Dir2.Size = new System.Drawing.Size(23, 29);
            this.lc_Dir2.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Dir2.TextVisible = false;
            this.lc_Dir2.TrimClientAreaToControl = false;
            this.lc_Dir2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_Dir3
            // 
            this.lc_Dir3.Control = this.labelControl1;
            this.lc_Dir3.ControlAlignment =  System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_Dir3.Location = new System.Drawing.Point(496, 0);
            this.lc_Dir3.Name = "lc_Dir3";
            this.lc_Dir3.Size = new System.Drawing.Size(20, 29);
            this.lc_Dir3.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Dir3.TextVisible = false;
            this.lc_Dir3.TrimClientAreaToControl = false;
            this.lc_Dir3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // BTRStrategySettingFormEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode =  System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(536, 524);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BTRStrategySettingFormEx";
            this.ShowIcon = false;
            this.StartPosition =  System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "篮子参数设置";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckPostionExcuteType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sfTabPanel)).EndInit();
            this.sfTabPanel.ResumeLayout(false);
            this.tpovPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tnpPOVBuyCfg.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem120)).EndInit();
            this.tnpPOVSellCfg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Inter_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Radio_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Depth_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVFreq_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVRatio_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTPOVDepth_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTPOVRatio_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem99)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.tabPane3)).EndInit();
            this.tabPane3.ResumeLayout(false);
            this.tnpVWAPBuyCfg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytVWAP)).EndInit();
            this.lytVWAP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeVwapIntetType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_VwapAdd_EndDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_VwapAdd_Delay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_VwapAdd_EndDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_VwapAdd_Delay.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lciVwapIntetType)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem124)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem123)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem125)).EndInit();
        }

    }
}
