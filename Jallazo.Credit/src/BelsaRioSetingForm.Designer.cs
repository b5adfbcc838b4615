using DevExpress.XtraEditors.Repository;

namespace Jallazo.Credit
{
    partial class BelsaRioSetingForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelsaRioSetingForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ct_ce_errHndCase3 = new DevExpress.XtraEditors.CheckEdit();
            this.ct_ce_errHndCase2 = new DevExpress.XtraEditors.CheckEdit();
            this.belsaRioPriceParmControl1 = new Jallazo.SharedControls.BelsaRioPriceParmControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rgBasePriceType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spe_MaxRound = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MaxVolume = new DevExpress.XtraEditors.SpinEdit();
            this.rgMaxRoundType = new DevExpress.XtraEditors.RadioGroup();
            this.speBasePrice = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MinVolume = new DevExpress.XtraEditors.SpinEdit();
            this.spe_OrderVolume = new DevExpress.XtraEditors.SpinEdit();
            this.cbTradeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgAreaDateTimeType = new DevExpress.XtraEditors.RadioGroup();
            this.dtOrderStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtOrderEndDate = new System.Windows.Forms.DateTimePicker();
            this.ct_ce_errHndCase1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTradeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciendDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMaxRound = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasePrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.speBasePrice2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.rgBasePriceType2 = new DevExpress.XtraEditors.RadioGroup();
            this.spe_OrderVolume2 = new DevExpress.XtraEditors.SpinEdit();
            this.rgAreaDateTimeType2 = new DevExpress.XtraEditors.RadioGroup();
            this.rgcCancelType = new DevExpress.XtraEditors.RadioGroup();
            this.speInteralTime = new DevExpress.XtraEditors.SpinEdit();
            this.speDeep = new DevExpress.XtraEditors.SpinEdit();
            this.dtOrderStartDate2 = new System.Windows.Forms.DateTimePicker();
            this.dtOrderEndDate2 = new System.Windows.Forms.DateTimePicker();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spe_MaxVolume2 = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MinVolume2 = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MinTickPrice = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MaxTickPrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasePrice2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartDate2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciendDate2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciM3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciM4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpt = new DevExpress.XtraEditors.SimpleButton();
            this.cbeInvestors = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeShareholders = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lke_SecurityID = new DevExpress.XtraEditors.LookUpEdit();
            this.appInstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciInvestors = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciShareholders = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStock = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gBasketItemDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxRound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgMaxRoundType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTradeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTradeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciendDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxRound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            this.tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speBasePrice2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgcCancelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speInteralTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speDeep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinTickPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxTickPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasePrice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciendDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeInvestors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeShareholders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lke_SecurityID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInvestors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBasketItemDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblHelp);
            this.layoutControl1.Controls.Add(this.tabPane1);
            this.layoutControl1.Controls.Add(this.btnCancle);
            this.layoutControl1.Controls.Add(this.btnUpt);
            this.layoutControl1.Controls.Add(this.cbeInvestors);
            this.layoutControl1.Controls.Add(this.cbeShareholders);
            this.layoutControl1.Controls.Add(this.lke_SecurityID);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(661, 790);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblHelp
            // 
            this.lblHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblHelp.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblHelp.Appearance.Options.UseFont = true;
            this.lblHelp.Appearance.Options.UseForeColor = true;
            this.lblHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblHelp.ImageOptions.SvgImage")));
            this.lblHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblHelp.Location = new System.Drawing.Point(12, 730);
            this.lblHelp.Margin = new System.Windows.Forms.Padding(4);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(175, 24);
            this.lblHelp.StyleController = this.layoutControl1;
            this.lblHelp.TabIndex = 43;
            this.lblHelp.Text = "什么是普通网格交易？";
            this.lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Location = new System.Drawing.Point(12, 108);
            this.tabPane1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2});
            this.tabPane1.RegularSize = new System.Drawing.Size(637, 616);
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            this.tabPane1.Size = new System.Drawing.Size(637, 616);
            this.tabPane1.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.tabPane1.TabIndex = 42;
            this.tabPane1.Text = "tabPane1";
            this.tabPane1.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.tabPane1_SelectedPageChanged);
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "普通网格";
            this.tabNavigationPage1.Controls.Add(this.layoutControl2);
            this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(637, 581);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.labelControl5);
            this.layoutControl2.Controls.Add(this.ct_ce_errHndCase3);
            this.layoutControl2.Controls.Add(this.ct_ce_errHndCase2);
            this.layoutControl2.Controls.Add(this.belsaRioPriceParmControl1);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.rgBasePriceType);
            this.layoutControl2.Controls.Add(this.labelControl2);
            this.layoutControl2.Controls.Add(this.spe_MaxRound);
            this.layoutControl2.Controls.Add(this.spe_MaxVolume);
            this.layoutControl2.Controls.Add(this.rgMaxRoundType);
            this.layoutControl2.Controls.Add(this.speBasePrice);
            this.layoutControl2.Controls.Add(this.spe_MinVolume);
            this.layoutControl2.Controls.Add(this.spe_OrderVolume);
            this.layoutControl2.Controls.Add(this.cbTradeType);
            this.layoutControl2.Controls.Add(this.rgAreaDateTimeType);
            this.layoutControl2.Controls.Add(this.dtOrderStartDate);
            this.layoutControl2.Controls.Add(this.dtOrderEndDate);
            this.layoutControl2.Controls.Add(this.ct_ce_errHndCase1);
            this.layoutControl2.Controls.Add(this.labelControl9);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(637, 581);
            this.layoutControl2.TabIndex = 36;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // labelControl5
            // 
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(609, 259);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(16, 22);
            this.labelControl5.StyleController = this.layoutControl2;
            this.labelControl5.TabIndex = 44;
            this.labelControl5.Tag = "TWAP";
            this.labelControl5.ToolTip = "成交触发：新建网格运行时或网格触发交易后，挂买单或卖单。 \r\n到价触发：行情最新价满足跌买或涨卖条件后，挂买单或卖单。";
            // 
            // ct_ce_errHndCase3
            // 
            this.ct_ce_errHndCase3.Location = new System.Drawing.Point(12, 512);
            this.ct_ce_errHndCase3.Margin = new System.Windows.Forms.Padding(2);
            this.ct_ce_errHndCase3.Name = "ct_ce_errHndCase3";
            this.ct_ce_errHndCase3.Properties.Caption = "持仓不足时专项融券卖出";
            this.ct_ce_errHndCase3.Size = new System.Drawing.Size(613, 22);
            this.ct_ce_errHndCase3.StyleController = this.layoutControl2;
            this.ct_ce_errHndCase3.TabIndex = 40;
            // 
            // ct_ce_errHndCase2
            // 
            this.ct_ce_errHndCase2.Location = new System.Drawing.Point(12, 486);
            this.ct_ce_errHndCase2.Margin = new System.Windows.Forms.Padding(2);
            this.ct_ce_errHndCase2.Name = "ct_ce_errHndCase2";
            this.ct_ce_errHndCase2.Properties.Caption = "持仓不足时普通融券卖出";
            this.ct_ce_errHndCase2.Size = new System.Drawing.Size(613, 22);
            this.ct_ce_errHndCase2.StyleController = this.layoutControl2;
            this.ct_ce_errHndCase2.TabIndex = 39;
            // 
            // belsaRioPriceParmControl1
            // 
            this.belsaRioPriceParmControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(33)))), ((int)(((byte)(37)))));
            this.belsaRioPriceParmControl1.Appearance.Options.UseBackColor = true;
            this.belsaRioPriceParmControl1.Location = new System.Drawing.Point(143, 70);
            this.belsaRioPriceParmControl1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.belsaRioPriceParmControl1.Name = "belsaRioPriceParmControl1";
            this.belsaRioPriceParmControl1.Size = new System.Drawing.Size(482, 151);
            this.belsaRioPriceParmControl1.TabIndex = 37;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "运行参数";
            // 
            // rgBasePriceType
            // 
            this.rgBasePriceType.Location = new System.Drawing.Point(120, 34);
            this.rgBasePriceType.Margin = new System.Windows.Forms.Padding(4);
            this.rgBasePriceType.Name = "rgBasePriceType";
            this.rgBasePriceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rgBasePriceType.Properties.Appearance.Options.UseFont = true;
            this.rgBasePriceType.Properties.Columns = 2;
            this.rgBasePriceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "默认"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义")});
            this.rgBasePriceType.Size = new System.Drawing.Size(379, 32);
            this.rgBasePriceType.StyleController = this.layoutControl2;
            this.rgBasePriceType.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 352);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 18);
            this.labelControl2.StyleController = this.layoutControl2;
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "结束条件";
            // 
            // spe_MaxRound
            // 
            this.spe_MaxRound.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spe_MaxRound.Location = new System.Drawing.Point(513, 402);
            this.spe_MaxRound.Margin = new System.Windows.Forms.Padding(4);
            this.spe_MaxRound.Name = "spe_MaxRound";
            this.spe_MaxRound.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F);
            this.spe_MaxRound.Properties.Appearance.Options.UseFont = true;
            this.spe_MaxRound.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MaxRound.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MaxRound.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MaxRound.Properties.IsFloatValue = false;
            this.spe_MaxRound.Properties.Mask.EditMask = "[1-9]+\\d*";
            this.spe_MaxRound.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spe_MaxRound.Properties.MaxValue = new decimal(new int[] {
            -727379968,
            232,
            0,
            0});
            this.spe_MaxRound.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_MaxRound.Size = new System.Drawing.Size(112, 28);
            this.spe_MaxRound.StyleController = this.layoutControl2;
            this.spe_MaxRound.TabIndex = 2;
            // 
            // spe_MaxVolume
            // 
            this.spe_MaxVolume.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spe_MaxVolume.Location = new System.Drawing.Point(120, 374);
            this.spe_MaxVolume.Margin = new System.Windows.Forms.Padding(4);
            this.spe_MaxVolume.Name = "spe_MaxVolume";
            this.spe_MaxVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_MaxVolume.Properties.Appearance.Options.UseFont = true;
            this.spe_MaxVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MaxVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MaxVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MaxVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_MaxVolume.Properties.IsFloatValue = false;
            this.spe_MaxVolume.Properties.Mask.EditMask = "N00";
            this.spe_MaxVolume.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spe_MaxVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_MaxVolume.Size = new System.Drawing.Size(208, 24);
            this.spe_MaxVolume.StyleController = this.layoutControl2;
            this.spe_MaxVolume.TabIndex = 2;
            // 
            // rgMaxRoundType
            // 
            this.rgMaxRoundType.Location = new System.Drawing.Point(120, 402);
            this.rgMaxRoundType.Margin = new System.Windows.Forms.Padding(4);
            this.rgMaxRoundType.Name = "rgMaxRoundType";
            this.rgMaxRoundType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rgMaxRoundType.Properties.Appearance.Options.UseFont = true;
            this.rgMaxRoundType.Properties.Columns = 2;
            this.rgMaxRoundType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "不限制"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义")});
            this.rgMaxRoundType.Size = new System.Drawing.Size(389, 32);
            this.rgMaxRoundType.StyleController = this.layoutControl2;
            this.rgMaxRoundType.TabIndex = 6;
            // 
            // speBasePrice
            // 
            this.speBasePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speBasePrice.Location = new System.Drawing.Point(503, 34);
            this.speBasePrice.Margin = new System.Windows.Forms.Padding(4);
            this.speBasePrice.Name = "speBasePrice";
            this.speBasePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F);
            this.speBasePrice.Properties.Appearance.Options.UseFont = true;
            this.speBasePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.speBasePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speBasePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speBasePrice.Size = new System.Drawing.Size(122, 28);
            this.speBasePrice.StyleController = this.layoutControl2;
            this.speBasePrice.TabIndex = 2;
            // 
            // spe_MinVolume
            // 
            this.spe_MinVolume.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spe_MinVolume.Location = new System.Drawing.Point(440, 374);
            this.spe_MinVolume.Margin = new System.Windows.Forms.Padding(4);
            this.spe_MinVolume.Name = "spe_MinVolume";
            this.spe_MinVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_MinVolume.Properties.Appearance.Options.UseFont = true;
            this.spe_MinVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MinVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MinVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MinVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_MinVolume.Properties.IsFloatValue = false;
            this.spe_MinVolume.Properties.Mask.EditMask = "N00";
            this.spe_MinVolume.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spe_MinVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_MinVolume.Size = new System.Drawing.Size(185, 24);
            this.spe_MinVolume.StyleController = this.layoutControl2;
            this.spe_MinVolume.TabIndex = 2;
            // 
            // spe_OrderVolume
            // 
            this.spe_OrderVolume.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.spe_OrderVolume.Location = new System.Drawing.Point(120, 225);
            this.spe_OrderVolume.Margin = new System.Windows.Forms.Padding(4);
            this.spe_OrderVolume.Name = "spe_OrderVolume";
            this.spe_OrderVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F);
            this.spe_OrderVolume.Properties.Appearance.Options.UseFont = true;
            this.spe_OrderVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_OrderVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_OrderVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_OrderVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_OrderVolume.Properties.IsFloatValue = false;
            this.spe_OrderVolume.Properties.Mask.EditMask = "N00";
            this.spe_OrderVolume.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.spe_OrderVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_OrderVolume.Size = new System.Drawing.Size(505, 28);
            this.spe_OrderVolume.StyleController = this.layoutControl2;
            this.spe_OrderVolume.TabIndex = 2;
            this.spe_OrderVolume.EditValueChanged += new System.EventHandler(this.spe_OrderVolume_EditValueChanged);
            // 
            // cbTradeType
            // 
            this.cbTradeType.EditValue = "成交触发";
            this.cbTradeType.Location = new System.Drawing.Point(120, 257);
            this.cbTradeType.Margin = new System.Windows.Forms.Padding(4);
            this.cbTradeType.Name = "cbTradeType";
            this.cbTradeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTradeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTradeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTradeType.Properties.DropDownRows = 2;
            this.cbTradeType.Properties.Items.AddRange(new object[] {
            "成交触发",
            "到价触发"});
            this.cbTradeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTradeType.Size = new System.Drawing.Size(485, 24);
            this.cbTradeType.StyleController = this.layoutControl2;
            this.cbTradeType.TabIndex = 33;
            // 
            // rgAreaDateTimeType
            // 
            this.rgAreaDateTimeType.Location = new System.Drawing.Point(120, 287);
            this.rgAreaDateTimeType.Margin = new System.Windows.Forms.Padding(4);
            this.rgAreaDateTimeType.Name = "rgAreaDateTimeType";
            this.rgAreaDateTimeType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rgAreaDateTimeType.Properties.Appearance.Options.UseFont = true;
            this.rgAreaDateTimeType.Properties.Columns = 2;
            this.rgAreaDateTimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "当日"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "跨日")});
            this.rgAreaDateTimeType.Size = new System.Drawing.Size(505, 32);
            this.rgAreaDateTimeType.StyleController = this.layoutControl2;
            this.rgAreaDateTimeType.TabIndex = 6;
            // 
            // dtOrderStartDate
            // 
            this.dtOrderStartDate.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F);
            this.dtOrderStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtOrderStartDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtOrderStartDate.Location = new System.Drawing.Point(120, 323);
            this.dtOrderStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtOrderStartDate.Name = "dtOrderStartDate";
            this.dtOrderStartDate.Size = new System.Drawing.Size(177, 26);
            this.dtOrderStartDate.TabIndex = 8;
            // 
            // dtOrderEndDate
            // 
            this.dtOrderEndDate.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F);
            this.dtOrderEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtOrderEndDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtOrderEndDate.Location = new System.Drawing.Point(409, 323);
            this.dtOrderEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtOrderEndDate.Name = "dtOrderEndDate";
            this.dtOrderEndDate.Size = new System.Drawing.Size(216, 26);
            this.dtOrderEndDate.TabIndex = 8;
            // 
            // ct_ce_errHndCase1
            // 
            this.ct_ce_errHndCase1.Location = new System.Drawing.Point(12, 460);
            this.ct_ce_errHndCase1.Margin = new System.Windows.Forms.Padding(2);
            this.ct_ce_errHndCase1.Name = "ct_ce_errHndCase1";
            this.ct_ce_errHndCase1.Properties.Caption = "资金不足时融资买入";
            this.ct_ce_errHndCase1.Size = new System.Drawing.Size(613, 22);
            this.ct_ce_errHndCase1.StyleController = this.layoutControl2;
            this.ct_ce_errHndCase1.TabIndex = 38;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(12, 438);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 18);
            this.labelControl9.StyleController = this.layoutControl2;
            this.labelControl9.TabIndex = 36;
            this.labelControl9.Text = "异常处理";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem10,
            this.lciTradeType,
            this.layoutControlItem11,
            this.lciStartDate,
            this.lciendDate,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem14,
            this.lciMaxRound,
            this.lciBasePrice,
            this.layoutControlItem3,
            this.layoutControlItem23,
            this.layoutControlItem28,
            this.layoutControlItem31,
            this.emptySpaceItem4,
            this.layoutControlItem32,
            this.layoutControlItem13});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(637, 581);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(617, 22);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rgBasePriceType;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(176, 36);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(491, 36);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "启动价格";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(105, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 124);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(124, 124);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(131, 155);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "价格类型";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(105, 18);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spe_OrderVolume;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 213);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(617, 32);
            this.layoutControlItem10.Text = "单笔委托量";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(105, 18);
            // 
            // lciTradeType
            // 
            this.lciTradeType.Control = this.cbTradeType;
            this.lciTradeType.Location = new System.Drawing.Point(0, 245);
            this.lciTradeType.MaxSize = new System.Drawing.Size(0, 30);
            this.lciTradeType.MinSize = new System.Drawing.Size(176, 30);
            this.lciTradeType.Name = "lciTradeType";
            this.lciTradeType.Size = new System.Drawing.Size(597, 30);
            this.lciTradeType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTradeType.Text = "触发类型";
            this.lciTradeType.TextSize = new System.Drawing.Size(105, 18);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.rgAreaDateTimeType;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 275);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(190, 36);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(617, 36);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "有效期";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(105, 18);
            // 
            // lciStartDate
            // 
            this.lciStartDate.Control = this.dtOrderStartDate;
            this.lciStartDate.Location = new System.Drawing.Point(0, 311);
            this.lciStartDate.Name = "lciStartDate";
            this.lciStartDate.Size = new System.Drawing.Size(289, 29);
            this.lciStartDate.Text = "开始日期";
            this.lciStartDate.TextSize = new System.Drawing.Size(105, 18);
            this.lciStartDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciendDate
            // 
            this.lciendDate.Control = this.dtOrderEndDate;
            this.lciendDate.Location = new System.Drawing.Point(289, 311);
            this.lciendDate.Name = "lciendDate";
            this.lciendDate.Size = new System.Drawing.Size(328, 29);
            this.lciendDate.Text = "结束日期";
            this.lciendDate.TextSize = new System.Drawing.Size(105, 18);
            this.lciendDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.labelControl2;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 340);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(617, 22);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.spe_MaxVolume;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 362);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(320, 28);
            this.layoutControlItem7.Text = "累计最大净买量";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(105, 18);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.spe_MinVolume;
            this.layoutControlItem8.Location = new System.Drawing.Point(320, 362);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(297, 28);
            this.layoutControlItem8.Text = "累计最大净卖量";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(105, 18);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.rgMaxRoundType;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(190, 36);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(501, 36);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "轮次限制";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(105, 18);
            // 
            // lciMaxRound
            // 
            this.lciMaxRound.Control = this.spe_MaxRound;
            this.lciMaxRound.Location = new System.Drawing.Point(501, 390);
            this.lciMaxRound.Name = "lciMaxRound";
            this.lciMaxRound.Size = new System.Drawing.Size(116, 36);
            this.lciMaxRound.TextSize = new System.Drawing.Size(0, 0);
            this.lciMaxRound.TextVisible = false;
            this.lciMaxRound.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciBasePrice
            // 
            this.lciBasePrice.Control = this.speBasePrice;
            this.lciBasePrice.Location = new System.Drawing.Point(491, 22);
            this.lciBasePrice.Name = "lciBasePrice";
            this.lciBasePrice.Size = new System.Drawing.Size(126, 36);
            this.lciBasePrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciBasePrice.TextVisible = false;
            this.lciBasePrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.belsaRioPriceParmControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(131, 58);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 155);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(6, 155);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(486, 155);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.ct_ce_errHndCase1;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 448);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(617, 26);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.ct_ce_errHndCase2;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 474);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(617, 26);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.ct_ce_errHndCase3;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 500);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(617, 26);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 526);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(617, 35);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.labelControl9;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 426);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(617, 22);
            this.layoutControlItem32.Text = "layoutControlItem6";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.labelControl5;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem13.Location = new System.Drawing.Point(597, 245);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(20, 30);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem13.TrimClientAreaToControl = false;
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "排单网格";
            this.tabNavigationPage2.Controls.Add(this.layoutControl3);
            this.tabNavigationPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(637, 581);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.labelControl7);
            this.layoutControl3.Controls.Add(this.labelControl6);
            this.layoutControl3.Controls.Add(this.speBasePrice2);
            this.layoutControl3.Controls.Add(this.labelControl3);
            this.layoutControl3.Controls.Add(this.rgBasePriceType2);
            this.layoutControl3.Controls.Add(this.spe_OrderVolume2);
            this.layoutControl3.Controls.Add(this.rgAreaDateTimeType2);
            this.layoutControl3.Controls.Add(this.rgcCancelType);
            this.layoutControl3.Controls.Add(this.speInteralTime);
            this.layoutControl3.Controls.Add(this.speDeep);
            this.layoutControl3.Controls.Add(this.dtOrderStartDate2);
            this.layoutControl3.Controls.Add(this.dtOrderEndDate2);
            this.layoutControl3.Controls.Add(this.labelControl4);
            this.layoutControl3.Controls.Add(this.spe_MaxVolume2);
            this.layoutControl3.Controls.Add(this.spe_MinVolume2);
            this.layoutControl3.Controls.Add(this.spe_MinTickPrice);
            this.layoutControl3.Controls.Add(this.spe_MaxTickPrice);
            this.layoutControl3.Controls.Add(this.labelControl8);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(637, 581);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 154);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(120, 50);
            this.labelControl7.StyleController = this.layoutControl3;
            this.labelControl7.TabIndex = 38;
            this.labelControl7.Text = "数量类型";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 84);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(120, 52);
            this.labelControl6.StyleController = this.layoutControl3;
            this.labelControl6.TabIndex = 37;
            this.labelControl6.Text = "价格类型";
            // 
            // speBasePrice2
            // 
            this.speBasePrice2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speBasePrice2.Location = new System.Drawing.Point(519, 34);
            this.speBasePrice2.Margin = new System.Windows.Forms.Padding(4);
            this.speBasePrice2.Name = "speBasePrice2";
            this.speBasePrice2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F);
            this.speBasePrice2.Properties.Appearance.Options.UseFont = true;
            this.speBasePrice2.Properties.Appearance.Options.UseTextOptions = true;
            this.speBasePrice2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speBasePrice2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speBasePrice2.Size = new System.Drawing.Size(106, 28);
            this.speBasePrice2.StyleController = this.layoutControl3;
            this.speBasePrice2.TabIndex = 36;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(12, 12);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.StyleController = this.layoutControl3;
            this.labelControl3.TabIndex = 35;
            this.labelControl3.Text = "运行参数";
            // 
            // rgBasePriceType2
            // 
            this.rgBasePriceType2.Location = new System.Drawing.Point(121, 34);
            this.rgBasePriceType2.Margin = new System.Windows.Forms.Padding(4);
            this.rgBasePriceType2.Name = "rgBasePriceType2";
            this.rgBasePriceType2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rgBasePriceType2.Properties.Appearance.Options.UseFont = true;
            this.rgBasePriceType2.Properties.Columns = 2;
            this.rgBasePriceType2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "默认"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义")});
            this.rgBasePriceType2.Size = new System.Drawing.Size(394, 32);
            this.rgBasePriceType2.StyleController = this.layoutControl3;
            this.rgBasePriceType2.TabIndex = 9;
            // 
            // spe_OrderVolume2
            // 
            this.spe_OrderVolume2.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.spe_OrderVolume2.Location = new System.Drawing.Point(245, 154);
            this.spe_OrderVolume2.Margin = new System.Windows.Forms.Padding(4);
            this.spe_OrderVolume2.Name = "spe_OrderVolume2";
            this.spe_OrderVolume2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_OrderVolume2.Properties.Appearance.Options.UseFont = true;
            this.spe_OrderVolume2.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_OrderVolume2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_OrderVolume2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_OrderVolume2.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_OrderVolume2.Properties.IsFloatValue = false;
            this.spe_OrderVolume2.Properties.Mask.EditMask = "N00";
            this.spe_OrderVolume2.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.spe_OrderVolume2.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_OrderVolume2.Size = new System.Drawing.Size(380, 24);
            this.spe_OrderVolume2.StyleController = this.layoutControl3;
            this.spe_OrderVolume2.TabIndex = 2;
            // 
            // rgAreaDateTimeType2
            // 
            this.rgAreaDateTimeType2.Location = new System.Drawing.Point(121, 245);
            this.rgAreaDateTimeType2.Margin = new System.Windows.Forms.Padding(4);
            this.rgAreaDateTimeType2.Name = "rgAreaDateTimeType2";
            this.rgAreaDateTimeType2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rgAreaDateTimeType2.Properties.Appearance.Options.UseFont = true;
            this.rgAreaDateTimeType2.Properties.Columns = 2;
            this.rgAreaDateTimeType2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "当日"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "跨日")});
            this.rgAreaDateTimeType2.Size = new System.Drawing.Size(504, 32);
            this.rgAreaDateTimeType2.StyleController = this.layoutControl3;
            this.rgAreaDateTimeType2.TabIndex = 6;
            // 
            // rgcCancelType
            // 
            this.rgcCancelType.Location = new System.Drawing.Point(121, 209);
            this.rgcCancelType.Margin = new System.Windows.Forms.Padding(4);
            this.rgcCancelType.Name = "rgcCancelType";
            this.rgcCancelType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rgcCancelType.Properties.Appearance.Options.UseFont = true;
            this.rgcCancelType.Properties.Columns = 2;
            this.rgcCancelType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "不撤销"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "撤销")});
            this.rgcCancelType.Size = new System.Drawing.Size(483, 32);
            this.rgcCancelType.StyleController = this.layoutControl3;
            this.rgcCancelType.TabIndex = 9;
            // 
            // speInteralTime
            // 
            this.speInteralTime.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speInteralTime.Location = new System.Drawing.Point(245, 126);
            this.speInteralTime.Margin = new System.Windows.Forms.Padding(4);
            this.speInteralTime.Name = "speInteralTime";
            this.speInteralTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.speInteralTime.Properties.Appearance.Options.UseFont = true;
            this.speInteralTime.Properties.Appearance.Options.UseTextOptions = true;
            this.speInteralTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speInteralTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speInteralTime.Properties.IsFloatValue = false;
            this.speInteralTime.Properties.Mask.EditMask = "N00";
            this.speInteralTime.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.speInteralTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speInteralTime.Size = new System.Drawing.Size(380, 24);
            this.speInteralTime.StyleController = this.layoutControl3;
            this.speInteralTime.TabIndex = 2;
            // 
            // speDeep
            // 
            this.speDeep.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.speDeep.Location = new System.Drawing.Point(245, 181);
            this.speDeep.Margin = new System.Windows.Forms.Padding(4);
            this.speDeep.Name = "speDeep";
            this.speDeep.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.speDeep.Properties.Appearance.Options.UseFont = true;
            this.speDeep.Properties.Appearance.Options.UseTextOptions = true;
            this.speDeep.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speDeep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speDeep.Properties.IsFloatValue = false;
            this.speDeep.Properties.Mask.EditMask = "N00";
            this.speDeep.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.speDeep.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.speDeep.Size = new System.Drawing.Size(380, 24);
            this.speDeep.StyleController = this.layoutControl3;
            this.speDeep.TabIndex = 2;
            // 
            // dtOrderStartDate2
            // 
            this.dtOrderStartDate2.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F);
            this.dtOrderStartDate2.CustomFormat = "yyyy-MM-dd";
            this.dtOrderStartDate2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtOrderStartDate2.Location = new System.Drawing.Point(121, 281);
            this.dtOrderStartDate2.Margin = new System.Windows.Forms.Padding(4);
            this.dtOrderStartDate2.Name = "dtOrderStartDate2";
            this.dtOrderStartDate2.Size = new System.Drawing.Size(170, 26);
            this.dtOrderStartDate2.TabIndex = 8;
            // 
            // dtOrderEndDate2
            // 
            this.dtOrderEndDate2.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F);
            this.dtOrderEndDate2.CustomFormat = "yyyy-MM-dd";
            this.dtOrderEndDate2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtOrderEndDate2.Location = new System.Drawing.Point(404, 281);
            this.dtOrderEndDate2.Margin = new System.Windows.Forms.Padding(4);
            this.dtOrderEndDate2.Name = "dtOrderEndDate2";
            this.dtOrderEndDate2.Size = new System.Drawing.Size(221, 26);
            this.dtOrderEndDate2.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 310);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 18);
            this.labelControl4.StyleController = this.layoutControl3;
            this.labelControl4.TabIndex = 36;
            this.labelControl4.Text = "结束条件";
            // 
            // spe_MaxVolume2
            // 
            this.spe_MaxVolume2.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spe_MaxVolume2.Location = new System.Drawing.Point(121, 332);
            this.spe_MaxVolume2.Margin = new System.Windows.Forms.Padding(4);
            this.spe_MaxVolume2.Name = "spe_MaxVolume2";
            this.spe_MaxVolume2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_MaxVolume2.Properties.Appearance.Options.UseFont = true;
            this.spe_MaxVolume2.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MaxVolume2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MaxVolume2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MaxVolume2.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_MaxVolume2.Properties.IsFloatValue = false;
            this.spe_MaxVolume2.Properties.Mask.EditMask = "N00";
            this.spe_MaxVolume2.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spe_MaxVolume2.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_MaxVolume2.Size = new System.Drawing.Size(170, 24);
            this.spe_MaxVolume2.StyleController = this.layoutControl3;
            this.spe_MaxVolume2.TabIndex = 2;
            // 
            // spe_MinVolume2
            // 
            this.spe_MinVolume2.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spe_MinVolume2.Location = new System.Drawing.Point(404, 332);
            this.spe_MinVolume2.Margin = new System.Windows.Forms.Padding(4);
            this.spe_MinVolume2.Name = "spe_MinVolume2";
            this.spe_MinVolume2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_MinVolume2.Properties.Appearance.Options.UseFont = true;
            this.spe_MinVolume2.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MinVolume2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MinVolume2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MinVolume2.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_MinVolume2.Properties.IsFloatValue = false;
            this.spe_MinVolume2.Properties.Mask.EditMask = "N00";
            this.spe_MinVolume2.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spe_MinVolume2.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_MinVolume2.Size = new System.Drawing.Size(221, 24);
            this.spe_MinVolume2.StyleController = this.layoutControl3;
            this.spe_MinVolume2.TabIndex = 2;
            // 
            // spe_MinTickPrice
            // 
            this.spe_MinTickPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spe_MinTickPrice.Location = new System.Drawing.Point(245, 70);
            this.spe_MinTickPrice.Margin = new System.Windows.Forms.Padding(4);
            this.spe_MinTickPrice.Name = "spe_MinTickPrice";
            this.spe_MinTickPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_MinTickPrice.Properties.Appearance.Options.UseFont = true;
            this.spe_MinTickPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MinTickPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MinTickPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MinTickPrice.Size = new System.Drawing.Size(380, 24);
            this.spe_MinTickPrice.StyleController = this.layoutControl3;
            this.spe_MinTickPrice.TabIndex = 2;
            // 
            // spe_MaxTickPrice
            // 
            this.spe_MaxTickPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spe_MaxTickPrice.Location = new System.Drawing.Point(245, 100);
            this.spe_MaxTickPrice.Margin = new System.Windows.Forms.Padding(4);
            this.spe_MaxTickPrice.Name = "spe_MaxTickPrice";
            this.spe_MaxTickPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_MaxTickPrice.Properties.Appearance.Options.UseFont = true;
            this.spe_MaxTickPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MaxTickPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MaxTickPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MaxTickPrice.Size = new System.Drawing.Size(380, 24);
            this.spe_MaxTickPrice.StyleController = this.layoutControl3;
            this.spe_MaxTickPrice.TabIndex = 2;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl8.Location = new System.Drawing.Point(608, 214);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl8.Size = new System.Drawing.Size(17, 22);
            this.labelControl8.StyleController = this.layoutControl3;
            this.labelControl8.TabIndex = 30;
            this.labelControl8.Tag = "TWAP";
            this.labelControl8.ToolTip = "当成交触发后,是否撤销原深度外排单";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.lciBasePrice2,
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.lciStartDate2,
            this.lciendDate2,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.emptySpaceItem5,
            this.layoutControlItem24,
            this.layoutControlItem30,
            this.LciM3,
            this.LciM4,
            this.layoutControlItem17,
            this.layoutControlItem29,
            this.layoutControlItem18,
            this.layoutControlItem20});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(637, 581);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.labelControl3;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(617, 22);
            this.layoutControlItem15.Text = "layoutControlItem5";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.rgBasePriceType2;
            this.layoutControlItem16.CustomizationFormText = "价格类型";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(190, 36);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(507, 36);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "启动价格";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(106, 18);
            // 
            // lciBasePrice2
            // 
            this.lciBasePrice2.Control = this.speBasePrice2;
            this.lciBasePrice2.Location = new System.Drawing.Point(507, 22);
            this.lciBasePrice2.Name = "lciBasePrice2";
            this.lciBasePrice2.Size = new System.Drawing.Size(110, 36);
            this.lciBasePrice2.TextSize = new System.Drawing.Size(0, 0);
            this.lciBasePrice2.TextVisible = false;
            this.lciBasePrice2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.spe_OrderVolume2;
            this.layoutControlItem19.CustomizationFormText = "单笔委托量";
            this.layoutControlItem19.Location = new System.Drawing.Point(124, 142);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(191, 27);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(493, 27);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "单笔委托量";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(106, 18);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.rgAreaDateTimeType2;
            this.layoutControlItem21.CustomizationFormText = "有效期";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 233);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(159, 36);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(617, 36);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "有效期";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(106, 18);
            // 
            // lciStartDate2
            // 
            this.lciStartDate2.Control = this.dtOrderStartDate2;
            this.lciStartDate2.CustomizationFormText = "开始日期";
            this.lciStartDate2.Location = new System.Drawing.Point(0, 269);
            this.lciStartDate2.Name = "lciStartDate2";
            this.lciStartDate2.Size = new System.Drawing.Size(283, 29);
            this.lciStartDate2.Text = "开始日期";
            this.lciStartDate2.TextSize = new System.Drawing.Size(106, 18);
            this.lciStartDate2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciendDate2
            // 
            this.lciendDate2.Control = this.dtOrderEndDate2;
            this.lciendDate2.CustomizationFormText = "结束日期";
            this.lciendDate2.Location = new System.Drawing.Point(283, 269);
            this.lciendDate2.Name = "lciendDate2";
            this.lciendDate2.Size = new System.Drawing.Size(334, 29);
            this.lciendDate2.Text = "结束日期";
            this.lciendDate2.TextSize = new System.Drawing.Size(106, 18);
            this.lciendDate2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.labelControl4;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 298);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(617, 22);
            this.layoutControlItem25.Text = "layoutControlItem6";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.spe_MaxVolume2;
            this.layoutControlItem26.CustomizationFormText = "累计最大净买量";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 320);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(283, 28);
            this.layoutControlItem26.Text = "累计最大净买量";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(106, 18);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.spe_MinVolume2;
            this.layoutControlItem27.CustomizationFormText = "累计最大净卖量";
            this.layoutControlItem27.Location = new System.Drawing.Point(283, 320);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(334, 28);
            this.layoutControlItem27.Text = "累计最大净卖量";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(106, 18);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 348);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(617, 213);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.speDeep;
            this.layoutControlItem24.Location = new System.Drawing.Point(124, 169);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(493, 28);
            this.layoutControlItem24.Text = "深度";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(106, 18);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.rgcCancelType;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 197);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(190, 36);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(596, 36);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "是否撤单";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(106, 18);
            // 
            // LciM3
            // 
            this.LciM3.Control = this.spe_MinTickPrice;
            this.LciM3.CustomizationFormText = "价格下限(元)";
            this.LciM3.Location = new System.Drawing.Point(124, 58);
            this.LciM3.MaxSize = new System.Drawing.Size(0, 30);
            this.LciM3.MinSize = new System.Drawing.Size(191, 30);
            this.LciM3.Name = "LciM3";
            this.LciM3.Size = new System.Drawing.Size(493, 30);
            this.LciM3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciM3.Text = "价格下限(元)";
            this.LciM3.TextSize = new System.Drawing.Size(106, 18);
            // 
            // LciM4
            // 
            this.LciM4.Control = this.spe_MaxTickPrice;
            this.LciM4.CustomizationFormText = "价格上限(元)";
            this.LciM4.Location = new System.Drawing.Point(124, 88);
            this.LciM4.MaxSize = new System.Drawing.Size(0, 26);
            this.LciM4.MinSize = new System.Drawing.Size(170, 26);
            this.LciM4.Name = "LciM4";
            this.LciM4.Size = new System.Drawing.Size(493, 26);
            this.LciM4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciM4.Text = "价格上限(元)";
            this.LciM4.TextSize = new System.Drawing.Size(106, 18);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.labelControl6;
            this.layoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(124, 56);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(124, 56);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(124, 84);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlItem17.TrimClientAreaToControl = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.speInteralTime;
            this.layoutControlItem29.CustomizationFormText = "价格间隔(TICK)";
            this.layoutControlItem29.Location = new System.Drawing.Point(124, 114);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(493, 28);
            this.layoutControlItem29.Text = "价格间隔(TICK)";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(106, 18);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.labelControl7;
            this.layoutControlItem18.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(124, 54);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(124, 54);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(124, 55);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem18.TrimClientAreaToControl = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.labelControl8;
            this.layoutControlItem20.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem20.Location = new System.Drawing.Point(596, 197);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(21, 36);
            this.layoutControlItem20.Text = "layoutControlItem13";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem20.TrimClientAreaToControl = false;
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(587, 728);
            this.btnCancle.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancle.MaximumSize = new System.Drawing.Size(62, 28);
            this.btnCancle.MinimumSize = new System.Drawing.Size(62, 28);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(62, 28);
            this.btnCancle.StyleController = this.layoutControl1;
            this.btnCancle.TabIndex = 37;
            this.btnCancle.Text = "取消";
            // 
            // btnUpt
            // 
            this.btnUpt.Location = new System.Drawing.Point(521, 728);
            this.btnUpt.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpt.MaximumSize = new System.Drawing.Size(62, 28);
            this.btnUpt.MinimumSize = new System.Drawing.Size(62, 28);
            this.btnUpt.Name = "btnUpt";
            this.btnUpt.Size = new System.Drawing.Size(62, 28);
            this.btnUpt.StyleController = this.layoutControl1;
            this.btnUpt.TabIndex = 34;
            this.btnUpt.Text = "修改";
            // 
            // cbeInvestors
            // 
            this.cbeInvestors.EnterMoveNextControl = true;
            this.cbeInvestors.Location = new System.Drawing.Point(75, 12);
            this.cbeInvestors.Margin = new System.Windows.Forms.Padding(4);
            this.cbeInvestors.Name = "cbeInvestors";
            this.cbeInvestors.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbeInvestors.Properties.Appearance.Options.UseFont = true;
            this.cbeInvestors.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeInvestors.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeInvestors.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeInvestors.Size = new System.Drawing.Size(574, 24);
            this.cbeInvestors.StyleController = this.layoutControl1;
            this.cbeInvestors.TabIndex = 0;
            // 
            // cbeShareholders
            // 
            this.cbeShareholders.EnterMoveNextControl = true;
            this.cbeShareholders.Location = new System.Drawing.Point(75, 44);
            this.cbeShareholders.Margin = new System.Windows.Forms.Padding(4);
            this.cbeShareholders.Name = "cbeShareholders";
            this.cbeShareholders.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbeShareholders.Properties.Appearance.Options.UseFont = true;
            this.cbeShareholders.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeShareholders.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeShareholders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeShareholders.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeShareholders.Size = new System.Drawing.Size(574, 24);
            this.cbeShareholders.StyleController = this.layoutControl1;
            this.cbeShareholders.TabIndex = 1;
            // 
            // lke_SecurityID
            // 
            this.lke_SecurityID.Location = new System.Drawing.Point(75, 76);
            this.lke_SecurityID.Margin = new System.Windows.Forms.Padding(4);
            this.lke_SecurityID.Name = "lke_SecurityID";
            this.lke_SecurityID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lke_SecurityID.Properties.Appearance.Options.UseFont = true;
            this.lke_SecurityID.Properties.Appearance.Options.UseTextOptions = true;
            this.lke_SecurityID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lke_SecurityID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lke_SecurityID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityID", "代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityName", "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ExchangeIDChn", "交易所")});
            this.lke_SecurityID.Properties.DataSource = this.appInstrumentDataBindingSource;
            this.lke_SecurityID.Properties.DisplayMember = "LkDisplayMember";
            this.lke_SecurityID.Properties.NullText = "";
            this.lke_SecurityID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lke_SecurityID.Properties.ValueMember = "PrmKey";
            this.lke_SecurityID.Size = new System.Drawing.Size(574, 24);
            this.lke_SecurityID.StyleController = this.layoutControl1;
            this.lke_SecurityID.TabIndex = 4;
            // 
            // appInstrumentDataBindingSource
            // 
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditSecurityData);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.layoutControlItem9,
            this.lciInvestors,
            this.lciShareholders,
            this.lciStock,
            this.emptySpaceItem3,
            this.layoutControlItem12,
            this.layoutControlItem22});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(661, 790);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnUpt;
            this.layoutControlItem1.Location = new System.Drawing.Point(509, 716);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(66, 32);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 748);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 22);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(114, 22);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(641, 22);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnCancle;
            this.layoutControlItem9.Location = new System.Drawing.Point(575, 716);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(66, 32);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // lciInvestors
            // 
            this.lciInvestors.Control = this.cbeInvestors;
            this.lciInvestors.CustomizationFormText = "客户号";
            this.lciInvestors.Location = new System.Drawing.Point(0, 0);
            this.lciInvestors.MaxSize = new System.Drawing.Size(0, 32);
            this.lciInvestors.MinSize = new System.Drawing.Size(141, 32);
            this.lciInvestors.Name = "lciInvestors";
            this.lciInvestors.Size = new System.Drawing.Size(641, 32);
            this.lciInvestors.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciInvestors.Text = "客户号";
            this.lciInvestors.TextSize = new System.Drawing.Size(60, 18);
            // 
            // lciShareholders
            // 
            this.lciShareholders.Control = this.cbeShareholders;
            this.lciShareholders.CustomizationFormText = "股东代码";
            this.lciShareholders.Location = new System.Drawing.Point(0, 32);
            this.lciShareholders.MaxSize = new System.Drawing.Size(0, 32);
            this.lciShareholders.MinSize = new System.Drawing.Size(141, 32);
            this.lciShareholders.Name = "lciShareholders";
            this.lciShareholders.Size = new System.Drawing.Size(641, 32);
            this.lciShareholders.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciShareholders.Text = "股东代码";
            this.lciShareholders.TextSize = new System.Drawing.Size(60, 18);
            // 
            // lciStock
            // 
            this.lciStock.Control = this.lke_SecurityID;
            this.lciStock.CustomizationFormText = "股票代码";
            this.lciStock.Location = new System.Drawing.Point(0, 64);
            this.lciStock.MaxSize = new System.Drawing.Size(0, 32);
            this.lciStock.MinSize = new System.Drawing.Size(141, 32);
            this.lciStock.Name = "lciStock";
            this.lciStock.Size = new System.Drawing.Size(641, 32);
            this.lciStock.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciStock.Text = "股票代码";
            this.lciStock.TextSize = new System.Drawing.Size(60, 18);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(179, 716);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(114, 22);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(330, 32);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.tabPane1;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(261, 22);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(641, 620);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lblHelp;
            this.layoutControlItem22.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 716);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(179, 32);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem22.TrimClientAreaToControl = false;
            // 
            // gBasketItemDataBindingSource
            // 
            this.gBasketItemDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.BelsaRioParmData);
            // 
            // BelsaRioSetingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(661, 790);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BelsaRioSetingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "网格设置";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxRound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgMaxRoundType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTradeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTradeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciendDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxRound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.speBasePrice2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgcCancelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speInteralTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speDeep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinTickPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxTickPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasePrice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciendDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeInvestors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeShareholders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lke_SecurityID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInvestors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBasketItemDataBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SpinEdit spe_OrderVolume;
        private DevExpress.XtraEditors.SpinEdit spe_MinVolume;
        private DevExpress.XtraEditors.SpinEdit spe_MaxVolume;
        private DevExpress.XtraEditors.SpinEdit spe_MaxRound;
        private DevExpress.XtraEditors.SpinEdit speBasePrice;
        private DevExpress.XtraEditors.RadioGroup rgMaxRoundType;
        private DevExpress.XtraEditors.RadioGroup rgAreaDateTimeType;
        private System.Windows.Forms.DateTimePicker dtOrderStartDate;
        private System.Windows.Forms.DateTimePicker dtOrderEndDate;
        private DevExpress.XtraEditors.RadioGroup rgBasePriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbTradeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem lciBasePrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem lciStartDate;
        private DevExpress.XtraLayout.LayoutControlItem lciendDate;
        private DevExpress.XtraLayout.LayoutControlItem lciTradeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem lciMaxRound;
        private Jallazo.SharedControls.BelsaRioPriceParmControl belsaRioPriceParmControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit ct_ce_errHndCase1;
        private DevExpress.XtraEditors.CheckEdit ct_ce_errHndCase3;
        private DevExpress.XtraEditors.CheckEdit ct_ce_errHndCase2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.SimpleButton btnUpt;
        private DevExpress.XtraEditors.ComboBoxEdit cbeInvestors;
        private DevExpress.XtraEditors.ComboBoxEdit cbeShareholders;
        private DevExpress.XtraEditors.LookUpEdit lke_SecurityID;
        private System.Windows.Forms.BindingSource appInstrumentDataBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem lciInvestors;
        private DevExpress.XtraLayout.LayoutControlItem lciShareholders;
        private DevExpress.XtraLayout.LayoutControlItem lciStock;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private System.Windows.Forms.BindingSource gBasketItemDataBindingSource;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraEditors.LabelControl lblHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SpinEdit spe_MaxVolume2;
        private DevExpress.XtraEditors.SpinEdit spe_MinVolume2;
        private DevExpress.XtraEditors.SpinEdit speBasePrice2;
        private DevExpress.XtraEditors.RadioGroup rgBasePriceType2;
        private DevExpress.XtraEditors.SpinEdit spe_OrderVolume2;
        private DevExpress.XtraEditors.RadioGroup rgAreaDateTimeType2;
        private System.Windows.Forms.DateTimePicker dtOrderStartDate2;
        private System.Windows.Forms.DateTimePicker dtOrderEndDate2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem lciBasePrice2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem lciStartDate2;
        private DevExpress.XtraLayout.LayoutControlItem lciendDate2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.RadioGroup rgcCancelType;
        private DevExpress.XtraEditors.SpinEdit speInteralTime;
        private DevExpress.XtraEditors.SpinEdit speDeep;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.SpinEdit spe_MinTickPrice;
        private DevExpress.XtraEditors.SpinEdit spe_MaxTickPrice;
        private DevExpress.XtraLayout.LayoutControlItem LciM3;
        private DevExpress.XtraLayout.LayoutControlItem LciM4;
    }
}
