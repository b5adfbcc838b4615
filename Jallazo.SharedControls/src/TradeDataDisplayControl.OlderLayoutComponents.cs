/*
 * Builds the control's eleven tab pages of order, trade, position, asset and basket grids and
 * labels; the last six pages start hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using DevExpress.Data;
using Jallazo.BizAdapter.Domains;
using DevExpress.XtraPrinting;
using Jallazo.BizAdapter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 交易数据展示控件
    /// <para>
    /// 主要包括：
    /// 账户持仓列表、账户资金状态、委托单列表、成交单列表...
    /// </para>
    /// </summary>
    public partial class TradeDataDisplayControl : UserControl
    {
        #region 内部方法
        /// <summary>
        /// Each BeginInit or SuspendLayout below is paired with an EndInit or ResumeLayout at the
        /// end, so a new component must join both lists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.lcHideAsset = new DevExpress.XtraEditors.LabelControl();
            this.imgs_topmost = new DevExpress.Utils.ImageCollection(this.components);
            this.lc_mt_asset1 = new DevExpress.XtraEditors.LabelControl();
            this.sbtn_add_portfolio = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPosition = new DevExpress.XtraEditors.SimpleButton();
            this.cke_AllSelect = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlPosition = new DevExpress.XtraGrid.GridControl();
            this.gridViewPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCloseAllPosition = new DevExpress.XtraEditors.SimpleButton();
            this.lc_mt_asset2 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset3 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset4 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset5 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset6 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset7 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPositionActEpt = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciCloseAllPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSltAllPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAddPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_add_portfolio = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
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
            this.layoutControl3.BackColor = Color.Transparent;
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
            // 
            // lcOrderTip
            // 
            this.lcOrderTip.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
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
            this.checkEdit1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkEdit1.Location = new System.Drawing.Point(12, 268);
            this.checkEdit1.MaximumSize = new System.Drawing.Size(70, 0);
            this.checkEdit1.MinimumSize = new System.Drawing.Size(70, 0);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "全部委托";
            this.checkEdit1.Size = new System.Drawing.Size(70, 19);
            this.checkEdit1.StyleController = this.layoutControl3;
            this.checkEdit1.TabIndex = 2;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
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
            this.gridViewOrder.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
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
            this.layoutControl4.BackColor = Color.Transparent;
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
            // 
            // lcTradeTip
            // 
            this.lcTradeTip.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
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
            this.checkEdit2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkEdit2.Location = new System.Drawing.Point(12, 268);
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
            this.gridViewTrade.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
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
            this.layoutControl1.BackColor = Color.Transparent;
            this.layoutControl1.Controls.Add(this.lcHideAsset);
            this.layoutControl1.Controls.Add(this.lc_mt_asset1);
            this.layoutControl1.Controls.Add(this.sbtn_add_portfolio);
            this.layoutControl1.Controls.Add(this.btnAddPosition);
            this.layoutControl1.Controls.Add(this.cke_AllSelect);
            this.layoutControl1.Controls.Add(this.gridControlPosition);
            this.layoutControl1.Controls.Add(this.btnCloseAllPosition);
            this.layoutControl1.Controls.Add(this.lc_mt_asset2);
            this.layoutControl1.Controls.Add(this.lc_mt_asset3);
            this.layoutControl1.Controls.Add(this.lc_mt_asset4);
            this.layoutControl1.Controls.Add(this.lc_mt_asset5);
            this.layoutControl1.Controls.Add(this.lc_mt_asset6);
            this.layoutControl1.Controls.Add(this.lc_mt_asset7);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(615, 300);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lcHideAsset
            // 
            this.lcHideAsset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset.ImageOptions.ImageIndex = 1;
            this.lcHideAsset.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset.Location = new System.Drawing.Point(583, 35);
            this.lcHideAsset.Name = "lcHideAsset";
            this.lcHideAsset.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset.StyleController = this.layoutControl1;
            this.lcHideAsset.TabIndex = 9;
            this.lcHideAsset.Click += new System.EventHandler(this.lcHideAsset_Click);
            // 
            // imgs_topmost
            // 
            this.imgs_topmost.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgs_topmost.ImageStream")));
            this.imgs_topmost.Images.SetKeyName(0, "down.png");
            this.imgs_topmost.Images.SetKeyName(1, "up.png");
            // 
            // lc_mt_asset1
            // 
            this.lc_mt_asset1.Appearance.Font = new Font("Tahoma", 12F);
            this.lc_mt_asset1.Appearance.Options.UseFont = true;
            this.lc_mt_asset1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset1.Location = new System.Drawing.Point(67, 35);
            this.lc_mt_asset1.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset1.Name = "lc_mt_asset1";
            this.lc_mt_asset1.Size = new System.Drawing.Size(512, 19);
            this.lc_mt_asset1.StyleController = this.layoutControl1;
            this.lc_mt_asset1.TabIndex = 8;
            this.lc_mt_asset1.Text = "0.00";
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
            this.cke_AllSelect.Properties.Appearance.Font = new Font("宋体", 9F);
            this.cke_AllSelect.Properties.Appearance.ForeColor = Color.Gold;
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
            this.gridViewPosition.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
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
            // lc_mt_asset2
            // 
            this.lc_mt_asset2.Appearance.Font = new Font("Tahoma", 12F);
            this.lc_mt_asset2.Appearance.Options.UseFont = true;
            this.lc_mt_asset2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset2.Location = new System.Drawing.Point(67, 58);
            this.lc_mt_asset2.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset2.Name = "lc_mt_asset2";
            this.lc_mt_asset2.Size = new System.Drawing.Size(142, 19);
            this.lc_mt_asset2.StyleController = this.layoutControl1;
            this.lc_mt_asset2.TabIndex = 8;
            this.lc_mt_asset2.Text = "0.00";
            // 
            // lc_mt_asset3
            // 
            this.lc_mt_asset3.Appearance.Font = new Font("Tahoma", 12F);
            this.lc_mt_asset3.Appearance.Options.UseFont = true;
            this.lc_mt_asset3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset3.Location = new System.Drawing.Point(264, 58);
            this.lc_mt_asset3.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset3.Name = "lc_mt_asset3";
            this.lc_mt_asset3.Size = new System.Drawing.Size(165, 19);
            this.lc_mt_asset3.StyleController = this.layoutControl1;
            this.lc_mt_asset3.TabIndex = 8;
            this.lc_mt_asset3.Text = "0.00";
            // 
            // lc_mt_asset4
            // 
            this.lc_mt_asset4.Appearance.Font = new Font("Tahoma", 12F);
            this.lc_mt_asset4.Appearance.Options.UseFont = true;
            this.lc_mt_asset4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset4.Location = new System.Drawing.Point(484, 58);
            this.lc_mt_asset4.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset4.Name = "lc_mt_asset4";
            this.lc_mt_asset4.Size = new System.Drawing.Size(115, 19);
            this.lc_mt_asset4.StyleController = this.layoutControl1;
            this.lc_mt_asset4.TabIndex = 8;
            this.lc_mt_asset4.Text = "0.00";
            // 
            // lc_mt_asset5
            // 
            this.lc_mt_asset5.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Underline);
            this.lc_mt_asset5.Appearance.ForeColor = Color.Gold;
            this.lc_mt_asset5.Appearance.Options.UseFont = true;
            this.lc_mt_asset5.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset5.Location = new System.Drawing.Point(67, 81);
            this.lc_mt_asset5.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset5.Name = "lc_mt_asset5";
            this.lc_mt_asset5.Size = new System.Drawing.Size(142, 19);
            this.lc_mt_asset5.StyleController = this.layoutControl1;
            this.lc_mt_asset5.TabIndex = 8;
            this.lc_mt_asset5.Text = "0.00";
            // 
            // lc_mt_asset6
            // 
            this.lc_mt_asset6.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Underline);
            this.lc_mt_asset6.Appearance.ForeColor = Color.Gold;
            this.lc_mt_asset6.Appearance.Options.UseFont = true;
            this.lc_mt_asset6.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset6.Location = new System.Drawing.Point(264, 81);
            this.lc_mt_asset6.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset6.Name = "lc_mt_asset6";
            this.lc_mt_asset6.Size = new System.Drawing.Size(165, 19);
            this.lc_mt_asset6.StyleController = this.layoutControl1;
            this.lc_mt_asset6.TabIndex = 8;
            this.lc_mt_asset6.Text = "0.00";
            // 
            // lc_mt_asset7
            // 
            this.lc_mt_asset7.Appearance.Font = new Font("Tahoma", 12F);
            this.lc_mt_asset7.Appearance.Options.UseFont = true;
            this.lc_mt_asset7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset7.Location = new System.Drawing.Point(484, 81);
            this.lc_mt_asset7.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset7.Name = "lc_mt_asset7";
            this.lc_mt_asset7.Size = new System.Drawing.Size(115, 19);
            this.lc_mt_asset7.StyleController = this.layoutControl1;
            this.lc_mt_asset7.TabIndex = 8;
            this.lc_mt_asset7.Text = "0.00";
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
            this.layoutControlGroup5});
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
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceItemCaption.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlGroup5.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(611, 112);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lc_mt_asset1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(567, 23);
            this.layoutControlItem9.Text = "总资产";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lc_mt_asset2;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(197, 23);
            this.layoutControlItem15.Text = "总市值";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lc_mt_asset3;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem16.Location = new System.Drawing.Point(197, 23);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(220, 23);
            this.layoutControlItem16.Text = "当日盈亏";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.lc_mt_asset4;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem17.Location = new System.Drawing.Point(417, 23);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(170, 23);
            this.layoutControlItem17.Text = "仓位";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.lc_mt_asset5;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(197, 23);
            this.layoutControlItem18.Text = "可取资金";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.lc_mt_asset6;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem19.Location = new System.Drawing.Point(197, 46);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(220, 23);
            this.layoutControlItem19.Text = "可用资金";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.lc_mt_asset7;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem20.Location = new System.Drawing.Point(417, 46);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(170, 23);
            this.layoutControlItem20.Text = "冻结资金";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.lcHideAsset;
            this.layoutControlItem21.Location = new System.Drawing.Point(567, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // tnp_asset
            // 
            this.tnp_asset.Appearance.BackColor = Color.Transparent;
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
            this.lcPositionRate.Appearance.Font = new Font("Tahoma", 12F);
            this.lcPositionRate.Appearance.Options.UseFont = true;
            this.lcPositionRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            this.gridViewAsset.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gridViewAsset.GridControl = this.gridControlAsset;
            this.gridViewAsset.Name = "gridViewAsset";
            this.gridViewAsset.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAsset.OptionsSelection.MultiSelect = true;
            this.gridViewAsset.OptionsView.ShowGroupPanel = false;
            // 
            // lblTotalAsset
            // 
            this.lblTotalAsset.Appearance.Font = new Font("Tahoma", 12F);
            this.lblTotalAsset.Appearance.Options.UseFont = true;
            this.lblTotalAsset.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            this.lblTotalValue.Appearance.Font = new Font("Tahoma", 12F);
            this.lblTotalValue.Appearance.Options.UseFont = true;
            this.lblTotalValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            this.lblProfit.Appearance.Font = new Font("Tahoma", 12F);
            this.lblProfit.Appearance.Options.UseFont = true;
            this.lblProfit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            this.lblWithdrawable.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Underline);
            this.lblWithdrawable.Appearance.ForeColor = Color.Gold;
            this.lblWithdrawable.Appearance.Options.UseFont = true;
            this.lblWithdrawable.Appearance.Options.UseForeColor = true;
            this.lblWithdrawable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            //lblAstAvailable
            // 
            this.lblAstAvailable.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Underline);
            this.lblAstAvailable.Appearance.ForeColor = Color.Gold;
            this.lblAstAvailable.Appearance.Options.UseFont = true;
            this.lblAstAvailable.Appearance.Options.UseForeColor = true;
            this.lblAstAvailable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            this.lblFrozenCash.Appearance.Font = new Font("Tahoma", 12F);
            this.lblFrozenCash.Appearance.Options.UseFont = true;
            this.lblFrozenCash.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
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
            this.layoutControlItem13.AppearanceItemCaption.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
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
            this.layoutControlItem14.AppearanceItemCaption.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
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
            this.layoutControlItem3.AppearanceItemCaption.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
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
            this.layoutControlItem11.AppearanceItemCaption.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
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
            this.layoutControlItem12.AppearanceItemCaption.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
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
            this.layoutControlItem8.AppearanceItemCaption.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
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
            this.gridViewETF.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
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
            this.gridViewCustom.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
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
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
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
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelControl2.Appearance.ForeColor = Color.Gold;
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
            this.multiLevelGridControl.Load += new System.EventHandler(this.multiLevelGridControl_Load);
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
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelControl3.Appearance.ForeColor = Color.Gold;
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
            this.Font = new Font("Tahoma", 9F);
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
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
            this.ResumeLayout(false);

        }
        #endregion
    }
}
