namespace Jallazo.Framework.LoginV2
{
    partial class GlobalConfigForm
    {
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalConfigForm));
            this.ce_showAssetTradeInDifferentColor_Opt.TabIndex = 73;
            // 
            // ce_showAssetOrderInDifferentColor_Opt
            // 
            this.ce_showAssetOrderInDifferentColor_Opt.EditValue = true;
            this.ce_showAssetOrderInDifferentColor_Opt.Location = new System.Drawing.Point(30, 124);
            this.ce_showAssetOrderInDifferentColor_Opt.Name = "ce_showAssetOrderInDifferentColor_Opt";
            this.ce_showAssetOrderInDifferentColor_Opt.Properties.Caption = "以不同颜色区分委托信息的买卖";
            this.ce_showAssetOrderInDifferentColor_Opt.Size = new System.Drawing.Size(493, 19);
            this.ce_showAssetOrderInDifferentColor_Opt.StyleController = this.layoutControl26;
            this.ce_showAssetOrderInDifferentColor_Opt.TabIndex = 73;
            // 
            // layoutControlGroup34
            // 
            this.layoutControlGroup34.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup34.GroupBordersVisible = false;
            this.layoutControlGroup34.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem23,
            this.layoutControlItem117,
            this.layoutControlItem116,
            this.layoutControlItem164,
            this.layoutControlItem166,
            this.layoutControlItem165,
            this.layoutControlItem198,
            this.emptySpaceItem26,
            this.simpleLabelItem28,
            this.simpleLabelItem25,
            this.layoutControlItem201,
            this.simpleLabelItem31,
            this.layoutControlItem209,
            this.simpleLabelItem431,
            this.layoutControlItem432,
            this.simpleLabelItem433});
            this.layoutControlGroup34.Name = "Root";
            this.layoutControlGroup34.Size = new System.Drawing.Size(535, 310);
            this.layoutControlGroup34.TextVisible = false;
            // 
            // simpleLabelItem23
            // 
            this.simpleLabelItem23.AllowHotTrack = false;
            this.simpleLabelItem23.CustomizationFormText = "界面配置";
            this.simpleLabelItem23.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem23.Name = "simpleLabelItem23";
            this.simpleLabelItem23.Size = new System.Drawing.Size(54, 20);
            this.simpleLabelItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.simpleLabelItem23.Text = "期权交易";
            this.simpleLabelItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItem23.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem117
            // 
            this.layoutControlItem117.Control = this.labelControl22;
            this.layoutControlItem117.Location = new System.Drawing.Point(54, 0);
            this.layoutControlItem117.Name = "layoutControlItem117";
            this.layoutControlItem117.Size = new System.Drawing.Size(461, 20);
            this.layoutControlItem117.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem117.TextVisible = false;
            // 
            // layoutControlItem116
            // 
            this.layoutControlItem116.Control = this.rg_OrderKeyModel_Opt;
            this.layoutControlItem116.CustomizationFormText = "委托按键";
            this.layoutControlItem116.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem116.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem116.MinSize = new System.Drawing.Size(120, 28);
            this.layoutControlItem116.Name = "layoutControlItem116";
            this.layoutControlItem116.Padding = new DevExpress.XtraLayout.Utils.Padding(18, 1, 1, 1);
            this.layoutControlItem116.Size = new System.Drawing.Size(515, 28);
            this.layoutControlItem116.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem116.Text = "页面类型";
            this.layoutControlItem116.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem116.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem116.TextToControlDistance = 5;
            // 
            // layoutControlItem164
            // 
            this.layoutControlItem164.Control = this.ce_showAssetPositionInDifferentColor_Opt;
            this.layoutControlItem164.CustomizationFormText = "layoutControlItem115";
            this.layoutControlItem164.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem164.Name = "layoutControlItem164";
            this.layoutControlItem164.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem164.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem164.Text = "layoutControlItem115";
            this.layoutControlItem164.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem164.TextVisible = false;
            this.layoutControlItem164.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem166
            // 
            this.layoutControlItem166.Control = this.ce_showAssetOrderInDifferentColor_Opt;
            this.layoutControlItem166.CustomizationFormText = "layoutControlItem115";
            this.layoutControlItem166.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem166.Name = "layoutControlItem166";
            this.layoutControlItem166.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem166.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem166.Text = "layoutControlItem115";
            this.layoutControlItem166.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem166.TextVisible = false;
            this.layoutControlItem166.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem165
            // 
            this.layoutControlItem165.Control = this.ce_showAssetTradeInDifferentColor_Opt;
            this.layoutControlItem165.CustomizationFormText = "layoutControlItem115";
            this.layoutControlItem165.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItem165.Name = "layoutControlItem165";
            this.layoutControlItem165.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem165.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem165.Text = "layoutControlItem115";
            this.layoutControlItem165.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem165.TextVisible = false;
            this.layoutControlItem165.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem198
            // 
            this.layoutControlItem198.Control = this.ck_OPTAsset0NotDisplayed;
            this.layoutControlItem198.Location = new System.Drawing.Point(0, 217);
            this.layoutControlItem198.Name = "layoutControlItem198";
            this.layoutControlItem198.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem198.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem198.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem198.TextVisible = false;
            this.layoutControlItem198.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem26
            // 
            this.emptySpaceItem26.AllowHotTrack = false;
            this.emptySpaceItem26.Location = new System.Drawing.Point(0, 280);
            this.emptySpaceItem26.Name = "emptySpaceItem17";
            this.emptySpaceItem26.Size = new System.Drawing.Size(515, 10);
            this.emptySpaceItem26.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem28
            // 
            this.simpleLabelItem28.AllowHotTrack = false;
            this.simpleLabelItem28.CustomizationFormText = "证券交易";
            this.simpleLabelItem28.Location = new System.Drawing.Point(0, 48);
            this.simpleLabelItem28.Name = "simpleLabelItem28";
            this.simpleLabelItem28.Size = new System.Drawing.Size(515, 18);
            this.simpleLabelItem28.Text = "颜色区分";
            this.simpleLabelItem28.TextSize = new System.Drawing.Size(116, 14);
            this.simpleLabelItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // simpleLabelItem25
            // 
            this.simpleLabelItem25.AllowHotTrack = false;
            this.simpleLabelItem25.CustomizationFormText = "证券交易";
            this.simpleLabelItem25.Location = new System.Drawing.Point(0, 199);
            this.simpleLabelItem25.Name = "simpleLabelItem25";
            this.simpleLabelItem25.Size = new System.Drawing.Size(515, 18);
            this.simpleLabelItem25.Text = "我的资产";
            this.simpleLabelItem25.TextSize = new System.Drawing.Size(116, 14);
            this.simpleLabelItem25.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem201
            // 
            this.layoutControlItem201.Control = this.ce_showUnfilledOrderInDifferentColor_Opt;
            this.layoutControlItem201.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItem201.Name = "layoutControlItem201";
            this.layoutControlItem201.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem201.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem201.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem201.TextVisible = false;
            this.layoutControlItem201.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // simpleLabelItem31
            // 
            this.simpleLabelItem31.AllowHotTrack = false;
            this.simpleLabelItem31.CustomizationFormText = "证券交易";
            this.simpleLabelItem31.Location = new System.Drawing.Point(0, 158);
            this.simpleLabelItem31.Name = "simpleLabelItem31";
            this.simpleLabelItem31.Size = new System.Drawing.Size(515, 18);
            this.simpleLabelItem31.Text = "交易信息";
            this.simpleLabelItem31.TextSize = new System.Drawing.Size(116, 14);
            this.simpleLabelItem31.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem209
            // 
            this.layoutControlItem209.Control = this.ce_mergeAssetAndPosition_Opt;
            this.layoutControlItem209.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem209.Name = "layoutControlItem209";
            this.layoutControlItem209.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem209.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem209.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem209.TextVisible = false;
            this.layoutControlItem209.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // simpleLabelItem431
            // 
            this.simpleLabelItem431.AllowHotTrack = false;
            this.simpleLabelItem431.CustomizationFormText = "证券交易";
            this.simpleLabelItem431.Location = new System.Drawing.Point(0, 240);
            this.simpleLabelItem431.Name = "simpleLabelItem431";
            this.simpleLabelItem431.Size = new System.Drawing.Size(515, 18);
            this.simpleLabelItem431.Text = "登录";
            this.simpleLabelItem431.TextSize = new System.Drawing.Size(116, 14);
            // 
            // layoutControlItem432
            // 
            this.layoutControlItem432.Control = this.te_Reconnect_Option;
            this.layoutControlItem432.Location = new System.Drawing.Point(0, 258);
            this.layoutControlItem432.Name = "layoutControlItem432";
            this.layoutControlItem432.Padding = new DevExpress.XtraLayout.Utils.Padding(18, 1, 1, 1);
            this.layoutControlItem432.Size = new System.Drawing.Size(115, 22);
            this.layoutControlItem432.Text = "断线后";
            this.layoutControlItem432.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem432.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem432.TextToControlDistance = 6;
            // 
            // simpleLabelItem433
            // 
            this.simpleLabelItem433.AllowHotTrack = false;
            this.simpleLabelItem433.Location = new System.Drawing.Point(115, 258);
            this.simpleLabelItem433.Name = "simpleLabelItem433";
            this.simpleLabelItem433.Size = new System.Drawing.Size(400, 22);
            this.simpleLabelItem433.Text = "秒自动登录(30-3600)";
            this.simpleLabelItem433.TextSize = new System.Drawing.Size(116, 14);
            // 
            // tabNavigationPage19
            // 
            this.tabNavigationPage19.Caption = "资产";
            this.tabNavigationPage19.Controls.Add(this.layoutControl27);
            this.tabNavigationPage19.Name = "tabNavigationPage19";
            this.tabNavigationPage19.Size = new System.Drawing.Size(535, 284);
            // 
            // layoutControl27
            // 
            this.layoutControl27.AllowCustomization = false;
            this.layoutControl27.Controls.Add(this.ck_Position0NotDisplayed_option);
            this.layoutControl27.Controls.Add(this.rg_PrftCalc_Cost_option);
            this.layoutControl27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl27.Location = new System.Drawing.Point(0, 0);
            this.layoutControl27.Name = "layoutControl27";
            this.layoutControl27.Root = this.layoutControlGroup35;
            this.layoutControl27.Size = new System.Drawing.Size(535, 284);
            this.layoutControl27.TabIndex = 0;
            this.layoutControl27.Text = "layoutControl19";
            // 
            // ck_Position0NotDisplayed_option
            // 
            this.ck_Position0NotDisplayed_option.Location = new System.Drawing.Point(63, 40);
            this.ck_Position0NotDisplayed_option.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.ck_Position0NotDisplayed_option.Name = "ck_Position0NotDisplayed_option";
            this.ck_Position0NotDisplayed_option.Properties.Caption = "显示今仓为0的持仓";
            this.ck_Position0NotDisplayed_option.Size = new System.Drawing.Size(460, 19);
            this.ck_Position0NotDisplayed_option.StyleController = this.layoutControl27;
            this.ck_Position0NotDisplayed_option.TabIndex = 9;
            //
            // rg_PrftCalc_Cost_option
            // 
            this.rg_PrftCalc_Cost_option.Location = new System.Drawing.Point(63, 12);
            this.rg_PrftCalc_Cost_option.Name = "rg_PrftCalc_Cost_option";
            this.rg_PrftCalc_Cost_option.Properties.Columns = 3;
            this.rg_PrftCalc_Cost_option.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "摊薄成本"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "开仓成本"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义成本")});
            this.rg_PrftCalc_Cost_option.Size = new System.Drawing.Size(460, 24);
            this.rg_PrftCalc_Cost_option.StyleController = this.layoutControl27;
            this.rg_PrftCalc_Cost_option.TabIndex = 4;
            this.rg_PrftCalc_Cost_option.SelectedIndexChanged += new System.EventHandler(this.rg_PrftCalc_Cost_option_SelectedIndexChanged);
            // 
            // layoutControlGroup35
            // 
            this.layoutControlGroup35.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup35.GroupBordersVisible = false;
            this.layoutControlGroup35.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem170,
            this.emptySpaceItem27,
            this.layoutControlItem171});
            this.layoutControlGroup35.Name = "layoutControlGroup25";
            this.layoutControlGroup35.Size = new System.Drawing.Size(535, 284);
            this.layoutControlGroup35.TextVisible = false;
            // 
            // layoutControlItem170
            // 
            this.layoutControlItem170.Control = this.rg_PrftCalc_Cost_option;
            this.layoutControlItem170.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem170.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem170.MinSize = new System.Drawing.Size(105, 28);
            this.layoutControlItem170.Name = "layoutControlItem170";
            this.layoutControlItem170.Size = new System.Drawing.Size(515, 28);
            this.layoutControlItem170.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem170.Text = "浮动盈亏";
            this.layoutControlItem170.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem27
            // 
            this.emptySpaceItem27.AllowHotTrack = false;
            this.emptySpaceItem27.Location = new System.Drawing.Point(0, 51);
            this.emptySpaceItem27.Name = "emptySpaceItem20";
            this.emptySpaceItem27.Size = new System.Drawing.Size(515, 213);
            this.emptySpaceItem27.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem171
            // 
            this.layoutControlItem171.Control = this.ck_Position0NotDisplayed_option;
            this.layoutControlItem171.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem171.Name = "layoutControlItem171";
            this.layoutControlItem171.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem171.Text = "持仓明细";
            this.layoutControlItem171.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btn_Y
            // 
            this.btn_Y.Location = new System.Drawing.Point(448, 759);
            this.btn_Y.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btn_Y.MaximumSize = new System.Drawing.Size(49, 21);
            this.btn_Y.MinimumSize = new System.Drawing.Size(49, 21);
            this.btn_Y.Name = "btn_Y";
            this.btn_Y.Size = new System.Drawing.Size(49, 21);
            this.btn_Y.StyleController = this.layoutControl1;
            this.btn_Y.TabIndex = 12;
            this.btn_Y.Text = "确定";
            this.btn_Y.Click += new System.EventHandler(this.btn_Y_Click);
            // 
            // btn_N
            // 
            this.btn_N.Location = new System.Drawing.Point(501, 759);
            this.btn_N.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btn_N.MaximumSize = new System.Drawing.Size(49, 21);
            this.btn_N.MinimumSize = new System.Drawing.Size(49, 21);
            this.btn_N.Name = "btn_N";
            this.btn_N.Size = new System.Drawing.Size(49, 21);
            this.btn_N.StyleController = this.layoutControl1;
            this.btn_N.TabIndex = 13;
            this.btn_N.Text = "取消";
            this.btn_N.Click += new System.EventHandler(this.btn_N_Click);
            // 
            // ck_TradeComSet_ShowToastFuture
            // 
            this.ck_TradeComSet_ShowToastFuture.EditValue = true;
            this.ck_TradeComSet_ShowToastFuture.Location = new System.Drawing.Point(404, 67);
            this.ck_TradeComSet_ShowToastFuture.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ck_TradeComSet_ShowToastFuture.Name = "ck_TradeComSet_ShowToastFuture";
            this.ck_TradeComSet_ShowToastFuture.Properties.Caption = "期货委托成功通知";
            this.ck_TradeComSet_ShowToastFuture.Size = new System.Drawing.Size(146, 19);
            this.ck_TradeComSet_ShowToastFuture.StyleController = this.layoutControl1;
            this.ck_TradeComSet_ShowToastFuture.TabIndex = 33;
            // 
            // ck_TradeComSet_ShowToastStock_Credit
            // 
            this.ck_TradeComSet_ShowToastStock_Credit.EditValue = true;
            this.ck_TradeComSet_ShowToastStock_Credit.Location = new System.Drawing.Point(150, 67);
            this.ck_TradeComSet_ShowToastStock_Credit.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ck_TradeComSet_ShowToastStock_Credit.Name = "ck_TradeComSet_ShowToastStock_Credit";
            this.ck_TradeComSet_ShowToastStock_Credit.Properties.Caption = "两融委托成功通知";
            this.ck_TradeComSet_ShowToastStock_Credit.Size = new System.Drawing.Size(125, 19);
            this.ck_TradeComSet_ShowToastStock_Credit.StyleController = this.layoutControl1;
            this.ck_TradeComSet_ShowToastStock_Credit.TabIndex = 33;
            // 
            // labelControl12
            // 
            this.labelControl12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.ImageOptions.Image")));
            this.labelControl12.Location = new System.Drawing.Point(534, 300);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(16, 16);
            this.labelControl12.StyleController = this.layoutControl1;
            this.labelControl12.TabIndex = 67;
            this.labelControl12.ToolTip = "链路自动选择，根据登录的网络服务商选择最优链路；否则登录时，提供所有链路选择；";
            // 
            // sbtn_speech_test
            // 
            this.sbtn_speech_test.Location = new System.Drawing.Point(470, 113);
            this.sbtn_speech_test.Margin = new System.Windows.Forms.Padding(1);
            this.sbtn_speech_test.MaximumSize = new System.Drawing.Size(80, 21);
            this.sbtn_speech_test.MinimumSize = new System.Drawing.Size(80, 21);
            this.sbtn_speech_test.Name = "sbtn_speech_test";
            this.sbtn_speech_test.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_speech_test.Size = new System.Drawing.Size(80, 21);
            this.sbtn_speech_test.StyleController = this.layoutControl1;
            this.sbtn_speech_test.TabIndex = 76;
            this.sbtn_speech_test.Text = "语音测试";
            // 
            // rg_mainFrmShowModel
            // 
            this.rg_mainFrmShowModel.Location = new System.Drawing.Point(87, 245);
            this.rg_mainFrmShowModel.Name = "rg_mainFrmShowModel";
            this.rg_mainFrmShowModel.Properties.Columns = 2;
            this.rg_mainFrmShowModel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "最大化"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "上次位置")});
            this.rg_mainFrmShowModel.Size = new System.Drawing.Size(463, 25);
            this.rg_mainFrmShowModel.StyleController = this.layoutControl1;
            this.rg_mainFrmShowModel.TabIndex = 77;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.emptySpaceItem7,
            this.layoutControlGroup9,
            this.layoutControlItem38,
            this.simpleLabelItem5,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem43,
            this.layoutControlItem108,
            this.layoutControlItem109,
            this.simpleLabelItem12,
            this.layoutControlItem122,
            this.layoutControlItem123,
            this.layoutControlItem124,
            this.layoutControlItem125,
            this.emptySpaceItem19,
            this.lblShowOrderTip,
            this.layoutControlItem133,
            this.layoutControlItem134,
            this.simpleLabelItem14,
            this.layoutControlItem147,
            this.layoutControlItem173,
            this.layoutControlItem23,
            this.layoutControlItem61,
            this.layoutControlItem58,
            this.layoutControlItem174,
            this.layoutControlItem175,
            this.layoutControlItem176,
            this.layoutControlItem39,
            this.layoutControlItem42,
            this.layoutControlItem29,
            this.layoutControlItem185,
            this.layoutControlItem186,
            this.layoutControlItem187,
            this.layoutControlItem188,
            this.simpleLabelItem6,
            this.layoutControlItem189,
            this.layoutControlItem190,
            this.layoutControlItem191,
            this.layoutControlItem192,
            this.layoutControlItem193,
            this.layoutControlItem22,
            this.layoutControlItem63,
            this.layoutControlItem21,
            this.layoutControlItem106,
            this.simpleLabelItem216,
            this.layoutControlItem204,
            this.layoutControlItem216,
            this.simpleLabelItem20,
            this.layoutControlItem211,
            this.layoutControlItem212,
            this.layoutControlItem213});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(557, 830);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.btn_Y;
            this.layoutControlItem30.Location = new System.Drawing.Point(441, 794);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(53, 26);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.btn_N;
            this.layoutControlItem31.Location = new System.Drawing.Point(494, 794);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(53, 26);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(84, 794);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(357, 26);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 447);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 3, 3);
            this.layoutControlGroup9.Size = new System.Drawing.Size(547, 347);
            this.layoutControlGroup9.Text = "交易设置";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.tabPane1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(539, 316);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.ck_TradeComSet_ShowToastStock;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
            this.layoutControlItem38.Size = new System.Drawing.Size(143, 23);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 42);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(547, 18);
            this.simpleLabelItem5.Text = "主窗口委托通知";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.ck_TradeComSet_ShowToastStock_Credit;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem40.Location = new System.Drawing.Point(143, 60);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(129, 23);
            this.layoutControlItem40.Text = "layoutControlItem38";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.ck_TradeComSet_ShowToastStockFailed;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(117, 21);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
            this.layoutControlItem41.Size = new System.Drawing.Size(143, 23);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.ck_TradeComSet_ShowToastStockFailed_Credit;
            this.layoutControlItem43.Location = new System.Drawing.Point(143, 83);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(129, 23);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.teLockAppIdleTimeOut;
            this.layoutControlItem108.Location = new System.Drawing.Point(89, 196);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(119, 24);
            this.layoutControlItem108.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem108.TextVisible = false;
            // 
            // layoutControlItem109
            // 
            this.layoutControlItem109.Control = this.labelControl6;
            this.layoutControlItem109.Location = new System.Drawing.Point(208, 196);
            this.layoutControlItem109.Name = "layoutControlItem109";
            this.layoutControlItem109.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 4, 1);
            this.layoutControlItem109.Size = new System.Drawing.Size(339, 24);
            this.layoutControlItem109.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem109.TextVisible = false;
            // 
            // simpleLabelItem12
            // 
            this.simpleLabelItem12.AllowHotTrack = false;
            this.simpleLabelItem12.CustomizationFormText = "登录节点";
            this.simpleLabelItem12.Location = new System.Drawing.Point(0, 291);
            this.simpleLabelItem12.Name = "simpleLabelItem12";
            this.simpleLabelItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 3, 3);
            this.simpleLabelItem12.Size = new System.Drawing.Size(547, 20);
            this.simpleLabelItem12.Text = "登录节点";
            this.simpleLabelItem12.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem122
            // 
            this.layoutControlItem122.Control = this.ce_credit_loginNodeAutoLoad;
            this.layoutControlItem122.Location = new System.Drawing.Point(140, 311);
            this.layoutControlItem122.Name = "layoutControlItem122";
            this.layoutControlItem122.Size = new System.Drawing.Size(126, 23);
            this.layoutControlItem122.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem122.TextVisible = false;
            // 
            // layoutControlItem123
            // 
            this.layoutControlItem123.Control = this.ce_stock_loginNodeAutoLoad;
            this.layoutControlItem123.Location = new System.Drawing.Point(0, 311);
            this.layoutControlItem123.Name = "layoutControlItem123";
            this.layoutControlItem123.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
            this.layoutControlItem123.Size = new System.Drawing.Size(140, 23);
            this.layoutControlItem123.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem123.TextVisible = false;
            // 
            // layoutControlItem124
            // 
            this.layoutControlItem124.Control = this.labelControl7;
            this.layoutControlItem124.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem124.Name = "layoutControlItem124";
            this.layoutControlItem124.Size = new System.Drawing.Size(547, 18);
            this.layoutControlItem124.Text = "-";
            this.layoutControlItem124.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem124.TextVisible = false;
            this.layoutControlItem124.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem125
            // 
            this.layoutControlItem125.Control = this.ck_ShowOrder;
            this.layoutControlItem125.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem125.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem125.Name = "layoutControlItem125";
            this.layoutControlItem125.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
            this.layoutControlItem125.Size = new System.Drawing.Size(89, 24);
            this.layoutControlItem125.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem125.TextVisible = false;
            this.layoutControlItem125.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(275, 18);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(272, 24);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lblShowOrderTip
            // 
            this.lblShowOrderTip.Control = this.txtOrderCount;
            this.lblShowOrderTip.Location = new System.Drawing.Point(89, 18);
            this.lblShowOrderTip.Name = "lblShowOrderTip";
            this.lblShowOrderTip.Size = new System.Drawing.Size(186, 24);
            this.lblShowOrderTip.Text = "展示最新委托成交笔数";
            this.lblShowOrderTip.TextSize = new System.Drawing.Size(120, 14);
            this.lblShowOrderTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem133
            // 
            this.layoutControlItem133.Control = this.ck_TradeComSet_ShowToastStock_Option;
            this.layoutControlItem133.Location = new System.Drawing.Point(272, 60);
            this.layoutControlItem133.Name = "layoutControlItem133";
            this.layoutControlItem133.Size = new System.Drawing.Size(125, 23);
            this.layoutControlItem133.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem133.TextVisible = false;
            // 
            // layoutControlItem134
            // 
            this.layoutControlItem134.Control = this.ck_TradeComSet_ShowToastStockFailed_Option;
            this.layoutControlItem134.Location = new System.Drawing.Point(272, 83);
            this.layoutControlItem134.Name = "layoutControlItem134";
            this.layoutControlItem134.Size = new System.Drawing.Size(125, 23);
            this.layoutControlItem134.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem134.TextVisible = false;
            // 
            // simpleLabelItem14
            // 
            this.simpleLabelItem14.AllowHotTrack = false;
            this.simpleLabelItem14.CustomizationFormText = "登录节点";
            this.simpleLabelItem14.Location = new System.Drawing.Point(0, 357);
            this.simpleLabelItem14.Name = "simpleLabelItem14";
            this.simpleLabelItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 3, 3);
            this.simpleLabelItem14.Size = new System.Drawing.Size(547, 20);
            this.simpleLabelItem14.Text = "登录柜台";
            this.simpleLabelItem14.TextSize = new System.Drawing.Size(120, 14);
            this.simpleLabelItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem147
            // 
            this.layoutControlItem147.Control = this.ce_option_loginNodeAutoLoad;
            this.layoutControlItem147.Location = new System.Drawing.Point(266, 311);
            this.layoutControlItem147.Name = "layoutControlItem147";
            this.layoutControlItem147.Size = new System.Drawing.Size(261, 23);
            this.layoutControlItem147.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem147.TextVisible = false;
            // 
            // layoutControlItem173
            // 
            this.layoutControlItem173.Control = this.btn_Defult;
            this.layoutControlItem173.Location = new System.Drawing.Point(0, 794);
            this.layoutControlItem173.Name = "layoutControlItem173";
            this.layoutControlItem173.Size = new System.Drawing.Size(84, 26);
            this.layoutControlItem173.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem173.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.ce_stock_linkAuto;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 334);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
            this.layoutControlItem23.Size = new System.Drawing.Size(139, 23);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.ce_credit_linkAuto;
            this.layoutControlItem61.Location = new System.Drawing.Point(139, 334);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(125, 23);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.ce_option_linkAuto;
            this.layoutControlItem58.Location = new System.Drawing.Point(264, 334);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(122, 23);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem174
            // 
            this.layoutControlItem174.Control = this.ce_stock_accountAuto;
            this.layoutControlItem174.Location = new System.Drawing.Point(0, 377);
            this.layoutControlItem174.Name = "layoutControlItem174";
            this.layoutControlItem174.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
            this.layoutControlItem174.Size = new System.Drawing.Size(136, 23);
            this.layoutControlItem174.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem174.TextVisible = false;
            this.layoutControlItem174.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem175
            // 
            this.layoutControlItem175.Control = this.ce_credit_accountAuto;
            this.layoutControlItem175.Location = new System.Drawing.Point(136, 377);
            this.layoutControlItem175.Name = "layoutControlItem175";
            this.layoutControlItem175.Size = new System.Drawing.Size(122, 23);
            this.layoutControlItem175.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem175.TextVisible = false;
            this.layoutControlItem175.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem176
            // 
            this.layoutControlItem176.Control = this.ce_option_accountAuto;
            this.layoutControlItem176.Location = new System.Drawing.Point(258, 377);
            this.layoutControlItem176.Name = "layoutControlItem176";
            this.layoutControlItem176.Size = new System.Drawing.Size(269, 23);
            this.layoutControlItem176.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem176.TextVisible = false;
            this.layoutControlItem176.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.ck_TradeComSet_ShowToastFuture;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem39.Location = new System.Drawing.Point(397, 60);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(150, 23);
            this.layoutControlItem39.Text = "layoutControlItem38";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.ck_TradeComSet_ShowToastFutureFailed;
            this.layoutControlItem42.Location = new System.Drawing.Point(397, 83);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(150, 23);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.ce_future_linkAuto;
            this.layoutControlItem29.Location = new System.Drawing.Point(386, 334);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(141, 23);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem185
            // 
            this.layoutControlItem185.Control = this.ck_TradeComSet_ToastSpeech_Stock;
            this.layoutControlItem185.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem185.Name = "layoutControlItem185";
            this.layoutControlItem185.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
            this.layoutControlItem185.Size = new System.Drawing.Size(144, 23);
            this.layoutControlItem185.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem185.TextVisible = false;
            // 
            // layoutControlItem186
            // 
            this.layoutControlItem186.Control = this.ck_TradeComSet_ToastSpeech_Credit;
            this.layoutControlItem186.Location = new System.Drawing.Point(144, 132);
            this.layoutControlItem186.Name = "layoutControlItem186";
            this.layoutControlItem186.Size = new System.Drawing.Size(130, 23);
            this.layoutControlItem186.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem186.TextVisible = false;
            // 
            // layoutControlItem187
            // 
            this.layoutControlItem187.Control = this.ck_TradeComSet_ToastSpeech_Option;
            this.layoutControlItem187.Location = new System.Drawing.Point(274, 132);
            this.layoutControlItem187.Name = "layoutControlItem187";
            this.layoutControlItem187.Size = new System.Drawing.Size(127, 23);
            this.layoutControlItem187.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem187.TextVisible = false;
            // 
            // layoutControlItem188
            // 
            this.layoutControlItem188.Control = this.ck_TradeComSet_ToastSpeech_Future;
            this.layoutControlItem188.Location = new System.Drawing.Point(401, 132);
            this.layoutControlItem188.Name = "layoutControlItem188";
            this.layoutControlItem188.Size = new System.Drawing.Size(146, 23);
            this.layoutControlItem188.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem188.TextVisible = false;
            // 
            // simpleLabelItem6
            // 
            this.simpleLabelItem6.AllowHotTrack = false;
            this.simpleLabelItem6.CustomizationFormText = "主窗口委托通知";
            this.simpleLabelItem6.Location = new System.Drawing.Point(0, 106);
            this.simpleLabelItem6.Name = "simpleLabelItem6";
            this.simpleLabelItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.simpleLabelItem6.Size = new System.Drawing.Size(463, 26);
            this.simpleLabelItem6.Text = "语音委托通知";
            this.simpleLabelItem6.TextSize = new System.Drawing.Size(120, 14);
        }
    }
}
