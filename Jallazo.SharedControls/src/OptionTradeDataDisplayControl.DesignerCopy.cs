/*
 * Builds a six-page tab pane of grids, totals labels and buttons, hides the last page and wires
 * the click handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.Common;

namespace Jallazo.SharedControls
{
    public partial class OptionTradeDataDisplayControl : UserControl
    {
 
        /// <summary>
        /// Containers and grids enter BeginInit or SuspendLayout before setup and are released at
        /// the end, so layout waits until every setting is in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionTradeDataDisplayControl));
            this.lyt_TabPane = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnp_livingOrder = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.livingOrderDisplayControl = new SharedControls.OptionLivingOrderDisplayControl();
            this.tnp_order = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.ct_lbl_refOrderActCount = new DevExpress.XtraEditors.LabelControl();
            this.ct_lbl_orderActionCount = new DevExpress.XtraEditors.LabelControl();
            this.ct_lbl_orderCount = new DevExpress.XtraEditors.LabelControl();
            this.gridControlOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_count_tool1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_count_tool3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_count_tool2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnp_trade = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.ct_lbl_tradeCount = new DevExpress.XtraEditors.LabelControl();
            this.gridControlTrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblSumTrade = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnp_position = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lcHideAsset = new DevExpress.XtraEditors.LabelControl();
            this.imgs_topmost = new DevExpress.Utils.ImageCollection(this.components);
            this.lc_mt_YZZZ = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset9 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset7 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset6 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset5 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset4 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset3 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset2 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset1 = new DevExpress.XtraEditors.LabelControl();
            this.ct_lbl_postionCount = new DevExpress.XtraEditors.LabelControl();
            this.gridControlPosition = new DevExpress.XtraGrid.GridControl();
            this.gridViewPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCloseAllPosition = new DevExpress.XtraEditors.SimpleButton();
            this.ceSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.ceUntiSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOptionPositionEmpty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciCloseAllPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPositionSelectAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPositionUntiSelectAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblSumPos = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnp_asset = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lblMarketValue = new DevExpress.XtraEditors.LabelControl();
            this.lcYZZZ = new DevExpress.XtraEditors.LabelControl();
            this.lblFrznMargin = new DevExpress.XtraEditors.LabelControl();
            this.lblAsset = new DevExpress.XtraEditors.LabelControl();
            this.gridControlAsset = new DevExpress.XtraGrid.GridControl();
            this.gridViewAsset = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblMargin = new DevExpress.XtraEditors.LabelControl();
            this.lblProfit = new DevExpress.XtraEditors.LabelControl();
            this.lblWithdrable = new DevExpress.XtraEditors.LabelControl();
            this.lblUseful = new DevExpress.XtraEditors.LabelControl();
            this.lblFrznCash = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnp_Arg = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gcComOrderInputs = new DevExpress.XtraGrid.GridControl();
            this.gvComOrderInputs = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.lyt_TabPane)).BeginInit();
            this.lyt_TabPane.SuspendLayout();
            this.tnp_livingOrder.SuspendLayout();
            this.tnp_order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_count_tool1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_count_tool3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_count_tool2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.tnp_trade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSumTrade)).BeginInit();
            this.tnp_position.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgs_topmost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUntiSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOptionPositionEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseAllPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPositionSelectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPositionUntiSelectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSumPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.tnp_asset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.tnp_Arg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcComOrderInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComOrderInputs)).BeginInit();
            this.SuspendLayout();
            // 
            // lyt_TabPane
            // 
            this.lyt_TabPane.Controls.Add(this.tnp_livingOrder);
            this.lyt_TabPane.Controls.Add(this.tnp_order);
            this.lyt_TabPane.Controls.Add(this.tnp_trade);
            this.lyt_TabPane.Controls.Add(this.tnp_position);
            this.lyt_TabPane.Controls.Add(this.tnp_asset);
            this.lyt_TabPane.Controls.Add(this.tnp_Arg);
            this.lyt_TabPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lyt_TabPane.Location = new System.Drawing.Point(0, 0);
            this.lyt_TabPane.Margin = new System.Windows.Forms.Padding(1);
            this.lyt_TabPane.Name = "lyt_TabPane";
            this.lyt_TabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnp_livingOrder,
            this.tnp_order,
            this.tnp_trade,
            this.tnp_position,
            this.tnp_asset,
            this.tnp_Arg});
            this.lyt_TabPane.RegularSize = new System.Drawing.Size(777, 360);
            this.lyt_TabPane.SelectedPage = this.tnp_order;
            this.lyt_TabPane.Size = new System.Drawing.Size(777, 360);
            this.lyt_TabPane.TabIndex = 0;
            this.lyt_TabPane.Text = "tabPane1";
            // 
            // tnp_livingOrder
            // 
            this.tnp_livingOrder.Caption = "未成交委托";
            this.tnp_livingOrder.Controls.Add(this.livingOrderDisplayControl);
            this.tnp_livingOrder.Name = "tnp_livingOrder";
            this.tnp_livingOrder.Size = new System.Drawing.Size(777, 332);
            // 
            // livingOrderDisplayControl
            // 
            this.livingOrderDisplayControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.livingOrderDisplayControl.EnableLivingOrderActionColumn = true;
            this.livingOrderDisplayControl.Location = new System.Drawing.Point(0, 0);
            this.livingOrderDisplayControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.livingOrderDisplayControl.Name = "livingOrderDisplayControl";
            this.livingOrderDisplayControl.Size = new System.Drawing.Size(777, 332);
            this.livingOrderDisplayControl.TabIndex = 0;
            // 
            // tnp_order
            // 
            this.tnp_order.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tnp_order.Appearance.Options.UseBackColor = true;
            this.tnp_order.Caption = "委托";
            this.tnp_order.Controls.Add(this.layoutControl3);
            this.tnp_order.Name = "tnp_order";
            this.tnp_order.Size = new System.Drawing.Size(777, 332);
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomization = false;
            this.layoutControl3.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl3.Controls.Add(this.simpleButton1);
            this.layoutControl3.Controls.Add(this.ct_lbl_refOrderActCount);
            this.layoutControl3.Controls.Add(this.ct_lbl_orderActionCount);
            this.layoutControl3.Controls.Add(this.ct_lbl_orderCount);
            this.layoutControl3.Controls.Add(this.gridControlOrder);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(777, 332);
            this.layoutControl3.TabIndex = 10;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(697, 307);
            this.simpleButton1.MaximumSize = new System.Drawing.Size(77, 22);
            this.simpleButton1.MinimumSize = new System.Drawing.Size(77, 22);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(77, 22);
            this.simpleButton1.StyleController = this.layoutControl3;
            this.simpleButton1.TabIndex = 10;
            this.simpleButton1.Text = "一键撤单";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // ct_lbl_refOrderActCount
            // 
            this.ct_lbl_refOrderActCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ct_lbl_refOrderActCount.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ct_lbl_refOrderActCount.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ct_lbl_refOrderActCount.Appearance.Options.UseFont = true;
            this.ct_lbl_refOrderActCount.Appearance.Options.UseForeColor = true;
            this.ct_lbl_refOrderActCount.Cursor = System.Windows.Forms.Cursors.Default;
            this.ct_lbl_refOrderActCount.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.ct_lbl_refOrderActCount.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ct_lbl_refOrderActCount.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ct_lbl_refOrderActCount.ImageOptions.SvgImage")));
            this.ct_lbl_refOrderActCount.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.ct_lbl_refOrderActCount.Location = new System.Drawing.Point(211, 307);
            this.ct_lbl_refOrderActCount.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ct_lbl_refOrderActCount.Name = "ct_lbl_refOrderActCount";
            this.ct_lbl_refOrderActCount.Size = new System.Drawing.Size(47, 22);
            this.ct_lbl_refOrderActCount.StyleController = this.layoutControl3;
            this.ct_lbl_refOrderActCount.TabIndex = 9;
            this.ct_lbl_refOrderActCount.Text = "撤单";
            // 
            // ct_lbl_orderActionCount
            // 
            this.ct_lbl_orderActionCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ct_lbl_orderActionCount.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ct_lbl_orderActionCount.Appearance.Options.UseFont = true;
            this.ct_lbl_orderActionCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ct_lbl_orderActionCount.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.ct_lbl_orderActionCount.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ct_lbl_orderActionCount.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.ct_lbl_orderActionCount.Location = new System.Drawing.Point(262, 307);
            this.ct_lbl_orderActionCount.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ct_lbl_orderActionCount.Name = "ct_lbl_orderActionCount";
            this.ct_lbl_orderActionCount.Size = new System.Drawing.Size(431, 22);
            this.ct_lbl_orderActionCount.StyleController = this.layoutControl3;
            this.ct_lbl_orderActionCount.TabIndex = 8;
            this.ct_lbl_orderActionCount.Text = "撤单数 0：沪 0 深 0";
            // 
            // ct_lbl_orderCount
            // 
            this.ct_lbl_orderCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ct_lbl_orderCount.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ct_lbl_orderCount.Appearance.Options.UseFont = true;
            this.ct_lbl_orderCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ct_lbl_orderCount.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.ct_lbl_orderCount.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ct_lbl_orderCount.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.ct_lbl_orderCount.Location = new System.Drawing.Point(3, 311);
            this.ct_lbl_orderCount.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ct_lbl_orderCount.Name = "ct_lbl_orderCount";
            this.ct_lbl_orderCount.Size = new System.Drawing.Size(135, 13);
            this.ct_lbl_orderCount.StyleController = this.layoutControl3;
            this.ct_lbl_orderCount.TabIndex = 7;
            this.ct_lbl_orderCount.Text = "委托数 0：沪 0 深 0";
            // 
            // gridControlOrder
            // 
            this.gridControlOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlOrder.Location = new System.Drawing.Point(3, 3);
            this.gridControlOrder.MainView = this.gridViewOrder;
            this.gridControlOrder.Name = "gridControlOrder";
            this.gridControlOrder.Size = new System.Drawing.Size(771, 300);
            this.gridControlOrder.TabIndex = 1;
            this.gridControlOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrder});
            // 
            // gridViewOrder
            // 
            this.gridViewOrder.DetailHeight = 349;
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
            this.layoutControlItem13,
            this.lci_count_tool1,
            this.lci_count_tool3,
            this.emptySpaceItem1,
            this.lci_count_tool2,
            this.layoutControlItem15});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup2.Size = new System.Drawing.Size(777, 332);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.gridControlOrder;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(775, 304);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // lci_count_tool1
            // 
            this.lci_count_tool1.Control = this.ct_lbl_orderCount;
            this.lci_count_tool1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_count_tool1.Location = new System.Drawing.Point(0, 304);
            this.lci_count_tool1.MaxSize = new System.Drawing.Size(139, 17);
            this.lci_count_tool1.MinSize = new System.Drawing.Size(139, 17);
            this.lci_count_tool1.Name = "lci_count_tool1";
            this.lci_count_tool1.Size = new System.Drawing.Size(139, 26);
            this.lci_count_tool1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_count_tool1.TextSize = new System.Drawing.Size(0, 0);
            this.lci_count_tool1.TextVisible = false;
            this.lci_count_tool1.TrimClientAreaToControl = false;
            // 
            // lci_count_tool3
            // 
            this.lci_count_tool3.Control = this.ct_lbl_refOrderActCount;
            this.lci_count_tool3.Location = new System.Drawing.Point(208, 304);
            this.lci_count_tool3.Name = "lci_count_tool3";
            this.lci_count_tool3.Size = new System.Drawing.Size(51, 26);
            this.lci_count_tool3.TextSize = new System.Drawing.Size(0, 0);
            this.lci_count_tool3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(139, 304);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(69, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(69, 8);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(69, 26);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_count_tool2
            // 
            this.lci_count_tool2.Control = this.ct_lbl_orderActionCount;
            this.lci_count_tool2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_count_tool2.Location = new System.Drawing.Point(259, 304);
            this.lci_count_tool2.MinSize = new System.Drawing.Size(10, 15);
            this.lci_count_tool2.Name = "lci_count_tool2";
            this.lci_count_tool2.Size = new System.Drawing.Size(435, 26);
            this.lci_count_tool2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_count_tool2.TextSize = new System.Drawing.Size(0, 0);
            this.lci_count_tool2.TextVisible = false;
            this.lci_count_tool2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.simpleButton1;
            this.layoutControlItem15.Location = new System.Drawing.Point(694, 304);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(81, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tnp_trade
            // 
            this.tnp_trade.Caption = "成交";
            this.tnp_trade.Controls.Add(this.layoutControl4);
            this.tnp_trade.Name = "tnp_trade";
            this.tnp_trade.Size = new System.Drawing.Size(777, 332);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.ct_lbl_tradeCount);
            this.layoutControl4.Controls.Add(this.gridControlTrade);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(777, 332);
            this.layoutControl4.TabIndex = 2;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // ct_lbl_tradeCount
            // 
            this.ct_lbl_tradeCount.Location = new System.Drawing.Point(12, 306);
            this.ct_lbl_tradeCount.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lbl_tradeCount.Name = "ct_lbl_tradeCount";
            this.ct_lbl_tradeCount.Size = new System.Drawing.Size(12, 14);
            this.ct_lbl_tradeCount.StyleController = this.layoutControl4;
            this.ct_lbl_tradeCount.TabIndex = 4;
            this.ct_lbl_tradeCount.Text = "   ";
            // 
            // gridControlTrade
            // 
            this.gridControlTrade.Location = new System.Drawing.Point(12, 12);
            this.gridControlTrade.MainView = this.gridViewTrade;
            this.gridControlTrade.Name = "gridControlTrade";
            this.gridControlTrade.Size = new System.Drawing.Size(753, 290);
            this.gridControlTrade.TabIndex = 1;
            this.gridControlTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTrade});
            // 
            // gridViewTrade
            // 
            this.gridViewTrade.DetailHeight = 349;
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
            this.layoutControlItem14,
            this.lblSumTrade});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(777, 332);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.gridControlTrade;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(757, 294);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // lblSumTrade
            // 
            this.lblSumTrade.Control = this.ct_lbl_tradeCount;
            this.lblSumTrade.Location = new System.Drawing.Point(0, 294);
            this.lblSumTrade.Name = "lblSumTrade";
            this.lblSumTrade.Size = new System.Drawing.Size(757, 18);
            this.lblSumTrade.TextSize = new System.Drawing.Size(0, 0);
            this.lblSumTrade.TextVisible = false;
            // 
            // tnp_position
            // 
            this.tnp_position.Caption = "持仓";
            this.tnp_position.Controls.Add(this.layoutControl1);
            this.tnp_position.Name = "tnp_position";
            this.tnp_position.Size = new System.Drawing.Size(777, 332);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.lcHideAsset);
            this.layoutControl1.Controls.Add(this.lc_mt_YZZZ);
            this.layoutControl1.Controls.Add(this.lc_mt_asset9);
            this.layoutControl1.Controls.Add(this.lc_mt_asset7);
            this.layoutControl1.Controls.Add(this.lc_mt_asset6);
            this.layoutControl1.Controls.Add(this.lc_mt_asset5);
            this.layoutControl1.Controls.Add(this.lc_mt_asset4);
            this.layoutControl1.Controls.Add(this.lc_mt_asset3);
            this.layoutControl1.Controls.Add(this.lc_mt_asset2);
            this.layoutControl1.Controls.Add(this.lc_mt_asset1);
            this.layoutControl1.Controls.Add(this.ct_lbl_postionCount);
            this.layoutControl1.Controls.Add(this.gridControlPosition);
            this.layoutControl1.Controls.Add(this.btnCloseAllPosition);
            this.layoutControl1.Controls.Add(this.ceSelectAll);
            this.layoutControl1.Controls.Add(this.ceUntiSelectAll);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1108, 104, 812, 500);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(777, 332);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lcHideAsset
            // 
            this.lcHideAsset.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lcHideAsset.Appearance.Options.UseFont = true;
            this.lcHideAsset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset.ImageOptions.ImageIndex = 1;
            this.lcHideAsset.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset.Location = new System.Drawing.Point(742, 38);
            this.lcHideAsset.Name = "lcHideAsset";
            this.lcHideAsset.Size = new System.Drawing.Size(16, 19);
            this.lcHideAsset.StyleController = this.layoutControl1;
            this.lcHideAsset.TabIndex = 18;
            this.lcHideAsset.Click += new System.EventHandler(this.lcHideAsset_Click);
            // 
            // imgs_topmost
            // 
            this.imgs_topmost.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgs_topmost.ImageStream")));
            this.imgs_topmost.Images.SetKeyName(0, "down.png");
            this.imgs_topmost.Images.SetKeyName(1, "up.png");
            // 
            // lc_mt_YZZZ
            // 
            this.lc_mt_YZZZ.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lc_mt_YZZZ.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_YZZZ.Appearance.Options.UseFont = true;
            this.lc_mt_YZZZ.Appearance.Options.UseForeColor = true;
            this.lc_mt_YZZZ.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_YZZZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_YZZZ.Location = new System.Drawing.Point(225, 107);
            this.lc_mt_YZZZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lc_mt_YZZZ.Name = "lc_mt_YZZZ";
            this.lc_mt_YZZZ.Size = new System.Drawing.Size(50, 14);
            this.lc_mt_YZZZ.StyleController = this.layoutControl1;
            this.lc_mt_YZZZ.TabIndex = 17;
            this.lc_mt_YZZZ.Text = "银衍转账";
            // 
            // lc_mt_asset9
            // 
            this.lc_mt_asset9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset9.Appearance.Options.UseFont = true;
            this.lc_mt_asset9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset9.Location = new System.Drawing.Point(366, 84);
            this.lc_mt_asset9.Name = "lc_mt_asset9";
            this.lc_mt_asset9.Size = new System.Drawing.Size(392, 19);
            this.lc_mt_asset9.StyleController = this.layoutControl1;
            this.lc_mt_asset9.TabIndex = 16;
            this.lc_mt_asset9.Text = "0.00";
            // 
            // lc_mt_asset7
            // 
            this.lc_mt_asset7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset7.Appearance.Options.UseFont = true;
            this.lc_mt_asset7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset7.Location = new System.Drawing.Point(600, 61);
            this.lc_mt_asset7.Name = "lc_mt_asset7";
            this.lc_mt_asset7.Size = new System.Drawing.Size(158, 19);
            this.lc_mt_asset7.StyleController = this.layoutControl1;
            this.lc_mt_asset7.TabIndex = 14;
            this.lc_mt_asset7.Text = "0.00";
            // 
            // lc_mt_asset6
            // 
            this.lc_mt_asset6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset6.Appearance.Options.UseFont = true;
            this.lc_mt_asset6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset6.Location = new System.Drawing.Point(106, 84);
            this.lc_mt_asset6.Name = "lc_mt_asset6";
            this.lc_mt_asset6.Size = new System.Drawing.Size(169, 19);
            this.lc_mt_asset6.StyleController = this.layoutControl1;
            this.lc_mt_asset6.TabIndex = 13;
            this.lc_mt_asset6.Text = "0.00";
            // 
            // lc_mt_asset5
            // 
            this.lc_mt_asset5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset5.Appearance.Options.UseFont = true;
            this.lc_mt_asset5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset5.Location = new System.Drawing.Point(366, 107);
            this.lc_mt_asset5.Name = "lc_mt_asset5";
            this.lc_mt_asset5.Size = new System.Drawing.Size(392, 19);
            this.lc_mt_asset5.StyleController = this.layoutControl1;
            this.lc_mt_asset5.TabIndex = 12;
            this.lc_mt_asset5.Text = "0.00";
            // 
            // lc_mt_asset4
            // 
            this.lc_mt_asset4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset4.Appearance.Options.UseFont = true;
            this.lc_mt_asset4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset4.Location = new System.Drawing.Point(106, 107);
            this.lc_mt_asset4.Name = "lc_mt_asset4";
            this.lc_mt_asset4.Size = new System.Drawing.Size(115, 19);
            this.lc_mt_asset4.StyleController = this.layoutControl1;
            this.lc_mt_asset4.TabIndex = 11;
            this.lc_mt_asset4.Text = "0.00";
            // 
            // lc_mt_asset3
            // 
            this.lc_mt_asset3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset3.Appearance.Options.UseFont = true;
            this.lc_mt_asset3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset3.Location = new System.Drawing.Point(106, 61);
            this.lc_mt_asset3.Name = "lc_mt_asset3";
            this.lc_mt_asset3.Size = new System.Drawing.Size(169, 19);
            this.lc_mt_asset3.StyleController = this.layoutControl1;
            this.lc_mt_asset3.TabIndex = 10;
            this.lc_mt_asset3.Text = "0.00";
            // 
            // lc_mt_asset2
            // 
            this.lc_mt_asset2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset2.Appearance.Options.UseFont = true;
            this.lc_mt_asset2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset2.Location = new System.Drawing.Point(366, 61);
            this.lc_mt_asset2.Name = "lc_mt_asset2";
            this.lc_mt_asset2.Size = new System.Drawing.Size(143, 19);
            this.lc_mt_asset2.StyleController = this.layoutControl1;
            this.lc_mt_asset2.TabIndex = 9;
            this.lc_mt_asset2.Text = "0.00";
            // 
            // lc_mt_asset1
            // 
            this.lc_mt_asset1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset1.Appearance.Options.UseFont = true;
            this.lc_mt_asset1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset1.Location = new System.Drawing.Point(106, 38);
            this.lc_mt_asset1.Name = "lc_mt_asset1";
            this.lc_mt_asset1.Size = new System.Drawing.Size(632, 19);
            this.lc_mt_asset1.StyleController = this.layoutControl1;
            this.lc_mt_asset1.TabIndex = 8;
            this.lc_mt_asset1.Text = "0.00";
            // 
            // ct_lbl_postionCount
            // 
            this.ct_lbl_postionCount.Location = new System.Drawing.Point(107, 303);
            this.ct_lbl_postionCount.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lbl_postionCount.Name = "ct_lbl_postionCount";
            this.ct_lbl_postionCount.Size = new System.Drawing.Size(8, 14);
            this.ct_lbl_postionCount.StyleController = this.layoutControl1;
            this.ct_lbl_postionCount.TabIndex = 7;
            this.ct_lbl_postionCount.Text = "  ";
            // 
            // gridControlPosition
            // 
            this.gridControlPosition.Location = new System.Drawing.Point(7, 142);
            this.gridControlPosition.MainView = this.gridViewPosition;
            this.gridControlPosition.Name = "gridControlPosition";
            this.gridControlPosition.Size = new System.Drawing.Size(763, 157);
            this.gridControlPosition.TabIndex = 1;
            this.gridControlPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPosition});
            // 
            // gridViewPosition
            // 
            this.gridViewPosition.DetailHeight = 349;
            this.gridViewPosition.FixedLineWidth = 1;
            this.gridViewPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewPosition.GridControl = this.gridControlPosition;
            this.gridViewPosition.Name = "gridViewPosition";
            this.gridViewPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPosition.OptionsSelection.MultiSelect = true;
            this.gridViewPosition.OptionsView.ShowGroupPanel = false;
            // 
            // btnCloseAllPosition
            // 
            this.btnCloseAllPosition.Location = new System.Drawing.Point(700, 303);
            this.btnCloseAllPosition.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnCloseAllPosition.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnCloseAllPosition.Name = "btnCloseAllPosition";
            this.btnCloseAllPosition.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCloseAllPosition.Size = new System.Drawing.Size(70, 22);
            this.btnCloseAllPosition.StyleController = this.layoutControl1;
            this.btnCloseAllPosition.TabIndex = 4;
            this.btnCloseAllPosition.Text = "一键平仓";
            this.btnCloseAllPosition.ToolTip = "将选中的持仓以市价或对手价立即卖出";
            this.btnCloseAllPosition.Click += new System.EventHandler(this.btnCloseAllPosition_Click);
            // 
            // ceSelectAll
            // 
            this.ceSelectAll.EditValue = true;
            this.ceSelectAll.Location = new System.Drawing.Point(7, 303);
            this.ceSelectAll.MaximumSize = new System.Drawing.Size(46, 0);
            this.ceSelectAll.MinimumSize = new System.Drawing.Size(46, 0);
            this.ceSelectAll.Name = "ceSelectAll";
            this.ceSelectAll.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ceSelectAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceSelectAll.Properties.Appearance.Options.UseFont = true;
            this.ceSelectAll.Properties.Appearance.Options.UseForeColor = true;
            this.ceSelectAll.Properties.Caption = "全选";
            this.ceSelectAll.Size = new System.Drawing.Size(46, 19);
            this.ceSelectAll.StyleController = this.layoutControl1;
            this.ceSelectAll.TabIndex = 5;
            // 
            // ceUntiSelectAll
            // 
            this.ceUntiSelectAll.Location = new System.Drawing.Point(57, 303);
            this.ceUntiSelectAll.MaximumSize = new System.Drawing.Size(46, 0);
            this.ceUntiSelectAll.MinimumSize = new System.Drawing.Size(46, 0);
            this.ceUntiSelectAll.Name = "ceUntiSelectAll";
            this.ceUntiSelectAll.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ceUntiSelectAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceUntiSelectAll.Properties.Appearance.Options.UseFont = true;
            this.ceUntiSelectAll.Properties.Appearance.Options.UseForeColor = true;
            this.ceUntiSelectAll.Properties.Caption = "反选";
            this.ceUntiSelectAll.Size = new System.Drawing.Size(46, 19);
            this.ceUntiSelectAll.StyleController = this.layoutControl1;
            this.ceUntiSelectAll.TabIndex = 6;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lciOptionPositionEmpty,
            this.lciCloseAllPosition,
            this.lciPositionSelectAll,
            this.lciPositionUntiSelectAll,
            this.lblSumPos,
            this.layoutControlGroup4});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(777, 332);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlPosition;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(767, 161);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciOptionPositionEmpty
            // 
            this.lciOptionPositionEmpty.AllowHotTrack = false;
            this.lciOptionPositionEmpty.Location = new System.Drawing.Point(112, 296);
            this.lciOptionPositionEmpty.Name = "lciOptionPositionEmpty";
            this.lciOptionPositionEmpty.Size = new System.Drawing.Size(581, 26);
            this.lciOptionPositionEmpty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciCloseAllPosition
            // 
            this.lciCloseAllPosition.Control = this.btnCloseAllPosition;
            this.lciCloseAllPosition.Location = new System.Drawing.Point(693, 296);
            this.lciCloseAllPosition.Name = "lciCloseAllPosition";
            this.lciCloseAllPosition.Size = new System.Drawing.Size(74, 26);
            this.lciCloseAllPosition.TextSize = new System.Drawing.Size(0, 0);
            this.lciCloseAllPosition.TextVisible = false;
            // 
            // lciPositionSelectAll
            // 
            this.lciPositionSelectAll.Control = this.ceSelectAll;
            this.lciPositionSelectAll.Location = new System.Drawing.Point(0, 296);
            this.lciPositionSelectAll.Name = "lciPositionSelectAll";
            this.lciPositionSelectAll.Size = new System.Drawing.Size(50, 26);
            this.lciPositionSelectAll.TextSize = new System.Drawing.Size(0, 0);
            this.lciPositionSelectAll.TextVisible = false;
            // 
            // lciPositionUntiSelectAll
            // 
            this.lciPositionUntiSelectAll.Control = this.ceUntiSelectAll;
            this.lciPositionUntiSelectAll.Location = new System.Drawing.Point(50, 296);
            this.lciPositionUntiSelectAll.Name = "lciPositionUntiSelectAll";
            this.lciPositionUntiSelectAll.Size = new System.Drawing.Size(50, 26);
            this.lciPositionUntiSelectAll.TextSize = new System.Drawing.Size(0, 0);
            this.lciPositionUntiSelectAll.TextVisible = false;
            // 
            // lblSumPos
            // 
            this.lblSumPos.Control = this.ct_lbl_postionCount;
            this.lblSumPos.Location = new System.Drawing.Point(100, 296);
            this.lblSumPos.Name = "lblSumPos";
            this.lblSumPos.Size = new System.Drawing.Size(12, 26);
            this.lblSumPos.TextSize = new System.Drawing.Size(0, 0);
            this.lblSumPos.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem25,
            this.layoutControlItem16,
            this.layoutControlItem22,
            this.layoutControlItem18,
            this.layoutControlItem21,
            this.layoutControlItem24,
            this.layoutControlItem9});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(767, 135);
            this.layoutControlGroup4.Text = "资金";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.lc_mt_asset2;
            this.layoutControlItem17.Location = new System.Drawing.Point(260, 23);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(234, 23);
            this.layoutControlItem17.Text = "预计权利金收支";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.lc_mt_asset4;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(206, 23);
            this.layoutControlItem19.Text = "可取资金";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.lc_mt_asset5;
            this.layoutControlItem20.Location = new System.Drawing.Point(260, 69);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(483, 23);
            this.layoutControlItem20.Text = "可用资金";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.lc_mt_YZZZ;
            this.layoutControlItem25.Location = new System.Drawing.Point(206, 69);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(54, 18);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(54, 18);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(54, 23);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lc_mt_asset1;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(723, 23);
            this.layoutControlItem16.Text = "权益";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lc_mt_asset7;
            this.layoutControlItem22.Location = new System.Drawing.Point(494, 23);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(249, 23);
            this.layoutControlItem22.Text = "保证金";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.lc_mt_asset3;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem18.Text = "持仓盈亏";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.lc_mt_asset6;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem21.Text = "冻结资金";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.lc_mt_asset9;
            this.layoutControlItem24.Location = new System.Drawing.Point(260, 46);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(483, 23);
            this.layoutControlItem24.Text = "冻结保证金";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lcHideAsset;
            this.layoutControlItem9.Location = new System.Drawing.Point(723, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // tnp_asset
            // 
            this.tnp_asset.Caption = "资金";
            this.tnp_asset.Controls.Add(this.layoutControl2);
            this.tnp_asset.Name = "tnp_asset";
            this.tnp_asset.Size = new System.Drawing.Size(777, 332);
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl2.Controls.Add(this.lblMarketValue);
            this.layoutControl2.Controls.Add(this.lcYZZZ);
            this.layoutControl2.Controls.Add(this.lblFrznMargin);
            this.layoutControl2.Controls.Add(this.lblAsset);
            this.layoutControl2.Controls.Add(this.gridControlAsset);
            this.layoutControl2.Controls.Add(this.lblMargin);
            this.layoutControl2.Controls.Add(this.lblProfit);
            this.layoutControl2.Controls.Add(this.lblWithdrable);
            this.layoutControl2.Controls.Add(this.lblUseful);
            this.layoutControl2.Controls.Add(this.lblFrznCash);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(777, 332);
            this.layoutControl2.TabIndex = 3;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lblMarketValue
            // 
            this.lblMarketValue.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblMarketValue.Appearance.Options.UseFont = true;
            this.lblMarketValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblMarketValue.Location = new System.Drawing.Point(371, 35);
            this.lblMarketValue.Name = "lblMarketValue";
            this.lblMarketValue.Size = new System.Drawing.Size(152, 19);
            this.lblMarketValue.StyleController = this.layoutControl2;
            this.lblMarketValue.TabIndex = 7;
            this.lblMarketValue.Text = "0.00";
            // 
            // lcYZZZ
            // 
            this.lcYZZZ.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcYZZZ.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcYZZZ.Appearance.Options.UseFont = true;
            this.lcYZZZ.Appearance.Options.UseForeColor = true;
            this.lcYZZZ.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcYZZZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcYZZZ.Location = new System.Drawing.Point(223, 84);
            this.lcYZZZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lcYZZZ.Name = "lcYZZZ";
            this.lcYZZZ.Size = new System.Drawing.Size(57, 13);
            this.lcYZZZ.StyleController = this.layoutControl2;
            this.lcYZZZ.TabIndex = 6;
            this.lcYZZZ.Text = "银衍转账";
            this.lcYZZZ.Click += new System.EventHandler(this.lcYZZZ_Click);
            // 
            // lblFrznMargin
            // 
            this.lblFrznMargin.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblFrznMargin.Appearance.Options.UseFont = true;
            this.lblFrznMargin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblFrznMargin.Location = new System.Drawing.Point(371, 58);
            this.lblFrznMargin.Name = "lblFrznMargin";
            this.lblFrznMargin.Size = new System.Drawing.Size(394, 19);
            this.lblFrznMargin.StyleController = this.layoutControl2;
            this.lblFrznMargin.TabIndex = 5;
            this.lblFrznMargin.Text = "0.00";
            // 
            // lblAsset
            // 
            this.lblAsset.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblAsset.Appearance.Options.UseFont = true;
            this.lblAsset.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAsset.Location = new System.Drawing.Point(99, 12);
            this.lblAsset.Name = "lblAsset";
            this.lblAsset.Size = new System.Drawing.Size(666, 19);
            this.lblAsset.StyleController = this.layoutControl2;
            this.lblAsset.TabIndex = 4;
            this.lblAsset.Text = "0.00";
            // 
            // gridControlAsset
            // 
            this.gridControlAsset.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridControlAsset.Location = new System.Drawing.Point(12, 104);
            this.gridControlAsset.MainView = this.gridViewAsset;
            this.gridControlAsset.Name = "gridControlAsset";
            this.gridControlAsset.Size = new System.Drawing.Size(753, 216);
            this.gridControlAsset.TabIndex = 2;
            this.gridControlAsset.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAsset});
            // 
            // gridViewAsset
            // 
            this.gridViewAsset.DetailHeight = 349;
            this.gridViewAsset.FixedLineWidth = 1;
            this.gridViewAsset.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewAsset.GridControl = this.gridControlAsset;
            this.gridViewAsset.Name = "gridViewAsset";
            this.gridViewAsset.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAsset.OptionsSelection.MultiSelect = true;
            this.gridViewAsset.OptionsView.ShowGroupPanel = false;
            // 
            // lblMargin
            // 
            this.lblMargin.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblMargin.Appearance.Options.UseFont = true;
            this.lblMargin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblMargin.Location = new System.Drawing.Point(614, 35);
            this.lblMargin.Name = "lblMargin";
            this.lblMargin.Size = new System.Drawing.Size(151, 19);
            this.lblMargin.StyleController = this.layoutControl2;
            this.lblMargin.TabIndex = 4;
            this.lblMargin.Text = "0.00";
            // 
            // lblProfit
            // 
            this.lblProfit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblProfit.Appearance.Options.UseFont = true;
            this.lblProfit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblProfit.Location = new System.Drawing.Point(99, 35);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(181, 19);
            this.lblProfit.StyleController = this.layoutControl2;
            this.lblProfit.TabIndex = 4;
            this.lblProfit.Text = "0.00";
            // 
            // lblWithdrable
            // 
            this.lblWithdrable.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblWithdrable.Appearance.Options.UseFont = true;
            this.lblWithdrable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblWithdrable.Location = new System.Drawing.Point(99, 81);
            this.lblWithdrable.Name = "lblWithdrable";
            this.lblWithdrable.Size = new System.Drawing.Size(120, 19);
            this.lblWithdrable.StyleController = this.layoutControl2;
            this.lblWithdrable.TabIndex = 4;
            this.lblWithdrable.Text = "0.00";
            // 
            // lblUseful
            // 
            this.lblUseful.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblUseful.Appearance.Options.UseFont = true;
            this.lblUseful.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblUseful.Location = new System.Drawing.Point(371, 81);
            this.lblUseful.Name = "lblUseful";
            this.lblUseful.Size = new System.Drawing.Size(394, 19);
            this.lblUseful.StyleController = this.layoutControl2;
            this.lblUseful.TabIndex = 4;
            this.lblUseful.Text = "0.00";
            // 
            // lblFrznCash
            // 
            this.lblFrznCash.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblFrznCash.Appearance.Options.UseFont = true;
            this.lblFrznCash.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblFrznCash.Location = new System.Drawing.Point(99, 58);
            this.lblFrznCash.Name = "lblFrznCash";
            this.lblFrznCash.Size = new System.Drawing.Size(181, 19);
            this.lblFrznCash.StyleController = this.layoutControl2;
            this.lblFrznCash.TabIndex = 4;
            this.lblFrznCash.Text = "0.00";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.layoutControlItem7,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem10});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(777, 332);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem6.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem6.Control = this.lblWithdrable;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(211, 23);
            this.layoutControlItem6.Text = "可取资金";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlAsset;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(757, 220);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem12.Control = this.lblMarketValue;
            this.layoutControlItem12.Location = new System.Drawing.Point(272, 23);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(243, 23);
            this.layoutControlItem12.Text = "预计权利金收支";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lcYZZZ;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem11.Location = new System.Drawing.Point(211, 69);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(61, 17);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(61, 17);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(61, 23);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem11.TrimClientAreaToControl = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem7.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem7.Control = this.lblUseful;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem7.Location = new System.Drawing.Point(272, 69);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(485, 23);
            this.layoutControlItem7.Text = "可用资金";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem3.Control = this.lblAsset;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(757, 23);
            this.layoutControlItem3.Text = "权益";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem5.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem5.Control = this.lblProfit;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(272, 23);
            this.layoutControlItem5.Text = "持仓盈亏";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem4.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem4.Control = this.lblMargin;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem4.Location = new System.Drawing.Point(515, 23);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(242, 23);
            this.layoutControlItem4.Text = "保证金";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem8.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem8.Control = this.lblFrznCash;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(272, 23);
            this.layoutControlItem8.Text = "冻结资金";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem10.Control = this.lblFrznMargin;
            this.layoutControlItem10.Location = new System.Drawing.Point(272, 46);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(485, 23);
            this.layoutControlItem10.Text = "冻结保证金";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(84, 14);
            // 
            // tnp_Arg
            // 
            this.tnp_Arg.Caption = "策略交易";
            this.tnp_Arg.Controls.Add(this.gcComOrderInputs);
            this.tnp_Arg.Margin = new System.Windows.Forms.Padding(2);
            this.tnp_Arg.Name = "tnp_Arg";
            this.tnp_Arg.PageVisible = false;
            this.tnp_Arg.Size = new System.Drawing.Size(777, 360);
            // 
            // gcComOrderInputs
            // 
            this.gcComOrderInputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcComOrderInputs.Location = new System.Drawing.Point(0, 0);
            this.gcComOrderInputs.MainView = this.gvComOrderInputs;
            this.gcComOrderInputs.Name = "gcComOrderInputs";
            this.gcComOrderInputs.Size = new System.Drawing.Size(777, 360);
            this.gcComOrderInputs.TabIndex = 2;
            this.gcComOrderInputs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComOrderInputs});
            // 
            // gvComOrderInputs
            // 
            this.gvComOrderInputs.DetailHeight = 349;
            this.gvComOrderInputs.FixedLineWidth = 1;
            this.gvComOrderInputs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvComOrderInputs.GridControl = this.gcComOrderInputs;
            this.gvComOrderInputs.Name = "gvComOrderInputs";
            this.gvComOrderInputs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvComOrderInputs.OptionsSelection.MultiSelect = true;
            this.gvComOrderInputs.OptionsView.ShowGroupPanel = false;
            // 
            // OptionTradeDataDisplayControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lyt_TabPane);
            this.Name = "OptionTradeDataDisplayControl";
            this.Size = new System.Drawing.Size(777, 360);
            ((System.ComponentModel.ISupportInitialize)(this.lyt_TabPane)).EndInit();
            this.lyt_TabPane.ResumeLayout(false);
            this.tnp_livingOrder.ResumeLayout(false);
            this.tnp_order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_count_tool1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_count_tool3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_count_tool2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            this.tnp_trade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSumTrade)).EndInit();
            this.tnp_position.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgs_topmost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUntiSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOptionPositionEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseAllPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPositionSelectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPositionUntiSelectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSumPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.tnp_asset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.tnp_Arg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcComOrderInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComOrderInputs)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
