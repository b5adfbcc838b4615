namespace Jallazo.Framework.LoginV2
{
  public partial class GlobalConfigForm : DevExpress.XtraEditors.XtraForm
  {
#region InitializeComponent

/// <summary>
/// 设计器支持所需的方法 - 不要修改
/// 使用代码编辑器修改此方法的内容
/// </summary>
private void InitializeComponentPart8()
{
  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalConfigForm));
  this.layoutControlItem210.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
  this.layoutControlItem210.Size = new System.Drawing.Size(515, 23);
  this.layoutControlItem210.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem210.TextVisible = false;
  this.layoutControlItem210.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
  //
  // tabNavigationPage7
  //
  this.tabNavigationPage7.Caption = "两融账户";
  this.tabNavigationPage7.Controls.Add(this.tabPane3);
  this.tabNavigationPage7.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
  this.tabNavigationPage7.Name = "tabNavigationPage7";
  this.tabNavigationPage7.Size = new System.Drawing.Size(535, 284);
  //
  // tabPane3
  //
  this.tabPane3.Controls.Add(this.tabNavigationPage8);
  this.tabPane3.Controls.Add(this.tabNavigationPage9);
  this.tabPane3.Controls.Add(this.tabNavigationPage10);
  this.tabPane3.Controls.Add(this.tnpGui_crt);
  this.tabPane3.Controls.Add(this.pgCrtProfitCalc);
  this.tabPane3.Dock = System.Windows.Forms.DockStyle.Fill;
  this.tabPane3.Location = new System.Drawing.Point(0, 0);
  this.tabPane3.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
  this.tabPane3.Name = "tabPane3";
  this.tabPane3.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage8,
            this.tabNavigationPage9,
            this.tabNavigationPage10,
            pgCrtProfitCalc,
            tnpGui_crt});
  this.tabPane3.RegularSize = new System.Drawing.Size(535, 284);
  this.tabPane3.SelectedPage = this.tabNavigationPage8;
  this.tabPane3.Size = new System.Drawing.Size(535, 284);
  this.tabPane3.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
  this.tabPane3.TabIndex = 13;
  this.tabPane3.Text = "tabPane3";
  //
  // tabNavigationPage8
  //
  this.tabNavigationPage8.Caption = "交易提示";
  this.tabNavigationPage8.Controls.Add(this.layoutControl9);
  this.tabNavigationPage8.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
  this.tabNavigationPage8.Name = "tabNavigationPage8";
  this.tabNavigationPage8.Size = new System.Drawing.Size(535, 256);
  //
  // layoutControl9
  //
  this.layoutControl9.AllowCustomization = false;
  this.layoutControl9.BackColor = System.Drawing.Color.Transparent;
  this.layoutControl9.Controls.Add(this.ck_showAutoTradeList_crt);
  this.layoutControl9.Controls.Add(this.ck_YMDChecked_Credit);
  this.layoutControl9.Controls.Add(this.ck_OrderPriceCheck_Credit);
  this.layoutControl9.Controls.Add(this.ck_TradeAll_Stock_Credit);
  this.layoutControl9.Controls.Add(this.ck_OrderConfim_Credit);
  this.layoutControl9.Controls.Add(this.ck_Cancle_Stock_Credit);
  this.layoutControl9.Controls.Add(this.ck_OrderCancleAll_Credit);
  this.layoutControl9.Controls.Add(this.ck_Trade_Stock_Credit);
  this.layoutControl9.Controls.Add(this.ck_HodingAllClose_Stock_Credit);
  this.layoutControl9.Controls.Add(this.ck_HoldingClose_Stock_Credit);
  this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
  this.layoutControl9.Location = new System.Drawing.Point(0, 0);
  this.layoutControl9.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
  this.layoutControl9.Name = "layoutControl9";
  this.layoutControl9.Root = this.layoutControlGroup8;
  this.layoutControl9.Size = new System.Drawing.Size(535, 256);
  this.layoutControl9.TabIndex = 0;
  this.layoutControl9.Text = "layoutControl9";
  //
  // ck_showAutoTradeList_crt
  //
  this.ck_showAutoTradeList_crt.EditValue = true;
  this.ck_showAutoTradeList_crt.Location = new System.Drawing.Point(12, 219);
  this.ck_showAutoTradeList_crt.Margin = new System.Windows.Forms.Padding(1);
  this.ck_showAutoTradeList_crt.Name = "ck_showAutoTradeList_crt";
  this.ck_showAutoTradeList_crt.Properties.Caption = "当日待处理任务提示";
  this.ck_showAutoTradeList_crt.Size = new System.Drawing.Size(494, 19);
  this.ck_showAutoTradeList_crt.StyleController = this.layoutControl9;
  this.ck_showAutoTradeList_crt.TabIndex = 14;
  //
  // ck_YMDChecked_Credit
  //
  this.ck_YMDChecked_Credit.Location = new System.Drawing.Point(12, 196);
  this.ck_YMDChecked_Credit.Margin = new System.Windows.Forms.Padding(1);
  this.ck_YMDChecked_Credit.Name = "ck_YMDChecked_Credit";
  this.ck_YMDChecked_Credit.Properties.Caption = "预埋一键发送前确认";
  this.ck_YMDChecked_Credit.Size = new System.Drawing.Size(494, 19);
  this.ck_YMDChecked_Credit.StyleController = this.layoutControl9;
  this.ck_YMDChecked_Credit.TabIndex = 13;
  this.ck_YMDChecked_Credit.CheckedChanged += new System.EventHandler(this.ck_YMDChecked_Credit_CheckedChanged);
  //
  // ck_OrderPriceCheck_Credit
  //
  this.ck_OrderPriceCheck_Credit.Location = new System.Drawing.Point(12, 173);
  this.ck_OrderPriceCheck_Credit.Margin = new System.Windows.Forms.Padding(1);
  this.ck_OrderPriceCheck_Credit.Name = "ck_OrderPriceCheck_Credit";
  this.ck_OrderPriceCheck_Credit.Properties.Caption = "委托前价格检查";
  this.ck_OrderPriceCheck_Credit.Size = new System.Drawing.Size(494, 19);
  this.ck_OrderPriceCheck_Credit.StyleController = this.layoutControl9;
  this.ck_OrderPriceCheck_Credit.TabIndex = 12;
  //
  // ck_TradeAll_Stock_Credit
  //
  this.ck_TradeAll_Stock_Credit.Location = new System.Drawing.Point(12, 104);
  this.ck_TradeAll_Stock_Credit.Margin = new System.Windows.Forms.Padding(1);
  this.ck_TradeAll_Stock_Credit.Name = "ck_TradeAll_Stock_Credit";
  this.ck_TradeAll_Stock_Credit.Properties.Caption = "委托一键成交前确认";
  this.ck_TradeAll_Stock_Credit.Size = new System.Drawing.Size(494, 19);
  this.ck_TradeAll_Stock_Credit.StyleController = this.layoutControl9;
  this.ck_TradeAll_Stock_Credit.TabIndex = 11;
  //
  // ck_OrderConfim_Credit
  //
  this.ck_OrderConfim_Credit.Location = new System.Drawing.Point(12, 12);
  this.ck_OrderConfim_Credit.Margin = new System.Windows.Forms.Padding(1);
  this.ck_OrderConfim_Credit.Name = "ck_OrderConfim_Credit";
  this.ck_OrderConfim_Credit.Properties.Caption = "委托下单前确认";
  this.ck_OrderConfim_Credit.Size = new System.Drawing.Size(494, 19);
  this.ck_OrderConfim_Credit.StyleController = this.layoutControl9;
  this.ck_OrderConfim_Credit.TabIndex = 8;
  //
  // ck_Cancle_Stock_Credit
  //
  this.ck_Cancle_Stock_Credit.Location = new System.Drawing.Point(12, 35);
  this.ck_Cancle_Stock_Credit.Margin = new System.Windows.Forms.Padding(1);
  this.ck_Cancle_Stock_Credit.Name = "ck_Cancle_Stock_Credit";
  this.ck_Cancle_Stock_Credit.Properties.Caption = "委托撤单前确认";
  this.ck_Cancle_Stock_Credit.Size = new System.Drawing.Size(494, 19);
  this.ck_Cancle_Stock_Credit.StyleController = this.layoutControl9;
  this.ck_Cancle_Stock_Credit.TabIndex = 4;
  //
  // ck_OrderCancleAll_Credit
  //
  this.ck_OrderCancleAll_Credit.Location = new System.Drawing.Point(12, 58);
  this.ck_OrderCancleAll_Credit.Margin = new System.Windows.Forms.Padding(1);
  this.ck_OrderCancleAll_Credit.Name = "ck_OrderCancleAll_Credit";
  this.ck_OrderCancleAll_Credit.Properties.Caption = "委托一键撤单前确认";
  this.ck_OrderCancleAll_Credit.Size = new System.Drawing.Size(494, 19);
  this.ck_OrderCancleAll_Credit.StyleController = this.layoutControl9;
  this.ck_OrderCancleAll_Credit.TabIndex = 9;
  //
  // ck_Trade_Stock_Credit
  //
  this.ck_Trade_Stock_Credit.Location = new System.Drawing.Point(12, 81);
  this.ck_Trade_Stock_Credit.Margin = new System.Windows.Forms.Padding(1);
  this.ck_Trade_Stock_Credit.Name = "ck_Trade_Stock_Credit";
  this.ck_Trade_Stock_Credit.Properties.Caption = "委托成交前确认";
  this.ck_Trade_Stock_Credit.Size = new System.Drawing.Size(494, 19);
  this.ck_Trade_Stock_Credit.StyleController = this.layoutControl9;
  this.ck_Trade_Stock_Credit.TabIndex = 5;
  //
  // ck_HodingAllClose_Stock_Credit
  //
  this.ck_HodingAllClose_Stock_Credit.Location = new System.Drawing.Point(12, 150);
  this.ck_HodingAllClose_Stock_Credit.Margin = new System.Windows.Forms.Padding(1);
  this.ck_HodingAllClose_Stock_Credit.Name = "ck_HodingAllClose_Stock_Credit";
  this.ck_HodingAllClose_Stock_Credit.Properties.Caption = "持仓一键平仓前确认";
  this.ck_HodingAllClose_Stock_Credit.Size = new System.Drawing.Size(494, 19);
  this.ck_HodingAllClose_Stock_Credit.StyleController = this.layoutControl9;
  this.ck_HodingAllClose_Stock_Credit.TabIndex = 7;
  //
  // ck_HoldingClose_Stock_Credit
  //
  this.ck_HoldingClose_Stock_Credit.Location = new System.Drawing.Point(12, 127);
  this.ck_HoldingClose_Stock_Credit.Margin = new System.Windows.Forms.Padding(1);
  this.ck_HoldingClose_Stock_Credit.Name = "ck_HoldingClose_Stock_Credit";
  this.ck_HoldingClose_Stock_Credit.Properties.Caption = "持仓平仓前确认";
  this.ck_HoldingClose_Stock_Credit.Size = new System.Drawing.Size(494, 19);
  this.ck_HoldingClose_Stock_Credit.StyleController = this.layoutControl9;
  this.ck_HoldingClose_Stock_Credit.TabIndex = 6;
  //
  // layoutControlGroup8
  //
  this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
  this.layoutControlGroup8.GroupBordersVisible = false;
  this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem50,
            this.emptySpaceItem8,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layoutControlItem83,
            this.layoutControlItem161,
            this.layoutControlItem90,
            this.layoutControlItem207});
  this.layoutControlGroup8.Name = "layoutControlGroup4";
  this.layoutControlGroup8.Size = new System.Drawing.Size(518, 260);
  this.layoutControlGroup8.TextVisible = false;
  //
  // layoutControlItem50
  //
  this.layoutControlItem50.Control = this.ck_OrderConfim_Credit;
  this.layoutControlItem50.Location = new System.Drawing.Point(0, 0);
  this.layoutControlItem50.Name = "layoutControlItem5";
  this.layoutControlItem50.Size = new System.Drawing.Size(498, 23);
  this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem50.TextVisible = false;
  //
  // emptySpaceItem8
  //
  this.emptySpaceItem8.AllowHotTrack = false;
  this.emptySpaceItem8.Location = new System.Drawing.Point(0, 230);
  this.emptySpaceItem8.Name = "emptySpaceItem1";
  this.emptySpaceItem8.Size = new System.Drawing.Size(498, 10);
  this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
  //
  // layoutControlItem51
  //
  this.layoutControlItem51.Control = this.ck_Cancle_Stock_Credit;
  this.layoutControlItem51.Location = new System.Drawing.Point(0, 23);
  this.layoutControlItem51.Name = "layoutControlItem6";
  this.layoutControlItem51.Size = new System.Drawing.Size(498, 23);
  this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem51.TextVisible = false;
  //
  // layoutControlItem52
  //
  this.layoutControlItem52.Control = this.ck_OrderCancleAll_Credit;
  this.layoutControlItem52.Location = new System.Drawing.Point(0, 46);
  this.layoutControlItem52.Name = "layoutControlItem18";
  this.layoutControlItem52.Size = new System.Drawing.Size(498, 23);
  this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem52.TextVisible = false;
  //
  // layoutControlItem53
  //
  this.layoutControlItem53.Control = this.ck_Trade_Stock_Credit;
  this.layoutControlItem53.Location = new System.Drawing.Point(0, 69);
  this.layoutControlItem53.Name = "layoutControlItem7";
  this.layoutControlItem53.Size = new System.Drawing.Size(498, 23);
  this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem53.TextVisible = false;
  //
  // layoutControlItem54
  //
  this.layoutControlItem54.Control = this.ck_HoldingClose_Stock_Credit;
  this.layoutControlItem54.Location = new System.Drawing.Point(0, 115);
  this.layoutControlItem54.Name = "layoutControlItem8";
  this.layoutControlItem54.Size = new System.Drawing.Size(498, 23);
  this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem54.TextVisible = false;
  //
  // layoutControlItem55
  //
  this.layoutControlItem55.Control = this.ck_HodingAllClose_Stock_Credit;
  this.layoutControlItem55.Location = new System.Drawing.Point(0, 138);
  this.layoutControlItem55.Name = "layoutControlItem9";
  this.layoutControlItem55.Size = new System.Drawing.Size(498, 23);
  this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem55.TextVisible = false;
  //
  // layoutControlItem83
  //
  this.layoutControlItem83.Control = this.ck_TradeAll_Stock_Credit;
  this.layoutControlItem83.Location = new System.Drawing.Point(0, 92);
  this.layoutControlItem83.Name = "layoutControlItem83";
  this.layoutControlItem83.Size = new System.Drawing.Size(498, 23);
  this.layoutControlItem83.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem83.TextVisible = false;
  //
  // layoutControlItem161
  //
  this.layoutControlItem161.Control = this.ck_OrderPriceCheck_Credit;
  this.layoutControlItem161.Location = new System.Drawing.Point(0, 161);
  this.layoutControlItem161.Name = "layoutControlItem161";
  this.layoutControlItem161.Size = new System.Drawing.Size(498, 23);
  this.layoutControlItem161.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem161.TextVisible = false;
  //
  // layoutControlItem90
  //
  this.layoutControlItem90.Control = this.ck_YMDChecked_Credit;
  this.layoutControlItem90.Location = new System.Drawing.Point(0, 184);
  this.layoutControlItem90.Name = "layoutControlItem90";
  this.layoutControlItem90.Size = new System.Drawing.Size(498, 23);
  this.layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem90.TextVisible = false;
  //
  // layoutControlItem207
  //
  this.layoutControlItem207.Control = this.ck_showAutoTradeList_crt;
  this.layoutControlItem207.Location = new System.Drawing.Point(0, 207);
  this.layoutControlItem207.Name = "layoutControlItem207";
  this.layoutControlItem207.Size = new System.Drawing.Size(498, 23);
  this.layoutControlItem207.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem207.TextVisible = false;
  //
  // tabNavigationPage9
  //
  this.tabNavigationPage9.Caption = "委托录入";
  this.tabNavigationPage9.Controls.Add(this.layoutControl10);
  this.tabNavigationPage9.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
  this.tabNavigationPage9.Name = "tabNavigationPage9";
  this.tabNavigationPage9.Size = new System.Drawing.Size(535, 284);
  //
  // layoutControl10
  //
  this.layoutControl10.AllowCustomization = false;
  this.layoutControl10.BackColor = System.Drawing.Color.Transparent;
  this.layoutControl10.Controls.Add(this.xtraTabControl1);
  this.layoutControl10.Controls.Add(this.rg_ProtectionPriceInputType_credit);
  this.layoutControl10.Controls.Add(this.labelControl44);
  this.layoutControl10.Dock = System.Windows.Forms.DockStyle.Fill;
  this.layoutControl10.Location = new System.Drawing.Point(0, 0);
  this.layoutControl10.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
  this.layoutControl10.Name = "layoutControl10";
  this.layoutControl10.Root = this.layoutControlGroup16;
  this.layoutControl10.Size = new System.Drawing.Size(535, 284);
  this.layoutControl10.TabIndex = 11;
  this.layoutControl10.Text = "layoutControl2";
  //
  // xtraTabControl1
  //
  this.xtraTabControl1.Location = new System.Drawing.Point(3, 37);
  this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(1);
  this.xtraTabControl1.Name = "xtraTabControl1";
  this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
  this.xtraTabControl1.Size = new System.Drawing.Size(529, 242);
  this.xtraTabControl1.TabIndex = 28;
  this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
  //
  // xtraTabPage1
  //
  this.xtraTabPage1.Controls.Add(this.layoutControl11);
  this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(1);
  this.xtraTabPage1.Name = "xtraTabPage1";
  this.xtraTabPage1.Size = new System.Drawing.Size(523, 213);
  this.xtraTabPage1.Text = "担保品买入/融资买入";
  //
  // layoutControl11
  //
  this.layoutControl11.Controls.Add(this.labelControl33);
  this.layoutControl11.Controls.Add(this.labelControl18);
  this.layoutControl11.Controls.Add(this.labelControl15);
  this.layoutControl11.Controls.Add(this.ck_Show_Buy_Credit);
  this.layoutControl11.Controls.Add(this.ck_ZDFC_Buy_Credit);
  this.layoutControl11.Controls.Add(this.rg_Type_Buy_Credit);
  this.layoutControl11.Controls.Add(this.rg_Strage_Buy_Credit);
  this.layoutControl11.Controls.Add(this.txt_StandVolume_Buy_Credit);
  this.layoutControl11.Controls.Add(this.rg_TradeRight_buy_Credit);
  this.layoutControl11.Controls.Add(this.btn_TradeRightUpt_Buy_Credit);
  this.layoutControl11.Controls.Add(this.labelControl9);
  this.layoutControl11.Controls.Add(this.rg_CreditBuyVolumeType);
  this.layoutControl11.Dock = System.Windows.Forms.DockStyle.Fill;
  this.layoutControl11.Location = new System.Drawing.Point(0, 0);
  this.layoutControl11.Margin = new System.Windows.Forms.Padding(1);
  this.layoutControl11.Name = "layoutControl11";
  this.layoutControl11.Root = this.layoutControlGroup12;
  this.layoutControl11.Size = new System.Drawing.Size(523, 213);
  this.layoutControl11.TabIndex = 0;
  this.layoutControl11.Text = "layoutControl7";
  //
  // labelControl33
  //
  this.labelControl33.Location = new System.Drawing.Point(21, 125);
  this.labelControl33.Name = "labelControl33";
  this.labelControl33.Size = new System.Drawing.Size(48, 14);
  this.labelControl33.StyleController = this.layoutControl11;
  this.labelControl33.TabIndex = 71;
  this.labelControl33.Text = "交易权限";
  //
  // labelControl18
  //
  this.labelControl18.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl18.ImageOptions.Image")));
  this.labelControl18.Location = new System.Drawing.Point(96, 174);
  this.labelControl18.Name = "labelControl18";
  this.labelControl18.Size = new System.Drawing.Size(16, 16);
  this.labelControl18.StyleController = this.layoutControl11;
  this.labelControl18.TabIndex = 70;
  this.labelControl18.ToolTip = "单笔数量，估算单笔委托的最大可买量；全部数量，估算可用资金的最大可买量；";
  //
  // labelControl15
  //
  this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
  this.labelControl15.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
  this.labelControl15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl15.ImageOptions.Image")));
  this.labelControl15.Location = new System.Drawing.Point(72, 126);
  this.labelControl15.Name = "labelControl15";
  this.labelControl15.Size = new System.Drawing.Size(439, 16);
  this.labelControl15.StyleController = this.layoutControl11;
  this.labelControl15.TabIndex = 69;
  this.labelControl15.ToolTip = "允许白名单或禁止黑名单上的代码进行交易";
  //
  // ck_Show_Buy_Credit
  //
  this.ck_Show_Buy_Credit.EditValue = true;
  this.ck_Show_Buy_Credit.Location = new System.Drawing.Point(262, 39);
  this.ck_Show_Buy_Credit.Margin = new System.Windows.Forms.Padding(1);
  this.ck_Show_Buy_Credit.Name = "ck_Show_Buy_Credit";
  this.ck_Show_Buy_Credit.Properties.Caption = "下单前显示拆单明细";
  this.ck_Show_Buy_Credit.Size = new System.Drawing.Size(241, 19);
  this.ck_Show_Buy_Credit.StyleController = this.layoutControl11;
  this.ck_Show_Buy_Credit.TabIndex = 24;
  //
  // ck_ZDFC_Buy_Credit
  //
  this.ck_ZDFC_Buy_Credit.EditValue = true;
  this.ck_ZDFC_Buy_Credit.Location = new System.Drawing.Point(23, 38);
  this.ck_ZDFC_Buy_Credit.Margin = new System.Windows.Forms.Padding(1);
  this.ck_ZDFC_Buy_Credit.Name = "ck_ZDFC_Buy_Credit";
  this.ck_ZDFC_Buy_Credit.Properties.Caption = "自动拆单";
  this.ck_ZDFC_Buy_Credit.Size = new System.Drawing.Size(236, 19);
  this.ck_ZDFC_Buy_Credit.StyleController = this.layoutControl11;
  this.ck_ZDFC_Buy_Credit.TabIndex = 23;
  //
  // rg_Type_Buy_Credit
  //
  this.rg_Type_Buy_Credit.Location = new System.Drawing.Point(82, 61);
  this.rg_Type_Buy_Credit.Margin = new System.Windows.Forms.Padding(1);
  this.rg_Type_Buy_Credit.Name = "rg_Type_Buy_Credit";
  this.rg_Type_Buy_Credit.Properties.Columns = 2;
  this.rg_Type_Buy_Credit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "报单上限"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "指定数量")});
  this.rg_Type_Buy_Credit.Size = new System.Drawing.Size(218, 26);
  this.rg_Type_Buy_Credit.StyleController = this.layoutControl11;
  this.rg_Type_Buy_Credit.TabIndex = 16;
  this.rg_Type_Buy_Credit.SelectedIndexChanged += new System.EventHandler(this.rg_Type_Buy_Credit_SelectedIndexChanged);
  //
  // rg_Strage_Buy_Credit
  //
  this.rg_Strage_Buy_Credit.Location = new System.Drawing.Point(82, 89);
  this.rg_Strage_Buy_Credit.Margin = new System.Windows.Forms.Padding(1);
  this.rg_Strage_Buy_Credit.Name = "rg_Strage_Buy_Credit";
  this.rg_Strage_Buy_Credit.Properties.Columns = 2;
  this.rg_Strage_Buy_Credit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "随机数量")});
  this.rg_Strage_Buy_Credit.Size = new System.Drawing.Size(422, 26);
  this.rg_Strage_Buy_Credit.StyleController = this.layoutControl11;
  this.rg_Strage_Buy_Credit.TabIndex = 16;
  this.rg_Strage_Buy_Credit.SelectedIndexChanged += new System.EventHandler(this.rg_Strage_Buy_Credit_SelectedIndexChanged);
  //
  // txt_StandVolume_Buy_Credit
  //
  this.txt_StandVolume_Buy_Credit.Location = new System.Drawing.Point(356, 62);
  this.txt_StandVolume_Buy_Credit.Margin = new System.Windows.Forms.Padding(1);
  this.txt_StandVolume_Buy_Credit.MaximumSize = new System.Drawing.Size(0, 30);
  this.txt_StandVolume_Buy_Credit.MinimumSize = new System.Drawing.Size(0, 24);
  this.txt_StandVolume_Buy_Credit.Name = "txt_StandVolume_Buy_Credit";
  this.txt_StandVolume_Buy_Credit.Properties.Mask.EditMask = "[+]?[1-9][0-9]*";
  this.txt_StandVolume_Buy_Credit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
  this.txt_StandVolume_Buy_Credit.Size = new System.Drawing.Size(147, 24);
  this.txt_StandVolume_Buy_Credit.StyleController = this.layoutControl11;
  this.txt_StandVolume_Buy_Credit.TabIndex = 20;
  //
  // rg_TradeRight_buy_Credit
  //
  this.rg_TradeRight_buy_Credit.Location = new System.Drawing.Point(22, 145);
  this.rg_TradeRight_buy_Credit.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
  this.rg_TradeRight_buy_Credit.Name = "rg_TradeRight_buy_Credit";
  this.rg_TradeRight_buy_Credit.Properties.Columns = 4;
  this.rg_TradeRight_buy_Credit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "允许全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "禁止全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "禁止部分"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "允许部分")});
  this.rg_TradeRight_buy_Credit.Size = new System.Drawing.Size(406, 26);
  this.rg_TradeRight_buy_Credit.StyleController = this.layoutControl11;
  this.rg_TradeRight_buy_Credit.TabIndex = 26;
  //
  // btn_TradeRightUpt_Buy_Credit
  //
  this.btn_TradeRightUpt_Buy_Credit.Location = new System.Drawing.Point(431, 147);
  this.btn_TradeRightUpt_Buy_Credit.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
  this.btn_TradeRightUpt_Buy_Credit.MaximumSize = new System.Drawing.Size(80, 21);
  this.btn_TradeRightUpt_Buy_Credit.MinimumSize = new System.Drawing.Size(80, 21);
  this.btn_TradeRightUpt_Buy_Credit.Name = "btn_TradeRightUpt_Buy_Credit";
  this.btn_TradeRightUpt_Buy_Credit.Size = new System.Drawing.Size(80, 21);
  this.btn_TradeRightUpt_Buy_Credit.StyleController = this.layoutControl11;
  this.btn_TradeRightUpt_Buy_Credit.TabIndex = 27;
  this.btn_TradeRightUpt_Buy_Credit.Text = "设置列表";
  //
  // labelControl9
  //
  this.labelControl9.Location = new System.Drawing.Point(21, 173);
  this.labelControl9.Margin = new System.Windows.Forms.Padding(1);
  this.labelControl9.Name = "labelControl9";
  this.labelControl9.Size = new System.Drawing.Size(72, 14);
  this.labelControl9.StyleController = this.layoutControl11;
  this.labelControl9.TabIndex = 35;
  this.labelControl9.Text = "最大可买估算";
  //
  // rg_CreditBuyVolumeType
  //
  this.rg_CreditBuyVolumeType.Location = new System.Drawing.Point(21, 193);
  this.rg_CreditBuyVolumeType.Margin = new System.Windows.Forms.Padding(1);
  this.rg_CreditBuyVolumeType.Name = "rg_CreditBuyVolumeType";
  this.rg_CreditBuyVolumeType.Properties.Columns = 2;
  this.rg_CreditBuyVolumeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "单笔数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部数量")});
  this.rg_CreditBuyVolumeType.Size = new System.Drawing.Size(491, 26);
  this.rg_CreditBuyVolumeType.StyleController = this.layoutControl11;
  this.rg_CreditBuyVolumeType.TabIndex = 36;
  //
  // layoutControlGroup12
  //
  this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
  this.layoutControlGroup12.GroupBordersVisible = false;
  this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem56,
            this.layoutControlGroup13,
            this.emptySpaceItem22,
            this.layoutControlItem78,
            this.layoutControlItem131,
            this.layoutControlItem91,
            this.layoutControlItem3,
            this.layoutControlItem70,
            this.layoutControlItem57});
  this.layoutControlGroup12.Name = "Root";
  this.layoutControlGroup12.Size = new System.Drawing.Size(523, 240);
  this.layoutControlGroup12.TextVisible = false;
  //
  // layoutControlItem56
  //
  this.layoutControlItem56.Control = this.rg_TradeRight_buy_Credit;
  this.layoutControlItem56.CustomizationFormText = "交易权限";
  this.layoutControlItem56.Location = new System.Drawing.Point(0, 134);
  this.layoutControlItem56.MaxSize = new System.Drawing.Size(0, 28);
  this.layoutControlItem56.MinSize = new System.Drawing.Size(64, 28);
  this.layoutControlItem56.Name = "layoutControlItem33";
  this.layoutControlItem56.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 1, 1, 1);
  this.layoutControlItem56.Size = new System.Drawing.Size(419, 28);
  this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
  this.layoutControlItem56.Text = "交易权限";
  this.layoutControlItem56.TextLocation = DevExpress.Utils.Locations.Left;
  this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem56.TextVisible = false;
  //
  // layoutControlGroup13
  //
  this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lc_CD_CreditStrage_Buy,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.lc_CD_CreditVolumeStrage_Buy,
            this.lc_CreditStandV_Buy});
  this.layoutControlGroup13.Location = new System.Drawing.Point(0, 0);
  this.layoutControlGroup13.Name = "layoutControlGroup10";
  this.layoutControlGroup13.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
  this.layoutControlGroup13.Size = new System.Drawing.Size(503, 114);
  this.layoutControlGroup13.Text = "拆单设置";
  //
  // lc_CD_CreditStrage_Buy
  //
  this.lc_CD_CreditStrage_Buy.Control = this.rg_Type_Buy_Credit;
  this.lc_CD_CreditStrage_Buy.CustomizationFormText = "  触发模式";
  this.lc_CD_CreditStrage_Buy.Location = new System.Drawing.Point(0, 23);
  this.lc_CD_CreditStrage_Buy.MaxSize = new System.Drawing.Size(0, 28);
  this.lc_CD_CreditStrage_Buy.MinSize = new System.Drawing.Size(103, 28);
  this.lc_CD_CreditStrage_Buy.Name = "lc_CD_CreditStrage_Buy";
  this.lc_CD_CreditStrage_Buy.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
  this.lc_CD_CreditStrage_Buy.Size = new System.Drawing.Size(283, 28);
  this.lc_CD_CreditStrage_Buy.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
  this.lc_CD_CreditStrage_Buy.Text = "  触发模式";
  this.lc_CD_CreditStrage_Buy.TextSize = new System.Drawing.Size(56, 14);
  //
  // layoutControlItem59
  //
  this.layoutControlItem59.Control = this.ck_ZDFC_Buy_Credit;
  this.layoutControlItem59.Location = new System.Drawing.Point(0, 0);
  this.layoutControlItem59.Name = "layoutControlItem24";
  this.layoutControlItem59.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
  this.layoutControlItem59.Size = new System.Drawing.Size(242, 23);
  this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem59.TextVisible = false;
  //
  // layoutControlItem60
  //
  this.layoutControlItem60.Control = this.ck_Show_Buy_Credit;
  this.layoutControlItem60.Location = new System.Drawing.Point(242, 0);
  this.layoutControlItem60.Name = "layoutControlItem27";
  this.layoutControlItem60.Size = new System.Drawing.Size(245, 23);
  this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem60.TextVisible = false;
  //
  // lc_CD_CreditVolumeStrage_Buy
  //
  this.lc_CD_CreditVolumeStrage_Buy.Control = this.rg_Strage_Buy_Credit;
  this.lc_CD_CreditVolumeStrage_Buy.Location = new System.Drawing.Point(0, 51);
  this.lc_CD_CreditVolumeStrage_Buy.MaxSize = new System.Drawing.Size(0, 28);
  this.lc_CD_CreditVolumeStrage_Buy.MinSize = new System.Drawing.Size(103, 28);
  this.lc_CD_CreditVolumeStrage_Buy.Name = "lc_CD_CreditVolumeStrage_Buy";
  this.lc_CD_CreditVolumeStrage_Buy.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
  this.lc_CD_CreditVolumeStrage_Buy.Size = new System.Drawing.Size(487, 28);
  this.lc_CD_CreditVolumeStrage_Buy.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
  this.lc_CD_CreditVolumeStrage_Buy.Text = "  拆单策略";
  this.lc_CD_CreditVolumeStrage_Buy.TextSize = new System.Drawing.Size(56, 14);
  //
  // lc_CreditStandV_Buy
  //
  this.lc_CreditStandV_Buy.Control = this.txt_StandVolume_Buy_Credit;
  this.lc_CreditStandV_Buy.FillControlToClientArea = false;
  this.lc_CreditStandV_Buy.Location = new System.Drawing.Point(283, 23);
  this.lc_CreditStandV_Buy.Name = "lc_CreditStandV_Buy";
  this.lc_CreditStandV_Buy.Size = new System.Drawing.Size(204, 28);
  this.lc_CreditStandV_Buy.Text = "指定数量";
  this.lc_CreditStandV_Buy.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
  this.lc_CreditStandV_Buy.TextSize = new System.Drawing.Size(48, 14);
  this.lc_CreditStandV_Buy.TextToControlDistance = 5;
  //
  // emptySpaceItem22
  //
  this.emptySpaceItem22.AllowHotTrack = false;
  this.emptySpaceItem22.Location = new System.Drawing.Point(0, 210);
  this.emptySpaceItem22.Name = "emptySpaceItem22";
  this.emptySpaceItem22.Size = new System.Drawing.Size(503, 10);
  this.emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
  //
  // layoutControlItem78
  //
  this.layoutControlItem78.Control = this.labelControl9;
  this.layoutControlItem78.CustomizationFormText = "layoutControlItem26";
  this.layoutControlItem78.Location = new System.Drawing.Point(0, 162);
  this.layoutControlItem78.Name = "layoutControlItem78";
  this.layoutControlItem78.Padding = new DevExpress.XtraLayout.Utils.Padding(11, 1, 1, 1);
  this.layoutControlItem78.Size = new System.Drawing.Size(84, 20);
  this.layoutControlItem78.Text = "layoutControlItem26";
  this.layoutControlItem78.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem78.TextVisible = false;
  //
  // layoutControlItem131
  //
  this.layoutControlItem131.Control = this.rg_CreditBuyVolumeType;
  this.layoutControlItem131.CustomizationFormText = "layoutControlItem47";
  this.layoutControlItem131.Location = new System.Drawing.Point(0, 182);
  this.layoutControlItem131.MaxSize = new System.Drawing.Size(0, 28);
  this.layoutControlItem131.MinSize = new System.Drawing.Size(63, 28);
  this.layoutControlItem131.Name = "layoutControlItem131";
  this.layoutControlItem131.Padding = new DevExpress.XtraLayout.Utils.Padding(11, 1, 1, 1);
  this.layoutControlItem131.Size = new System.Drawing.Size(503, 28);
  this.layoutControlItem131.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
  this.layoutControlItem131.Text = "layoutControlItem47";
  this.layoutControlItem131.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem131.TextVisible = false;
  //
  // layoutControlItem91
  //
  this.layoutControlItem91.Control = this.labelControl18;
  this.layoutControlItem91.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
  this.layoutControlItem91.Location = new System.Drawing.Point(84, 162);
  this.layoutControlItem91.Name = "layoutControlItem91";
  this.layoutControlItem91.Size = new System.Drawing.Size(419, 20);
  this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem91.TextVisible = false;
  this.layoutControlItem91.TrimClientAreaToControl = false;
  //
  // layoutControlItem3
  //
  this.layoutControlItem3.Control = this.labelControl33;
  this.layoutControlItem3.Location = new System.Drawing.Point(0, 114);
  this.layoutControlItem3.Name = "layoutControlItem3";
  this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(11, 1, 1, 1);
  this.layoutControlItem3.Size = new System.Drawing.Size(60, 20);
  this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem3.TextVisible = false;
  //
  // layoutControlItem70
  //
  this.layoutControlItem70.Control = this.labelControl15;
  this.layoutControlItem70.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
  this.layoutControlItem70.Location = new System.Drawing.Point(60, 114);
  this.layoutControlItem70.Name = "layoutControlItem70";
  this.layoutControlItem70.Size = new System.Drawing.Size(443, 20);
  this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem70.TextVisible = false;
  this.layoutControlItem70.TrimClientAreaToControl = false;
  //
  // layoutControlItem57
  //
  this.layoutControlItem57.Control = this.btn_TradeRightUpt_Buy_Credit;
  this.layoutControlItem57.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
  this.layoutControlItem57.Location = new System.Drawing.Point(419, 134);
  this.layoutControlItem57.Name = "layoutControlItem36";
  this.layoutControlItem57.Size = new System.Drawing.Size(84, 28);
  this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
  this.layoutControlItem57.TextVisible = false;
  this.layoutControlItem57.TrimClientAreaToControl = false;
  //
  // xtraTabPage2
  //
  this.xtraTabPage2.Controls.Add(this.layoutControl12);
  this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(1);
  this.xtraTabPage2.Name = "xtraTabPage2";
  this.xtraTabPage2.Size = new System.Drawing.Size(523, 213);
  this.xtraTabPage2.Text = "担保品卖出/融券卖出";
  //
  // layoutControl12
  //
  this.layoutControl12.Controls.Add(this.labelControl40);
  this.layoutControl12.Controls.Add(this.labelControl39);
  this.layoutControl12.Controls.Add(this.btn_TradeRightUpt_sell_Credit);
  this.layoutControl12.Controls.Add(this.rg_TradeRight_sell_Credit);
  this.layoutControl12.Controls.Add(this.rg_Type_Sell_Credit);
  this.layoutControl12.Controls.Add(this.rg_Strage_Sell_Credit);
  this.layoutControl12.Controls.Add(this.txt_StandVolume_Sell_Credit);
  this.layoutControl12.Controls.Add(this.ck_ZDFC_Sell_Credit);
  this.layoutControl12.Controls.Add(this.ck_Show_Sell_Credit);
  this.layoutControl12.Dock = System.Windows.Forms.DockStyle.Fill;
  this.layoutControl12.Location = new System.Drawing.Point(0, 0);
  this.layoutControl12.Margin = new System.Windows.Forms.Padding(1);
  this.layoutControl12.Name = "layoutControl12";
  this.layoutControl12.Root = this.layoutControlGroup14;
  this.layoutControl12.Size = new System.Drawing.Size(523, 213);
  this.layoutControl12.TabIndex = 0;
  this.layoutControl12.Text = "layoutControl8";
  //
  // labelControl40
  //
  this.labelControl40.Location = new System.Drawing.Point(21, 125);
  this.labelControl40.Name = "labelControl40";
  this.labelControl40.Size = new System.Drawing.Size(48, 14);
  this.labelControl40.StyleController = this.layoutControl12;
  this.labelControl40.TabIndex = 72;
  this.labelControl40.Text = "交易权限";
  //
  // labelControl39
  //
  this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
  this.labelControl39.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
  this.labelControl39.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl39.ImageOptions.Image")));
  this.labelControl39.Location = new System.Drawing.Point(72, 126);
  this.labelControl39.Name = "labelControl39";
  this.labelControl39.Size = new System.Drawing.Size(439, 16);
  this.labelControl39.StyleController = this.layoutControl12;
  this.labelControl39.TabIndex = 71;
  this.labelControl39.ToolTip = "允许白名单或禁止黑名单上的代码进行交易";
  //
  // btn_TradeRightUpt_sell_Credit
  //
  this.btn_TradeRightUpt_sell_Credit.Location = new System.Drawing.Point(431, 147);
  this.btn_TradeRightUpt_sell_Credit.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
  this.btn_TradeRightUpt_sell_Credit.MaximumSize = new System.Drawing.Size(80, 21);
  this.btn_TradeRightUpt_sell_Credit.MinimumSize = new System.Drawing.Size(80, 21);
  this.btn_TradeRightUpt_sell_Credit.Name = "btn_TradeRightUpt_sell_Credit";
  this.btn_TradeRightUpt_sell_Credit.Size = new System.Drawing.Size(80, 21);
  this.btn_TradeRightUpt_sell_Credit.StyleController = this.layoutControl12;
  this.btn_TradeRightUpt_sell_Credit.TabIndex = 28;
  this.btn_TradeRightUpt_sell_Credit.Text = "设置列表";
  //
  // rg_TradeRight_sell_Credit
  //
  this.rg_TradeRight_sell_Credit.Location = new System.Drawing.Point(22, 145);
  this.rg_TradeRight_sell_Credit.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
  this.rg_TradeRight_sell_Credit.Name = "rg_TradeRight_sell_Credit";
  this.rg_TradeRight_sell_Credit.Properties.Columns = 4;
  this.rg_TradeRight_sell_Credit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "允许全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "禁止全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "禁止部分"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "允许部分")});
  this.rg_TradeRight_sell_Credit.Size = new System.Drawing.Size(406, 26);
  this.rg_TradeRight_sell_Credit.StyleController = this.layoutControl12;
  this.rg_TradeRight_sell_Credit.TabIndex = 27;
  //
  // rg_Type_Sell_Credit
  //
  this.rg_Type_Sell_Credit.Location = new System.Drawing.Point(82, 61);
  this.rg_Type_Sell_Credit.Margin = new System.Windows.Forms.Padding(1);
  this.rg_Type_Sell_Credit.Name = "rg_Type_Sell_Credit";
  this.rg_Type_Sell_Credit.Properties.Columns = 2;
  this.rg_Type_Sell_Credit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "报单上限"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "指定数量")});
  this.rg_Type_Sell_Credit.Size = new System.Drawing.Size(218, 26);
  this.rg_Type_Sell_Credit.StyleController = this.layoutControl12;
  this.rg_Type_Sell_Credit.TabIndex = 16;
  this.rg_Type_Sell_Credit.SelectedIndexChanged += new System.EventHandler(this.rg_Type_Sell_Credit_SelectedIndexChanged);
}

#endregion
  }
}
