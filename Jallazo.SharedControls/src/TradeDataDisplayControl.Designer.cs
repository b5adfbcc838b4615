namespace Jallazo.SharedControls
{
    public partial class TradeDataDisplayControl
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TradeDataDisplayControl));
            this.lyt_TabPane = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnp_livingOrder = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.livingOrderDisplayControl = new Jallazo.SharedControls.LivingOrderDisplayControl();
            this.tnp_order = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.lcOrderTip = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ck_allOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tnp_trade = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.lcTradeTip = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlTrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ck_allTrade = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTradeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tnp_position = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lcHideAsset109 = new DevExpress.XtraEditors.LabelControl();
            this.imgs_topmost = new DevExpress.Utils.ImageCollection(this.components);
            this.lc_mt_asset101 = new DevExpress.XtraEditors.LabelControl();
            this.sbtn_add_portfolio = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPosition = new DevExpress.XtraEditors.SimpleButton();
            this.cke_AllSelect = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlPosition = new DevExpress.XtraGrid.GridControl();
            this.gridViewPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCloseAllPosition = new DevExpress.XtraEditors.SimpleButton();
            this.lc_mt_asset103 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset102 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset104 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset105 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset106 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset107 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPositionActEpt = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciCloseAllPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSltAllPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAddPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_add_portfolio = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup100 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem101 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem103 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem102 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem104 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem105 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem106 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem107 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem109 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup200 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcHideAsset209 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset207 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset205 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset206 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset204 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset203 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset202 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset201 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem201 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem202 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem203 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem204 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem205 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem206 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem207 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem209 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup300 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcHideAsset309 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset307 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset305 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset306 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset304 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset303 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset302 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset301 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem301 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem302 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem303 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem304 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem305 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem306 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem307 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem309 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup400 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcHideAsset409 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset407 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset405 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset406 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset404 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset403 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset402 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset401 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem401 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem402 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem403 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem404 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem405 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem406 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem407 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem409 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup500 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcHideAsset509 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset507 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset505 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset506 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset504 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset503 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset502 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset501 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem501 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem502 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem503 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem504 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem505 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem506 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem507 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem509 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnp_asset = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lcPositionRate = new DevExpress.XtraEditors.LabelControl();
            this.gridControlAsset = new DevExpress.XtraGrid.GridControl();
            this.gridViewAsset = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblTotalAsset = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalValue = new DevExpress.XtraEditors.LabelControl();
            this.lblProfit = new DevExpress.XtraEditors.LabelControl();
            this.lblWithdrawable = new DevExpress.XtraEditors.LabelControl();
            this.lblAstAvailable = new DevExpress.XtraEditors.LabelControl();
            this.lblFrozenCash = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnp_ETF = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControlETF = new DevExpress.XtraGrid.GridControl();
            this.gridViewETF = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tnp_custom = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControlCustom = new DevExpress.XtraGrid.GridControl();
            this.gridViewCustom = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tnp_userdiy = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tnp_TradePoll = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnRefsh = new DevExpress.XtraEditors.SimpleButton();
            this.gridStockTradePool = new DevExpress.XtraGrid.GridControl();
            this.gridViewStockTradePool = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnp_Basketorder = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.multiLevelGridControl = new Jallazo.SharedControls.MultiLevelGridControl();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnp_BasketTrade = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.btnRfFee = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.multiLevelGridControl1 = new Jallazo.SharedControls.MultiLevelGridControl();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tool_tip = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lyt_TabPane)).BeginInit();
            this.lyt_TabPane.SuspendLayout();
            this.tnp_livingOrder.SuspendLayout();
            this.tnp_order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_allOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.tnp_trade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_allTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTradeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.tnp_position.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgs_topmost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_AllSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPositionActEpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseAllPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSltAllPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_add_portfolio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem201)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem202)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem203)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem204)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem205)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem206)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem207)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem209)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup300)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem301)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem302)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem303)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem304)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem305)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem306)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem307)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem309)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup400)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem401)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem402)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem403)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem404)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem405)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem406)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem407)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem409)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup500)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem501)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem502)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem503)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem504)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem505)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem506)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem507)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem509)).BeginInit();
            this.tnp_asset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.tnp_ETF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlETF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewETF)).BeginInit();
            this.tnp_custom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustom)).BeginInit();
            this.tnp_TradePoll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockTradePool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockTradePool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            this.tnp_Basketorder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            this.tnp_BasketTrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // lyt_TabPane
            // 
            this.lyt_TabPane.Controls.Add(this.tnp_livingOrder);
            this.lyt_TabPane.Controls.Add(this.tnp_order);
            this.lyt_TabPane.Controls.Add(this.tnp_trade);
            this.lyt_TabPane.Controls.Add(this.tnp_position);
            this.lyt_TabPane.Controls.Add(this.tnp_asset);
            this.lyt_TabPane.Controls.Add(this.tnp_ETF);
            this.lyt_TabPane.Controls.Add(this.tnp_custom);
            this.lyt_TabPane.Controls.Add(this.tnp_userdiy);
            this.lyt_TabPane.Controls.Add(this.tnp_TradePoll);
            this.lyt_TabPane.Controls.Add(this.tnp_Basketorder);
            this.lyt_TabPane.Controls.Add(this.tnp_BasketTrade);
            this.lyt_TabPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lyt_TabPane.Location = new System.Drawing.Point(0, 0);
            this.lyt_TabPane.Margin = new System.Windows.Forms.Padding(2);
            this.lyt_TabPane.Name = "lyt_TabPane";
            this.lyt_TabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnp_livingOrder,
            this.tnp_order,
            this.tnp_trade,
            this.tnp_position,
            this.tnp_asset,
            this.tnp_ETF,
            this.tnp_custom,
            this.tnp_userdiy,
            this.tnp_TradePoll,
            this.tnp_Basketorder,
            this.tnp_BasketTrade});
            this.lyt_TabPane.RegularSize = new System.Drawing.Size(615, 328);
            this.lyt_TabPane.SelectedPage = this.tnp_order;
            this.lyt_TabPane.Size = new System.Drawing.Size(615, 328);
            this.lyt_TabPane.TabIndex = 0;
            this.lyt_TabPane.Text = "tabPane1";
            // 
            // tnp_livingOrder
            // 
            this.tnp_livingOrder.Caption = "未成交委托";
            this.tnp_livingOrder.Controls.Add(this.livingOrderDisplayControl);
            this.tnp_livingOrder.Margin = new System.Windows.Forms.Padding(2);
            this.tnp_livingOrder.Name = "tnp_livingOrder";
            this.tnp_livingOrder.Size = new System.Drawing.Size(615, 300);
            // 
            // livingOrderDisplayControl
            // 
            this.livingOrderDisplayControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.livingOrderDisplayControl.EnableLivingOrderActionColumn = true;
            this.livingOrderDisplayControl.Location = new System.Drawing.Point(0, 0);
            this.livingOrderDisplayControl.Margin = new System.Windows.Forms.Padding(2);
            this.livingOrderDisplayControl.Name = "livingOrderDisplayControl";
            this.livingOrderDisplayControl.Size = new System.Drawing.Size(615, 300);
            this.livingOrderDisplayControl.TabIndex = 0;
            // 
            // tnp_order
            // 
            this.tnp_order.Caption = "委托";
            this.tnp_order.Controls.Add(this.layoutControl3);
            this.tnp_order.Margin = new System.Windows.Forms.Padding(2);
            this.tnp_order.Name = "tnp_order";
            this.tnp_order.Size = new System.Drawing.Size(615, 300);
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomization = false;
            this.layoutControl3.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl3.Controls.Add(this.lcOrderTip);
            this.layoutControl3.Controls.Add(this.checkEdit1);
            this.layoutControl3.Controls.Add(this.gridControlOrder);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(615, 300);
            this.layoutControl3.TabIndex = 3;
            this.layoutControl3.Text = "layoutControl3";
            this.layoutControl3.Padding = new System.Windows.Forms.Padding(0);
            // 
            // lcOrderTip
            // 
            this.lcOrderTip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lcOrderTip.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcOrderTip.Appearance.Options.UseForeColor = true;
            this.lcOrderTip.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lcOrderTip.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcOrderTip.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcOrderTip.ImageOptions.SvgImage")));
            this.lcOrderTip.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lcOrderTip.Location = new System.Drawing.Point(86, 268);
            this.lcOrderTip.Margin = new System.Windows.Forms.Padding(2);
            this.lcOrderTip.Name = "lcOrderTip";
            this.lcOrderTip.Size = new System.Drawing.Size(21, 20);
            this.lcOrderTip.StyleController = this.layoutControl3;
            this.lcOrderTip.TabIndex = 4;
            this.lcOrderTip.ToolTip = "勾选显示所有委托，不勾选则统计相关委托";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEdit1.Location = new System.Drawing.Point(12, 268);
            this.checkEdit1.MaximumSize = new System.Drawing.Size(70, 0);
            this.checkEdit1.MinimumSize = new System.Drawing.Size(70, 0);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "全部委托";
            this.checkEdit1.Size = new System.Drawing.Size(70, 19);
            this.checkEdit1.StyleController = this.layoutControl3;
            this.checkEdit1.TabIndex = 2;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.CheckEdit1_CheckedChanged);
            // 
            // gridControlOrder
            // 
            this.gridControlOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlOrder.Location = new System.Drawing.Point(12, 12);
            this.gridControlOrder.MainView = this.gridViewOrder;
            this.gridControlOrder.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlOrder.Name = "gridControlOrder";
            this.gridControlOrder.Size = new System.Drawing.Size(591, 252);
            this.gridControlOrder.TabIndex = 1;
            this.gridControlOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrder});
            // 
            // gridViewOrder
            // 
            this.gridViewOrder.DetailHeight = 234;
            this.gridViewOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewOrder.GridControl = this.gridControlOrder;
            this.gridViewOrder.Name = "gridViewOrder";
            this.gridViewOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOrder.OptionsSelection.MultiSelect = true;
            this.gridViewOrder.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.lci_ck_allOrder,
            this.lciOrderTip,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(615, 300);
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControlOrder;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(595, 256);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lci_ck_allOrder
            // 
            this.lci_ck_allOrder.Control = this.checkEdit1;
            this.lci_ck_allOrder.Location = new System.Drawing.Point(0, 256);
            this.lci_ck_allOrder.Name = "lci_ck_allOrder";
            this.lci_ck_allOrder.Size = new System.Drawing.Size(74, 24);
            this.lci_ck_allOrder.TextSize = new System.Drawing.Size(0, 0);
            this.lci_ck_allOrder.TextVisible = false;
            this.lci_ck_allOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciOrderTip
            // 
            this.lciOrderTip.Control = this.lcOrderTip;
            this.lciOrderTip.Location = new System.Drawing.Point(74, 256);
            this.lciOrderTip.Name = "lciOrderTip";
            this.lciOrderTip.Size = new System.Drawing.Size(25, 24);
            this.lciOrderTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciOrderTip.TextVisible = false;
            this.lciOrderTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(99, 256);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(496, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tnp_trade
            // 
            this.tnp_trade.Caption = "成交";
            this.tnp_trade.Controls.Add(this.layoutControl4);
            this.tnp_trade.Margin = new System.Windows.Forms.Padding(2);
            this.tnp_trade.Name = "tnp_trade";
            this.tnp_trade.Size = new System.Drawing.Size(615, 300);
            // 
            // layoutControl4
            // 
            this.layoutControl4.AllowCustomization = false;
            this.layoutControl4.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl4.Controls.Add(this.lcTradeTip);
            this.layoutControl4.Controls.Add(this.checkEdit2);
            this.layoutControl4.Controls.Add(this.gridControlTrade);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(615, 300);
            this.layoutControl4.TabIndex = 4;
            this.layoutControl4.Text = "layoutControl4";
            this.layoutControl4.Padding = new System.Windows.Forms.Padding(0);
            // 
            // lcTradeTip
            // 
            this.lcTradeTip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lcTradeTip.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcTradeTip.Appearance.Options.UseForeColor = true;
            this.lcTradeTip.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lcTradeTip.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcTradeTip.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcTradeTip.ImageOptions.SvgImage")));
            this.lcTradeTip.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lcTradeTip.Location = new System.Drawing.Point(86, 268);
            this.lcTradeTip.Margin = new System.Windows.Forms.Padding(2);
            this.lcTradeTip.Name = "lcTradeTip";
            this.lcTradeTip.Size = new System.Drawing.Size(21, 20);
            this.lcTradeTip.StyleController = this.layoutControl4;
            this.lcTradeTip.TabIndex = 5;
            this.lcTradeTip.ToolTip = "勾选显示所有成交，不勾选则统计相关成交";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEdit2.Location = new System.Drawing.Point(12, 268);
            this.checkEdit2.MaximumSize = new System.Drawing.Size(70, 0);
            this.checkEdit2.MinimumSize = new System.Drawing.Size(70, 0);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "全部成交";
            this.checkEdit2.Size = new System.Drawing.Size(70, 19);
            this.checkEdit2.StyleController = this.layoutControl4;
            this.checkEdit2.TabIndex = 3;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.CheckEdit2_CheckedChanged);
            // 
            // gridControlTrade
            // 
            this.gridControlTrade.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlTrade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlTrade.Location = new System.Drawing.Point(12, 12);
            this.gridControlTrade.MainView = this.gridViewTrade;
            this.gridControlTrade.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlTrade.Name = "gridControlTrade";
            this.gridControlTrade.Size = new System.Drawing.Size(591, 252);
            this.gridControlTrade.TabIndex = 1;
            this.gridControlTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTrade});
            // 
            // gridViewTrade
            // 
            this.gridViewTrade.DetailHeight = 234;
            this.gridViewTrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewTrade.GridControl = this.gridControlTrade;
            this.gridViewTrade.Name = "gridViewTrade";
            this.gridViewTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTrade.OptionsSelection.MultiSelect = true;
            this.gridViewTrade.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.lci_ck_allTrade,
            this.lciTradeTip,
            this.emptySpaceItem3});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(615, 300);
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridControlTrade;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(595, 256);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // lci_ck_allTrade
            // 
            this.lci_ck_allTrade.Control = this.checkEdit2;
            this.lci_ck_allTrade.Location = new System.Drawing.Point(0, 256);
            this.lci_ck_allTrade.Name = "lci_ck_allTrade";
            this.lci_ck_allTrade.Size = new System.Drawing.Size(74, 24);
            this.lci_ck_allTrade.TextSize = new System.Drawing.Size(0, 0);
            this.lci_ck_allTrade.TextVisible = false;
            this.lci_ck_allTrade.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTradeTip
            // 
            this.lciTradeTip.Control = this.lcTradeTip;
            this.lciTradeTip.Location = new System.Drawing.Point(74, 256);
            this.lciTradeTip.Name = "lciTradeTip";
            this.lciTradeTip.Size = new System.Drawing.Size(25, 24);
            this.lciTradeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciTradeTip.TextVisible = false;
            this.lciTradeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(99, 256);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(496, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tnp_position
            // 
            this.tnp_position.Caption = "持仓";
            this.tnp_position.Controls.Add(this.layoutControl1);
            this.tnp_position.Margin = new System.Windows.Forms.Padding(2);
            this.tnp_position.Name = "tnp_position";
            this.tnp_position.Size = new System.Drawing.Size(615, 300);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.lcHideAsset109);
            this.layoutControl1.Controls.Add(this.lc_mt_asset101);
            this.layoutControl1.Controls.Add(this.sbtn_add_portfolio);
            this.layoutControl1.Controls.Add(this.btnAddPosition);
            this.layoutControl1.Controls.Add(this.cke_AllSelect);
            this.layoutControl1.Controls.Add(this.gridControlPosition);
            this.layoutControl1.Controls.Add(this.btnCloseAllPosition);
            this.layoutControl1.Controls.Add(this.lc_mt_asset103);
            this.layoutControl1.Controls.Add(this.lc_mt_asset102);
            this.layoutControl1.Controls.Add(this.lc_mt_asset104);
            this.layoutControl1.Controls.Add(this.lc_mt_asset105);
            this.layoutControl1.Controls.Add(this.lc_mt_asset106);
            this.layoutControl1.Controls.Add(this.lc_mt_asset107);
            this.layoutControl2.Controls.Add(this.lcHideAsset209);
            this.layoutControl2.Controls.Add(this.lc_mt_asset207);
            this.layoutControl2.Controls.Add(this.lc_mt_asset205);
            this.layoutControl2.Controls.Add(this.lc_mt_asset206);
            this.layoutControl2.Controls.Add(this.lc_mt_asset204);
            this.layoutControl2.Controls.Add(this.lc_mt_asset203);
            this.layoutControl2.Controls.Add(this.lc_mt_asset202);
            this.layoutControl2.Controls.Add(this.lc_mt_asset201);
            this.layoutControl2.Controls.Add(this.lcHideAsset309);
            this.layoutControl2.Controls.Add(this.lc_mt_asset307);
            this.layoutControl2.Controls.Add(this.lc_mt_asset305);
            this.layoutControl2.Controls.Add(this.lc_mt_asset306);
            this.layoutControl2.Controls.Add(this.lc_mt_asset304);
            this.layoutControl2.Controls.Add(this.lc_mt_asset303);
            this.layoutControl2.Controls.Add(this.lc_mt_asset302);
            this.layoutControl2.Controls.Add(this.lc_mt_asset301);
            this.layoutControl2.Controls.Add(this.lcHideAsset409);
            this.layoutControl2.Controls.Add(this.lc_mt_asset407);
            this.layoutControl2.Controls.Add(this.lc_mt_asset405);
            this.layoutControl2.Controls.Add(this.lc_mt_asset406);
            this.layoutControl2.Controls.Add(this.lc_mt_asset404);
            this.layoutControl2.Controls.Add(this.lc_mt_asset403);
            this.layoutControl2.Controls.Add(this.lc_mt_asset402);
            this.layoutControl2.Controls.Add(this.lc_mt_asset401);
            this.layoutControl2.Controls.Add(this.lcHideAsset509);
            this.layoutControl2.Controls.Add(this.lc_mt_asset507);
            this.layoutControl2.Controls.Add(this.lc_mt_asset505);
            this.layoutControl2.Controls.Add(this.lc_mt_asset506);
            this.layoutControl2.Controls.Add(this.lc_mt_asset504);
            this.layoutControl2.Controls.Add(this.lc_mt_asset503);
            this.layoutControl2.Controls.Add(this.lc_mt_asset502);
            this.layoutControl2.Controls.Add(this.lc_mt_asset501);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(615, 300);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lcHideAsset109
            // 
            this.lcHideAsset109.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset109.ImageOptions.ImageIndex = 1;
            this.lcHideAsset109.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset109.Location = new System.Drawing.Point(583, 35);
            this.lcHideAsset109.Name = "lcHideAsset109";
            this.lcHideAsset109.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset109.StyleController = this.layoutControl1;
            this.lcHideAsset109.TabIndex = 9;
            this.lcHideAsset109.Click += new System.EventHandler(this.LcHideAsset_Click);
            // 
            // imgs_topmost
            // 
            this.imgs_topmost.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgs_topmost.ImageStream")));
            this.imgs_topmost.Images.SetKeyName(0, "down.png");
            this.imgs_topmost.Images.SetKeyName(1, "up.png");
            // 
            // lc_mt_asset101
            // 
            this.lc_mt_asset101.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset101.Appearance.Options.UseFont = true;
            this.lc_mt_asset101.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset101.Location = new System.Drawing.Point(67, 35);
            this.lc_mt_asset101.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset101.Name = "lc_mt_asset101";
            this.lc_mt_asset101.Size = new System.Drawing.Size(512, 19);
            this.lc_mt_asset101.StyleController = this.layoutControl1;
            this.lc_mt_asset101.TabIndex = 8;
            this.lc_mt_asset101.Text = "0.00";
            // 
            // sbtn_add_portfolio
            // 
            this.sbtn_add_portfolio.Location = new System.Drawing.Point(467, 274);
            this.sbtn_add_portfolio.Margin = new System.Windows.Forms.Padding(2);
            this.sbtn_add_portfolio.MaximumSize = new System.Drawing.Size(70, 22);
            this.sbtn_add_portfolio.MinimumSize = new System.Drawing.Size(70, 22);
            this.sbtn_add_portfolio.Name = "sbtn_add_portfolio";
            this.sbtn_add_portfolio.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_add_portfolio.Size = new System.Drawing.Size(70, 22);
            this.sbtn_add_portfolio.StyleController = this.layoutControl1;
            this.sbtn_add_portfolio.TabIndex = 7;
            this.sbtn_add_portfolio.Text = "一键关注";
            this.sbtn_add_portfolio.Visible = false;
            // 
            // btnAddPosition
            // 
            this.btnAddPosition.Location = new System.Drawing.Point(393, 274);
            this.btnAddPosition.Margin = new System.Windows.Forms.Padding(2);
            this.btnAddPosition.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnAddPosition.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnAddPosition.Name = "btnAddPosition";
            this.btnAddPosition.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnAddPosition.Size = new System.Drawing.Size(70, 22);
            this.btnAddPosition.StyleController = this.layoutControl1;
            this.btnAddPosition.TabIndex = 6;
            this.btnAddPosition.Text = "一键补仓";
            this.btnAddPosition.Visible = false;
            // 
            // cke_AllSelect
            // 
            this.cke_AllSelect.EditValue = true;
            this.cke_AllSelect.Location = new System.Drawing.Point(4, 278);
            this.cke_AllSelect.Margin = new System.Windows.Forms.Padding(2);
            this.cke_AllSelect.Name = "cke_AllSelect";
            this.cke_AllSelect.Properties.AllowFocused = false;
            this.cke_AllSelect.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.cke_AllSelect.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.cke_AllSelect.Properties.Appearance.Options.UseFont = true;
            this.cke_AllSelect.Properties.Appearance.Options.UseForeColor = true;
            this.cke_AllSelect.Properties.Caption = "全选";
            this.cke_AllSelect.Size = new System.Drawing.Size(41, 19);
            this.cke_AllSelect.StyleController = this.layoutControl1;
            this.cke_AllSelect.TabIndex = 5;
            // 
            // gridControlPosition
            // 
            this.gridControlPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlPosition.Location = new System.Drawing.Point(4, 116);
            this.gridControlPosition.MainView = this.gridViewPosition;
            this.gridControlPosition.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlPosition.Name = "gridControlPosition";
            this.gridControlPosition.Size = new System.Drawing.Size(607, 154);
            this.gridControlPosition.TabIndex = 1;
            this.gridControlPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPosition});
            // 
            // gridViewPosition
            // 
            this.gridViewPosition.DetailHeight = 234;
            this.gridViewPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewPosition.GridControl = this.gridControlPosition;
            this.gridViewPosition.Name = "gridViewPosition";
            this.gridViewPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPosition.OptionsSelection.MultiSelect = true;
            this.gridViewPosition.OptionsView.ShowGroupPanel = false;
            // 
            // btnCloseAllPosition
            // 
            this.btnCloseAllPosition.Location = new System.Drawing.Point(541, 274);
            this.btnCloseAllPosition.Margin = new System.Windows.Forms.Padding(2);
            this.btnCloseAllPosition.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnCloseAllPosition.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnCloseAllPosition.Name = "btnCloseAllPosition";
            this.btnCloseAllPosition.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCloseAllPosition.Size = new System.Drawing.Size(70, 22);
            this.btnCloseAllPosition.StyleController = this.layoutControl1;
            this.btnCloseAllPosition.TabIndex = 4;
            this.btnCloseAllPosition.Text = "一键平仓";
            this.btnCloseAllPosition.Click += new System.EventHandler(this.btnCloseAllPosition_Click);
            // 
            // lc_mt_asset103
            // 
            this.lc_mt_asset103.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset103.Appearance.Options.UseFont = true;
            this.lc_mt_asset103.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset103.Location = new System.Drawing.Point(67, 58);
            this.lc_mt_asset103.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset103.Name = "lc_mt_asset103";
            this.lc_mt_asset103.Size = new System.Drawing.Size(142, 19);
            this.lc_mt_asset103.StyleController = this.layoutControl1;
            this.lc_mt_asset103.TabIndex = 8;
            this.lc_mt_asset103.Text = "0.00";
            // 
            // lc_mt_asset102
            // 
            this.lc_mt_asset102.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset102.Appearance.Options.UseFont = true;
            this.lc_mt_asset102.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset102.Location = new System.Drawing.Point(264, 58);
            this.lc_mt_asset102.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset102.Name = "lc_mt_asset102";
            this.lc_mt_asset102.Size = new System.Drawing.Size(165, 19);
            this.lc_mt_asset102.StyleController = this.layoutControl1;
            this.lc_mt_asset102.TabIndex = 8;
            this.lc_mt_asset102.Text = "0.00";
            // 
            // lc_mt_asset104
            // 
            this.lc_mt_asset104.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset104.Appearance.Options.UseFont = true;
            this.lc_mt_asset104.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset104.Location = new System.Drawing.Point(484, 58);
            this.lc_mt_asset104.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset104.Name = "lc_mt_asset104";
            this.lc_mt_asset104.Size = new System.Drawing.Size(115, 19);
            this.lc_mt_asset104.StyleController = this.layoutControl1;
            this.lc_mt_asset104.TabIndex = 8;
            this.lc_mt_asset104.Text = "0.00";
            // 
            // lc_mt_asset105
            // 
            this.lc_mt_asset105.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset105.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset105.Appearance.Options.UseFont = true;
            this.lc_mt_asset105.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset105.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset105.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset105.Location = new System.Drawing.Point(67, 81);
            this.lc_mt_asset105.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset105.Name = "lc_mt_asset105";
            this.lc_mt_asset105.Size = new System.Drawing.Size(142, 19);
            this.lc_mt_asset105.StyleController = this.layoutControl1;
            this.lc_mt_asset105.TabIndex = 8;
            this.lc_mt_asset105.Text = "0.00";
            // 
            // lc_mt_asset106
            // 
            this.lc_mt_asset106.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset106.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset106.Appearance.Options.UseFont = true;
            this.lc_mt_asset106.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset106.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset106.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset106.Location = new System.Drawing.Point(264, 81);
            this.lc_mt_asset106.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset106.Name = "lc_mt_asset106";
            this.lc_mt_asset106.Size = new System.Drawing.Size(165, 19);
            this.lc_mt_asset106.StyleController = this.layoutControl1;
            this.lc_mt_asset106.TabIndex = 8;
            this.lc_mt_asset106.Text = "0.00";
            // 
            // lc_mt_asset107
            // 
            this.lc_mt_asset107.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset107.Appearance.Options.UseFont = true;
            this.lc_mt_asset107.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset107.Location = new System.Drawing.Point(484, 81);
            this.lc_mt_asset107.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset107.Name = "lc_mt_asset107";
            this.lc_mt_asset107.Size = new System.Drawing.Size(115, 19);
            this.lc_mt_asset107.StyleController = this.layoutControl1;
            this.lc_mt_asset107.TabIndex = 8;
            this.lc_mt_asset107.Text = "0.00";
            // 
            // lc_mt_asset201
            // 
            this.lc_mt_asset201.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset201.Appearance.Options.UseFont = true;
            this.lc_mt_asset201.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset201.Location = new System.Drawing.Point(67, 35);
            this.lc_mt_asset201.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset201.Name = "lc_mt_asset201";
            this.lc_mt_asset201.Size = new System.Drawing.Size(512, 19);
            this.lc_mt_asset201.StyleController = this.layoutControl1;
            this.lc_mt_asset201.TabIndex = 8;
            this.lc_mt_asset201.Text = "0.00";
            // 
            // lc_mt_asset202
            // 
            this.lc_mt_asset202.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset202.Appearance.Options.UseFont = true;
            this.lc_mt_asset202.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset202.Location = new System.Drawing.Point(264, 58);
            this.lc_mt_asset202.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset202.Name = "lc_mt_asset202";
            this.lc_mt_asset202.Size = new System.Drawing.Size(165, 19);
            this.lc_mt_asset202.StyleController = this.layoutControl1;
            this.lc_mt_asset202.TabIndex = 8;
            this.lc_mt_asset202.Text = "0.00";
            // 
            // lc_mt_asset203
            // 
            this.lc_mt_asset203.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset203.Appearance.Options.UseFont = true;
            this.lc_mt_asset203.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset203.Location = new System.Drawing.Point(67, 58);
            this.lc_mt_asset203.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset203.Name = "lc_mt_asset203";
            this.lc_mt_asset203.Size = new System.Drawing.Size(142, 19);
            this.lc_mt_asset203.StyleController = this.layoutControl1;
            this.lc_mt_asset203.TabIndex = 8;
            this.lc_mt_asset203.Text = "0.00";
            // 
            // lc_mt_asset204
            // 
            this.lc_mt_asset204.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset204.Appearance.Options.UseFont = true;
            this.lc_mt_asset204.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset204.Location = new System.Drawing.Point(484, 58);
            this.lc_mt_asset204.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset204.Name = "lc_mt_asset204";
            this.lc_mt_asset204.Size = new System.Drawing.Size(115, 19);
            this.lc_mt_asset204.StyleController = this.layoutControl1;
            this.lc_mt_asset204.TabIndex = 8;
            this.lc_mt_asset204.Text = "0.00";
            // 
            // lc_mt_asset205
            // 
            this.lc_mt_asset205.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset205.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset205.Appearance.Options.UseFont = true;
            this.lc_mt_asset205.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset205.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset205.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset205.Location = new System.Drawing.Point(67, 81);
            this.lc_mt_asset205.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset205.Name = "lc_mt_asset205";
            this.lc_mt_asset205.Size = new System.Drawing.Size(142, 19);
            this.lc_mt_asset205.StyleController = this.layoutControl1;
            this.lc_mt_asset205.TabIndex = 8;
            this.lc_mt_asset205.Text = "0.00";
            // 
            // lc_mt_asset206
            // 
            this.lc_mt_asset206.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset206.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset206.Appearance.Options.UseFont = true;
            this.lc_mt_asset206.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset206.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset206.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset206.Location = new System.Drawing.Point(264, 81);
            this.lc_mt_asset206.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset206.Name = "lc_mt_asset206";
            this.lc_mt_asset206.Size = new System.Drawing.Size(165, 19);
            this.lc_mt_asset206.StyleController = this.layoutControl1;
            this.lc_mt_asset206.TabIndex = 8;
            this.lc_mt_asset206.Text = "0.00";
            // 
            // lc_mt_asset207
            // 
            this.lc_mt_asset207.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset207.Appearance.Options.UseFont = true;
            this.lc_mt_asset207.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset207.Location = new System.Drawing.Point(484, 81);
            this.lc_mt_asset207.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset207.Name = "lc_mt_asset207";
            this.lc_mt_asset207.Size = new System.Drawing.Size(115, 19);
            this.lc_mt_asset207.StyleController = this.layoutControl1;
            this.lc_mt_asset207.TabIndex = 8;
            this.lc_mt_asset207.Text = "0.00";
            // 
            // lcHideAsset209
            // 
            this.lcHideAsset209.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset209.ImageOptions.ImageIndex = 1;
            this.lcHideAsset209.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset209.Location = new System.Drawing.Point(583, 35);
            this.lcHideAsset209.Name = "lcHideAsset209";
            this.lcHideAsset209.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset209.StyleController = this.layoutControl1;
            this.lcHideAsset209.TabIndex = 9;
            this.lcHideAsset209.Click += new System.EventHandler(this.LcHideAsset_Click);
            // 
            // lc_mt_asset301
            // 
            this.lc_mt_asset301.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset301.Appearance.Options.UseFont = true;
            this.lc_mt_asset301.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset301.Location = new System.Drawing.Point(67, 35);
            this.lc_mt_asset301.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset301.Name = "lc_mt_asset301";
            this.lc_mt_asset301.Size = new System.Drawing.Size(512, 19);
            this.lc_mt_asset301.StyleController = this.layoutControl1;
            this.lc_mt_asset301.TabIndex = 8;
            this.lc_mt_asset301.Text = "0.00";
            // 
            // lc_mt_asset302
            // 
            this.lc_mt_asset302.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset302.Appearance.Options.UseFont = true;
            this.lc_mt_asset302.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset302.Location = new System.Drawing.Point(264, 58);
            this.lc_mt_asset302.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset302.Name = "lc_mt_asset302";
            this.lc_mt_asset302.Size = new System.Drawing.Size(165, 19);
            this.lc_mt_asset302.StyleController = this.layoutControl1;
            this.lc_mt_asset302.TabIndex = 8;
            this.lc_mt_asset302.Text = "0.00";
            // 
            // lc_mt_asset303
            // 
            this.lc_mt_asset303.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset303.Appearance.Options.UseFont = true;
            this.lc_mt_asset303.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset303.Location = new System.Drawing.Point(67, 58);
            this.lc_mt_asset303.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset303.Name = "lc_mt_asset303";
            this.lc_mt_asset303.Size = new System.Drawing.Size(142, 19);
            this.lc_mt_asset303.StyleController = this.layoutControl1;
            this.lc_mt_asset303.TabIndex = 8;
            this.lc_mt_asset303.Text = "0.00";
            // 
            // lc_mt_asset304
            // 
            this.lc_mt_asset304.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset304.Appearance.Options.UseFont = true;
            this.lc_mt_asset304.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset304.Location = new System.Drawing.Point(484, 58);
            this.lc_mt_asset304.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset304.Name = "lc_mt_asset304";
            this.lc_mt_asset304.Size = new System.Drawing.Size(115, 19);
            this.lc_mt_asset304.StyleController = this.layoutControl1;
            this.lc_mt_asset304.TabIndex = 8;
            this.lc_mt_asset304.Text = "0.00";
            // 
            // lc_mt_asset305
            // 
            this.lc_mt_asset305.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset305.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset305.Appearance.Options.UseFont = true;
            this.lc_mt_asset305.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset305.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset305.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset305.Location = new System.Drawing.Point(67, 81);
            this.lc_mt_asset305.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset305.Name = "lc_mt_asset305";
            this.lc_mt_asset305.Size = new System.Drawing.Size(142, 19);
            this.lc_mt_asset305.StyleController = this.layoutControl1;
            this.lc_mt_asset305.TabIndex = 8;
            this.lc_mt_asset305.Text = "0.00";
            // 
            // lc_mt_asset306
            // 
            this.lc_mt_asset306.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset306.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset306.Appearance.Options.UseFont = true;
            this.lc_mt_asset306.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset306.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset306.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset306.Location = new System.Drawing.Point(264, 81);
            this.lc_mt_asset306.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset306.Name = "lc_mt_asset306";
            this.lc_mt_asset306.Size = new System.Drawing.Size(165, 19);
            this.lc_mt_asset306.StyleController = this.layoutControl1;
            this.lc_mt_asset306.TabIndex = 8;
            this.lc_mt_asset306.Text = "0.00";
            // 
            // lc_mt_asset307
            // 
            this.lc_mt_asset307.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset307.Appearance.Options.UseFont = true;
            this.lc_mt_asset307.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset307.Location = new System.Drawing.Point(484, 81);
            this.lc_mt_asset307.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset307.Name = "lc_mt_asset307";
            this.lc_mt_asset307.Size = new System.Drawing.Size(115, 19);
            this.lc_mt_asset307.StyleController = this.layoutControl1;
            this.lc_mt_asset307.TabIndex = 8;
            this.lc_mt_asset307.Text = "0.00";
            // 
            // lcHideAsset309
            // 
            this.lcHideAsset309.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset309.ImageOptions.ImageIndex = 1;
            this.lcHideAsset309.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset309.Location = new System.Drawing.Point(583, 35);
            this.lcHideAsset309.Name = "lcHideAsset309";
            this.lcHideAsset309.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset309.StyleController = this.layoutControl1;
            this.lcHideAsset309.TabIndex = 9;
            this.lcHideAsset309.Click += new System.EventHandler(this.LcHideAsset_Click);
            // 
            // lc_mt_asset401
            // 
            this.lc_mt_asset401.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset401.Appearance.Options.UseFont = true;
            this.lc_mt_asset401.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset401.Location = new System.Drawing.Point(67, 35);
            this.lc_mt_asset401.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset401.Name = "lc_mt_asset401";
            this.lc_mt_asset401.Size = new System.Drawing.Size(512, 19);
            this.lc_mt_asset401.StyleController = this.layoutControl1;
            this.lc_mt_asset401.TabIndex = 8;
            this.lc_mt_asset401.Text = "0.00";
            // 
            // lc_mt_asset402
            // 
            this.lc_mt_asset402.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset402.Appearance.Options.UseFont = true;
            this.lc_mt_asset402.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset402.Location = new System.Drawing.Point(264, 58);
            this.lc_mt_asset402.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset402.Name = "lc_mt_asset402";
            this.lc_mt_asset402.Size = new System.Drawing.Size(165, 19);
            this.lc_mt_asset402.StyleController = this.layoutControl1;
            this.lc_mt_asset402.TabIndex = 8;
            this.lc_mt_asset402.Text = "0.00";
            // 
            // lc_mt_asset403
            // 
            this.lc_mt_asset403.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset403.Appearance.Options.UseFont = true;
            this.lc_mt_asset403.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset403.Location = new System.Drawing.Point(67, 58);
            this.lc_mt_asset403.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset403.Name = "lc_mt_asset403";
            this.lc_mt_asset403.Size = new System.Drawing.Size(142, 19);
            this.lc_mt_asset403.StyleController = this.layoutControl1;
            this.lc_mt_asset403.TabIndex = 8;
            this.lc_mt_asset403.Text = "0.00";
            // 
            // lc_mt_asset404
            // 
            this.lc_mt_asset404.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset404.Appearance.Options.UseFont = true;
            this.lc_mt_asset404.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset404.Location = new System.Drawing.Point(484, 58);
            this.lc_mt_asset404.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset404.Name = "lc_mt_asset404";
            this.lc_mt_asset404.Size = new System.Drawing.Size(115, 19);
            this.lc_mt_asset404.StyleController = this.layoutControl1;
            this.lc_mt_asset404.TabIndex = 8;
            this.lc_mt_asset404.Text = "0.00";
            // 
            // lc_mt_asset405
            // 
            this.lc_mt_asset405.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset405.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset405.Appearance.Options.UseFont = true;
            this.lc_mt_asset405.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset405.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset405.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset405.Location = new System.Drawing.Point(67, 81);
            this.lc_mt_asset405.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset405.Name = "lc_mt_asset405";
            this.lc_mt_asset405.Size = new System.Drawing.Size(142, 19);
            this.lc_mt_asset405.StyleController = this.layoutControl1;
            this.lc_mt_asset405.TabIndex = 8;
            this.lc_mt_asset405.Text = "0.00";
            // 
            // lc_mt_asset406
            // 
            this.lc_mt_asset406.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset406.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset406.Appearance.Options.UseFont = true;
            this.lc_mt_asset406.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset406.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset406.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset406.Location = new System.Drawing.Point(264, 81);
            this.lc_mt_asset406.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset406.Name = "lc_mt_asset406";
            this.lc_mt_asset406.Size = new System.Drawing.Size(165, 19);
            this.lc_mt_asset406.StyleController = this.layoutControl1;
            this.lc_mt_asset406.TabIndex = 8;
            this.lc_mt_asset406.Text = "0.00";
            // 
            // lc_mt_asset407
            // 
            this.lc_mt_asset407.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset407.Appearance.Options.UseFont = true;
            this.lc_mt_asset407.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset407.Location = new System.Drawing.Point(484, 81);
            this.lc_mt_asset407.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset407.Name = "lc_mt_asset407";
            this.lc_mt_asset407.Size = new System.Drawing.Size(115, 19);
            this.lc_mt_asset407.StyleController = this.layoutControl1;
            this.lc_mt_asset407.TabIndex = 8;
            this.lc_mt_asset407.Text = "0.00";
            // 
            // lcHideAsset409
            // 
            this.lcHideAsset409.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset409.ImageOptions.ImageIndex = 1;
            this.lcHideAsset409.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset409.Location = new System.Drawing.Point(583, 35);
            this.lcHideAsset409.Name = "lcHideAsset409";
            this.lcHideAsset409.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset409.StyleController = this.layoutControl1;
            this.lcHideAsset409.TabIndex = 9;
            this.lcHideAsset409.Click += new System.EventHandler(this.LcHideAsset_Click);
            // 
            // lc_mt_asset501
            // 
            this.lc_mt_asset501.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset501.Appearance.Options.UseFont = true;
            this.lc_mt_asset501.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset501.Location = new System.Drawing.Point(67, 35);
            this.lc_mt_asset501.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset501.Name = "lc_mt_asset501";
            this.lc_mt_asset501.Size = new System.Drawing.Size(512, 19);
            this.lc_mt_asset501.StyleController = this.layoutControl1;
            this.lc_mt_asset501.TabIndex = 8;
            this.lc_mt_asset501.Text = "0.00";
            // 
            // lc_mt_asset502
            // 
            this.lc_mt_asset502.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset502.Appearance.Options.UseFont = true;
            this.lc_mt_asset502.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset502.Location = new System.Drawing.Point(264, 58);
            this.lc_mt_asset502.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset502.Name = "lc_mt_asset502";
            this.lc_mt_asset502.Size = new System.Drawing.Size(165, 19);
            this.lc_mt_asset502.StyleController = this.layoutControl1;
            this.lc_mt_asset502.TabIndex = 8;
            this.lc_mt_asset502.Text = "0.00";
            // 
            // lc_mt_asset503
            // 
            this.lc_mt_asset503.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset503.Appearance.Options.UseFont = true;
            this.lc_mt_asset503.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset503.Location = new System.Drawing.Point(67, 58);
            this.lc_mt_asset503.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset503.Name = "lc_mt_asset503";
            this.lc_mt_asset503.Size = new System.Drawing.Size(142, 19);
            this.lc_mt_asset503.StyleController = this.layoutControl1;
            this.lc_mt_asset503.TabIndex = 8;
            this.lc_mt_asset503.Text = "0.00";
            // 
            // lc_mt_asset504
            // 
            this.lc_mt_asset504.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset504.Appearance.Options.UseFont = true;
            this.lc_mt_asset504.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset504.Location = new System.Drawing.Point(484, 58);
            this.lc_mt_asset504.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset504.Name = "lc_mt_asset504";
            this.lc_mt_asset504.Size = new System.Drawing.Size(115, 19);
            this.lc_mt_asset504.StyleController = this.layoutControl1;
            this.lc_mt_asset504.TabIndex = 8;
            this.lc_mt_asset504.Text = "0.00";
            // 
            // lc_mt_asset505
            // 
            this.lc_mt_asset505.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset505.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset505.Appearance.Options.UseFont = true;
            this.lc_mt_asset505.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset505.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset505.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset505.Location = new System.Drawing.Point(67, 81);
            this.lc_mt_asset505.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset505.Name = "lc_mt_asset505";
            this.lc_mt_asset505.Size = new System.Drawing.Size(142, 19);
            this.lc_mt_asset505.StyleController = this.layoutControl1;
            this.lc_mt_asset505.TabIndex = 8;
            this.lc_mt_asset505.Text = "0.00";
            // 
            // lc_mt_asset506
            // 
            this.lc_mt_asset506.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset506.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset506.Appearance.Options.UseFont = true;
            this.lc_mt_asset506.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset506.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset506.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset506.Location = new System.Drawing.Point(264, 81);
            this.lc_mt_asset506.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset506.Name = "lc_mt_asset506";
            this.lc_mt_asset506.Size = new System.Drawing.Size(165, 19);
            this.lc_mt_asset506.StyleController = this.layoutControl1;
            this.lc_mt_asset506.TabIndex = 8;
            this.lc_mt_asset506.Text = "0.00";
            // 
            // lc_mt_asset507
            // 
            this.lc_mt_asset507.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset507.Appearance.Options.UseFont = true;
            this.lc_mt_asset507.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_mt_asset507.Location = new System.Drawing.Point(484, 81);
            this.lc_mt_asset507.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset507.Name = "lc_mt_asset507";
            this.lc_mt_asset507.Size = new System.Drawing.Size(115, 19);
            this.lc_mt_asset507.StyleController = this.layoutControl1;
            this.lc_mt_asset507.TabIndex = 8;
            this.lc_mt_asset507.Text = "0.00";
            // 
            // lcHideAsset509
            // 
            this.lcHideAsset509.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset509.ImageOptions.ImageIndex = 1;
            this.lcHideAsset509.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset509.Location = new System.Drawing.Point(583, 35);
            this.lcHideAsset509.Name = "lcHideAsset509";
            this.lcHideAsset509.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset509.StyleController = this.layoutControl1;
            this.lcHideAsset509.TabIndex = 9;
            this.lcHideAsset509.Click += new System.EventHandler(this.LcHideAsset_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lciPositionActEpt,
            this.lciCloseAllPosition,
            this.lciSltAllPosition,
            this.lciAddPosition,
            this.lci_add_portfolio,
            this.layoutControlGroup100,
            this.layoutControlGroup200,
            this.layoutControlGroup300,
            this.layoutControlGroup400,
            this.layoutControlGroup500});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(615, 300);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlPosition;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(611, 158);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciPositionActEpt
            // 
            this.lciPositionActEpt.AllowHotTrack = false;
            this.lciPositionActEpt.Location = new System.Drawing.Point(45, 270);
            this.lciPositionActEpt.Name = "lciPositionActEpt";
            this.lciPositionActEpt.Size = new System.Drawing.Size(344, 26);
            this.lciPositionActEpt.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciCloseAllPosition
            // 
            this.lciCloseAllPosition.Control = this.btnCloseAllPosition;
            this.lciCloseAllPosition.Location = new System.Drawing.Point(537, 270);
            this.lciCloseAllPosition.Name = "lciCloseAllPosition";
            this.lciCloseAllPosition.Size = new System.Drawing.Size(74, 26);
            this.lciCloseAllPosition.TextSize = new System.Drawing.Size(0, 0);
            this.lciCloseAllPosition.TextVisible = false;
            // 
            // lciSltAllPosition
            // 
            this.lciSltAllPosition.Control = this.cke_AllSelect;
            this.lciSltAllPosition.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciSltAllPosition.Location = new System.Drawing.Point(0, 270);
            this.lciSltAllPosition.MaxSize = new System.Drawing.Size(45, 18);
            this.lciSltAllPosition.MinSize = new System.Drawing.Size(45, 18);
            this.lciSltAllPosition.Name = "layoutControlItem2";
            this.lciSltAllPosition.Size = new System.Drawing.Size(45, 26);
            this.lciSltAllPosition.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSltAllPosition.TextSize = new System.Drawing.Size(0, 0);
            this.lciSltAllPosition.TextVisible = false;
            this.lciSltAllPosition.TrimClientAreaToControl = false;
            // 
            // lciAddPosition
            // 
            this.lciAddPosition.Control = this.btnAddPosition;
            this.lciAddPosition.Location = new System.Drawing.Point(389, 270);
            this.lciAddPosition.Name = "lciAddPosition";
            this.lciAddPosition.Size = new System.Drawing.Size(74, 26);
            this.lciAddPosition.TextSize = new System.Drawing.Size(0, 0);
            this.lciAddPosition.TextVisible = false;
            this.lciAddPosition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_add_portfolio
            // 
            this.lci_add_portfolio.Control = this.sbtn_add_portfolio;
            this.lci_add_portfolio.Location = new System.Drawing.Point(463, 270);
            this.lci_add_portfolio.Name = "lci_add_portfolio";
            this.lci_add_portfolio.Size = new System.Drawing.Size(74, 26);
            this.lci_add_portfolio.TextSize = new System.Drawing.Size(0, 0);
            this.lci_add_portfolio.TextVisible = false;
            this.lci_add_portfolio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup100
            // 
            this.layoutControlGroup100.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlGroup100.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup100.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem101,
            this.layoutControlItem102,
            this.layoutControlItem103,
            this.layoutControlItem104,
            this.layoutControlItem105,
            this.layoutControlItem106,
            this.layoutControlItem107,
            this.layoutControlItem109});
            this.layoutControlGroup100.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup100.Name = "layoutControlGroup100";
            this.layoutControlGroup100.Size = new System.Drawing.Size(611, 112);
            this.layoutControlGroup100.GroupBordersVisible = false;
            // 
            // layoutControlItem101
            // 
            this.layoutControlItem101.Control = this.lc_mt_asset101;
            this.layoutControlItem101.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(567, 23);
            this.layoutControlItem101.Text = "总资产";
            this.layoutControlItem101.TextSize = new System.Drawing.Size(48, 14);
            		// 
			// layoutControlItem102
			// 
			this.layoutControlItem102.Control = this.lc_mt_asset102;
			this.layoutControlItem102.CustomizationFormText = "layoutControlItem102";
			this.layoutControlItem102.Location = new System.Drawing.Point(0, 23);
			this.layoutControlItem102.Name = "layoutControlItem102";
			this.layoutControlItem102.Size = new System.Drawing.Size(197, 23);
			this.layoutControlItem102.Text = "当日盈亏";
			this.layoutControlItem102.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem103
			// 
			this.layoutControlItem103.Control = this.lc_mt_asset103;
			this.layoutControlItem103.CustomizationFormText = "layoutControlItem103";
			this.layoutControlItem103.Location = new System.Drawing.Point(197, 23);
			this.layoutControlItem103.Name = "layoutControlItem103";
			this.layoutControlItem103.Size = new System.Drawing.Size(220, 23);
			this.layoutControlItem103.Text = "总市值";
			this.layoutControlItem103.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem104
			// 
			this.layoutControlItem104.Control = this.lc_mt_asset104;
			this.layoutControlItem104.CustomizationFormText = "layoutControlItem104";
			this.layoutControlItem104.Location = new System.Drawing.Point(417, 23);
			this.layoutControlItem104.Name = "layoutControlItem104";
			this.layoutControlItem104.Size = new System.Drawing.Size(170, 23);
			this.layoutControlItem104.Text = "仓位";
			this.layoutControlItem104.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem105
			// 
			this.layoutControlItem105.Control = this.lc_mt_asset105;
			this.layoutControlItem105.CustomizationFormText = "layoutControlItem105";
			this.layoutControlItem105.Location = new System.Drawing.Point(0, 46);
			this.layoutControlItem105.Name = "layoutControlItem105";
			this.layoutControlItem105.Size = new System.Drawing.Size(197, 23);
			this.layoutControlItem105.Text = "可取资金";
			this.layoutControlItem105.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem106
			// 
			this.layoutControlItem106.Control = this.lc_mt_asset106;
			this.layoutControlItem106.CustomizationFormText = "layoutControlItem106";
			this.layoutControlItem106.Location = new System.Drawing.Point(197, 46);
			this.layoutControlItem106.Name = "layoutControlItem106";
			this.layoutControlItem106.Size = new System.Drawing.Size(220, 23);
			this.layoutControlItem106.Text = "可用资金";
			this.layoutControlItem106.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem107
			// 
			this.layoutControlItem107.Control = this.lc_mt_asset107;
			this.layoutControlItem107.CustomizationFormText = "layoutControlItem107";
			this.layoutControlItem107.Location = new System.Drawing.Point(417, 46);
			this.layoutControlItem107.Name = "layoutControlItem107";
			this.layoutControlItem107.Size = new System.Drawing.Size(170, 23);
			this.layoutControlItem107.Text = "冻结资金";
			this.layoutControlItem107.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem109
			// 
			this.layoutControlItem109.Control = this.lcHideAsset109;
			this.layoutControlItem109.Location = new System.Drawing.Point(567, 0);
			this.layoutControlItem109.Name = "layoutControlItem109";
			this.layoutControlItem109.Size = new System.Drawing.Size(20, 23);
			this.layoutControlItem109.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem109.TextVisible = false;
			// 
			// layoutControlGroup200
			// 
            this.layoutControlGroup200.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlGroup200.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup200.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem201,
            this.layoutControlItem202,
            this.layoutControlItem203,
            this.layoutControlItem204,
            this.layoutControlItem205,
            this.layoutControlItem206,
            this.layoutControlItem207,
            this.layoutControlItem209});
            this.layoutControlGroup200.Location = new System.Drawing.Point(0, 1);
            this.layoutControlGroup200.Name = "layoutControlGroup200";
            this.layoutControlGroup200.Size = new System.Drawing.Size(611, 112);
            this.layoutControlGroup200.GroupBordersVisible = false;
            this.layoutControlGroup200.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem201
            // 
            this.layoutControlItem201.Control = this.lc_mt_asset201;
            this.layoutControlItem201.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem201.Name = "layoutControlItem201";
            this.layoutControlItem201.Size = new System.Drawing.Size(567, 23);
            this.layoutControlItem201.Text = "总资产";
            this.layoutControlItem201.TextSize = new System.Drawing.Size(48, 14);
            		// 
			// layoutControlItem202
			// 
			this.layoutControlItem202.Control = this.lc_mt_asset202;
			this.layoutControlItem202.CustomizationFormText = "layoutControlItem202";
			this.layoutControlItem202.Location = new System.Drawing.Point(0, 23);
			this.layoutControlItem202.Name = "layoutControlItem202";
			this.layoutControlItem202.Size = new System.Drawing.Size(197, 23);
			this.layoutControlItem202.Text = "当日盈亏";
			this.layoutControlItem202.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem203
			// 
			this.layoutControlItem203.Control = this.lc_mt_asset203;
			this.layoutControlItem203.CustomizationFormText = "layoutControlItem203";
			this.layoutControlItem203.Location = new System.Drawing.Point(197, 23);
			this.layoutControlItem203.Name = "layoutControlItem203";
			this.layoutControlItem203.Size = new System.Drawing.Size(220, 23);
			this.layoutControlItem203.Text = "总市值";
			this.layoutControlItem203.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem204
			// 
			this.layoutControlItem204.Control = this.lc_mt_asset204;
			this.layoutControlItem204.CustomizationFormText = "layoutControlItem204";
			this.layoutControlItem204.Location = new System.Drawing.Point(417, 23);
			this.layoutControlItem204.Name = "layoutControlItem204";
			this.layoutControlItem204.Size = new System.Drawing.Size(170, 23);
			this.layoutControlItem204.Text = "仓位";
			this.layoutControlItem204.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem205
			// 
			this.layoutControlItem205.Control = this.lc_mt_asset205;
			this.layoutControlItem205.CustomizationFormText = "layoutControlItem205";
			this.layoutControlItem205.Location = new System.Drawing.Point(0, 46);
			this.layoutControlItem205.Name = "layoutControlItem205";
			this.layoutControlItem205.Size = new System.Drawing.Size(197, 23);
			this.layoutControlItem205.Text = "可取资金";
			this.layoutControlItem205.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem206
			// 
			this.layoutControlItem206.Control = this.lc_mt_asset206;
			this.layoutControlItem206.CustomizationFormText = "layoutControlItem206";
			this.layoutControlItem206.Location = new System.Drawing.Point(197, 46);
			this.layoutControlItem206.Name = "layoutControlItem206";
			this.layoutControlItem206.Size = new System.Drawing.Size(220, 23);
			this.layoutControlItem206.Text = "可用资金";
			this.layoutControlItem206.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem207
			// 
			this.layoutControlItem207.Control = this.lc_mt_asset207;
			this.layoutControlItem207.CustomizationFormText = "layoutControlItem207";
			this.layoutControlItem207.Location = new System.Drawing.Point(417, 46);
			this.layoutControlItem207.Name = "layoutControlItem207";
			this.layoutControlItem207.Size = new System.Drawing.Size(170, 23);
			this.layoutControlItem207.Text = "冻结资金";
			this.layoutControlItem207.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem209
			// 
			this.layoutControlItem209.Control = this.lcHideAsset209;
			this.layoutControlItem209.Location = new System.Drawing.Point(567, 0);
			this.layoutControlItem209.Name = "layoutControlItem209";
			this.layoutControlItem209.Size = new System.Drawing.Size(20, 23);
			this.layoutControlItem209.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem209.TextVisible = false;
			// 
			// layoutControlGroup300
			// 
            this.layoutControlGroup300.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlGroup300.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup300.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem301,
            this.layoutControlItem302,
            this.layoutControlItem303,
            this.layoutControlItem304,
            this.layoutControlItem305,
            this.layoutControlItem306,
            this.layoutControlItem307,
            this.layoutControlItem309});
            this.layoutControlGroup300.Location = new System.Drawing.Point(0, 2);
            this.layoutControlGroup300.Name = "layoutControlGroup300";
            this.layoutControlGroup300.Size = new System.Drawing.Size(611, 112);
            this.layoutControlGroup300.GroupBordersVisible = false;
            this.layoutControlGroup300.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem301
            // 
            this.layoutControlItem301.Control = this.lc_mt_asset301;
            this.layoutControlItem301.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem301.Name = "layoutControlItem301";
            this.layoutControlItem301.Size = new System.Drawing.Size(567, 23);
            this.layoutControlItem301.Text = "总资产";
            this.layoutControlItem301.TextSize = new System.Drawing.Size(48, 14);
            		// 
			// layoutControlItem302
			// 
			this.layoutControlItem302.Control = this.lc_mt_asset302;
			this.layoutControlItem302.CustomizationFormText = "layoutControlItem302";
			this.layoutControlItem302.Location = new System.Drawing.Point(0, 23);
			this.layoutControlItem302.Name = "layoutControlItem302  ";
			this.layoutControlItem302.Size = new System.Drawing.Size(197, 23);
			this.layoutControlItem302.Text = "当日盈亏";
			this.layoutControlItem302.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem303
			// 
			this.layoutControlItem303.Control = this.lc_mt_asset303;
			this.layoutControlItem303.CustomizationFormText = "layoutControlItem303";
			this.layoutControlItem303.Location = new System.Drawing.Point(197, 23);
			this.layoutControlItem303.Name = "layoutControlItem303";
			this.layoutControlItem303.Size = new System.Drawing.Size(220, 23);
			this.layoutControlItem303.Text = "总市值";
			this.layoutControlItem303.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem304
			// 
			this.layoutControlItem304.Control = this.lc_mt_asset304;
			this.layoutControlItem304.CustomizationFormText = "layoutControlItem304";
			this.layoutControlItem304.Location = new System.Drawing.Point(417, 23);
			this.layoutControlItem304.Name = "layoutControlItem304";
			this.layoutControlItem304.Size = new System.Drawing.Size(170, 23);
			this.layoutControlItem304.Text = "仓位";
			this.layoutControlItem304.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem305
			// 
			this.layoutControlItem305.Control = this.lc_mt_asset305;
			this.layoutControlItem305.CustomizationFormText = "layoutControlItem305";
			this.layoutControlItem305.Location = new System.Drawing.Point(0, 46);
			this.layoutControlItem305.Name = "layoutControlItem305";
			this.layoutControlItem305.Size = new System.Drawing.Size(197, 23);
			this.layoutControlItem305.Text = "可取资金";
			this.layoutControlItem305.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem306
			// 
			this.layoutControlItem306.Control = this.lc_mt_asset306;
			this.layoutControlItem306.CustomizationFormText = "layoutControlItem306";
			this.layoutControlItem306.Location = new System.Drawing.Point(197, 46);
			this.layoutControlItem306.Name = "layoutControlItem306";
			this.layoutControlItem306.Size = new System.Drawing.Size(220, 23);
			this.layoutControlItem306.Text = "可用资金";
			this.layoutControlItem306.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem307
			// 
			this.layoutControlItem307.Control = this.lc_mt_asset307;
			this.layoutControlItem307.CustomizationFormText = "layoutControlItem307";
			this.layoutControlItem307.Location = new System.Drawing.Point(417, 46);
			this.layoutControlItem307.Name = "layoutControlItem307";
			this.layoutControlItem307.Size = new System.Drawing.Size(170, 23);
			this.layoutControlItem307.Text = "冻结资金";
			this.layoutControlItem307.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem309
			// 
			this.layoutControlItem309.Control = this.lcHideAsset309;
			this.layoutControlItem309.Location = new System.Drawing.Point(567, 0);
			this.layoutControlItem309.Name = "layoutControlItem309";
			this.layoutControlItem309.Size = new System.Drawing.Size(20, 23);
			this.layoutControlItem309.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem309.TextVisible = false;
			// 
			// layoutControlGroup400
			// 
            this.layoutControlGroup400.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlGroup400.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup400.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem401,
            this.layoutControlItem402,
            this.layoutControlItem403,
            this.layoutControlItem404,
            this.layoutControlItem405,
            this.layoutControlItem406,
            this.layoutControlItem407,
            this.layoutControlItem409});
            this.layoutControlGroup400.Location = new System.Drawing.Point(0, 3);
            this.layoutControlGroup400.Name = "layoutControlGroup400";
            this.layoutControlGroup400.Size = new System.Drawing.Size(611, 112);
            this.layoutControlGroup400.GroupBordersVisible = false;
            this.layoutControlGroup400.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem401
            // 
            this.layoutControlItem401.Control = this.lc_mt_asset401;
            this.layoutControlItem401.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem401.Name = "layoutControlItem401";
            this.layoutControlItem401.Size = new System.Drawing.Size(567, 23);
            this.layoutControlItem401.Text = "总资产";
            this.layoutControlItem401.TextSize = new System.Drawing.Size(48, 14);
            		// 
			// layoutControlItem402
			// 
			this.layoutControlItem402.Control = this.lc_mt_asset402;
			this.layoutControlItem402.CustomizationFormText = "layoutControlItem402";
			this.layoutControlItem402.Location = new System.Drawing.Point(0, 23);
			this.layoutControlItem402.Name = "layoutControlItem402  ";
			this.layoutControlItem402.Size = new System.Drawing.Size(197, 23);
			this.layoutControlItem402.Text = "当日盈亏";
			this.layoutControlItem402.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem403
			// 
			this.layoutControlItem403.Control = this.lc_mt_asset403;
			this.layoutControlItem403.CustomizationFormText = "layoutControlItem403";
			this.layoutControlItem403.Location = new System.Drawing.Point(197, 23);
			this.layoutControlItem403.Name = "layoutControlItem403";
			this.layoutControlItem403.Size = new System.Drawing.Size(220, 23);
			this.layoutControlItem403.Text = "总市值";
			this.layoutControlItem403.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem404
			// 
			this.layoutControlItem404.Control = this.lc_mt_asset404;
			this.layoutControlItem404.CustomizationFormText = "layoutControlItem404";
			this.layoutControlItem404.Location = new System.Drawing.Point(417, 23);
			this.layoutControlItem404.Name = "layoutControlItem404";
			this.layoutControlItem404.Size = new System.Drawing.Size(170, 23);
			this.layoutControlItem404.Text = "仓位";
			this.layoutControlItem404.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem405
			// 
			this.layoutControlItem405.Control = this.lc_mt_asset405;
			this.layoutControlItem405.CustomizationFormText = "layoutControlItem405";
			this.layoutControlItem405.Location = new System.Drawing.Point(0, 46);
			this.layoutControlItem405.Name = "layoutControlItem405";
			this.layoutControlItem405.Size = new System.Drawing.Size(197, 23);
			this.layoutControlItem405.Text = "可取资金";
			this.layoutControlItem405.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem406
			// 
			this.layoutControlItem406.Control = this.lc_mt_asset406;
			this.layoutControlItem406.CustomizationFormText = "layoutControlItem406";
			this.layoutControlItem406.Location = new System.Drawing.Point(197, 46);
			this.layoutControlItem406.Name = "layoutControlItem406";
			this.layoutControlItem406.Size = new System.Drawing.Size(220, 23);
			this.layoutControlItem406.Text = "可用资金";
			this.layoutControlItem406.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem407
			// 
			this.layoutControlItem407.Control = this.lc_mt_asset407;
			this.layoutControlItem407.CustomizationFormText = "layoutControlItem407";
			this.layoutControlItem407.Location = new System.Drawing.Point(417, 46);
			this.layoutControlItem407.Name = "layoutControlItem407";
			this.layoutControlItem407.Size = new System.Drawing.Size(170, 23);
			this.layoutControlItem407.Text = "冻结资金";
			this.layoutControlItem407.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem409
			// 
			this.layoutControlItem409.Control = this.lcHideAsset409;
			this.layoutControlItem409.Location = new System.Drawing.Point(567, 0);
			this.layoutControlItem409.Name = "layoutControlItem409";
			this.layoutControlItem409.Size = new System.Drawing.Size(20, 23);
			this.layoutControlItem409.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem409.TextVisible = false;
			// 
			// layoutControlGroup500
			// 
            this.layoutControlGroup500.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlGroup500.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup500.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem501,
            this.layoutControlItem502,
            this.layoutControlItem503,
            this.layoutControlItem504,
            this.layoutControlItem505,
            this.layoutControlItem506,
            this.layoutControlItem507,
            this.layoutControlItem509});
            this.layoutControlGroup500.Location = new System.Drawing.Point(0, 4);
            this.layoutControlGroup500.Name = "layoutControlGroup500";
            this.layoutControlGroup500.Size = new System.Drawing.Size(611, 112);
            this.layoutControlGroup500.GroupBordersVisible = false;
            this.layoutControlGroup500.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem501
            // 
            this.layoutControlItem501.Control = this.lc_mt_asset501;
            this.layoutControlItem501.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem501.Name = "layoutControlItem501";
            this.layoutControlItem501.Size = new System.Drawing.Size(567, 23);
            this.layoutControlItem501.Text = "总资产";
            this.layoutControlItem501.TextSize = new System.Drawing.Size(48, 14);
            		// 
			// layoutControlItem502
			// 
			this.layoutControlItem502.Control = this.lc_mt_asset502;
			this.layoutControlItem502.CustomizationFormText = "layoutControlItem502";
			this.layoutControlItem502.Location = new System.Drawing.Point(0, 23);
			this.layoutControlItem502.Name = "layoutControlItem502  ";
			this.layoutControlItem502.Size = new System.Drawing.Size(197, 23);
			this.layoutControlItem502.Text = "当日盈亏";
			this.layoutControlItem502.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem503
			// 
			this.layoutControlItem503.Control = this.lc_mt_asset503;
			this.layoutControlItem503.CustomizationFormText = "layoutControlItem503";
			this.layoutControlItem503.Location = new System.Drawing.Point(197, 23);
			this.layoutControlItem503.Name = "layoutControlItem503";
			this.layoutControlItem503.Size = new System.Drawing.Size(220, 23);
			this.layoutControlItem503.Text = "总市值";
			this.layoutControlItem503.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem504
			// 
			this.layoutControlItem504.Control = this.lc_mt_asset504;
			this.layoutControlItem504.CustomizationFormText = "layoutControlItem504";
			this.layoutControlItem504.Location = new System.Drawing.Point(417, 23);
			this.layoutControlItem504.Name = "layoutControlItem504";
			this.layoutControlItem504.Size = new System.Drawing.Size(170, 23);
			this.layoutControlItem504.Text = "仓位";
			this.layoutControlItem504.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem505
			// 
			this.layoutControlItem505.Control = this.lc_mt_asset505;
			this.layoutControlItem505.CustomizationFormText = "layoutControlItem505";
			this.layoutControlItem505.Location = new System.Drawing.Point(0, 46);
			this.layoutControlItem505.Name = "layoutControlItem505";
			this.layoutControlItem505.Size = new System.Drawing.Size(197, 23);
			this.layoutControlItem505.Text = "可取资金";
			this.layoutControlItem505.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem506
			// 
			this.layoutControlItem506.Control = this.lc_mt_asset506;
			this.layoutControlItem506.CustomizationFormText = "layoutControlItem506";
			this.layoutControlItem506.Location = new System.Drawing.Point(197, 46);
			this.layoutControlItem506.Name = "layoutControlItem506";
			this.layoutControlItem506.Size = new System.Drawing.Size(220, 23);
			this.layoutControlItem506.Text = "可用资金";
			this.layoutControlItem506.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem507
			// 
			this.layoutControlItem507.Control = this.lc_mt_asset507;
			this.layoutControlItem507.CustomizationFormText = "layoutControlItem507";
			this.layoutControlItem507.Location = new System.Drawing.Point(417, 46);
			this.layoutControlItem507.Name = "layoutControlItem507";
			this.layoutControlItem507.Size = new System.Drawing.Size(170, 23);
			this.layoutControlItem507.Text = "冻结资金";
			this.layoutControlItem507.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem509
			// 
			this.layoutControlItem509.Control = this.lcHideAsset509;
			this.layoutControlItem509.Location = new System.Drawing.Point(567, 0);
			this.layoutControlItem509.Name = "layoutControlItem509";
			this.layoutControlItem509.Size = new System.Drawing.Size(20, 23);
			this.layoutControlItem509.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem509.TextVisible = false;
			// 
			// tnp_asset
			// 
			this.tnp_asset.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tnp_asset.Appearance.Options.UseBackColor = true;
			this.tnp_asset.Caption = "资金";
			this.tnp_asset.Controls.Add(this.layoutControl2);
			this.tnp_asset.Margin = new System.Windows.Forms.Padding(2);
			this.tnp_asset.Name = "tnp_asset";
			this.tnp_asset.Size = new System.Drawing.Size(615, 300);
			// 
			// layoutControl2
			// 
			this.layoutControl2.AllowCustomization = false;
			this.layoutControl2.Controls.Add(this.lcPositionRate);
			this.layoutControl2.Controls.Add(this.gridControlAsset);
			this.layoutControl2.Controls.Add(this.lblTotalAsset);
			this.layoutControl2.Controls.Add(this.lblTotalValue);
			this.layoutControl2.Controls.Add(this.lblProfit);
			this.layoutControl2.Controls.Add(this.lblWithdrawable);
            this.layoutControl2.Controls.Add(this.lblAstAvailable);
            this.layoutControl2.Controls.Add(this.lblFrozenCash);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 0);
			this.layoutControl2.Margin = new System.Windows.Forms.Padding(2);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(615, 300);
			this.layoutControl2.TabIndex = 3;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// lcPositionRate
			// 
			this.lcPositionRate.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lcPositionRate.Appearance.Options.UseFont = true;
			this.lcPositionRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lcPositionRate.Location = new System.Drawing.Point(430, 35);
			this.lcPositionRate.Margin = new System.Windows.Forms.Padding(2);
			this.lcPositionRate.Name = "lcPositionRate";
			this.lcPositionRate.Size = new System.Drawing.Size(173, 19);
			this.lcPositionRate.StyleController = this.layoutControl2;
			this.lcPositionRate.TabIndex = 7;
			this.lcPositionRate.Text = "0.00";
			// 
			// gridControlAsset
			// 
			this.gridControlAsset.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
			this.gridControlAsset.Location = new System.Drawing.Point(12, 81);
			this.gridControlAsset.MainView = this.gridViewAsset;
			this.gridControlAsset.Margin = new System.Windows.Forms.Padding(2);
			this.gridControlAsset.Name = "gridControlAsset";
			this.gridControlAsset.Size = new System.Drawing.Size(591, 207);
			this.gridControlAsset.TabIndex = 2;
			this.gridControlAsset.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAsset});
			// 
			// gridViewAsset
			// 
			this.gridViewAsset.DetailHeight = 234;
			this.gridViewAsset.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridViewAsset.GridControl = this.gridControlAsset;
			this.gridViewAsset.Name = "gridViewAsset";
			this.gridViewAsset.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewAsset.OptionsSelection.MultiSelect = true;
			this.gridViewAsset.OptionsView.ShowGroupPanel = false;
			// 
			// lblTotalAsset
			// 
			this.lblTotalAsset.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblTotalAsset.Appearance.Options.UseFont = true;
			this.lblTotalAsset.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblTotalAsset.Location = new System.Drawing.Point(63, 12);
			this.lblTotalAsset.Margin = new System.Windows.Forms.Padding(2);
			this.lblTotalAsset.Name = "lblTotalAsset";
			this.lblTotalAsset.Size = new System.Drawing.Size(540, 19);
			this.lblTotalAsset.StyleController = this.layoutControl2;
			this.lblTotalAsset.TabIndex = 4;
			this.lblTotalAsset.Text = "0.00";
			// 
			// lblTotalValue
			// 
			this.lblTotalValue.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblTotalValue.Appearance.Options.UseFont = true;
			this.lblTotalValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblTotalValue.Location = new System.Drawing.Point(63, 35);
			this.lblTotalValue.Margin = new System.Windows.Forms.Padding(2);
			this.lblTotalValue.Name = "lblTotalValue";
			this.lblTotalValue.Size = new System.Drawing.Size(124, 19);
			this.lblTotalValue.StyleController = this.layoutControl2;
			this.lblTotalValue.TabIndex = 4;
			this.lblTotalValue.Text = "0.00";
			// 
			// lblProfit
			// 
			this.lblProfit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblProfit.Appearance.Options.UseFont = true;
			this.lblProfit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblProfit.Location = new System.Drawing.Point(242, 35);
			this.lblProfit.Margin = new System.Windows.Forms.Padding(2);
			this.lblProfit.Name = "lblProfit";
			this.lblProfit.Size = new System.Drawing.Size(133, 19);
			this.lblProfit.StyleController = this.layoutControl2;
			this.lblProfit.TabIndex = 4;
			this.lblProfit.Text = "0.00";
			// 
			// lblWithdrawable
			// 
			this.lblWithdrawable.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
			this.lblWithdrawable.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.lblWithdrawable.Appearance.Options.UseFont = true;
			this.lblWithdrawable.Appearance.Options.UseForeColor = true;
			this.lblWithdrawable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblWithdrawable.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblWithdrawable.Location = new System.Drawing.Point(63, 58);
			this.lblWithdrawable.Margin = new System.Windows.Forms.Padding(2);
			this.lblWithdrawable.Name = "lblWithdrawable";
            this.lblWithdrawable.Size = new System.Drawing.Size(124, 19);
			this.lblWithdrawable.StyleController = this.layoutControl2;
			this.lblWithdrawable.TabIndex = 4;
			this.lblWithdrawable.Text = "0.00";
			this.lblWithdrawable.ToolTip = "银证转账";
			this.lblWithdrawable.Click += new System.EventHandler(this.LcYZZZ_Click);
			// 
			// lblAstAvailable
			// 
			this.lblAstAvailable.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
			this.lblAstAvailable.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.lblAstAvailable.Appearance.Options.UseFont = true;
			this.lblAstAvailable.Appearance.Options.UseForeColor = true;
			this.lblAstAvailable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblAstAvailable.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblAstAvailable.Location = new System.Drawing.Point(242, 58);
			this.lblAstAvailable.Margin = new System.Windows.Forms.Padding(2);
            this.lblAstAvailable.Name = "lblAstAvailable";
			this.lblAstAvailable.Size = new System.Drawing.Size(133, 19);
			this.lblAstAvailable.StyleController = this.layoutControl2;
            this.lblAstAvailable.TabIndex = 4;
			this.lblAstAvailable.Text = "0.00";
			this.lblAstAvailable.ToolTip = "国债逆回购";
            this.lblAstAvailable.Click += new System.EventHandler(this.LblGuozhai_Click);
			// 
			// lblFrozenCash
			// 
			this.lblFrozenCash.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblFrozenCash.Appearance.Options.UseFont = true;
			this.lblFrozenCash.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblFrozenCash.Location = new System.Drawing.Point(430, 58);
			this.lblFrozenCash.Margin = new System.Windows.Forms.Padding(2);
			this.lblFrozenCash.Name = "lblFrozenCash";
			this.lblFrozenCash.Size = new System.Drawing.Size(173, 19);
			this.lblFrozenCash.StyleController = this.layoutControl2;
			this.lblFrozenCash.TabIndex = 6;
			this.lblFrozenCash.Text = "0.00";
			// 
            // layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem3,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem8});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(615, 300);
			this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlAsset;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(595, 211);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem10.Control = this.lblTotalAsset;
            this.layoutControlItem10.CustomizationFormText = "总资产";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(595, 23);
            this.layoutControlItem10.Text = "总资产";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem13.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem13.Control = this.lblWithdrawable;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(179, 23);
            this.layoutControlItem13.Text = "可取资金";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem14.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem14.Control = this.lblAstAvailable;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem14.Location = new System.Drawing.Point(179, 46);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(188, 23);
            this.layoutControlItem14.Text = "可用资金";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem3.Control = this.lblFrozenCash;
            this.layoutControlItem3.CustomizationFormText = "冻结资金";
            this.layoutControlItem3.Location = new System.Drawing.Point(367, 46);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(228, 23);
            this.layoutControlItem3.Text = "冻结资金";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem11.Control = this.lblTotalValue;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(179, 23);
            this.layoutControlItem11.Text = "总市值";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem12.Control = this.lblProfit;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem12.Location = new System.Drawing.Point(179, 23);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(188, 23);
            this.layoutControlItem12.Text = "当日盈亏";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem8.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem8.Control = this.lcPositionRate;
            this.layoutControlItem8.Location = new System.Drawing.Point(367, 23);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(228, 23);
            this.layoutControlItem8.Text = "仓位";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // tnp_ETF
            // 
            this.tnp_ETF.Caption = "ETF申赎";
            this.tnp_ETF.Controls.Add(this.gridControlETF);
            this.tnp_ETF.Margin = new System.Windows.Forms.Padding(2);
            this.tnp_ETF.Name = "tnp_ETF";
            this.tnp_ETF.PageVisible = false;
            this.tnp_ETF.Size = new System.Drawing.Size(615, 328);
            // 
            // gridControlETF
            // 
            this.gridControlETF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlETF.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlETF.Location = new System.Drawing.Point(0, 0);
            this.gridControlETF.MainView = this.gridViewETF;
            this.gridControlETF.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlETF.Name = "gridControlETF";
            this.gridControlETF.Size = new System.Drawing.Size(615, 328);
            this.gridControlETF.TabIndex = 4;
            this.gridControlETF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewETF});
            // 
            // gridViewETF
            // 
            this.gridViewETF.DetailHeight = 234;
            this.gridViewETF.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewETF.GridControl = this.gridControlETF;
            this.gridViewETF.Name = "gridViewETF";
            this.gridViewETF.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewETF.OptionsSelection.MultiSelect = true;
            this.gridViewETF.OptionsView.ShowGroupPanel = false;
            // 
            // tnp_custom
            // 
            this.tnp_custom.Caption = "自定义";
            this.tnp_custom.Controls.Add(this.gridControlCustom);
            this.tnp_custom.Margin = new System.Windows.Forms.Padding(2);
            this.tnp_custom.Name = "tnp_custom";
            this.tnp_custom.PageVisible = false;
            this.tnp_custom.Size = new System.Drawing.Size(615, 328);
            // 
            // gridControlCustom
            // 
            this.gridControlCustom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCustom.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlCustom.Location = new System.Drawing.Point(0, 0);
            this.gridControlCustom.MainView = this.gridViewCustom;
            this.gridControlCustom.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlCustom.Name = "gridControlCustom";
            this.gridControlCustom.Size = new System.Drawing.Size(615, 328);
            this.gridControlCustom.TabIndex = 3;
            this.gridControlCustom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCustom});
            // 
            // gridViewCustom
            // 
            this.gridViewCustom.DetailHeight = 234;
            this.gridViewCustom.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewCustom.GridControl = this.gridControlCustom;
            this.gridViewCustom.Name = "gridViewCustom";
            this.gridViewCustom.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCustom.OptionsSelection.MultiSelect = true;
            this.gridViewCustom.OptionsView.ShowGroupPanel = false;
            // 
            // tnp_userdiy
            // 
            this.tnp_userdiy.Caption = "tnp_userdiy";
            this.tnp_userdiy.Margin = new System.Windows.Forms.Padding(2);
            this.tnp_userdiy.Name = "tnp_userdiy";
            this.tnp_userdiy.PageVisible = false;
            this.tnp_userdiy.Size = new System.Drawing.Size(615, 328);
            // 
            // tnp_TradePoll
            // 
            this.tnp_TradePoll.Caption = "成交汇总";
            this.tnp_TradePoll.Controls.Add(this.layoutControl5);
            this.tnp_TradePoll.Name = "tnp_TradePoll";
            this.tnp_TradePoll.PageVisible = false;
            this.tnp_TradePoll.Size = new System.Drawing.Size(615, 328);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.labelControl1);
            this.layoutControl5.Controls.Add(this.btnRefsh);
            this.layoutControl5.Controls.Add(this.gridStockTradePool);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(615, 328);
            this.layoutControl5.TabIndex = 3;
            this.layoutControl5.Text = "layoutControl5";
            this.layoutControl5.Padding = new System.Windows.Forms.Padding(0);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl1.ImageOptions.SvgImage")));
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl1.Location = new System.Drawing.Point(12, 294);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(21, 20);
            this.labelControl1.StyleController = this.layoutControl5;
            this.labelControl1.TabIndex = 5;
            this.labelControl1.ToolTip = "统计成交分页的成交";
            // 
            // btnRefsh
            // 
            this.btnRefsh.Location = new System.Drawing.Point(553, 294);
            this.btnRefsh.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnRefsh.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnRefsh.Name = "btnRefsh";
            this.btnRefsh.Size = new System.Drawing.Size(50, 22);
            this.btnRefsh.StyleController = this.layoutControl5;
            this.btnRefsh.TabIndex = 4;
            this.btnRefsh.Text = "刷新";
            // 
            // gridStockTradePool
            // 
            this.gridStockTradePool.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockTradePool.Location = new System.Drawing.Point(12, 12);
            this.gridStockTradePool.MainView = this.gridViewStockTradePool;
            this.gridStockTradePool.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockTradePool.Name = "gridStockTradePool";
            this.gridStockTradePool.Size = new System.Drawing.Size(591, 278);
            this.gridStockTradePool.TabIndex = 2;
            this.gridStockTradePool.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStockTradePool});
            // 
            // gridViewStockTradePool
            // 
            this.gridViewStockTradePool.DetailHeight = 280;
            this.gridViewStockTradePool.FixedLineWidth = 1;
            this.gridViewStockTradePool.GridControl = this.gridStockTradePool;
            this.gridViewStockTradePool.Name = "gridViewStockTradePool";
            this.gridViewStockTradePool.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewStockTradePool.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.layoutControlItem22});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(615, 328);
            this.layoutControlGroup4.TextVisible = false;
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridStockTradePool;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(595, 282);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnRefsh;
            this.layoutControlItem7.Location = new System.Drawing.Point(541, 282);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(25, 282);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(516, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.labelControl1;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 282);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(25, 26);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // tnp_Basketorder
            // 
            this.tnp_Basketorder.Caption = "委托";
            this.tnp_Basketorder.Controls.Add(this.layoutControl6);
            this.tnp_Basketorder.Name = "tnp_Basketorder";
            this.tnp_Basketorder.PageVisible = false;
            this.tnp_Basketorder.Size = new System.Drawing.Size(615, 328);
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.labelControl2);
            this.layoutControl6.Controls.Add(this.multiLevelGridControl);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(615, 328);
            this.layoutControl6.TabIndex = 44;
            this.layoutControl6.Text = "layoutControl6";
            this.layoutControl6.Padding = new System.Windows.Forms.Padding(0);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl2.ImageOptions.SvgImage")));
            this.labelControl2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl2.Location = new System.Drawing.Point(12, 296);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(21, 20);
            this.labelControl2.StyleController = this.layoutControl6;
            this.labelControl2.TabIndex = 43;
            this.labelControl2.ToolTip = "只显示篮子交易相关委托";
            // 
            // multiLevelGridControl
            // 
            this.multiLevelGridControl.Location = new System.Drawing.Point(12, 12);
            this.multiLevelGridControl.Margin = new System.Windows.Forms.Padding(5);
            this.multiLevelGridControl.Name = "multiLevelGridControl";
            this.multiLevelGridControl.Size = new System.Drawing.Size(591, 280);
            this.multiLevelGridControl.TabIndex = 42;
            this.multiLevelGridControl.Load += new System.EventHandler(this.MultiLevelGridControl_Load);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(615, 328);
            this.layoutControlGroup6.TextVisible = false;
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.multiLevelGridControl;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(595, 284);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.labelControl2;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 284);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(595, 24);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // tnp_BasketTrade
            // 
            this.tnp_BasketTrade.Caption = "成交";
            this.tnp_BasketTrade.Controls.Add(this.layoutControl7);
            this.tnp_BasketTrade.Name = "tnp_BasketTrade";
            this.tnp_BasketTrade.PageVisible = false;
            this.tnp_BasketTrade.Size = new System.Drawing.Size(615, 328);
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.btnRfFee);
            this.layoutControl7.Controls.Add(this.labelControl3);
            this.layoutControl7.Controls.Add(this.multiLevelGridControl1);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControl7.Size = new System.Drawing.Size(615, 328);
            this.layoutControl7.TabIndex = 44;
            this.layoutControl7.Text = "layoutControl7";
            this.layoutControl7.Padding = new System.Windows.Forms.Padding(0);
            // 
            // btnRfFee
            // 
            this.btnRfFee.Location = new System.Drawing.Point(543, 294);
            this.btnRfFee.MaximumSize = new System.Drawing.Size(60, 22);
            this.btnRfFee.MinimumSize = new System.Drawing.Size(60, 22);
            this.btnRfFee.Name = "btnRfFee";
            this.btnRfFee.Size = new System.Drawing.Size(60, 22);
            this.btnRfFee.StyleController = this.layoutControl7;
            this.btnRfFee.TabIndex = 46;
            this.btnRfFee.Text = "费用刷新";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.labelControl3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl3.ImageOptions.SvgImage")));
            this.labelControl3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl3.Location = new System.Drawing.Point(12, 294);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(21, 20);
            this.labelControl3.StyleController = this.layoutControl7;
            this.labelControl3.TabIndex = 45;
            this.labelControl3.ToolTip = "只显示篮子交易相关成交";
            // 
            // multiLevelGridControl1
            // 
            this.multiLevelGridControl1.Location = new System.Drawing.Point(12, 12);
            this.multiLevelGridControl1.Margin = new System.Windows.Forms.Padding(6);
            this.multiLevelGridControl1.Name = "multiLevelGridControl1";
            this.multiLevelGridControl1.Size = new System.Drawing.Size(591, 278);
            this.multiLevelGridControl1.TabIndex = 43;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.emptySpaceItem4});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(615, 328);
            this.layoutControlGroup7.TextVisible = false;
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.multiLevelGridControl1;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(595, 282);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.labelControl3;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 282);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(25, 26);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.btnRfFee;
            this.layoutControlItem27.Location = new System.Drawing.Point(531, 282);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(64, 26);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(25, 282);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(506, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TradeDataDisplayControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lyt_TabPane);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "TradeDataDisplayControl";
            this.Size = new System.Drawing.Size(615, 328);
            ((System.ComponentModel.ISupportInitialize)(this.lyt_TabPane)).EndInit();
            this.lyt_TabPane.ResumeLayout(false);
            this.tnp_livingOrder.ResumeLayout(false);
            this.tnp_order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_allOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.tnp_trade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_allTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTradeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.tnp_position.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgs_topmost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_AllSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPositionActEpt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseAllPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSltAllPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_add_portfolio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).EndInit();
            this.tnp_asset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.tnp_ETF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlETF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewETF)).EndInit();
            this.tnp_custom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustom)).EndInit();
            this.tnp_TradePoll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStockTradePool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockTradePool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            this.tnp_Basketorder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            this.tnp_BasketTrade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem201)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem202)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem203)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem204)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem205)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem207)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem206)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem209)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup300)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem301)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem302)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem303)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem304)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem305)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem307)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem306)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem309)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup400)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem401)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem402)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem403)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem404)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem405)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem407)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem406)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem409)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup500)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem501)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem502)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem503)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem504)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem505)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem507)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem506)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem509)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
