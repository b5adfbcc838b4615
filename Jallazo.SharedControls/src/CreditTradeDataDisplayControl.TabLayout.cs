using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 信用交易数据展示控件
    /// </summary>
    public partial class CreditTradeDataDisplayControl : UserControl
    {  
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditTradeDataDisplayControl));
            this.lyt_TabPane = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnp_livingOrder = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.livingOrderDisplayControl = new Jallazo.SharedControls.CreditLivingOrderDisplayControl();
            this.tnp_order = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.lcOrderTip = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ck_allTrade = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTradeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tnp_position = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lcHideAsset113 = new DevExpress.XtraEditors.LabelControl();
            this.imgs_topmost = new DevExpress.Utils.ImageCollection(this.components);
            this.sbtn_add_portfolio = new DevExpress.XtraEditors.SimpleButton();
            this.ce_slt_all = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlPosition = new DevExpress.XtraGrid.GridControl();
            this.gridViewPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCloseAllPosition = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl101 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl102 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl103 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl104 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl105 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl106 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl107 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl108 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl109 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl110 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl111 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl112 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCloseAllPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.esi_bottom = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_slt_all = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_add_portfolio = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup100 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem101 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem102 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem103 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem104 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem105 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem106 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem107 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem108 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem109 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem110 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem111 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem112 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem113 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnp_asset = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.ct_lc_asset1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlAsset = new DevExpress.XtraGrid.GridControl();
            this.gridViewAsset = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ct_lc_asset2 = new DevExpress.XtraEditors.LabelControl();
            this.ct_lc_asset3 = new DevExpress.XtraEditors.LabelControl();
            this.ct_lc_asset4 = new DevExpress.XtraEditors.LabelControl();
            this.ct_lc_asset5 = new DevExpress.XtraEditors.LabelControl();
            this.ct_lc_asset6 = new DevExpress.XtraEditors.LabelControl();
            this.ct_lc_asset7 = new DevExpress.XtraEditors.LabelControl();
            this.ct_lc_asset8 = new DevExpress.XtraEditors.LabelControl();
            this.ct_lc_asset9 = new DevExpress.XtraEditors.LabelControl();
            this.ct_lc_asset10 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnp_userdiy = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tnp_TradePoll = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Refsh = new DevExpress.XtraEditors.SimpleButton();
            this.ckeMergeSell = new DevExpress.XtraEditors.CheckEdit();
            this.ckeMergeBuy = new DevExpress.XtraEditors.CheckEdit();
            this.gridCreditTradePool = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditTradePool = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnp_BasketOrder = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.multiLevelGridControl = new MultiLevelGridControl();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnp_BasketTrade = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.multiLevelGridControl1 = new MultiLevelGridControl();
            this.btnRsfFee = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tool_tip = new DevExpress.Utils.ToolTipController(this.components);
            this.labelControl201 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl202 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl203 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl204 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl205 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl206 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl207 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl208 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl209 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl210 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl211 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl212 = new DevExpress.XtraEditors.LabelControl();
            this.lcHideAsset213 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem201 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem202 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem203 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem204 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem205 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem206 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem207 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem208 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem209 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem210 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem211 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem212 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem213 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup200 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labelControl301 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl302 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl303 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl304 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl305 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl306 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl307 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl308 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl309 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl310 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl311 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl312 = new DevExpress.XtraEditors.LabelControl();
            this.lcHideAsset313 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem301 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem302 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem303 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem304 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem305 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem306 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem307 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem308 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem309 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem310 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem311 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem312 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem313 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup300 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labelControl401 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl402 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl403 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl404 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl405 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl406 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl407 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl408 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl409 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl410 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl411 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl412 = new DevExpress.XtraEditors.LabelControl();
            this.lcHideAsset413 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem401 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem402 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem403 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem404 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem405 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem406 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem407 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem408 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem409 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem410 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem411 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem412 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem413 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem401 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup400 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labelControl501 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl502 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl503 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl504 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl505 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl506 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl507 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl508 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl509 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl510 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl511 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl512 = new DevExpress.XtraEditors.LabelControl();
            this.lcHideAsset513 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem501 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem502 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem503 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem504 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem505 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem506 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem507 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem508 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem509 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem510 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem511 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem512 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem513 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem501 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup500 = new DevExpress.XtraLayout.LayoutControlGroup();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_allTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTradeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.tnp_position.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgs_topmost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_slt_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseAllPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_bottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_slt_all)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_add_portfolio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem112)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem113)).BeginInit();
            this.tnp_asset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            this.tnp_TradePoll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckeMergeSell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeMergeBuy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditTradePool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditTradePool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            this.tnp_BasketOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            this.tnp_BasketTrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem201)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem202)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem203)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem204)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem205)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem206)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem207)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem208)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem209)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem210)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem211)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem212)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem213)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem301)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem302)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem303)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem304)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem305)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem306)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem307)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem308)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem309)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem310)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem311)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem312)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem313)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup300)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem401)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem402)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem403)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem404)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem405)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem406)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem407)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem408)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem409)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem410)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem411)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem412)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem413)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup400)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem501)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem502)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem503)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem504)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem505)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem506)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem507)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem508)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem509)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem510)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem511)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem512)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem513)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup500)).BeginInit();
            this.SuspendLayout();
            // 
            // lyt_TabPane
            // 
            this.lyt_TabPane.Controls.Add(this.tnp_livingOrder);
            this.lyt_TabPane.Controls.Add(this.tnp_order);
            this.lyt_TabPane.Controls.Add(this.tnp_trade);
            this.lyt_TabPane.Controls.Add(this.tnp_position);
            this.lyt_TabPane.Controls.Add(this.tnp_asset);
            this.lyt_TabPane.Controls.Add(this.tnp_userdiy);
            this.lyt_TabPane.Controls.Add(this.tnp_TradePoll);
            this.lyt_TabPane.Controls.Add(this.tnp_BasketOrder);
            this.lyt_TabPane.Controls.Add(this.tnp_BasketTrade);
            this.lyt_TabPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lyt_TabPane.Location = new System.Drawing.Point(0, 0);
            this.lyt_TabPane.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lyt_TabPane.Name = "lyt_TabPane";
            this.lyt_TabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnp_livingOrder,
            this.tnp_order,
            this.tnp_trade,
            this.tnp_position,
            this.tnp_asset,
            this.tnp_userdiy,
            this.tnp_TradePoll,
            this.tnp_BasketOrder,
            this.tnp_BasketTrade});
            this.lyt_TabPane.RegularSize = new System.Drawing.Size(646, 292);
            this.lyt_TabPane.SelectedPage = this.tnp_order;
            this.lyt_TabPane.Size = new System.Drawing.Size(646, 292);
            this.lyt_TabPane.TabIndex = 1;
            this.lyt_TabPane.Text = "tabPane1";
            // 
            // tnp_livingOrder
            // 
            this.tnp_livingOrder.Caption = "未成交委托";
            this.tnp_livingOrder.Controls.Add(this.livingOrderDisplayControl);
            this.tnp_livingOrder.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tnp_livingOrder.Name = "tnp_livingOrder";
            this.tnp_livingOrder.Size = new System.Drawing.Size(646, 264);
            // 
            // livingOrderDisplayControl
            // 
            this.livingOrderDisplayControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.livingOrderDisplayControl.EnableLivingOrderActionColumn = false;
            this.livingOrderDisplayControl.Location = new System.Drawing.Point(0, 0);
            this.livingOrderDisplayControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.livingOrderDisplayControl.Name = "livingOrderDisplayControl";
            this.livingOrderDisplayControl.Size = new System.Drawing.Size(646, 264);
            this.livingOrderDisplayControl.TabIndex = 0;
            // 
            // tnp_order
            // 
            this.tnp_order.Caption = "委托";
            this.tnp_order.Controls.Add(this.layoutControl3);
            this.tnp_order.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tnp_order.Name = "tnp_order";
            this.tnp_order.Size = new System.Drawing.Size(646, 292);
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
            this.layoutControl3.Size = new System.Drawing.Size(646, 292);
            this.layoutControl3.TabIndex = 2;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // lcOrderTip
            // 
            this.lcOrderTip.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            this.lcOrderTip.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcOrderTip.Appearance.Options.UseForeColor = true;
            this.lcOrderTip.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lcOrderTip.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcOrderTip.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcOrderTip.ImageOptions.SvgImage")));
            this.lcOrderTip.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lcOrderTip.Location = new System.Drawing.Point(86, 260);
            this.lcOrderTip.Margin = new System.Windows.Forms.Padding(2);
            this.lcOrderTip.Name = "lcOrderTip";
            this.lcOrderTip.Size = new System.Drawing.Size(21, 20);
            this.lcOrderTip.StyleController = this.layoutControl3;
            this.lcOrderTip.TabIndex = 5;
            this.lcOrderTip.ToolTip = "勾选显示所有委托，不勾选则统计相关委托";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(12, 260);
            this.checkEdit1.MaximumSize = new System.Drawing.Size(70, 0);
            this.checkEdit1.MinimumSize = new System.Drawing.Size(70, 0);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "全部委托";
            this.checkEdit1.Size = new System.Drawing.Size(70, 19);
            this.checkEdit1.StyleController = this.layoutControl3;
            this.checkEdit1.TabIndex = 3;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // gridControlOrder
            // 
            this.gridControlOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.gridControlOrder.Location = new System.Drawing.Point(12, 12);
            this.gridControlOrder.MainView = this.gridViewOrder;
            this.gridControlOrder.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.gridControlOrder.Name = "gridControlOrder";
            this.gridControlOrder.Size = new System.Drawing.Size(622, 244);
            this.gridControlOrder.TabIndex = 1;
            this.gridControlOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrder});
            // 
            // gridViewOrder
            // 
            this.gridViewOrder.DetailHeight = 291;
            this.gridViewOrder.FixedLineWidth = 1;
            this.gridViewOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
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
            this.layoutControlItem12,
            this.lci_ck_allOrder,
            this.lciOrderTip,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(646, 292);
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.gridControlOrder;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(626, 248);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // lci_ck_allOrder
            // 
            this.lci_ck_allOrder.Control = this.checkEdit1;
            this.lci_ck_allOrder.Location = new System.Drawing.Point(0, 248);
            this.lci_ck_allOrder.Name = "lci_ck_allOrder";
            this.lci_ck_allOrder.Size = new System.Drawing.Size(74, 24);
            this.lci_ck_allOrder.TextSize = new System.Drawing.Size(0, 0);
            this.lci_ck_allOrder.TextVisible = false;
            this.lci_ck_allOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciOrderTip
            // 
            this.lciOrderTip.Control = this.lcOrderTip;
            this.lciOrderTip.Location = new System.Drawing.Point(74, 248);
            this.lciOrderTip.Name = "lciOrderTip";
            this.lciOrderTip.Size = new System.Drawing.Size(25, 24);
            this.lciOrderTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciOrderTip.TextVisible = false;
            this.lciOrderTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(99, 248);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(527, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tnp_trade
            // 
            this.tnp_trade.Caption = "成交";
            this.tnp_trade.Controls.Add(this.layoutControl4);
            this.tnp_trade.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tnp_trade.Name = "tnp_trade";
            this.tnp_trade.Size = new System.Drawing.Size(646, 292);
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
            this.layoutControl4.Size = new System.Drawing.Size(646, 292);
            this.layoutControl4.TabIndex = 2;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // lcTradeTip
            // 
            this.lcTradeTip.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            this.lcTradeTip.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcTradeTip.Appearance.Options.UseForeColor = true;
            this.lcTradeTip.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lcTradeTip.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcTradeTip.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcTradeTip.ImageOptions.SvgImage")));
            this.lcTradeTip.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lcTradeTip.Location = new System.Drawing.Point(86, 260);
            this.lcTradeTip.Margin = new System.Windows.Forms.Padding(2);
            this.lcTradeTip.Name = "lcTradeTip";
            this.lcTradeTip.Size = new System.Drawing.Size(21, 20);
            this.lcTradeTip.StyleController = this.layoutControl4;
            this.lcTradeTip.TabIndex = 6;
            this.lcTradeTip.ToolTip = "勾选显示所有成交，不勾选则统计相关成交";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(12, 260);
            this.checkEdit2.MaximumSize = new System.Drawing.Size(70, 0);
            this.checkEdit2.MinimumSize = new System.Drawing.Size(70, 0);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "全部成交";
            this.checkEdit2.Size = new System.Drawing.Size(70, 19);
            this.checkEdit2.StyleController = this.layoutControl4;
            this.checkEdit2.TabIndex = 3;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // gridControlTrade
            // 
            this.gridControlTrade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.gridControlTrade.Location = new System.Drawing.Point(12, 12);
            this.gridControlTrade.MainView = this.gridViewTrade;
            this.gridControlTrade.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.gridControlTrade.Name = "gridControlTrade";
            this.gridControlTrade.Size = new System.Drawing.Size(622, 244);
            this.gridControlTrade.TabIndex = 1;
            this.gridControlTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTrade});
            // 
            // gridViewTrade
            // 
            this.gridViewTrade.DetailHeight = 291;
            this.gridViewTrade.FixedLineWidth = 1;
            this.gridViewTrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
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
            this.layoutControlItem13,
            this.lci_ck_allTrade,
            this.lciTradeTip,
            this.emptySpaceItem3});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(646, 292);
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.gridControlTrade;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(626, 248);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // lci_ck_allTrade
            // 
            this.lci_ck_allTrade.Control = this.checkEdit2;
            this.lci_ck_allTrade.Location = new System.Drawing.Point(0, 248);
            this.lci_ck_allTrade.Name = "lci_ck_allTrade";
            this.lci_ck_allTrade.Size = new System.Drawing.Size(74, 24);
            this.lci_ck_allTrade.TextSize = new System.Drawing.Size(0, 0);
            this.lci_ck_allTrade.TextVisible = false;
            this.lci_ck_allTrade.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTradeTip
            // 
            this.lciTradeTip.Control = this.lcTradeTip;
            this.lciTradeTip.Location = new System.Drawing.Point(74, 248);
            this.lciTradeTip.Name = "lciTradeTip";
            this.lciTradeTip.Size = new System.Drawing.Size(25, 24);
            this.lciTradeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciTradeTip.TextVisible = false;
            this.lciTradeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(99, 248);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(527, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tnp_position
            // 
            this.tnp_position.Caption = "持仓";
            this.tnp_position.Controls.Add(this.layoutControl1);
            this.tnp_position.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tnp_position.Name = "tnp_position";
            this.tnp_position.Size = new System.Drawing.Size(646, 292);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.sbtn_add_portfolio);
            this.layoutControl1.Controls.Add(this.ce_slt_all);
            this.layoutControl1.Controls.Add(this.gridControlPosition);
            this.layoutControl1.Controls.Add(this.btnCloseAllPosition);
            this.layoutControl1.Controls.Add(this.labelControl101);
            this.layoutControl1.Controls.Add(this.labelControl104);
            this.layoutControl1.Controls.Add(this.labelControl105);
            this.layoutControl1.Controls.Add(this.labelControl106);
            this.layoutControl1.Controls.Add(this.labelControl107);
            this.layoutControl1.Controls.Add(this.labelControl108);
            this.layoutControl1.Controls.Add(this.labelControl109);
            this.layoutControl1.Controls.Add(this.labelControl110);
            this.layoutControl1.Controls.Add(this.labelControl111);
            this.layoutControl1.Controls.Add(this.labelControl112);
            this.layoutControl1.Controls.Add(this.lcHideAsset113);
            this.layoutControl1.Controls.Add(this.labelControl201);
            this.layoutControl1.Controls.Add(this.labelControl204);
            this.layoutControl1.Controls.Add(this.labelControl205);
            this.layoutControl1.Controls.Add(this.labelControl206);
            this.layoutControl1.Controls.Add(this.labelControl207);
            this.layoutControl1.Controls.Add(this.labelControl208);
            this.layoutControl1.Controls.Add(this.labelControl209);
            this.layoutControl1.Controls.Add(this.labelControl210);
            this.layoutControl1.Controls.Add(this.labelControl211);
            this.layoutControl1.Controls.Add(this.labelControl212);
            this.layoutControl1.Controls.Add(this.lcHideAsset213);
            this.layoutControl1.Controls.Add(this.labelControl301);
            this.layoutControl1.Controls.Add(this.labelControl304);
            this.layoutControl1.Controls.Add(this.labelControl305);
            this.layoutControl1.Controls.Add(this.labelControl306);
            this.layoutControl1.Controls.Add(this.labelControl307);
            this.layoutControl1.Controls.Add(this.labelControl308);
            this.layoutControl1.Controls.Add(this.labelControl309);
            this.layoutControl1.Controls.Add(this.labelControl310);
            this.layoutControl1.Controls.Add(this.labelControl311);
            this.layoutControl1.Controls.Add(this.labelControl312);
            this.layoutControl1.Controls.Add(this.lcHideAsset313);
            this.layoutControl1.Controls.Add(this.labelControl401);
            this.layoutControl1.Controls.Add(this.labelControl404);
            this.layoutControl1.Controls.Add(this.labelControl405);
            this.layoutControl1.Controls.Add(this.labelControl406);
            this.layoutControl1.Controls.Add(this.labelControl407);
            this.layoutControl1.Controls.Add(this.labelControl408);
            this.layoutControl1.Controls.Add(this.labelControl409);
            this.layoutControl1.Controls.Add(this.labelControl410);
            this.layoutControl1.Controls.Add(this.labelControl411);
            this.layoutControl1.Controls.Add(this.labelControl412);
            this.layoutControl1.Controls.Add(this.lcHideAsset413);
            this.layoutControl1.Controls.Add(this.labelControl501);
            this.layoutControl1.Controls.Add(this.labelControl504);
            this.layoutControl1.Controls.Add(this.labelControl505);
            this.layoutControl1.Controls.Add(this.labelControl506);
            this.layoutControl1.Controls.Add(this.labelControl507);
            this.layoutControl1.Controls.Add(this.labelControl508);
            this.layoutControl1.Controls.Add(this.labelControl509);
            this.layoutControl1.Controls.Add(this.labelControl510);
            this.layoutControl1.Controls.Add(this.labelControl511);
            this.layoutControl1.Controls.Add(this.labelControl512);
            this.layoutControl1.Controls.Add(this.lcHideAsset513);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(646, 292);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // sbtn_add_portfolio
            // 
            this.sbtn_add_portfolio.Location = new System.Drawing.Point(495, 263);
            this.sbtn_add_portfolio.MaximumSize = new System.Drawing.Size(70, 22);
            this.sbtn_add_portfolio.MinimumSize = new System.Drawing.Size(70, 22);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
