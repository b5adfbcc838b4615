namespace Jallazo.Stock.BelsaRio
{
    partial class BelsaRioBasketSetingForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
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
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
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
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpt = new DevExpress.XtraEditors.SimpleButton();
            this.appInstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gBasketItemDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btn_ManageSport = new DevExpress.XtraEditors.SimpleButton();
            this.spPriceMin = new DevExpress.XtraEditors.SpinEdit();
            this.spPriceMax = new DevExpress.XtraEditors.SpinEdit();
            this.cbPriceMaxType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbPriceMinType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciPriceMax2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceMin2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.rgPriceMaxPaidan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spePriceMaxPaidan = new DevExpress.XtraEditors.SpinEdit();
            this.rgPriceMinPaidan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spePriceMinPaidan = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceMaxPaidan = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceMinPaidan = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmb_allBasket = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.lblDown = new DevExpress.XtraEditors.LabelControl();
            this.gridControlGBasketItem = new DevExpress.XtraGrid.GridControl();
            this.gridViewGBasketItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStockID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDBasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpRange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDownRange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetMaxBuyVol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetMaxSellVol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxRound1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxRound2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterval = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.BasketFileReader = new System.Windows.Forms.OpenFileDialog();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit12 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit16 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit17 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit18 = new DevExpress.XtraEditors.CheckEdit();
            this.btnOkPaidan = new DevExpress.XtraEditors.SimpleButton();
            this.btncanclePaidan = new DevExpress.XtraEditors.SimpleButton();
            this.lciBasket = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasetSet = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasketSrc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxRound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgMaxRoundType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTradeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBasketItemDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spPriceMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spPriceMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPriceMaxType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPriceMinType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceMax2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceMin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPriceMaxPaidan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePriceMaxPaidan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPriceMinPaidan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePriceMinPaidan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceMaxPaidan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceMinPaidan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_allBasket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGBasketItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGBasketItem)).BeginInit();
            this.SuspendLayout();
            this.layoutControl1.Controls.Add(this.tabPane1);
            this.layoutControl1.Controls.Add(this.btnCancle);
            this.layoutControl1.Controls.Add(this.btnUpt);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(661, 790);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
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
            this.tabNavigationPage1.Caption = "普通网格";
            this.tabNavigationPage1.Controls.Add(this.layoutControl2);
            this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(637, 581);
            this.layoutControl2.Controls.Add(this.labelControl5);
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
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(637, 581);
            this.layoutControl2.TabIndex = 36;
            this.layoutControl2.Text = "layoutControl2";
            this.labelControl5.Location = new System.Drawing.Point(609, 259);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(16, 22);
            this.labelControl5.StyleController = this.layoutControl2;
            this.labelControl5.TabIndex = 44;
            this.labelControl5.Tag = "TWAP";
            this.labelControl5.ToolTip = "成交触发：新建网格运行时或网格触发交易后，挂买单或卖单。 \r\n到价触发：行情最新价满足跌买或涨卖条件后，挂买单或卖单。";
            this.belsaRioPriceParmControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(33)))), ((int)(((byte)(37)))));
            this.belsaRioPriceParmControl1.Appearance.Options.UseBackColor = true;
            this.belsaRioPriceParmControl1.Location = new System.Drawing.Point(143, 70);
            this.belsaRioPriceParmControl1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.belsaRioPriceParmControl1.Name = "belsaRioPriceParmControl1";
            this.belsaRioPriceParmControl1.Size = new System.Drawing.Size(482, 151);
            this.belsaRioPriceParmControl1.TabIndex = 37;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "运行参数";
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
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 352);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 18);
            this.labelControl2.StyleController = this.layoutControl2;
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "结束条件";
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
            this.dtOrderStartDate.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F);
            this.dtOrderStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtOrderStartDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtOrderStartDate.Location = new System.Drawing.Point(120, 323);
            this.dtOrderStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtOrderStartDate.Name = "dtOrderStartDate";
            this.dtOrderStartDate.Size = new System.Drawing.Size(177, 26);
            this.dtOrderStartDate.TabIndex = 8;
            this.dtOrderEndDate.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F);
            this.dtOrderEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtOrderEndDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtOrderEndDate.Location = new System.Drawing.Point(409, 323);
            this.dtOrderEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtOrderEndDate.Name = "dtOrderEndDate";
            this.dtOrderEndDate.Size = new System.Drawing.Size(216, 26);
            this.dtOrderEndDate.TabIndex = 8;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem10,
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
            this.emptySpaceItem4,
            this.layoutControlItem13});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(637, 581);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem5.Control = this.labelControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(617, 22);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem2.Control = this.rgBasePriceType;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(176, 36);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(491, 36);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "启动价格";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(105, 18);
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 124);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(124, 124);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(131, 155);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "价格类型";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(105, 18);
            this.layoutControlItem10.Control = this.spe_OrderVolume;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 213);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(617, 32);
            this.layoutControlItem10.Text = "单笔委托量";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(105, 18);
            this.layoutControlItem11.Control = this.rgAreaDateTimeType;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 275);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(190, 36);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(617, 36);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "有效期";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(105, 18);
            this.lciStartDate.Control = this.dtOrderStartDate;
            this.lciStartDate.Location = new System.Drawing.Point(0, 311);
            this.lciStartDate.Name = "lciStartDate";
            this.lciStartDate.Size = new System.Drawing.Size(289, 29);
            this.lciStartDate.Text = "开始日期";
            this.lciStartDate.TextSize = new System.Drawing.Size(105, 18);
            this.lciStartDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciendDate.Control = this.dtOrderEndDate;
            this.lciendDate.Location = new System.Drawing.Point(289, 311);
            this.lciendDate.Name = "lciendDate";
            this.lciendDate.Size = new System.Drawing.Size(328, 29);
            this.lciendDate.Text = "结束日期";
            this.lciendDate.TextSize = new System.Drawing.Size(105, 18);
            this.lciendDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem6.Control = this.labelControl2;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 340);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(617, 22);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem7.Control = this.spe_MaxVolume;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 362);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(320, 28);
            this.layoutControlItem7.Text = "累计最大净买量";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(105, 18);
            this.layoutControlItem8.Control = this.spe_MinVolume;
            this.layoutControlItem8.Location = new System.Drawing.Point(320, 362);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(297, 28);
            this.layoutControlItem8.Text = "累计最大净卖量";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(105, 18);
            this.layoutControlItem14.Control = this.rgMaxRoundType;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(190, 36);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(501, 36);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "轮次限制";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(105, 18);
            this.lciMaxRound.Control = this.spe_MaxRound;
            this.lciMaxRound.Location = new System.Drawing.Point(501, 390);
            this.lciMaxRound.Name = "lciMaxRound";
            this.lciMaxRound.Size = new System.Drawing.Size(116, 36);
            this.lciMaxRound.TextSize = new System.Drawing.Size(0, 0);
            this.lciMaxRound.TextVisible = false;
            this.lciMaxRound.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciBasePrice.Control = this.speBasePrice;
            this.lciBasePrice.Location = new System.Drawing.Point(491, 22);
            this.lciBasePrice.Name = "lciBasePrice";
            this.lciBasePrice.Size = new System.Drawing.Size(126, 36);
            this.lciBasePrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciBasePrice.TextVisible = false;
            this.lciBasePrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem3.Control = this.belsaRioPriceParmControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(131, 58);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 155);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(6, 155);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(486, 155);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 526);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(617, 35);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.Control = this.labelControl5;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem13.Location = new System.Drawing.Point(597, 245);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(20, 30);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem13.TrimClientAreaToControl = false;
            this.tabNavigationPage2.Caption = "排单网格";
            this.tabNavigationPage2.Controls.Add(this.layoutControl3);
            this.tabNavigationPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(637, 581);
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
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(637, 581);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            this.labelControl6.Location = new System.Drawing.Point(12, 84);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(120, 52);
            this.labelControl6.StyleController = this.layoutControl3;
            this.labelControl6.TabIndex = 37;
            this.labelControl6.Text = "价格类型";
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
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(12, 12);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.StyleController = this.layoutControl3;
            this.labelControl3.TabIndex = 35;
            this.labelControl3.Text = "运行参数";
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
            this.dtOrderStartDate2.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F);
            this.dtOrderStartDate2.CustomFormat = "yyyy-MM-dd";
            this.dtOrderStartDate2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtOrderStartDate2.Location = new System.Drawing.Point(121, 281);
            this.dtOrderStartDate2.Margin = new System.Windows.Forms.Padding(4);
            this.dtOrderStartDate2.Name = "dtOrderStartDate2";
            this.dtOrderStartDate2.Size = new System.Drawing.Size(170, 26);
            this.dtOrderStartDate2.TabIndex = 8;
            this.dtOrderEndDate2.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F);
            this.dtOrderEndDate2.CustomFormat = "yyyy-MM-dd";
            this.dtOrderEndDate2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtOrderEndDate2.Location = new System.Drawing.Point(404, 281);
            this.dtOrderEndDate2.Margin = new System.Windows.Forms.Padding(4);
            this.dtOrderEndDate2.Name = "dtOrderEndDate2";
            this.dtOrderEndDate2.Size = new System.Drawing.Size(221, 26);
            this.dtOrderEndDate2.TabIndex = 8;
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 310);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 18);
            this.labelControl4.StyleController = this.layoutControl3;
            this.labelControl4.TabIndex = 36;
            this.labelControl4.Text = "结束条件";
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
            this.layoutControlItem17,
            this.layoutControlItem29});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(637, 581);
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlItem15.Control = this.labelControl3;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(617, 22);
            this.layoutControlItem15.Text = "layoutControlItem5";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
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
            this.lciBasePrice2.Control = this.speBasePrice2;
            this.lciBasePrice2.Location = new System.Drawing.Point(507, 22);
            this.lciBasePrice2.Name = "lciBasePrice2";
            this.lciBasePrice2.Size = new System.Drawing.Size(110, 36);
            this.lciBasePrice2.TextSize = new System.Drawing.Size(0, 0);
            this.lciBasePrice2.TextVisible = false;
            this.lciBasePrice2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
            this.lciStartDate2.Control = this.dtOrderStartDate2;
            this.lciStartDate2.CustomizationFormText = "开始日期";
            this.lciStartDate2.Location = new System.Drawing.Point(0, 269);
            this.lciStartDate2.Name = "lciStartDate2";
            this.lciStartDate2.Size = new System.Drawing.Size(283, 29);
            this.lciStartDate2.Text = "开始日期";
            this.lciStartDate2.TextSize = new System.Drawing.Size(106, 18);
            this.lciStartDate2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciendDate2.Control = this.dtOrderEndDate2;
            this.lciendDate2.CustomizationFormText = "结束日期";
            this.lciendDate2.Location = new System.Drawing.Point(283, 269);
            this.lciendDate2.Name = "lciendDate2";
            this.lciendDate2.Size = new System.Drawing.Size(334, 29);
            this.lciendDate2.Text = "结束日期";
            this.lciendDate2.TextSize = new System.Drawing.Size(106, 18);
            this.lciendDate2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem25.Control = this.labelControl4;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 298);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(617, 22);
            this.layoutControlItem25.Text = "layoutControlItem6";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            this.layoutControlItem26.Control = this.spe_MaxVolume2;
            this.layoutControlItem26.CustomizationFormText = "累计最大净买量";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 320);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(283, 28);
            this.layoutControlItem26.Text = "累计最大净买量";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(106, 18);
            this.layoutControlItem27.Control = this.spe_MinVolume2;
            this.layoutControlItem27.CustomizationFormText = "累计最大净卖量";
            this.layoutControlItem27.Location = new System.Drawing.Point(283, 320);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(334, 28);
            this.layoutControlItem27.Text = "累计最大净卖量";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(106, 18);
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 348);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(617, 213);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.Control = this.speDeep;
            this.layoutControlItem24.Location = new System.Drawing.Point(124, 169);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(493, 28);
            this.layoutControlItem24.Text = "深度";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(106, 18);
            this.layoutControlItem30.Control = this.rgcCancelType;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 197);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(190, 36);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(596, 36);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "是否撤单";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(106, 18);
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
            this.layoutControlItem29.Control = this.speInteralTime;
            this.layoutControlItem29.CustomizationFormText = "价格间隔(TICK)";
            this.layoutControlItem29.Location = new System.Drawing.Point(124, 114);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(493, 28);
            this.layoutControlItem29.Text = "价格间隔(TICK)";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(106, 18);
            this.btnCancle.Location = new System.Drawing.Point(587, 728);
            this.btnCancle.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancle.MaximumSize = new System.Drawing.Size(62, 28);
            this.btnCancle.MinimumSize = new System.Drawing.Size(62, 28);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(62, 28);
            this.btnCancle.StyleController = this.layoutControl1;
            this.btnCancle.TabIndex = 37;
            this.btnCancle.Text = "取消";
            this.btnUpt.Location = new System.Drawing.Point(521, 728);
            this.btnUpt.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpt.MaximumSize = new System.Drawing.Size(62, 28);
            this.btnUpt.MinimumSize = new System.Drawing.Size(62, 28);
            this.btnUpt.Name = "btnUpt";
            this.btnUpt.Size = new System.Drawing.Size(62, 28);
            this.btnUpt.StyleController = this.layoutControl1;
            this.btnUpt.TabIndex = 34;
            this.btnUpt.Text = "修改";
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditSecurityData);
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.layoutControlItem9,
            this.emptySpaceItem3,
            this.layoutControlItem12});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(661, 790);
            this.Root.TextVisible = false;
            this.layoutControlItem1.Control = this.btnUpt;
            this.layoutControlItem1.Location = new System.Drawing.Point(509, 716);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(66, 32);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 748);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 22);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(114, 22);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(641, 22);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.Control = this.btnCancle;
            this.layoutControlItem9.Location = new System.Drawing.Point(575, 716);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(66, 32);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(179, 716);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(114, 22);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(330, 32);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.Control = this.tabPane1;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(261, 22);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(641, 620);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            this.gBasketItemDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.BelsaRioParmData);
            this.btn_ManageSport.Location = new System.Drawing.Point(438, 84);
            this.btn_ManageSport.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ManageSport.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.Name = "btn_ManageSport";
            this.btn_ManageSport.Size = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.TabIndex = 53;
            this.btn_ManageSport.Text = "管理";
            this.spPriceMin.EditValue = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.spPriceMin.Location = new System.Drawing.Point(330, 391);
            this.spPriceMin.Name = "spPriceMin";
            this.spPriceMin.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.spPriceMin.Properties.Appearance.Options.UseForeColor = true;
            this.spPriceMin.Properties.Appearance.Options.UseTextOptions = true;
            this.spPriceMin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spPriceMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spPriceMin.Properties.EditFormat.FormatString = "n2";
            this.spPriceMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spPriceMin.Properties.MinValue = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.spPriceMin.Size = new System.Drawing.Size(65, 20);
            this.spPriceMin.TabIndex = 41;
            this.spPriceMax.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spPriceMax.Location = new System.Drawing.Point(330, 363);
            this.spPriceMax.Name = "spPriceMax";
            this.spPriceMax.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.spPriceMax.Properties.Appearance.Options.UseForeColor = true;
            this.spPriceMax.Properties.Appearance.Options.UseTextOptions = true;
            this.spPriceMax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spPriceMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spPriceMax.Properties.EditFormat.FormatString = "n2";
            this.spPriceMax.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spPriceMax.Properties.IsFloatValue = false;
            this.spPriceMax.Properties.Mask.EditMask = "N00";
            this.spPriceMax.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.spPriceMax.Size = new System.Drawing.Size(65, 20);
            this.spPriceMax.TabIndex = 40;
            this.cbPriceMaxType.EditValue = "涨停价";
            this.cbPriceMaxType.Location = new System.Drawing.Point(167, 363);
            this.cbPriceMaxType.Name = "cbPriceMaxType";
            this.cbPriceMaxType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbPriceMaxType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbPriceMaxType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPriceMaxType.Properties.Items.AddRange(new object[] {
            "涨停价",
            "当日涨跌幅"});
            this.cbPriceMaxType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPriceMaxType.Size = new System.Drawing.Size(159, 20);
            this.cbPriceMaxType.TabIndex = 39;
            this.cbPriceMinType.EditValue = "跌停价";
            this.cbPriceMinType.Location = new System.Drawing.Point(167, 391);
            this.cbPriceMinType.Name = "cbPriceMinType";
            this.cbPriceMinType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbPriceMinType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbPriceMinType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPriceMinType.Properties.Items.AddRange(new object[] {
            "跌停价",
            "当日涨跌幅"});
            this.cbPriceMinType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPriceMinType.Size = new System.Drawing.Size(159, 20);
            this.cbPriceMinType.TabIndex = 39;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.lciPriceMax2,
            this.lciPriceMin2});
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 554);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(332, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.lciPriceMax2.Control = this.spPriceMax;
            this.lciPriceMax2.Location = new System.Drawing.Point(318, 351);
            this.lciPriceMax2.MaxSize = new System.Drawing.Size(86, 28);
            this.lciPriceMax2.MinSize = new System.Drawing.Size(86, 28);
            this.lciPriceMax2.Name = "lciPriceMax2";
            this.lciPriceMax2.Size = new System.Drawing.Size(86, 28);
            this.lciPriceMax2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPriceMax2.Text = "%";
            this.lciPriceMax2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPriceMax2.TextLocation = DevExpress.Utils.Locations.Right;
            this.lciPriceMax2.TextSize = new System.Drawing.Size(12, 14);
            this.lciPriceMax2.TextToControlDistance = 5;
            this.lciPriceMax2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciPriceMin2.Control = this.spPriceMin;
            this.lciPriceMin2.Location = new System.Drawing.Point(318, 379);
            this.lciPriceMin2.MaxSize = new System.Drawing.Size(86, 28);
            this.lciPriceMin2.MinSize = new System.Drawing.Size(86, 28);
            this.lciPriceMin2.Name = "lciPriceMin2";
            this.lciPriceMin2.Size = new System.Drawing.Size(86, 28);
            this.lciPriceMin2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPriceMin2.Text = "%";
            this.lciPriceMin2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPriceMin2.TextLocation = DevExpress.Utils.Locations.Right;
            this.lciPriceMin2.TextSize = new System.Drawing.Size(12, 14);
            this.lciPriceMin2.TextToControlDistance = 5;
            this.lciPriceMin2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(30, 208);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "撤销深度外（价格≤【--】或价格≥【--】）委托";
            this.checkEdit1.Size = new System.Drawing.Size(458, 19);
            this.checkEdit1.TabIndex = 60;
            this.rgPriceMaxPaidan.EditValue = "涨停价";
            this.rgPriceMaxPaidan.Location = new System.Drawing.Point(141, 328);
            this.rgPriceMaxPaidan.Name = "rgPriceMaxPaidan";
            this.rgPriceMaxPaidan.Properties.Appearance.Options.UseTextOptions = true;
            this.rgPriceMaxPaidan.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rgPriceMaxPaidan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rgPriceMaxPaidan.Properties.Items.AddRange(new object[] {
            "涨停价",
            "当日涨跌幅"});
            this.rgPriceMaxPaidan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rgPriceMaxPaidan.Size = new System.Drawing.Size(184, 20);
            this.rgPriceMaxPaidan.TabIndex = 39;
            this.spePriceMaxPaidan.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spePriceMaxPaidan.Location = new System.Drawing.Point(329, 328);
            this.spePriceMaxPaidan.Name = "spePriceMaxPaidan";
            this.spePriceMaxPaidan.Properties.Appearance.Options.UseTextOptions = true;
            this.spePriceMaxPaidan.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spePriceMaxPaidan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spePriceMaxPaidan.Properties.EditFormat.FormatString = "n2";
            this.spePriceMaxPaidan.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spePriceMaxPaidan.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spePriceMaxPaidan.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spePriceMaxPaidan.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.spePriceMaxPaidan.Size = new System.Drawing.Size(66, 20);
            this.spePriceMaxPaidan.TabIndex = 40;
            this.rgPriceMinPaidan.EditValue = "跌停价";
            this.rgPriceMinPaidan.Location = new System.Drawing.Point(141, 352);
            this.rgPriceMinPaidan.Name = "rgPriceMinPaidan";
            this.rgPriceMinPaidan.Properties.Appearance.Options.UseTextOptions = true;
            this.rgPriceMinPaidan.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rgPriceMinPaidan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rgPriceMinPaidan.Properties.Items.AddRange(new object[] {
            "跌停价",
            "当日涨跌幅"});
            this.rgPriceMinPaidan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rgPriceMinPaidan.Size = new System.Drawing.Size(184, 20);
            this.rgPriceMinPaidan.TabIndex = 39;
            this.spePriceMinPaidan.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spePriceMinPaidan.Location = new System.Drawing.Point(329, 352);
            this.spePriceMinPaidan.Name = "spePriceMinPaidan";
            this.spePriceMinPaidan.Properties.Appearance.Options.UseTextOptions = true;
            this.spePriceMinPaidan.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spePriceMinPaidan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spePriceMinPaidan.Properties.EditFormat.FormatString = "n2";
            this.spePriceMinPaidan.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spePriceMinPaidan.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spePriceMinPaidan.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spePriceMinPaidan.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.spePriceMinPaidan.Size = new System.Drawing.Size(66, 20);
            this.spePriceMinPaidan.TabIndex = 41;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem39,
            this.lciPriceMaxPaidan,
            this.layoutControlItem41,
            this.lciPriceMinPaidan});
            this.layoutControlItem39.Control = this.rgPriceMaxPaidan;
            this.layoutControlItem39.CustomizationFormText = "价格上限";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 316);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem39.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem39.Text = "当卖单价格大于等于";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(108, 14);
            this.lciPriceMaxPaidan.Control = this.spePriceMaxPaidan;
            this.lciPriceMaxPaidan.CustomizationFormText = "lciPriceMax2";
            this.lciPriceMaxPaidan.Location = new System.Drawing.Point(317, 316);
            this.lciPriceMaxPaidan.Name = "lciPriceMaxPaidan";
            this.lciPriceMaxPaidan.Size = new System.Drawing.Size(87, 24);
            this.lciPriceMaxPaidan.Text = "%";
            this.lciPriceMaxPaidan.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPriceMaxPaidan.TextLocation = DevExpress.Utils.Locations.Right;
            this.lciPriceMaxPaidan.TextSize = new System.Drawing.Size(12, 14);
            this.lciPriceMaxPaidan.TextToControlDistance = 5;
            this.lciPriceMaxPaidan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem41.Control = this.rgPriceMinPaidan;
            this.layoutControlItem41.CustomizationFormText = "价格下限";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 340);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem41.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem41.Text = "当买单价格小于等于";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(108, 14);
            this.lciPriceMinPaidan.Control = this.spePriceMinPaidan;
            this.lciPriceMinPaidan.CustomizationFormText = "lciPriceMin2";
            this.lciPriceMinPaidan.Location = new System.Drawing.Point(317, 340);
            this.lciPriceMinPaidan.Name = "lciPriceMinPaidan";
            this.lciPriceMinPaidan.Size = new System.Drawing.Size(87, 24);
            this.lciPriceMinPaidan.Text = "%";
            this.lciPriceMinPaidan.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPriceMinPaidan.TextLocation = DevExpress.Utils.Locations.Right;
            this.lciPriceMinPaidan.TextSize = new System.Drawing.Size(12, 14);
            this.lciPriceMinPaidan.TextToControlDistance = 5;
            this.lciPriceMinPaidan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.cmb_allBasket.Name = "cmb_allBasket";
            this.cmb_allBasket.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_allBasket.Size = new System.Drawing.Size(300, 24);
            this.cmb_allBasket.StyleController = this.layoutControl1;
            this.btn_ManageSport.StyleController = this.layoutControl1;
            this.btn_ManageSport.Click += new System.EventHandler(this.btn_ManageSport_Click);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(50, 22);
            this.btnLoad.StyleController = this.layoutControl1;
            this.btnLoad.Text = "导入";
            this.lblDown.Name = "lblDown";
            this.lblDown.StyleController = this.layoutControl1;
            this.lblDown.Text = "篮子成分股参数";
            this.BasketFileReader.Filter = "篮子文件(*.csv;*.txt)|*.csv;*.txt|所有文件(*.*)|*.*";
            this.BasketFileReader.Title = "导入篮子";
            this.gridControlGBasketItem.DataSource = this.gBasketItemDataBindingSource;
            this.gridControlGBasketItem.MainView = this.gridViewGBasketItem;
            this.gridControlGBasketItem.Name = "gridControlGBasketItem";
            this.gridControlGBasketItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6,
            this.repositoryItemTextEdit7,
            this.repositoryItemTextEdit8,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemComboBox4,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4});
            this.gridControlGBasketItem.Size = new System.Drawing.Size(1000, 300);
            this.gridControlGBasketItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGBasketItem});
            this.gridViewGBasketItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStockID,
            this.colBasePrice,
            this.colDBasePrice,
            this.colPriceMax,
            this.colPriceMin,
            this.colPriceType,
            this.colUpRange,
            this.colDownRange,
            this.colVolume,
            this.colTradeType,
            this.colNetMaxBuyVol,
            this.colNetMaxSellVol,
            this.colMaxRound1,
            this.colMaxRound2,
            this.colStep,
            this.colInterval,
            this.colCancle});
            this.gridViewGBasketItem.GridControl = this.gridControlGBasketItem;
            this.gridViewGBasketItem.Name = "gridViewGBasketItem";
            this.gridViewGBasketItem.OptionsView.ShowGroupPanel = false;
            this.colStockID.Caption = "证券代码";
            this.colStockID.FieldName = "szSecurityID";
            this.colStockID.Name = "colStockID";
            this.colStockID.OptionsColumn.AllowEdit = false;
            this.colStockID.Visible = true;
            this.colBasePrice.Caption = "启动价格";
            this.colBasePrice.FieldName = "dBasePriceStr";
            this.colBasePrice.Name = "colBasePrice";
            this.colBasePrice.OptionsColumn.AllowEdit = false;
            this.colBasePrice.Visible = true;
            this.colDBasePrice.Caption = "启动价格";
            this.colDBasePrice.ColumnEdit = this.repositoryItemTextEdit7;
            this.colDBasePrice.FieldName = "dBasePrice";
            this.colDBasePrice.Name = "colDBasePrice";
            this.colPriceMax.Caption = "价格上限";
            this.colPriceMax.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPriceMax.FieldName = "dPriceMax";
            this.colPriceMax.Name = "colPriceMax";
            this.colPriceMax.Visible = true;
            this.colPriceMin.Caption = "价格下限";
            this.colPriceMin.ColumnEdit = this.repositoryItemTextEdit3;
            this.colPriceMin.FieldName = "dPriceMin";
            this.colPriceMin.Name = "colPriceMin";
            this.colPriceMin.Visible = true;
            this.colPriceType.Caption = "幅度类型";
            this.colPriceType.FieldName = "RangeType";
            this.colPriceType.Name = "colPriceType";
            this.colPriceType.OptionsColumn.AllowEdit = false;
            this.colPriceType.Visible = true;
            this.colUpRange.Caption = "涨卖(%)";
            this.colUpRange.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colUpRange.FieldName = "dUpperRange";
            this.colUpRange.Name = "colUpRange";
            this.colUpRange.Visible = true;
            this.colDownRange.Caption = "跌买(%)";
            this.colDownRange.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colDownRange.FieldName = "dLowerRange";
            this.colDownRange.Name = "colDownRange";
            this.colDownRange.Visible = true;
            this.colVolume.Caption = "单笔委托量";
            this.colVolume.ColumnEdit = this.repositoryItemTextEdit2;
            this.colVolume.FieldName = "iVolume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colTradeType.Caption = "触发类型";
            this.colTradeType.ColumnEdit = this.repositoryItemComboBox1;
            this.colTradeType.FieldName = "cTriggerTypeStrUser";
            this.colTradeType.Name = "colTradeType";
            this.colNetMaxBuyVol.Caption = "累计最大净买量";
            this.colNetMaxBuyVol.ColumnEdit = this.repositoryItemTextEdit4;
            this.colNetMaxBuyVol.FieldName = "iMaxNetBuyVolume";
            this.colNetMaxBuyVol.Name = "colNetMaxBuyVol";
            this.colNetMaxBuyVol.Visible = true;
            this.colNetMaxSellVol.Caption = "累计最大净卖量";
            this.colNetMaxSellVol.ColumnEdit = this.repositoryItemTextEdit5;
            this.colNetMaxSellVol.FieldName = "iMaxNetSellVolume";
            this.colNetMaxSellVol.Name = "colNetMaxSellVol";
            this.colNetMaxSellVol.Visible = true;
            this.colMaxRound1.Caption = "当日轮次限制";
            this.colMaxRound1.FieldName = "IMaxRoud";
            this.colMaxRound1.Name = "colMaxRound1";
            this.colMaxRound1.OptionsColumn.AllowEdit = false;
            this.colMaxRound1.Visible = true;
            this.colMaxRound2.Caption = "当日轮次限制";
            this.colMaxRound2.ColumnEdit = this.repositoryItemTextEdit8;
            this.colMaxRound2.FieldName = "iMaxRound";
            this.colMaxRound2.Name = "colMaxRound2";
            this.colStep.Caption = "深度";
            this.colStep.ColumnEdit = this.repositoryItemSpinEdit3;
            this.colStep.FieldName = "iSteps";
            this.colStep.Name = "colStep";
            this.colStep.Visible = true;
            this.colInterval.Caption = "间隔(Tick)";
            this.colInterval.ColumnEdit = this.repositoryItemSpinEdit4;
            this.colInterval.FieldName = "IInterval";
            this.colInterval.Name = "colInterval";
            this.colInterval.Visible = true;
            this.colCancle.Caption = "撤单";
            this.colCancle.ColumnEdit = this.repositoryItemComboBox3;
            this.colCancle.FieldName = "SCancelTypeUser";
            this.colCancle.Name = "colCancle";
            this.colCancle.Visible = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "成交触发",
            "到价触发"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            "撤销",
            "不撤销"});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            this.checkEdit1.Tag = "15";
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "统一设置";
            this.checkEdit2.StyleController = this.layoutControl2;
            this.checkEdit2.Tag = "1";
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "统一设置";
            this.checkEdit3.StyleController = this.layoutControl2;
            this.checkEdit3.Tag = "3";
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "统一设置";
            this.checkEdit4.StyleController = this.layoutControl2;
            this.checkEdit4.Tag = "4";
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "统一设置";
            this.checkEdit5.StyleController = this.layoutControl2;
            this.checkEdit5.Tag = "5";
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "统一设置";
            this.checkEdit6.StyleController = this.layoutControl2;
            this.checkEdit6.Tag = "6";
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "统一设置";
            this.checkEdit7.StyleController = this.layoutControl2;
            this.checkEdit7.Tag = "7";
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "统一设置";
            this.checkEdit8.StyleController = this.layoutControl2;
            this.checkEdit8.Tag = "9";
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "统一设置";
            this.checkEdit9.StyleController = this.layoutControl2;
            this.checkEdit9.Tag = "12";
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = "统一设置";
            this.checkEdit10.StyleController = this.layoutControl3;
            this.checkEdit10.Tag = "1";
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "统一设置";
            this.checkEdit12.StyleController = this.layoutControl3;
            this.checkEdit12.Tag = "3";
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "统一设置";
            this.checkEdit14.StyleController = this.layoutControl3;
            this.checkEdit14.Tag = "4";
            this.checkEdit16.Name = "checkEdit16";
            this.checkEdit16.Properties.Caption = "统一设置";
            this.checkEdit16.StyleController = this.layoutControl3;
            this.checkEdit16.Tag = "6";
            this.checkEdit17.Name = "checkEdit17";
            this.checkEdit17.Properties.Caption = "统一设置";
            this.checkEdit17.StyleController = this.layoutControl3;
            this.checkEdit17.Tag = "13";
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Caption = "统一设置";
            this.checkEdit18.StyleController = this.layoutControl3;
            this.checkEdit18.Tag = "14";
            this.btnOkPaidan.Name = "btnOkPaidan";
            this.btnOkPaidan.StyleController = this.layoutControl3;
            this.btnOkPaidan.Text = "确定";
            this.btncanclePaidan.Name = "btncanclePaidan";
            this.btncanclePaidan.StyleController = this.layoutControl3;
            this.btncanclePaidan.Text = "取消";
            this.btncanclePaidan.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BtnCancle_MouseClick);
            this.spe_OrderVolume2.EditValueChanged += new System.EventHandler(this.spe_OrderVolume2_EditValueChanged);
            this.rgBasePriceType2.SelectedIndexChanged += new System.EventHandler(this.RgBasePriceType2_SelectedIndexChanged);
            this.layoutControl1.Controls.Add(this.cmb_allBasket);
            this.layoutControl1.Controls.Add(this.btn_ManageSport);
            this.layoutControl1.Controls.Add(this.btnLoad);
            this.layoutControl1.Controls.Add(this.lblDown);
            this.layoutControl1.Controls.Add(this.gridControlGBasketItem);
            this.lciBasket.Control = this.cmb_allBasket;
            this.lciBasket.Name = "lciBasket";
            this.lciBasket.Text = "篮子";
            this.lciBasetSet.Control = this.btn_ManageSport;
            this.lciBasetSet.Name = "lciBasetSet";
            this.lciBasetSet.TextVisible = false;
            this.layoutControlItem42.Control = this.btnLoad;
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.TextVisible = false;
            this.layoutControlItem46.Control = this.lblDown;
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.TextVisible = false;
            this.lciBasketSrc.Control = this.gridControlGBasketItem;
            this.lciBasketSrc.Name = "lciBasketSrc";
            this.lciBasketSrc.TextVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciBasket,
            this.lciBasetSet,
            this.layoutControlItem42,
            this.layoutControlItem46,
            this.lciBasketSrc});
            this.layoutControl2.Controls.Add(this.checkEdit2);
            this.layoutControl2.Controls.Add(this.checkEdit3);
            this.layoutControl2.Controls.Add(this.checkEdit4);
            this.layoutControl2.Controls.Add(this.checkEdit5);
            this.layoutControl2.Controls.Add(this.checkEdit6);
            this.layoutControl2.Controls.Add(this.checkEdit7);
            this.layoutControl2.Controls.Add(this.checkEdit8);
            this.layoutControl2.Controls.Add(this.checkEdit9);
            this.layoutControlItem18.Control = this.checkEdit2;
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem20.Control = this.checkEdit3;
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem22.Control = this.checkEdit4;
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem23.Control = this.checkEdit5;
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.TextVisible = false;
            this.layoutControlItem28.Control = this.checkEdit6;
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.TextVisible = false;
            this.layoutControlItem31.Control = this.checkEdit7;
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.TextVisible = false;
            this.layoutControlItem32.Control = this.checkEdit8;
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.TextVisible = false;
            this.layoutControlItem33.Control = this.checkEdit9;
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem20,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem28,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33});
            this.layoutControl3.Controls.Add(this.checkEdit10);
            this.layoutControl3.Controls.Add(this.checkEdit12);
            this.layoutControl3.Controls.Add(this.checkEdit14);
            this.layoutControl3.Controls.Add(this.checkEdit16);
            this.layoutControl3.Controls.Add(this.checkEdit17);
            this.layoutControl3.Controls.Add(this.checkEdit18);
            this.layoutControl3.Controls.Add(this.btnOkPaidan);
            this.layoutControl3.Controls.Add(this.btncanclePaidan);
            this.layoutControlItem34.Control = this.checkEdit10;
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.TextVisible = false;
            this.layoutControlItem35.Control = this.checkEdit12;
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.TextVisible = false;
            this.layoutControlItem36.Control = this.checkEdit14;
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.TextVisible = false;
            this.layoutControlItem40.Control = this.checkEdit16;
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.TextVisible = false;
            this.layoutControlItem43.Control = this.checkEdit17;
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.TextVisible = false;
            this.layoutControlItem45.Control = this.checkEdit18;
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.TextVisible = false;
            this.layoutControlItem37.Control = this.btnOkPaidan;
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.TextVisible = false;
            this.layoutControlItem38.Control = this.btncanclePaidan;
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.TextVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem40,
            this.layoutControlItem43,
            this.layoutControlItem45,
            this.layoutControlItem37,
            this.layoutControlItem38});
            //
            // BelsaRioBasketSetingForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 820);
            this.Controls.Add(this.layoutControl1);
            this.Name = "BelsaRioBasketSetingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "篮子网格设置";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxRound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgMaxRoundType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTradeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBasketItemDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spPriceMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spPriceMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPriceMaxType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPriceMinType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceMax2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceMin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPriceMaxPaidan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePriceMaxPaidan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPriceMinPaidan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePriceMinPaidan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceMaxPaidan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceMinPaidan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_allBasket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGBasketItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGBasketItem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
