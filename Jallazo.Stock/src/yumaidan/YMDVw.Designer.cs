namespace Jallazo.Stock.yumaidan
{
    partial class YMDVw
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tp_ymd = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnp_ymd = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.sbtn_ymd_delete = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_ymd_confirm = new DevExpress.XtraEditors.SimpleButton();
            this.ce_ymd_untislt_all = new DevExpress.XtraEditors.CheckEdit();
            this.ce_ymd_select_all = new DevExpress.XtraEditors.CheckEdit();
            this.gc_ymd = new DevExpress.XtraGrid.GridControl();
            this.gv_ymd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tnp_alive_order = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.vw_alive_order = new Jallazo.SharedControls.LivingOrderDisplayControl();
            this.vw_trade_data = new Jallazo.SharedControls.TradeDataDisplayControl();
            this.vw_market_book = new Jallazo.SharedControls.MarketBookControl();
            this.sbtn_sell = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_buy = new DevExpress.XtraEditors.SimpleButton();
            this.vw_order_input = new Jallazo.SharedControls.StockOrderInputVw();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_market_book = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tp_ymd)).BeginInit();
            this.tp_ymd.SuspendLayout();
            this.tnp_ymd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ymd_untislt_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ymd_select_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ymd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ymd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.tnp_alive_order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_market_book)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.tp_ymd);
            this.layoutControl1.Controls.Add(this.vw_trade_data);
            this.layoutControl1.Controls.Add(this.vw_market_book);
            this.layoutControl1.Controls.Add(this.sbtn_sell);
            this.layoutControl1.Controls.Add(this.sbtn_buy);
            this.layoutControl1.Controls.Add(this.vw_order_input);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(923, 596);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tp_ymd
            // 
            this.tp_ymd.Controls.Add(this.tnp_ymd);
            this.tp_ymd.Controls.Add(this.tnp_alive_order);
            this.tp_ymd.Location = new System.Drawing.Point(221, 211);
            this.tp_ymd.Margin = new System.Windows.Forms.Padding(1);
            this.tp_ymd.Name = "tp_ymd";
            this.tp_ymd.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnp_ymd,
            this.tnp_alive_order});
            this.tp_ymd.RegularSize = new System.Drawing.Size(693, 376);
            this.tp_ymd.SelectedPage = this.tnp_ymd;
            this.tp_ymd.Size = new System.Drawing.Size(690, 373);
            this.tp_ymd.TabIndex = 9;
            this.tp_ymd.Text = "tabPane1";
            // 
            // tnp_ymd
            // 
            this.tnp_ymd.Caption = "预埋委托";
            this.tnp_ymd.Controls.Add(this.layoutControl2);
            this.tnp_ymd.Margin = new System.Windows.Forms.Padding(1);
            this.tnp_ymd.Name = "tnp_ymd";
            this.tnp_ymd.Size = new System.Drawing.Size(690, 345);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.sbtn_ymd_delete);
            this.layoutControl2.Controls.Add(this.sbtn_ymd_confirm);
            this.layoutControl2.Controls.Add(this.ce_ymd_untislt_all);
            this.layoutControl2.Controls.Add(this.ce_ymd_select_all);
            this.layoutControl2.Controls.Add(this.gc_ymd);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(690, 345);
            this.layoutControl2.TabIndex = 7;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // sbtn_ymd_delete
            // 
            this.sbtn_ymd_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtn_ymd_delete.Location = new System.Drawing.Point(616, 319);
            this.sbtn_ymd_delete.Margin = new System.Windows.Forms.Padding(1);
            this.sbtn_ymd_delete.MaximumSize = new System.Drawing.Size(70, 22);
            this.sbtn_ymd_delete.MinimumSize = new System.Drawing.Size(70, 22);
            this.sbtn_ymd_delete.Name = "sbtn_ymd_delete";
            this.sbtn_ymd_delete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_ymd_delete.Size = new System.Drawing.Size(70, 22);
            this.sbtn_ymd_delete.StyleController = this.layoutControl2;
            this.sbtn_ymd_delete.TabIndex = 3;
            this.sbtn_ymd_delete.Text = "一键删除";
            // 
            // sbtn_ymd_confirm
            // 
            this.sbtn_ymd_confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtn_ymd_confirm.Location = new System.Drawing.Point(542, 319);
            this.sbtn_ymd_confirm.Margin = new System.Windows.Forms.Padding(1);
            this.sbtn_ymd_confirm.MaximumSize = new System.Drawing.Size(70, 22);
            this.sbtn_ymd_confirm.MinimumSize = new System.Drawing.Size(70, 22);
            this.sbtn_ymd_confirm.Name = "sbtn_ymd_confirm";
            this.sbtn_ymd_confirm.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_ymd_confirm.Size = new System.Drawing.Size(70, 22);
            this.sbtn_ymd_confirm.StyleController = this.layoutControl2;
            this.sbtn_ymd_confirm.TabIndex = 4;
            this.sbtn_ymd_confirm.Text = "一键发送";
            // 
            // ce_ymd_untislt_all
            // 
            this.ce_ymd_untislt_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ce_ymd_untislt_all.Location = new System.Drawing.Point(54, 319);
            this.ce_ymd_untislt_all.Margin = new System.Windows.Forms.Padding(1);
            this.ce_ymd_untislt_all.MaximumSize = new System.Drawing.Size(46, 0);
            this.ce_ymd_untislt_all.MinimumSize = new System.Drawing.Size(46, 0);
            this.ce_ymd_untislt_all.Name = "ce_ymd_untislt_all";
            this.ce_ymd_untislt_all.Properties.AllowFocused = false;
            this.ce_ymd_untislt_all.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ce_ymd_untislt_all.Properties.Appearance.Options.UseForeColor = true;
            this.ce_ymd_untislt_all.Properties.Caption = "反选";
            this.ce_ymd_untislt_all.Size = new System.Drawing.Size(46, 19);
            this.ce_ymd_untislt_all.StyleController = this.layoutControl2;
            this.ce_ymd_untislt_all.TabIndex = 6;
            // 
            // ce_ymd_select_all
            // 
            this.ce_ymd_select_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ce_ymd_select_all.EditValue = true;
            this.ce_ymd_select_all.Location = new System.Drawing.Point(4, 319);
            this.ce_ymd_select_all.Margin = new System.Windows.Forms.Padding(1);
            this.ce_ymd_select_all.MaximumSize = new System.Drawing.Size(46, 0);
            this.ce_ymd_select_all.MinimumSize = new System.Drawing.Size(46, 0);
            this.ce_ymd_select_all.Name = "ce_ymd_select_all";
            this.ce_ymd_select_all.Properties.AllowFocused = false;
            this.ce_ymd_select_all.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ce_ymd_select_all.Properties.Appearance.Options.UseForeColor = true;
            this.ce_ymd_select_all.Properties.Caption = "全选";
            this.ce_ymd_select_all.Size = new System.Drawing.Size(46, 19);
            this.ce_ymd_select_all.StyleController = this.layoutControl2;
            this.ce_ymd_select_all.TabIndex = 5;
            // 
            // gc_ymd
            // 
            this.gc_ymd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_ymd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1);
            this.gc_ymd.Location = new System.Drawing.Point(4, 4);
            this.gc_ymd.MainView = this.gv_ymd;
            this.gc_ymd.Margin = new System.Windows.Forms.Padding(1);
            this.gc_ymd.Name = "gc_ymd";
            this.gc_ymd.Size = new System.Drawing.Size(682, 311);
            this.gc_ymd.TabIndex = 0;
            this.gc_ymd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ymd});
            // 
            // gv_ymd
            // 
            this.gv_ymd.DetailHeight = 233;
            this.gv_ymd.FixedLineWidth = 1;
            this.gv_ymd.GridControl = this.gc_ymd;
            this.gv_ymd.Name = "gv_ymd";
            this.gv_ymd.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_ymd.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(690, 345);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gc_ymd;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(686, 315);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ce_ymd_select_all;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 315);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ce_ymd_untislt_all;
            this.layoutControlItem8.Location = new System.Drawing.Point(50, 315);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.sbtn_ymd_confirm;
            this.layoutControlItem9.Location = new System.Drawing.Point(538, 315);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.sbtn_ymd_delete;
            this.layoutControlItem10.Location = new System.Drawing.Point(612, 315);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(100, 315);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(438, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tnp_alive_order
            // 
            this.tnp_alive_order.Caption = "有效委托";
            this.tnp_alive_order.Controls.Add(this.vw_alive_order);
            this.tnp_alive_order.Margin = new System.Windows.Forms.Padding(1);
            this.tnp_alive_order.Name = "tnp_alive_order";
            this.tnp_alive_order.Size = new System.Drawing.Size(690, 345);
            // 
            // vw_alive_order
            // 
            this.vw_alive_order.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(33)))), ((int)(((byte)(37)))));
            this.vw_alive_order.Appearance.Options.UseBackColor = true;
            this.vw_alive_order.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vw_alive_order.EnableLivingOrderActionColumn = true;
            this.vw_alive_order.Location = new System.Drawing.Point(0, 0);
            this.vw_alive_order.Margin = new System.Windows.Forms.Padding(1);
            this.vw_alive_order.Name = "vw_alive_order";
            this.vw_alive_order.Size = new System.Drawing.Size(690, 345);
            this.vw_alive_order.TabIndex = 0;
            // 
            // vw_trade_data
            // 
            this.vw_trade_data.EnablePositionActionColumn = true;
            this.vw_trade_data.EnableTradeActionColumn = true;
            this.vw_trade_data.Font = new System.Drawing.Font("Tahoma", 9F);
            this.vw_trade_data.Location = new System.Drawing.Point(221, 12);
            this.vw_trade_data.Margin = new System.Windows.Forms.Padding(1);
            this.vw_trade_data.Name = "vw_trade_data";
            this.vw_trade_data.Size = new System.Drawing.Size(690, 190);
            this.vw_trade_data.TabIndex = 8;
            // 
            // vw_market_book
            // 
            this.vw_market_book.BackColor = System.Drawing.Color.Transparent;
            this.vw_market_book.Font = new System.Drawing.Font("宋体", 9F);
            this.vw_market_book.Location = new System.Drawing.Point(12, 327);
            this.vw_market_book.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.vw_market_book.Name = "vw_market_book";
            this.vw_market_book.Padding = new System.Windows.Forms.Padding(1);
            this.vw_market_book.Size = new System.Drawing.Size(200, 257);
            this.vw_market_book.TabIndex = 7;
            // 
            // sbtn_sell
            // 
            this.sbtn_sell.Location = new System.Drawing.Point(86, 12);
            this.sbtn_sell.Margin = new System.Windows.Forms.Padding(1);
            this.sbtn_sell.MaximumSize = new System.Drawing.Size(70, 22);
            this.sbtn_sell.MinimumSize = new System.Drawing.Size(70, 22);
            this.sbtn_sell.Name = "sbtn_sell";
            this.sbtn_sell.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_sell.Size = new System.Drawing.Size(70, 22);
            this.sbtn_sell.StyleController = this.layoutControl1;
            this.sbtn_sell.TabIndex = 6;
            this.sbtn_sell.Text = "卖出预埋";
            // 
            // sbtn_buy
            // 
            this.sbtn_buy.Location = new System.Drawing.Point(12, 12);
            this.sbtn_buy.Margin = new System.Windows.Forms.Padding(1);
            this.sbtn_buy.MaximumSize = new System.Drawing.Size(70, 22);
            this.sbtn_buy.MinimumSize = new System.Drawing.Size(70, 22);
            this.sbtn_buy.Name = "sbtn_buy";
            this.sbtn_buy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_buy.Size = new System.Drawing.Size(70, 22);
            this.sbtn_buy.StyleController = this.layoutControl1;
            this.sbtn_buy.TabIndex = 5;
            this.sbtn_buy.Text = "买入预埋";
            // 
            // vw_order_input
            // 
            this.vw_order_input.Location = new System.Drawing.Point(12, 38);
            this.vw_order_input.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.vw_order_input.Name = "vw_order_input";
            this.vw_order_input.Size = new System.Drawing.Size(200, 285);
            this.vw_order_input.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.lci_market_book,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.splitterItem1,
            this.splitterItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(923, 596);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.vw_order_input;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(204, 289);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbtn_buy;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbtn_sell;
            this.layoutControlItem3.Location = new System.Drawing.Point(74, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(148, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(56, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_market_book
            // 
            this.lci_market_book.Control = this.vw_market_book;
            this.lci_market_book.Location = new System.Drawing.Point(0, 315);
            this.lci_market_book.Name = "lci_market_book";
            this.lci_market_book.Size = new System.Drawing.Size(204, 261);
            this.lci_market_book.TextSize = new System.Drawing.Size(0, 0);
            this.lci_market_book.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.vw_trade_data;
            this.layoutControlItem5.Location = new System.Drawing.Point(209, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(694, 194);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.tp_ymd;
            this.layoutControlItem6.Location = new System.Drawing.Point(209, 199);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(694, 377);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(204, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 576);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(209, 194);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(694, 5);
            // 
            // YMDVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.Name = "YMDVw";
            this.Size = new System.Drawing.Size(923, 596);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tp_ymd)).EndInit();
            this.tp_ymd.ResumeLayout(false);
            this.tnp_ymd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ce_ymd_untislt_all.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ymd_select_all.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ymd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ymd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.tnp_alive_order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_market_book)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton sbtn_sell;
        private DevExpress.XtraEditors.SimpleButton sbtn_buy;
        private Jallazo.SharedControls.StockOrderInputVw vw_order_input;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.Navigation.TabPane tp_ymd;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_ymd;
        private DevExpress.XtraGrid.GridControl gc_ymd;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ymd;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_alive_order;
        private Jallazo.SharedControls.TradeDataDisplayControl vw_trade_data;
        private Jallazo.SharedControls.MarketBookControl vw_market_book;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_market_book;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Jallazo.SharedControls.LivingOrderDisplayControl vw_alive_order;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraEditors.CheckEdit ce_ymd_untislt_all;
        private DevExpress.XtraEditors.CheckEdit ce_ymd_select_all;
        private DevExpress.XtraEditors.SimpleButton sbtn_ymd_confirm;
        private DevExpress.XtraEditors.SimpleButton sbtn_ymd_delete;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
