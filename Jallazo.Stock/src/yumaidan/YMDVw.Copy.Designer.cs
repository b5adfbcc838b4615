namespace Jallazo.Stock.yumaidan;

partial class YMDVw {
    /// <summary> 
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region 组件设计器生成的代码

    /// <summary> 
    /// 设计器支持所需的方法 - 不要修改
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent() {
        layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        tp_ymd = new DevExpress.XtraBars.Navigation.TabPane();
        tnp_ymd = new DevExpress.XtraBars.Navigation.TabNavigationPage();
        layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
        sbtn_ymd_delete = new DevExpress.XtraEditors.SimpleButton();
        sbtn_ymd_confirm = new DevExpress.XtraEditors.SimpleButton();
        ce_ymd_untislt_all = new DevExpress.XtraEditors.CheckEdit();
        ce_ymd_select_all = new DevExpress.XtraEditors.CheckEdit();
        gc_ymd = new DevExpress.XtraGrid.GridControl();
        gv_ymd = new DevExpress.XtraGrid.Views.Grid.GridView();
        layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
        tnp_alive_order = new DevExpress.XtraBars.Navigation.TabNavigationPage();
        vw_alive_order = new Jallazo.SharedControls.LivingOrderDisplayControl();
        vw_trade_data = new Jallazo.SharedControls.TradeDataDisplayControl();
        vw_market_book = new Jallazo.SharedControls.MarketBookControl();
        sbtn_sell = new DevExpress.XtraEditors.SimpleButton();
        sbtn_buy = new DevExpress.XtraEditors.SimpleButton();
        vw_order_input = new Jallazo.SharedControls.StockOrderInputVw();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        lci_market_book = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
        splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
        splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
        ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
        layoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)tp_ymd).BeginInit();
        tp_ymd.SuspendLayout();
        tnp_ymd.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
        layoutControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)ce_ymd_untislt_all.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ce_ymd_select_all.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gc_ymd).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gv_ymd).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
        tnp_alive_order.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lci_market_book).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)splitterItem2).BeginInit();
        SuspendLayout();
        // 
        // layoutControl1
        // 
        layoutControl1.AllowCustomization = false;
        layoutControl1.Controls.Add(tp_ymd);
        layoutControl1.Controls.Add(vw_trade_data);
        layoutControl1.Controls.Add(vw_market_book);
        layoutControl1.Controls.Add(sbtn_sell);
        layoutControl1.Controls.Add(sbtn_buy);
        layoutControl1.Controls.Add(vw_order_input);
        layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl1.Location = new System.Drawing.Point(0, 0);
        layoutControl1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
        layoutControl1.Name = "layoutControl1";
        layoutControl1.Root = Root;
        layoutControl1.Size = new System.Drawing.Size(923, 596);
        layoutControl1.TabIndex = 0;
        layoutControl1.Text = "layoutControl1";
        // 
        // tp_ymd
        // 
        tp_ymd.Controls.Add(tnp_ymd);
        tp_ymd.Controls.Add(tnp_alive_order);
        tp_ymd.Location = new System.Drawing.Point(221, 211);
        tp_ymd.Margin = new System.Windows.Forms.Padding(1);
        tp_ymd.Name = "tp_ymd";
        tp_ymd.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { tnp_ymd, tnp_alive_order });
        tp_ymd.RegularSize = new System.Drawing.Size(693, 376);
        tp_ymd.SelectedPage = tnp_ymd;
        tp_ymd.Size = new System.Drawing.Size(690, 373);
        tp_ymd.TabIndex = 9;
        tp_ymd.Text = "tabPane1";
        // 
        // tnp_ymd
        // 
        tnp_ymd.Caption = "预埋委托";
        tnp_ymd.Controls.Add(layoutControl2);
        tnp_ymd.Margin = new System.Windows.Forms.Padding(1);
        tnp_ymd.Name = "tnp_ymd";
        tnp_ymd.Size = new System.Drawing.Size(690, 345);
        // 
        // layoutControl2
        // 
        layoutControl2.Controls.Add(sbtn_ymd_delete);
        layoutControl2.Controls.Add(sbtn_ymd_confirm);
        layoutControl2.Controls.Add(ce_ymd_untislt_all);
        layoutControl2.Controls.Add(ce_ymd_select_all);
        layoutControl2.Controls.Add(gc_ymd);
        layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl2.Location = new System.Drawing.Point(0, 0);
        layoutControl2.Name = "layoutControl2";
        layoutControl2.Root = layoutControlGroup1;
        layoutControl2.Size = new System.Drawing.Size(690, 345);
        layoutControl2.TabIndex = 7;
        layoutControl2.Text = "layoutControl2";
        // 
        // sbtn_ymd_delete
        // 
        sbtn_ymd_delete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        sbtn_ymd_delete.Location = new System.Drawing.Point(616, 319);
        sbtn_ymd_delete.Margin = new System.Windows.Forms.Padding(1);
        sbtn_ymd_delete.MaximumSize = new System.Drawing.Size(70, 22);
        sbtn_ymd_delete.MinimumSize = new System.Drawing.Size(70, 22);
        sbtn_ymd_delete.Name = "sbtn_ymd_delete";
        sbtn_ymd_delete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
        sbtn_ymd_delete.Size = new System.Drawing.Size(70, 22);
        sbtn_ymd_delete.StyleController = layoutControl2;
        sbtn_ymd_delete.TabIndex = 3;
        sbtn_ymd_delete.Text = "一键删除";
        // 
        // sbtn_ymd_confirm
        // 
        sbtn_ymd_confirm.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        sbtn_ymd_confirm.Location = new System.Drawing.Point(542, 319);
        sbtn_ymd_confirm.Margin = new System.Windows.Forms.Padding(1);
        sbtn_ymd_confirm.MaximumSize = new System.Drawing.Size(70, 22);
        sbtn_ymd_confirm.MinimumSize = new System.Drawing.Size(70, 22);
        sbtn_ymd_confirm.Name = "sbtn_ymd_confirm";
        sbtn_ymd_confirm.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
        sbtn_ymd_confirm.Size = new System.Drawing.Size(70, 22);
        sbtn_ymd_confirm.StyleController = layoutControl2;
        sbtn_ymd_confirm.TabIndex = 4;
        sbtn_ymd_confirm.Text = "一键发送";
        // 
        // ce_ymd_untislt_all
        // 
        ce_ymd_untislt_all.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        ce_ymd_untislt_all.Location = new System.Drawing.Point(54, 319);
        ce_ymd_untislt_all.Margin = new System.Windows.Forms.Padding(1);
        ce_ymd_untislt_all.MaximumSize = new System.Drawing.Size(46, 0);
        ce_ymd_untislt_all.MinimumSize = new System.Drawing.Size(46, 0);
        ce_ymd_untislt_all.Name = "ce_ymd_untislt_all";
        ce_ymd_untislt_all.Properties.AllowFocused = false;
        ce_ymd_untislt_all.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
        ce_ymd_untislt_all.Properties.Appearance.Options.UseForeColor = true;
        ce_ymd_untislt_all.Properties.Caption = "反选";
        ce_ymd_untislt_all.Size = new System.Drawing.Size(46, 19);
        ce_ymd_untislt_all.StyleController = layoutControl2;
        ce_ymd_untislt_all.TabIndex = 6;
        // 
        // ce_ymd_select_all
        // 
        ce_ymd_select_all.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        ce_ymd_select_all.EditValue = true;
        ce_ymd_select_all.Location = new System.Drawing.Point(4, 319);
        ce_ymd_select_all.Margin = new System.Windows.Forms.Padding(1);
        ce_ymd_select_all.MaximumSize = new System.Drawing.Size(46, 0);
        ce_ymd_select_all.MinimumSize = new System.Drawing.Size(46, 0);
        ce_ymd_select_all.Name = "ce_ymd_select_all";
        ce_ymd_select_all.Properties.AllowFocused = false;
        ce_ymd_select_all.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
        ce_ymd_select_all.Properties.Appearance.Options.UseForeColor = true;
        ce_ymd_select_all.Properties.Caption = "全选";
        ce_ymd_select_all.Size = new System.Drawing.Size(46, 19);
        ce_ymd_select_all.StyleController = layoutControl2;
        ce_ymd_select_all.TabIndex = 5;
        // 
        // gc_ymd
        // 
        gc_ymd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        gc_ymd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1);
        gc_ymd.Location = new System.Drawing.Point(4, 4);
        gc_ymd.MainView = gv_ymd;
        gc_ymd.Margin = new System.Windows.Forms.Padding(1);
        gc_ymd.Name = "gc_ymd";
        gc_ymd.Size = new System.Drawing.Size(682, 311);
        gc_ymd.TabIndex = 0;
        gc_ymd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_ymd });
        // 
        // gv_ymd
        // 
        gv_ymd.DetailHeight = 233;
        gv_ymd.FixedLineWidth = 1;
        gv_ymd.GridControl = gc_ymd;
        gv_ymd.Name = "gv_ymd";
        gv_ymd.OptionsSelection.EnableAppearanceFocusedCell = false;
        gv_ymd.OptionsView.ShowGroupPanel = false;
        // 
        // layoutControlGroup1
        // 
        layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup1.GroupBordersVisible = false;
        layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, layoutControlItem7, layoutControlItem8, layoutControlItem9, layoutControlItem10, emptySpaceItem2 });
        layoutControlGroup1.Name = "layoutControlGroup1";
        layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        layoutControlGroup1.Size = new System.Drawing.Size(690, 345);
        layoutControlGroup1.TextVisible = false;
        // 
        // layoutControlItem4
        // 
        layoutControlItem4.Control = gc_ymd;
        layoutControlItem4.Location = new System.Drawing.Point(0, 0);
        layoutControlItem4.Name = "layoutControlItem4";
        layoutControlItem4.Size = new System.Drawing.Size(686, 315);
        layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem4.TextVisible = false;
        // 
        // layoutControlItem7
        // 
        layoutControlItem7.Control = ce_ymd_select_all;
        layoutControlItem7.Location = new System.Drawing.Point(0, 315);
        layoutControlItem7.Name = "layoutControlItem7";
        layoutControlItem7.Size = new System.Drawing.Size(50, 26);
        layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem7.TextVisible = false;
        // 
        // layoutControlItem8
        // 
        layoutControlItem8.Control = ce_ymd_untislt_all;
        layoutControlItem8.Location = new System.Drawing.Point(50, 315);
        layoutControlItem8.Name = "layoutControlItem8";
        layoutControlItem8.Size = new System.Drawing.Size(50, 26);
        layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem8.TextVisible = false;
        // 
        // layoutControlItem9
        // 
        layoutControlItem9.Control = sbtn_ymd_confirm;
        layoutControlItem9.Location = new System.Drawing.Point(538, 315);
        layoutControlItem9.Name = "layoutControlItem9";
        layoutControlItem9.Size = new System.Drawing.Size(74, 26);
        layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem9.TextVisible = false;
        // 
        // layoutControlItem10
        // 
        layoutControlItem10.Control = sbtn_ymd_delete;
        layoutControlItem10.Location = new System.Drawing.Point(612, 315);
        layoutControlItem10.Name = "layoutControlItem10";
        layoutControlItem10.Size = new System.Drawing.Size(74, 26);
        layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem10.TextVisible = false;
        // 
        // emptySpaceItem2
        // 
        emptySpaceItem2.AllowHotTrack = false;
        emptySpaceItem2.Location = new System.Drawing.Point(100, 315);
        emptySpaceItem2.Name = "emptySpaceItem2";
        emptySpaceItem2.Size = new System.Drawing.Size(438, 26);
        emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
        // 
        // tnp_alive_order
        // 
        tnp_alive_order.Caption = "有效委托";
        tnp_alive_order.Controls.Add(vw_alive_order);
        tnp_alive_order.Margin = new System.Windows.Forms.Padding(1);
        tnp_alive_order.Name = "tnp_alive_order";
        tnp_alive_order.Size = new System.Drawing.Size(690, 345);
        // 
        // vw_alive_order
        // 
        vw_alive_order.Appearance.BackColor = System.Drawing.Color.FromArgb(29, 33, 37);
        vw_alive_order.Appearance.Options.UseBackColor = true;
        vw_alive_order.Dock = System.Windows.Forms.DockStyle.Fill;
        vw_alive_order.EnableLivingOrderActionColumn = true;
        vw_alive_order.Location = new System.Drawing.Point(0, 0);
        vw_alive_order.Margin = new System.Windows.Forms.Padding(1);
        vw_alive_order.Name = "vw_alive_order";
        vw_alive_order.Size = new System.Drawing.Size(690, 345);
        vw_alive_order.TabIndex = 0;
        // 
        // vw_trade_data
        // 
        vw_trade_data.EnablePositionActionColumn = true;
        vw_trade_data.EnableTradeActionColumn = true;
        vw_trade_data.Font = new System.Drawing.Font("Tahoma", 9F);
        vw_trade_data.Location = new System.Drawing.Point(221, 12);
        vw_trade_data.Margin = new System.Windows.Forms.Padding(1);
        vw_trade_data.Name = "vw_trade_data";
        vw_trade_data.Size = new System.Drawing.Size(690, 190);
        vw_trade_data.TabIndex = 8;
        // 
        // vw_market_book
        // 
        vw_market_book.BackColor = System.Drawing.Color.Transparent;
        vw_market_book.Font = new System.Drawing.Font("宋体", 9F);
        vw_market_book.Location = new System.Drawing.Point(12, 327);
        vw_market_book.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        vw_market_book.Name = "vw_market_book";
        vw_market_book.Padding = new System.Windows.Forms.Padding(1);
        vw_market_book.Size = new System.Drawing.Size(200, 257);
        vw_market_book.TabIndex = 7;
        // 
        // sbtn_sell
        // 
        sbtn_sell.Location = new System.Drawing.Point(86, 12);
        sbtn_sell.Margin = new System.Windows.Forms.Padding(1);
        sbtn_sell.MaximumSize = new System.Drawing.Size(70, 22);
        sbtn_sell.MinimumSize = new System.Drawing.Size(70, 22);
        sbtn_sell.Name = "sbtn_sell";
        sbtn_sell.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
        sbtn_sell.Size = new System.Drawing.Size(70, 22);
        sbtn_sell.StyleController = layoutControl1;
        sbtn_sell.TabIndex = 6;
        sbtn_sell.Text = "卖出预埋";
        // 
        // sbtn_buy
        // 
        sbtn_buy.Location = new System.Drawing.Point(12, 12);
        sbtn_buy.Margin = new System.Windows.Forms.Padding(1);
        sbtn_buy.MaximumSize = new System.Drawing.Size(70, 22);
        sbtn_buy.MinimumSize = new System.Drawing.Size(70, 22);
        sbtn_buy.Name = "sbtn_buy";
        sbtn_buy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
        sbtn_buy.Size = new System.Drawing.Size(70, 22);
        sbtn_buy.StyleController = layoutControl1;
        sbtn_buy.TabIndex = 5;
        sbtn_buy.Text = "买入预埋";
        // 
        // vw_order_input
        // 
        vw_order_input.Location = new System.Drawing.Point(12, 38);
        vw_order_input.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        vw_order_input.Name = "vw_order_input";
        vw_order_input.Size = new System.Drawing.Size(200, 285);
        vw_order_input.TabIndex = 4;
        // 
        // Root
        // 
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, emptySpaceItem1, lci_market_book, layoutControlItem5, layoutControlItem6, splitterItem1, splitterItem2 });
        Root.Name = "Root";
        Root.Size = new System.Drawing.Size(923, 596);
        Root.TextVisible = false;
        // 
        // layoutControlItem1
        // 
        layoutControlItem1.Control = vw_order_input;
        layoutControlItem1.Location = new System.Drawing.Point(0, 26);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Size = new System.Drawing.Size(204, 289);
        layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem1.TextVisible = false;
        // 
        // layoutControlItem2
        // 
        layoutControlItem2.Control = sbtn_buy;
        layoutControlItem2.Location = new System.Drawing.Point(0, 0);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Size = new System.Drawing.Size(74, 26);
        layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem2.TextVisible = false;
        // 
        // layoutControlItem3
        // 
        layoutControlItem3.Control = sbtn_sell;
        layoutControlItem3.Location = new System.Drawing.Point(74, 0);
        layoutControlItem3.Name = "layoutControlItem3";
        layoutControlItem3.Size = new System.Drawing.Size(74, 26);
        layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem3.TextVisible = false;
        // 
        // emptySpaceItem1
        // 
        emptySpaceItem1.AllowHotTrack = false;
        emptySpaceItem1.Location = new System.Drawing.Point(148, 0);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.Size = new System.Drawing.Size(56, 26);
        emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
        // 
        // lci_market_book
        // 
        lci_market_book.Control = vw_market_book;
        lci_market_book.Location = new System.Drawing.Point(0, 315);
        lci_market_book.Name = "lci_market_book";
        lci_market_book.Size = new System.Drawing.Size(204, 261);
        lci_market_book.TextSize = new System.Drawing.Size(0, 0);
        lci_market_book.TextVisible = false;
        // 
        // layoutControlItem5
        // 
        layoutControlItem5.Control = vw_trade_data;
        layoutControlItem5.Location = new System.Drawing.Point(209, 0);
        layoutControlItem5.Name = "layoutControlItem5";
        layoutControlItem5.Size = new System.Drawing.Size(694, 194);
        layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem5.TextVisible = false;
        // 
        // layoutControlItem6
        // 
        layoutControlItem6.Control = tp_ymd;
        layoutControlItem6.Location = new System.Drawing.Point(209, 199);
        layoutControlItem6.Name = "layoutControlItem6";
        layoutControlItem6.Size = new System.Drawing.Size(694, 377);
        layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem6.TextVisible = false;
        // 
        // splitterItem1
        // 
        splitterItem1.AllowHotTrack = true;
        splitterItem1.Location = new System.Drawing.Point(204, 0);
        splitterItem1.Name = "splitterItem1";
        splitterItem1.Size = new System.Drawing.Size(5, 576);
        // 
        // splitterItem2
        // 
        splitterItem2.AllowHotTrack = true;
        splitterItem2.Location = new System.Drawing.Point(209, 194);
        splitterItem2.Name = "splitterItem2";
        splitterItem2.Size = new System.Drawing.Size(694, 5);
        // 
        // YMDVw
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        Controls.Add(layoutControl1);
        Font = new System.Drawing.Font("Tahoma", 9F);
        Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
        Name = "YMDVw";
        Size = new System.Drawing.Size(923, 596);
        ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
        layoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)tp_ymd).EndInit();
        tp_ymd.ResumeLayout(false);
        tnp_ymd.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
        layoutControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)ce_ymd_untislt_all.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)ce_ymd_select_all.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)gc_ymd).EndInit();
        ((System.ComponentModel.ISupportInitialize)gv_ymd).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
        tnp_alive_order.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)Root).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)lci_market_book).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
        ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)splitterItem2).EndInit();
        ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraEditors.SimpleButton sbtn_sell;
    private DevExpress.XtraEditors.SimpleButton sbtn_buy;
    private SharedControls.StockOrderInputVw vw_order_input;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraBars.Navigation.TabPane tp_ymd;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_ymd;
    private DevExpress.XtraGrid.GridControl gc_ymd;
    private DevExpress.XtraGrid.Views.Grid.GridView gv_ymd;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_alive_order;
    private SharedControls.TradeDataDisplayControl vw_trade_data;
    private SharedControls.MarketBookControl vw_market_book;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem lci_market_book;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private SharedControls.LivingOrderDisplayControl vw_alive_order;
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
