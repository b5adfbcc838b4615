namespace Jallazo.SharedControls
{
    partial class FutureTradeDataDisplayControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lyt_TabPane = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnp_livingOrder = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.livingOrderDisplayControl = new Jallazo.SharedControls.FutureLivingOrderDisplayControl();
            this.tnp_order = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControlOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tnp_trade = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControlTrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tnp_position = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlPosition = new DevExpress.XtraGrid.GridControl();
            this.gridViewPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCloseAllPosition = new DevExpress.XtraEditors.SimpleButton();
            this.lc_money1 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money2 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money3 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money4 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money5 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money6 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money7 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCloseAllPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnp_asset = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControlAsset = new DevExpress.XtraGrid.GridControl();
            this.gridViewAsset = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.lyt_TabPane)).BeginInit();
            this.lyt_TabPane.SuspendLayout();
            this.tnp_livingOrder.SuspendLayout();
            this.tnp_order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).BeginInit();
            this.tnp_trade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).BeginInit();
            this.tnp_position.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseAllPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            this.tnp_asset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAsset)).BeginInit();
            this.SuspendLayout();
            // 
            // lyt_TabPane
            // 
            this.lyt_TabPane.Controls.Add(this.tnp_livingOrder);
            this.lyt_TabPane.Controls.Add(this.tnp_order);
            this.lyt_TabPane.Controls.Add(this.tnp_trade);
            this.lyt_TabPane.Controls.Add(this.tnp_position);
            this.lyt_TabPane.Controls.Add(this.tnp_asset);
            this.lyt_TabPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lyt_TabPane.Location = new System.Drawing.Point(0, 0);
            this.lyt_TabPane.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.lyt_TabPane.Name = "lyt_TabPane";
            this.lyt_TabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnp_livingOrder,
            this.tnp_order,
            this.tnp_trade,
            this.tnp_position,
            this.tnp_asset});
            this.lyt_TabPane.RegularSize = new System.Drawing.Size(1077, 501);
            this.lyt_TabPane.SelectedPage = this.tnp_order;
            this.lyt_TabPane.Size = new System.Drawing.Size(1077, 501);
            this.lyt_TabPane.TabIndex = 1;
            this.lyt_TabPane.Text = "tabPane1";
            // 
            // tnp_livingOrder
            // 
            this.tnp_livingOrder.Caption = "未成交委托";
            this.tnp_livingOrder.Controls.Add(this.livingOrderDisplayControl);
            this.tnp_livingOrder.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.tnp_livingOrder.Name = "tnp_livingOrder";
            this.tnp_livingOrder.Size = new System.Drawing.Size(1077, 473);
            // 
            // livingOrderDisplayControl
            // 
            this.livingOrderDisplayControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.livingOrderDisplayControl.EnableLivingOrderActionColumn = false;
            this.livingOrderDisplayControl.Location = new System.Drawing.Point(0, 0);
            this.livingOrderDisplayControl.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.livingOrderDisplayControl.Name = "livingOrderDisplayControl";
            this.livingOrderDisplayControl.Size = new System.Drawing.Size(1077, 473);
            this.livingOrderDisplayControl.TabIndex = 0;
            // 
            // tnp_order
            // 
            this.tnp_order.Caption = "委托";
            this.tnp_order.Controls.Add(this.gridControlOrder);
            this.tnp_order.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.tnp_order.Name = "tnp_order";
            this.tnp_order.Size = new System.Drawing.Size(1077, 473);
            // 
            // gridControlOrder
            // 
            this.gridControlOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlOrder.Location = new System.Drawing.Point(0, 0);
            this.gridControlOrder.MainView = this.gridViewOrder;
            this.gridControlOrder.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlOrder.Name = "gridControlOrder";
            this.gridControlOrder.Size = new System.Drawing.Size(1077, 473);
            this.gridControlOrder.TabIndex = 1;
            this.gridControlOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrder});
            // 
            // gridViewOrder
            // 
            this.gridViewOrder.DetailHeight = 534;
            this.gridViewOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewOrder.GridControl = this.gridControlOrder;
            this.gridViewOrder.Name = "gridViewOrder";
            this.gridViewOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOrder.OptionsSelection.MultiSelect = true;
            this.gridViewOrder.OptionsView.ShowGroupPanel = false;
            // 
            // tnp_trade
            // 
            this.tnp_trade.Caption = "成交";
            this.tnp_trade.Controls.Add(this.gridControlTrade);
            this.tnp_trade.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.tnp_trade.Name = "tnp_trade";
            this.tnp_trade.Size = new System.Drawing.Size(1077, 473);
            // 
            // gridControlTrade
            // 
            this.gridControlTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTrade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlTrade.Location = new System.Drawing.Point(0, 0);
            this.gridControlTrade.MainView = this.gridViewTrade;
            this.gridControlTrade.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlTrade.Name = "gridControlTrade";
            this.gridControlTrade.Size = new System.Drawing.Size(1077, 473);
            this.gridControlTrade.TabIndex = 1;
            this.gridControlTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTrade});
            // 
            // gridViewTrade
            // 
            this.gridViewTrade.DetailHeight = 534;
            this.gridViewTrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewTrade.GridControl = this.gridControlTrade;
            this.gridViewTrade.Name = "gridViewTrade";
            this.gridViewTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTrade.OptionsSelection.MultiSelect = true;
            this.gridViewTrade.OptionsView.ShowGroupPanel = false;
            // 
            // tnp_position
            // 
            this.tnp_position.Caption = "持仓";
            this.tnp_position.Controls.Add(this.layoutControl1);
            this.tnp_position.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.tnp_position.Name = "tnp_position";
            this.tnp_position.Size = new System.Drawing.Size(1077, 473);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.gridControlPosition);
            this.layoutControl1.Controls.Add(this.btnCloseAllPosition);
            this.layoutControl1.Controls.Add(this.lc_money1);
            this.layoutControl1.Controls.Add(this.lc_money2);
            this.layoutControl1.Controls.Add(this.lc_money3);
            this.layoutControl1.Controls.Add(this.lc_money4);
            this.layoutControl1.Controls.Add(this.lc_money5);
            this.layoutControl1.Controls.Add(this.lc_money6);
            this.layoutControl1.Controls.Add(this.lc_money7);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1077, 473);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlPosition
            // 
            this.gridControlPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlPosition.Location = new System.Drawing.Point(3, 92);
            this.gridControlPosition.MainView = this.gridViewPosition;
            this.gridControlPosition.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlPosition.Name = "gridControlPosition";
            this.gridControlPosition.Size = new System.Drawing.Size(1071, 352);
            this.gridControlPosition.TabIndex = 1;
            this.gridControlPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPosition});
            // 
            // gridViewPosition
            // 
            this.gridViewPosition.DetailHeight = 437;
            this.gridViewPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewPosition.GridControl = this.gridControlPosition;
            this.gridViewPosition.Name = "gridViewPosition";
            this.gridViewPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPosition.OptionsSelection.MultiSelect = true;
            this.gridViewPosition.OptionsView.ShowGroupPanel = false;
            // 
            // btnCloseAllPosition
            // 
            this.btnCloseAllPosition.Location = new System.Drawing.Point(1004, 448);
            this.btnCloseAllPosition.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            // lc_money1
            // 
            this.lc_money1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_money1.Appearance.Options.UseFont = true;
            this.lc_money1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_money1.Location = new System.Drawing.Point(66, 34);
            this.lc_money1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lc_money1.Name = "lc_money1";
            this.lc_money1.Size = new System.Drawing.Size(282, 19);
            this.lc_money1.StyleController = this.layoutControl1;
            this.lc_money1.TabIndex = 16;
            this.lc_money1.Text = "0.00";
            // 
            // lc_money2
            // 
            this.lc_money2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_money2.Appearance.Options.UseFont = true;
            this.lc_money2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_money2.Location = new System.Drawing.Point(403, 34);
            this.lc_money2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lc_money2.Name = "lc_money2";
            this.lc_money2.Size = new System.Drawing.Size(302, 19);
            this.lc_money2.StyleController = this.layoutControl1;
            this.lc_money2.TabIndex = 16;
            this.lc_money2.Text = "0.00";
            // 
            // lc_money3
            // 
            this.lc_money3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_money3.Appearance.Options.UseFont = true;
            this.lc_money3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_money3.Location = new System.Drawing.Point(760, 34);
            this.lc_money3.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lc_money3.Name = "lc_money3";
            this.lc_money3.Size = new System.Drawing.Size(302, 19);
            this.lc_money3.StyleController = this.layoutControl1;
            this.lc_money3.TabIndex = 16;
            this.lc_money3.Text = "0.00";
            // 
            // lc_money4
            // 
            this.lc_money4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_money4.Appearance.Options.UseFont = true;
            this.lc_money4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_money4.Location = new System.Drawing.Point(66, 57);
            this.lc_money4.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lc_money4.Name = "lc_money4";
            this.lc_money4.Size = new System.Drawing.Size(282, 19);
            this.lc_money4.StyleController = this.layoutControl1;
            this.lc_money4.TabIndex = 16;
            this.lc_money4.Text = "0.00";
            // 
            // lc_money5
            // 
            this.lc_money5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_money5.Appearance.Options.UseFont = true;
            this.lc_money5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_money5.Location = new System.Drawing.Point(403, 57);
            this.lc_money5.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lc_money5.Name = "lc_money5";
            this.lc_money5.Size = new System.Drawing.Size(302, 19);
            this.lc_money5.StyleController = this.layoutControl1;
            this.lc_money5.TabIndex = 16;
            this.lc_money5.Text = "0.00";
            // 
            // lc_money6
            // 
            this.lc_money6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_money6.Appearance.Options.UseFont = true;
            this.lc_money6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_money6.Location = new System.Drawing.Point(760, 57);
            this.lc_money6.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lc_money6.Name = "lc_money6";
            this.lc_money6.Size = new System.Drawing.Size(250, 19);
            this.lc_money6.StyleController = this.layoutControl1;
            this.lc_money6.TabIndex = 16;
            this.lc_money6.Text = "0.00";
            // 
            // lc_money7
            // 
            this.lc_money7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lc_money7.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_money7.Appearance.Options.UseFont = true;
            this.lc_money7.Appearance.Options.UseForeColor = true;
            this.lc_money7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_money7.Location = new System.Drawing.Point(1014, 57);
            this.lc_money7.Name = "lc_money7";
            this.lc_money7.Size = new System.Drawing.Size(48, 14);
            this.lc_money7.StyleController = this.layoutControl1;
            this.lc_money7.TabIndex = 17;
            this.lc_money7.Text = "银期转账";
            this.lc_money7.Click += new System.EventHandler(this.lc_money7_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lciCloseAllPosition,
            this.emptySpaceItem1,
            this.layoutControlGroup6});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(1077, 473);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlPosition;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1075, 356);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciCloseAllPosition
            // 
            this.lciCloseAllPosition.Control = this.btnCloseAllPosition;
            this.lciCloseAllPosition.Location = new System.Drawing.Point(1001, 445);
            this.lciCloseAllPosition.Name = "lciCloseAllPosition";
            this.lciCloseAllPosition.Size = new System.Drawing.Size(74, 26);
            this.lciCloseAllPosition.TextSize = new System.Drawing.Size(0, 0);
            this.lciCloseAllPosition.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 445);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1001, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlGroup6.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1075, 89);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.lc_money1;
            this.layoutControlItem20.CustomizationFormText = "权益";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(337, 23);
            this.layoutControlItem20.Text = "权益";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.lc_money2;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem21.Location = new System.Drawing.Point(337, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(357, 23);
            this.layoutControlItem21.Text = "当日盈亏";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lc_money3;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem22.Location = new System.Drawing.Point(694, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(357, 23);
            this.layoutControlItem22.Text = "保证金";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.lc_money4;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(337, 23);
            this.layoutControlItem23.Text = "冻结资金";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.lc_money5;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem24.Location = new System.Drawing.Point(337, 23);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(357, 23);
            this.layoutControlItem24.Text = "可用资金";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.lc_money6;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem25.Location = new System.Drawing.Point(694, 23);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(305, 23);
            this.layoutControlItem25.Text = "可取资金";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.lc_money7;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(999, 23);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(52, 23);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // tnp_asset
            // 
            this.tnp_asset.Caption = "资金账户";
            this.tnp_asset.Controls.Add(this.gridControlAsset);
            this.tnp_asset.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.tnp_asset.Name = "tnp_asset";
            this.tnp_asset.Size = new System.Drawing.Size(1077, 473);
            // 
            // gridControlAsset
            // 
            this.gridControlAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAsset.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlAsset.Location = new System.Drawing.Point(0, 0);
            this.gridControlAsset.MainView = this.gridViewAsset;
            this.gridControlAsset.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlAsset.Name = "gridControlAsset";
            this.gridControlAsset.Size = new System.Drawing.Size(1077, 473);
            this.gridControlAsset.TabIndex = 2;
            this.gridControlAsset.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAsset});
            // 
            // gridViewAsset
            // 
            this.gridViewAsset.DetailHeight = 534;
            this.gridViewAsset.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewAsset.GridControl = this.gridControlAsset;
            this.gridViewAsset.Name = "gridViewAsset";
            this.gridViewAsset.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAsset.OptionsSelection.MultiSelect = true;
            this.gridViewAsset.OptionsView.ShowGroupPanel = false;
            // 
            // FutureTradeDataDisplayControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lyt_TabPane);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FutureTradeDataDisplayControl";
            this.Size = new System.Drawing.Size(1077, 501);
            ((System.ComponentModel.ISupportInitialize)(this.lyt_TabPane)).EndInit();
            this.lyt_TabPane.ResumeLayout(false);
            this.tnp_livingOrder.ResumeLayout(false);
            this.tnp_order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).EndInit();
            this.tnp_trade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).EndInit();
            this.tnp_position.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseAllPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            this.tnp_asset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAsset)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.TabPane lyt_TabPane;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_livingOrder;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_order;
        public DevExpress.XtraGrid.GridControl gridControlOrder;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewOrder;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_trade;
        public DevExpress.XtraGrid.GridControl gridControlTrade;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewTrade;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_position;
        public DevExpress.XtraGrid.GridControl gridControlPosition;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPosition;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_asset;
        public DevExpress.XtraGrid.GridControl gridControlAsset;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewAsset;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnCloseAllPosition;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciCloseAllPosition;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        public FutureLivingOrderDisplayControl livingOrderDisplayControl;
        private DevExpress.XtraEditors.LabelControl lc_money1;
        private DevExpress.XtraEditors.LabelControl lc_money2;
        private DevExpress.XtraEditors.LabelControl lc_money3;
        private DevExpress.XtraEditors.LabelControl lc_money4;
        private DevExpress.XtraEditors.LabelControl lc_money5;
        private DevExpress.XtraEditors.LabelControl lc_money6;
        private DevExpress.XtraEditors.LabelControl lc_money7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
    }
}
