namespace Jallazo.Stock.Basket {
	partial class BasketTradeControl {
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		#region 组件设计器生成的代码

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasketTradeControl));
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.lciCalcVolume = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.spe_Price = new DevExpress.XtraEditors.SpinEdit();
			this.lblBasket = new DevExpress.XtraEditors.LabelControl();
			this.lcSmartMovePosition = new DevExpress.XtraEditors.LabelControl();
			this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
			this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.btn_RefshStatus = new DevExpress.XtraEditors.SimpleButton();
			this.GrpChild = new DevExpress.XtraEditors.GroupControl();
			this.multiLevelGridControl = new Jallazo.SharedControls.MultiLevelGridControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.ckeBJ = new DevExpress.XtraEditors.CheckEdit();
			this.ckeSZ = new DevExpress.XtraEditors.CheckEdit();
			this.ckeSH = new DevExpress.XtraEditors.CheckEdit();
			this.ckeSell = new DevExpress.XtraEditors.CheckEdit();
			this.ckeBuy = new DevExpress.XtraEditors.CheckEdit();
			this.lblAutoOrderLefVol = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.ceSltAll = new DevExpress.XtraEditors.CheckEdit();
			this.ceUSltAll = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
			this.cke_KRNoTrade = new DevExpress.XtraEditors.CheckEdit();
			this.cke_TPNoTrade = new DevExpress.XtraEditors.CheckEdit();
			this.cke_STNoTrade = new DevExpress.XtraEditors.CheckEdit();
			this.cke_DTNoTrade = new DevExpress.XtraEditors.CheckEdit();
			this.cke_ZTNoTrade = new DevExpress.XtraEditors.CheckEdit();
			this.ce_BasketUSlt = new DevExpress.XtraEditors.CheckEdit();
			this.ce_BasketSlt = new DevExpress.XtraEditors.CheckEdit();
			this.btn_RunBasket = new DevExpress.XtraEditors.SimpleButton();
			this.btn_StopBasket = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.gridBasket = new DevExpress.XtraGrid.GridControl();
			this.appBasketDataBingdingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewBasket = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryItemButtonEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.lbl_Down = new DevExpress.XtraEditors.LabelControl();
			this.btn_LoadBasket = new DevExpress.XtraEditors.SimpleButton();
			this.btn_DelBasket = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lci_BtnRshStatus = new DevExpress.XtraLayout.LayoutControlItem();
			this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
			this.tradeDisplayCtrl = new Jallazo.SharedControls.TradeDataDisplayControl();
			this.gridLiveOrder = new DevExpress.XtraGrid.GridControl();
			this.appLiveToraOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewLiveOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colLiveOrderIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLiveOrderInvestor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLvOrderShareholder = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLiveOrderSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSecurityName3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDirectionStr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLimitPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVolumeTotalOriginal1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVolumeTraded1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVolumeTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLiveOrderAction = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridLiveOrderActionButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btn_CancleAll = new DevExpress.XtraEditors.SimpleButton();
			this.btn_TradeAll = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
			this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
			this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
			this.lblWithdrawable = new DevExpress.XtraEditors.LabelControl();
			this.gv_Assest = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.lblAstAvailable = new DevExpress.XtraEditors.LabelControl();
			this.lblFrozenCash = new DevExpress.XtraEditors.LabelControl();
			this.lblProfit = new DevExpress.XtraEditors.LabelControl();
			this.lblTotalAsset = new DevExpress.XtraEditors.LabelControl();
			this.lblTotalValue = new DevExpress.XtraEditors.LabelControl();
			this.lcPositionRate = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
			this.tabNavigationPage4 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
			this.btnSmartPostion = new DevExpress.XtraEditors.SimpleButton();
			this.gridPosition = new Jallazo.SharedControls.UserGridControl();
			this.appCommonPositionDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPositionInvestor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPositionShareholder = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPositionSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSecurityName2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPositionMarketValue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPostionHoldingCost = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPositionFltProfit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPorfitRatio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPositionAvailVol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPositionVol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPositionCost = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPositionCurPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPositionSingleRate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPstServerID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.lc_mt_asset1 = new DevExpress.XtraEditors.LabelControl();
			this.lc_mt_asset2 = new DevExpress.XtraEditors.LabelControl();
			this.lc_mt_asset3 = new DevExpress.XtraEditors.LabelControl();
			this.lc_mt_asset4 = new DevExpress.XtraEditors.LabelControl();
			this.lc_mt_asset5 = new DevExpress.XtraEditors.LabelControl();
			this.lc_mt_asset6 = new DevExpress.XtraEditors.LabelControl();
			this.lc_mt_asset7 = new DevExpress.XtraEditors.LabelControl();
			this.lcHideAsset = new DevExpress.XtraEditors.LabelControl();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cbeDirection = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cbeBaskets = new DevExpress.XtraEditors.ComboBoxEdit();
			this.btMgntBasket = new DevExpress.XtraEditors.SimpleButton();
			this.cbePriceType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cbeBasketOrderPolicy = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cbeBasketOrderType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cbeInvestors = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cbeShareholders = new DevExpress.XtraEditors.ComboBoxEdit();
			this.btPlaceBasketOrder = new DevExpress.XtraEditors.SimpleButton();
			this.seBasketVolume = new DevExpress.XtraEditors.SpinEdit();
			this.seRatio = new DevExpress.XtraEditors.SpinEdit();
			this.teMoney = new DevExpress.XtraEditors.TextEdit();
			this.btPolicySettings = new DevExpress.XtraEditors.SimpleButton();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
			this.lciInvestors = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciShareholders = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lciBasketVol = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRatio = new DevExpress.XtraLayout.LayoutControlItem();
			this.sliPercent = new DevExpress.XtraLayout.SimpleLabelItem();
			this.lciVolumeOrMoney = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciPolicySettings = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcDirection = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lblBasketTip = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lci_Price = new DevExpress.XtraLayout.LayoutControlItem();
			this.lci_PriceTip = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lciCalcVolumeTip = new DevExpress.XtraLayout.LayoutControlItem();
			this.appChdBasketDataBingdingSource = new System.Windows.Forms.BindingSource(this.components);
			this.BasketTS = new DevExpress.Utils.ToolTipController(this.components);
			this.BasketFileReader = new System.Windows.Forms.OpenFileDialog();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.imgs_topmost = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spe_Price.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
			this.tabPane1.SuspendLayout();
			this.tabNavigationPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrpChild)).BeginInit();
			this.GrpChild.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ckeBJ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ckeSZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ckeSH.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ckeSell.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ckeBuy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceSltAll.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceUSltAll.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
			this.layoutControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cke_KRNoTrade.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cke_TPNoTrade.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cke_STNoTrade.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cke_DTNoTrade.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cke_ZTNoTrade.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ce_BasketUSlt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ce_BasketSlt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridBasket)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.appBasketDataBingdingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewBasket)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_BtnRshStatus)).BeginInit();
			this.tabNavigationPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
			this.dataLayoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridLiveOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.appLiveToraOrderDataBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewLiveOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLiveOrderActionButtonEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
			this.tabNavigationPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
			this.layoutControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gv_Assest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
			this.tabNavigationPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
			this.layoutControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridPosition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.appCommonPositionDataBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeDirection.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeBaskets.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbePriceType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeBasketOrderPolicy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeBasketOrderType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeInvestors.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeShareholders.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seBasketVolume.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seRatio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teMoney.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciInvestors)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciShareholders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciBasketVol)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRatio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sliPercent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciVolumeOrMoney)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciPolicySettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcDirection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBasketTip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_Price)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_PriceTip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCalcVolumeTip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.appChdBasketDataBingdingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgs_topmost)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.AllowCustomization = false;
			this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
			this.layoutControl1.Controls.Add(this.lciCalcVolume);
			this.layoutControl1.Controls.Add(this.labelControl5);
			this.layoutControl1.Controls.Add(this.spe_Price);
			this.layoutControl1.Controls.Add(this.lblBasket);
			this.layoutControl1.Controls.Add(this.lcSmartMovePosition);
			this.layoutControl1.Controls.Add(this.tabPane1);
			this.layoutControl1.Controls.Add(this.labelControl4);
			this.layoutControl1.Controls.Add(this.cbeDirection);
			this.layoutControl1.Controls.Add(this.cbeBaskets);
			this.layoutControl1.Controls.Add(this.btMgntBasket);
			this.layoutControl1.Controls.Add(this.cbePriceType);
			this.layoutControl1.Controls.Add(this.cbeBasketOrderPolicy);
			this.layoutControl1.Controls.Add(this.cbeBasketOrderType);
			this.layoutControl1.Controls.Add(this.cbeInvestors);
			this.layoutControl1.Controls.Add(this.cbeShareholders);
			this.layoutControl1.Controls.Add(this.btPlaceBasketOrder);
			this.layoutControl1.Controls.Add(this.seBasketVolume);
			this.layoutControl1.Controls.Add(this.seRatio);
			this.layoutControl1.Controls.Add(this.teMoney);
			this.layoutControl1.Controls.Add(this.btPolicySettings);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(1181, 701);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// lciCalcVolume
			// 
			this.lciCalcVolume.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lciCalcVolume.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lciCalcVolume.ImageOptions.Image")));
			this.lciCalcVolume.Location = new System.Drawing.Point(224, 312);
			this.lciCalcVolume.Name = "lciCalcVolume";
			this.lciCalcVolume.Size = new System.Drawing.Size(16, 16);
			this.lciCalcVolume.StyleController = this.layoutControl1;
			this.lciCalcVolume.TabIndex = 35;
			this.lciCalcVolume.Click += new System.EventHandler(this.lciCalcVolume_Click);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(217, 193);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(23, 14);
			this.labelControl5.StyleController = this.layoutControl1;
			this.labelControl5.TabIndex = 28;
			this.labelControl5.Text = "Tick";
			// 
			// spe_Price
			// 
			this.spe_Price.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spe_Price.Location = new System.Drawing.Point(58, 187);
			this.spe_Price.Name = "spe_Price";
			this.spe_Price.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.spe_Price.Properties.Appearance.Options.UseFont = true;
			this.spe_Price.Properties.Appearance.Options.UseTextOptions = true;
			this.spe_Price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spe_Price.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spe_Price.Properties.IsFloatValue = false;
			this.spe_Price.Properties.Mask.EditMask = "N00";
			this.spe_Price.Size = new System.Drawing.Size(155, 26);
			this.spe_Price.StyleController = this.layoutControl1;
			this.spe_Price.TabIndex = 27;
			// 
			// lblBasket
			// 
			this.lblBasket.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
			this.lblBasket.Appearance.ForeColor = System.Drawing.Color.Goldenrod;
			this.lblBasket.Appearance.Options.UseFont = true;
			this.lblBasket.Appearance.Options.UseForeColor = true;
			this.lblBasket.Appearance.Options.UseTextOptions = true;
			this.lblBasket.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblBasket.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblBasket.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.lblBasket.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
			this.lblBasket.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblBasket.ImageOptions.Image")));
			this.lblBasket.Location = new System.Drawing.Point(83, 680);
			this.lblBasket.Name = "lblBasket";
			this.lblBasket.Size = new System.Drawing.Size(157, 14);
			this.lblBasket.StyleController = this.layoutControl1;
			this.lblBasket.TabIndex = 26;
			this.lblBasket.Text = "什么是篮子交易？";
			this.lblBasket.Click += new System.EventHandler(this.lblBasket_Click);
			// 
			// lcSmartMovePosition
			// 
			this.lcSmartMovePosition.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
			this.lcSmartMovePosition.Appearance.ForeColor = System.Drawing.Color.Goldenrod;
			this.lcSmartMovePosition.Appearance.Options.UseFont = true;
			this.lcSmartMovePosition.Appearance.Options.UseForeColor = true;
			this.lcSmartMovePosition.Appearance.Options.UseTextOptions = true;
			this.lcSmartMovePosition.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lcSmartMovePosition.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lcSmartMovePosition.Location = new System.Drawing.Point(60, 510);
			this.lcSmartMovePosition.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.lcSmartMovePosition.Name = "lcSmartMovePosition";
			this.lcSmartMovePosition.Size = new System.Drawing.Size(180, 14);
			this.lcSmartMovePosition.StyleController = this.layoutControl1;
			this.lcSmartMovePosition.TabIndex = 34;
			this.lcSmartMovePosition.Text = "快速实现目标仓位，试试智能调仓";
			// 
			// tabPane1
			// 
			this.tabPane1.Controls.Add(this.tabNavigationPage1);
			this.tabPane1.Controls.Add(this.tabNavigationPage2);
			this.tabPane1.Controls.Add(this.tabNavigationPage3);
			this.tabPane1.Controls.Add(this.tabNavigationPage4);
			this.tabPane1.Location = new System.Drawing.Point(249, 7);
			this.tabPane1.Margin = new System.Windows.Forms.Padding(4);
			this.tabPane1.Name = "tabPane1";
			this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2,
            this.tabNavigationPage3,
            this.tabNavigationPage4});
			this.tabPane1.RegularSize = new System.Drawing.Size(925, 687);
			this.tabPane1.SelectedPage = this.tabNavigationPage1;
			this.tabPane1.Size = new System.Drawing.Size(925, 687);
			this.tabPane1.TabIndex = 4;
			this.tabPane1.Text = "tabPane1";
			// 
			// tabNavigationPage1
			// 
			this.tabNavigationPage1.BackgroundPadding = new System.Windows.Forms.Padding(8, 8, 8, 1);
			this.tabNavigationPage1.Caption = "篮子交易";
			this.tabNavigationPage1.Controls.Add(this.layoutControl2);
			this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.tabNavigationPage1.Name = "tabNavigationPage1";
			this.tabNavigationPage1.Size = new System.Drawing.Size(925, 659);
			// 
			// layoutControl2
			// 
			this.layoutControl2.Controls.Add(this.btn_RefshStatus);
			this.layoutControl2.Controls.Add(this.GrpChild);
			this.layoutControl2.Controls.Add(this.labelControl7);
			this.layoutControl2.Controls.Add(this.labelControl6);
			this.layoutControl2.Controls.Add(this.ckeBJ);
			this.layoutControl2.Controls.Add(this.ckeSZ);
			this.layoutControl2.Controls.Add(this.ckeSH);
			this.layoutControl2.Controls.Add(this.ckeSell);
			this.layoutControl2.Controls.Add(this.ckeBuy);
			this.layoutControl2.Controls.Add(this.lblAutoOrderLefVol);
			this.layoutControl2.Controls.Add(this.labelControl3);
			this.layoutControl2.Controls.Add(this.ceSltAll);
			this.layoutControl2.Controls.Add(this.ceUSltAll);
			this.layoutControl2.Controls.Add(this.layoutControl3);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 0);
			this.layoutControl2.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(925, 659);
			this.layoutControl2.TabIndex = 27;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// btn_RefshStatus
			// 
			this.btn_RefshStatus.Location = new System.Drawing.Point(843, 634);
			this.btn_RefshStatus.MaximumSize = new System.Drawing.Size(70, 22);
			this.btn_RefshStatus.MinimumSize = new System.Drawing.Size(70, 22);
			this.btn_RefshStatus.Name = "btn_RefshStatus";
			this.btn_RefshStatus.Size = new System.Drawing.Size(70, 22);
			this.btn_RefshStatus.StyleController = this.layoutControl2;
			this.btn_RefshStatus.TabIndex = 50;
			this.btn_RefshStatus.Text = "刷新";
			// 
			// GrpChild
			// 
			this.GrpChild.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.GrpChild.AppearanceCaption.Options.UseFont = true;
			this.GrpChild.AppearanceCaption.Options.UseTextOptions = true;
			this.GrpChild.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.GrpChild.Controls.Add(this.multiLevelGridControl);
			this.GrpChild.Location = new System.Drawing.Point(12, 322);
			this.GrpChild.Name = "GrpChild";
			this.GrpChild.Size = new System.Drawing.Size(901, 308);
			this.GrpChild.TabIndex = 49;
			// 
			// multiLevelGridControl
			// 
			this.multiLevelGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.multiLevelGridControl.Location = new System.Drawing.Point(2, 21);
			this.multiLevelGridControl.Margin = new System.Windows.Forms.Padding(4);
			this.multiLevelGridControl.Name = "multiLevelGridControl";
			this.multiLevelGridControl.Size = new System.Drawing.Size(897, 285);
			this.multiLevelGridControl.TabIndex = 41;
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(336, 638);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(40, 14);
			this.labelControl7.StyleController = this.layoutControl2;
			this.labelControl7.TabIndex = 48;
			this.labelControl7.Text = "交易所 ";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(156, 638);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(28, 14);
			this.labelControl6.StyleController = this.layoutControl2;
			this.labelControl6.TabIndex = 47;
			this.labelControl6.Text = "方向 ";
			// 
			// ckeBJ
			// 
			this.ckeBJ.EditValue = true;
			this.ckeBJ.Location = new System.Drawing.Point(496, 635);
			this.ckeBJ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.ckeBJ.Name = "ckeBJ";
			this.ckeBJ.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.ckeBJ.Properties.Appearance.Options.UseForeColor = true;
			this.ckeBJ.Properties.Caption = "京市";
			this.ckeBJ.Size = new System.Drawing.Size(46, 19);
			this.ckeBJ.StyleController = this.layoutControl2;
			this.ckeBJ.TabIndex = 46;
			// 
			// ckeSZ
			// 
			this.ckeSZ.EditValue = true;
			this.ckeSZ.Location = new System.Drawing.Point(438, 635);
			this.ckeSZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.ckeSZ.Name = "ckeSZ";
			this.ckeSZ.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.ckeSZ.Properties.Appearance.Options.UseForeColor = true;
			this.ckeSZ.Properties.Caption = "深市";
			this.ckeSZ.Size = new System.Drawing.Size(54, 19);
			this.ckeSZ.StyleController = this.layoutControl2;
			this.ckeSZ.TabIndex = 45;
			// 
			// ckeSH
			// 
			this.ckeSH.EditValue = true;
			this.ckeSH.Location = new System.Drawing.Point(380, 635);
			this.ckeSH.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.ckeSH.Name = "ckeSH";
			this.ckeSH.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.ckeSH.Properties.Appearance.Options.UseForeColor = true;
			this.ckeSH.Properties.Caption = "沪市";
			this.ckeSH.Size = new System.Drawing.Size(54, 19);
			this.ckeSH.StyleController = this.layoutControl2;
			this.ckeSH.TabIndex = 44;
			// 
			// ckeSell
			// 
			this.ckeSell.EditValue = true;
			this.ckeSell.Location = new System.Drawing.Point(246, 635);
			this.ckeSell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.ckeSell.Name = "ckeSell";
			this.ckeSell.Properties.Caption = "卖出";
			this.ckeSell.Size = new System.Drawing.Size(46, 19);
			this.ckeSell.StyleController = this.layoutControl2;
			this.ckeSell.TabIndex = 43;
			// 
			// ckeBuy
			// 
			this.ckeBuy.EditValue = true;
			this.ckeBuy.Location = new System.Drawing.Point(188, 635);
			this.ckeBuy.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.ckeBuy.Name = "ckeBuy";
			this.ckeBuy.Properties.Caption = "买入";
			this.ckeBuy.Size = new System.Drawing.Size(54, 19);
			this.ckeBuy.StyleController = this.layoutControl2;
			this.ckeBuy.TabIndex = 42;
			// 
			// lblAutoOrderLefVol
			// 
			this.lblAutoOrderLefVol.Location = new System.Drawing.Point(641, 638);
			this.lblAutoOrderLefVol.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.lblAutoOrderLefVol.Name = "lblAutoOrderLefVol";
			this.lblAutoOrderLefVol.Size = new System.Drawing.Size(7, 14);
			this.lblAutoOrderLefVol.StyleController = this.layoutControl2;
			this.lblAutoOrderLefVol.TabIndex = 40;
			this.lblAutoOrderLefVol.Text = "0";
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Goldenrod;
			this.labelControl3.Appearance.Options.UseForeColor = true;
			this.labelControl3.Location = new System.Drawing.Point(585, 638);
			this.labelControl3.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(52, 14);
			this.labelControl3.StyleController = this.layoutControl2;
			this.labelControl3.TabIndex = 39;
			this.labelControl3.Text = "撤补股数:";
			// 
			// ceSltAll
			// 
			this.ceSltAll.EditValue = true;
			this.ceSltAll.Location = new System.Drawing.Point(12, 635);
			this.ceSltAll.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.ceSltAll.Name = "ceSltAll";
			this.ceSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.ceSltAll.Properties.Appearance.Options.UseForeColor = true;
			this.ceSltAll.Properties.Caption = "全选";
			this.ceSltAll.Size = new System.Drawing.Size(46, 19);
			this.ceSltAll.StyleController = this.layoutControl2;
			this.ceSltAll.TabIndex = 35;
			// 
			// ceUSltAll
			// 
			this.ceUSltAll.Location = new System.Drawing.Point(62, 635);
			this.ceUSltAll.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.ceUSltAll.Name = "ceUSltAll";
			this.ceUSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.ceUSltAll.Properties.Appearance.Options.UseForeColor = true;
			this.ceUSltAll.Properties.Caption = "反选";
			this.ceUSltAll.Size = new System.Drawing.Size(46, 19);
			this.ceUSltAll.StyleController = this.layoutControl2;
			this.ceUSltAll.TabIndex = 34;
			// 
			// layoutControl3
			// 
			this.layoutControl3.Controls.Add(this.cke_KRNoTrade);
			this.layoutControl3.Controls.Add(this.cke_TPNoTrade);
			this.layoutControl3.Controls.Add(this.cke_STNoTrade);
			this.layoutControl3.Controls.Add(this.cke_DTNoTrade);
			this.layoutControl3.Controls.Add(this.cke_ZTNoTrade);
			this.layoutControl3.Controls.Add(this.ce_BasketUSlt);
			this.layoutControl3.Controls.Add(this.ce_BasketSlt);
			this.layoutControl3.Controls.Add(this.btn_RunBasket);
			this.layoutControl3.Controls.Add(this.btn_StopBasket);
			this.layoutControl3.Controls.Add(this.labelControl2);
			this.layoutControl3.Controls.Add(this.gridBasket);
			this.layoutControl3.Controls.Add(this.lbl_Down);
			this.layoutControl3.Controls.Add(this.btn_LoadBasket);
			this.layoutControl3.Controls.Add(this.btn_DelBasket);
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}

		#endregion
	}
}
