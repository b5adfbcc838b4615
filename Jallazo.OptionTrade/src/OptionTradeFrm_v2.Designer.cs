namespace Jallazo.OptionTrade
{
    partial class OptionTradeFrm_v2
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionTradeFrm_v2));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spbtnSellDir = new DevExpress.XtraEditors.SimpleButton();
            this.spbtnBuyDir = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_inputOrderVw = new System.Windows.Forms.Panel();
            this.mtShareholder = new Jallazo.SharedControls.MultiShareholderCtrl();
            this.marketBook = new Jallazo.SharedControls.MarketBookControl();
            this.securityLke = new Jallazo.SharedControls.SecurityLookupEditor();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMarketBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciMtShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn_buy = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn_sell = new DevExpress.XtraLayout.LayoutControlItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bsiTotAsset = new DevExpress.XtraBars.BarStaticItem();
            this.bsiUsefulMny = new DevExpress.XtraBars.BarStaticItem();
            this.bsiRisk = new DevExpress.XtraBars.BarStaticItem();
            this.bsiFrozenMny = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.pnlZoom = new System.Windows.Forms.Panel();
            this.lblZoom = new DevExpress.XtraEditors.LabelControl();
            this.pnlOrderPart = new System.Windows.Forms.Panel();
            this.pnlOrderDataPart = new System.Windows.Forms.Panel();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.optionLivingOrder = new Jallazo.SharedControls.OptionLivingOrderDisplayControl();
            this.optionTradeData = new Jallazo.SharedControls.OptionTradeDataDisplayControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.imgs_topmost = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMtShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_buy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_sell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.pnlZoom.SuspendLayout();
            this.pnlOrderPart.SuspendLayout();
            this.pnlOrderDataPart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgs_topmost)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.spbtnSellDir);
            this.layoutControl1.Controls.Add(this.spbtnBuyDir);
            this.layoutControl1.Controls.Add(this.pnl_inputOrderVw);
            this.layoutControl1.Controls.Add(this.mtShareholder);
            this.layoutControl1.Controls.Add(this.marketBook);
            this.layoutControl1.Controls.Add(this.securityLke);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(307, 594);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spbtnSellDir
            // 
            this.spbtnSellDir.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.spbtnSellDir.Appearance.Options.UseFont = true;
            this.spbtnSellDir.Location = new System.Drawing.Point(61, 7);
            this.spbtnSellDir.Margin = new System.Windows.Forms.Padding(2);
            this.spbtnSellDir.MaximumSize = new System.Drawing.Size(50, 22);
            this.spbtnSellDir.MinimumSize = new System.Drawing.Size(50, 22);
            this.spbtnSellDir.Name = "spbtnSellDir";
            this.spbtnSellDir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.spbtnSellDir.Size = new System.Drawing.Size(50, 22);
            this.spbtnSellDir.StyleController = this.layoutControl1;
            this.spbtnSellDir.TabIndex = 37;
            this.spbtnSellDir.Text = "卖出";
            // 
            // spbtnBuyDir
            // 
            this.spbtnBuyDir.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.spbtnBuyDir.Appearance.Options.UseFont = true;
            this.spbtnBuyDir.Location = new System.Drawing.Point(7, 7);
            this.spbtnBuyDir.Margin = new System.Windows.Forms.Padding(2);
            this.spbtnBuyDir.MaximumSize = new System.Drawing.Size(50, 22);
            this.spbtnBuyDir.MinimumSize = new System.Drawing.Size(50, 22);
            this.spbtnBuyDir.Name = "spbtnBuyDir";
            this.spbtnBuyDir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.spbtnBuyDir.Size = new System.Drawing.Size(50, 22);
            this.spbtnBuyDir.StyleController = this.layoutControl1;
            this.spbtnBuyDir.TabIndex = 36;
            this.spbtnBuyDir.Text = "买入";
            // 
            // pnl_inputOrderVw
            // 
            this.pnl_inputOrderVw.Location = new System.Drawing.Point(7, 124);
            this.pnl_inputOrderVw.Margin = new System.Windows.Forms.Padding(2);
            this.pnl_inputOrderVw.Name = "pnl_inputOrderVw";
            this.pnl_inputOrderVw.Size = new System.Drawing.Size(293, 291);
            this.pnl_inputOrderVw.TabIndex = 15;
            // 
            // mtShareholder
            // 
            this.mtShareholder.Location = new System.Drawing.Point(7, 33);
            this.mtShareholder.Margin = new System.Windows.Forms.Padding(4);
            this.mtShareholder.Name = "mtShareholder";
            this.mtShareholder.Size = new System.Drawing.Size(293, 58);
            this.mtShareholder.TabIndex = 12;
            // 
            // marketBook
            // 
            this.marketBook.BackColor = System.Drawing.Color.Transparent;
            this.marketBook.Font = new System.Drawing.Font("宋体", 9F);
            this.marketBook.Location = new System.Drawing.Point(7, 419);
            this.marketBook.Margin = new System.Windows.Forms.Padding(4);
            this.marketBook.Name = "marketBook";
            this.marketBook.Padding = new System.Windows.Forms.Padding(1);
            this.marketBook.Size = new System.Drawing.Size(293, 155);
            this.marketBook.TabIndex = 11;
            // 
            // securityLke
            // 
            this.securityLke.Font = new System.Drawing.Font("宋体", 12F);
            this.securityLke.Location = new System.Drawing.Point(34, 95);
            this.securityLke.Margin = new System.Windows.Forms.Padding(4);
            this.securityLke.Name = "securityLke";
            this.securityLke.Size = new System.Drawing.Size(266, 25);
            this.securityLke.TabIndex = 10;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciSecurity,
            this.lciMarketBook,
            this.emptySpaceItem3,
            this.lciMtShareholder,
            this.layoutControlItem10,
            this.lci_btn_buy,
            this.lci_btn_sell});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(307, 594);
            this.Root.TextVisible = false;
            // 
            // lciSecurity
            // 
            this.lciSecurity.Control = this.securityLke;
            this.lciSecurity.Location = new System.Drawing.Point(0, 88);
            this.lciSecurity.MaxSize = new System.Drawing.Size(0, 29);
            this.lciSecurity.MinSize = new System.Drawing.Size(95, 29);
            this.lciSecurity.Name = "lciSecurity";
            this.lciSecurity.Size = new System.Drawing.Size(297, 29);
            this.lciSecurity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSecurity.Text = "合约";
            this.lciSecurity.TextSize = new System.Drawing.Size(24, 14);
            // 
            // lciMarketBook
            // 
            this.lciMarketBook.Control = this.marketBook;
            this.lciMarketBook.Location = new System.Drawing.Point(0, 412);
            this.lciMarketBook.Name = "lciMarketBook";
            this.lciMarketBook.Size = new System.Drawing.Size(297, 159);
            this.lciMarketBook.TextSize = new System.Drawing.Size(0, 0);
            this.lciMarketBook.TextVisible = false;
            this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 571);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(297, 13);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciMtShareholder
            // 
            this.lciMtShareholder.Control = this.mtShareholder;
            this.lciMtShareholder.Location = new System.Drawing.Point(0, 26);
            this.lciMtShareholder.MaxSize = new System.Drawing.Size(0, 62);
            this.lciMtShareholder.MinSize = new System.Drawing.Size(99, 62);
            this.lciMtShareholder.Name = "lciMtShareholder";
            this.lciMtShareholder.Size = new System.Drawing.Size(297, 62);
            this.lciMtShareholder.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMtShareholder.TextSize = new System.Drawing.Size(0, 0);
            this.lciMtShareholder.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.pnl_inputOrderVw;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(297, 295);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // lci_btn_buy
            // 
            this.lci_btn_buy.Control = this.spbtnBuyDir;
            this.lci_btn_buy.Location = new System.Drawing.Point(0, 0);
            this.lci_btn_buy.Name = "lci_btn_buy";
            this.lci_btn_buy.Size = new System.Drawing.Size(54, 26);
            this.lci_btn_buy.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_buy.TextVisible = false;
            // 
            // lci_btn_sell
            // 
            this.lci_btn_sell.Control = this.spbtnSellDir;
            this.lci_btn_sell.Location = new System.Drawing.Point(54, 0);
            this.lci_btn_sell.Name = "lci_btn_sell";
            this.lci_btn_sell.Size = new System.Drawing.Size(243, 26);
            this.lci_btn_sell.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_sell.TextVisible = false;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsiTotAsset,
            this.bsiUsefulMny,
            this.bsiRisk,
            this.bsiFrozenMny,
            this.barButtonItem1});
            this.barManager.MaxItemId = 5;
            this.barManager.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiTotAsset),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiUsefulMny),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiRisk),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiFrozenMny),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // bsiTotAsset
            // 
            this.bsiTotAsset.Caption = "总资产:NA";
            this.bsiTotAsset.Id = 0;
            this.bsiTotAsset.Name = "bsiTotAsset";
            // 
            // bsiUsefulMny
            // 
            this.bsiUsefulMny.Caption = "总可用:NA";
            this.bsiUsefulMny.Id = 1;
            this.bsiUsefulMny.Name = "bsiUsefulMny";
            // 
            // bsiRisk
            // 
            this.bsiRisk.Caption = "风险度:NA";
            this.bsiRisk.Id = 2;
            this.bsiRisk.Name = "bsiRisk";
            // 
            // bsiFrozenMny
            // 
            this.bsiFrozenMny.Caption = "冻结:NA";
            this.bsiFrozenMny.Id = 3;
            this.bsiFrozenMny.Name = "bsiFrozenMny";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1109, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 593);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1109, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 593);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1109, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 593);
            // 
            // pnlZoom
            // 
            this.pnlZoom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlZoom.Controls.Add(this.lblZoom);
            this.pnlZoom.Location = new System.Drawing.Point(311, 4);
            this.pnlZoom.Name = "pnlZoom";
            this.pnlZoom.Size = new System.Drawing.Size(17, 591);
            this.pnlZoom.TabIndex = 12;
            // 
            // lblZoom
            // 
            this.lblZoom.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.lblZoom.Appearance.Options.UseFont = true;
            this.lblZoom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblZoom.Location = new System.Drawing.Point(1, 129);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(15, 92);
            this.lblZoom.TabIndex = 13;
            this.lblZoom.Text = "<<";
            // 
            // pnlOrderPart
            // 
            this.pnlOrderPart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlOrderPart.BackColor = System.Drawing.Color.Transparent;
            this.pnlOrderPart.Controls.Add(this.layoutControl1);
            this.pnlOrderPart.Location = new System.Drawing.Point(3, 1);
            this.pnlOrderPart.Name = "pnlOrderPart";
            this.pnlOrderPart.Size = new System.Drawing.Size(307, 594);
            this.pnlOrderPart.TabIndex = 5;
            // 
            // pnlOrderDataPart
            // 
            this.pnlOrderDataPart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOrderDataPart.BackColor = System.Drawing.Color.Transparent;
            this.pnlOrderDataPart.Controls.Add(this.layoutControl2);
            this.pnlOrderDataPart.Location = new System.Drawing.Point(331, 4);
            this.pnlOrderDataPart.Margin = new System.Windows.Forms.Padding(1);
            this.pnlOrderDataPart.Name = "pnlOrderDataPart";
            this.pnlOrderDataPart.Size = new System.Drawing.Size(777, 591);
            this.pnlOrderDataPart.TabIndex = 6;
            // 
            // layoutControl2
            // 
            this.layoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl2.Controls.Add(this.optionLivingOrder);
            this.layoutControl2.Controls.Add(this.optionTradeData);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(1);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(777, 591);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // optionLivingOrder
            // 
            this.optionLivingOrder.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.optionLivingOrder.Appearance.Options.UseFont = true;
            this.optionLivingOrder.EnableLivingOrderActionColumn = true;
            this.optionLivingOrder.Location = new System.Drawing.Point(5, 357);
            this.optionLivingOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.optionLivingOrder.Name = "optionLivingOrder";
            this.optionLivingOrder.Size = new System.Drawing.Size(767, 229);
            this.optionLivingOrder.TabIndex = 5;
            // 
            // optionTradeData
            // 
            this.optionTradeData.EnableOrderCountRow = false;
            this.optionTradeData.EnablePositionActionColumn = true;
            this.optionTradeData.EnablePositionSelectionColumn = true;
            this.optionTradeData.EnableTradeActionColumn = true;
            this.optionTradeData.Location = new System.Drawing.Point(5, 5);
            this.optionTradeData.Margin = new System.Windows.Forms.Padding(4);
            this.optionTradeData.Name = "optionTradeData";
            this.optionTradeData.Size = new System.Drawing.Size(767, 343);
            this.optionTradeData.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(777, 591);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.optionTradeData;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(771, 347);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.optionLivingOrder;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 352);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(771, 233);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 347);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(771, 5);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "置顶";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // imgs_topmost
            // 
            this.imgs_topmost.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgs_topmost.ImageStream")));
            this.imgs_topmost.Images.SetKeyName(0, "pin_normal.png");
            this.imgs_topmost.Images.SetKeyName(1, "pin_topmost.png");
            // 
            // OptionTradeFrm_v2
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1109, 620);
            this.Controls.Add(this.pnlOrderDataPart);
            this.Controls.Add(this.pnlOrderPart);
            this.Controls.Add(this.pnlZoom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Name = "OptionTradeFrm_v2";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "期权交易";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMtShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_buy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_sell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.pnlZoom.ResumeLayout(false);
            this.pnlOrderPart.ResumeLayout(false);
            this.pnlOrderDataPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgs_topmost)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Jallazo.SharedControls.SecurityLookupEditor securityLke;
        private DevExpress.XtraLayout.LayoutControlItem lciSecurity;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem bsiTotAsset;
        private DevExpress.XtraBars.BarStaticItem bsiUsefulMny;
        private DevExpress.XtraBars.BarStaticItem bsiRisk;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.Panel pnlZoom;
        private Jallazo.SharedControls.MarketBookControl marketBook;
        private DevExpress.XtraLayout.LayoutControlItem lciMarketBook;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl lblZoom;
        private System.Windows.Forms.Panel pnlOrderDataPart;
        private System.Windows.Forms.Panel pnlOrderPart;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private Jallazo.SharedControls.OptionLivingOrderDisplayControl optionLivingOrder;
        private Jallazo.SharedControls.OptionTradeDataDisplayControl optionTradeData;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private Jallazo.SharedControls.MultiShareholderCtrl mtShareholder;
        private DevExpress.XtraLayout.LayoutControlItem lciMtShareholder;
        private DevExpress.XtraBars.BarStaticItem bsiFrozenMny;
        private System.Windows.Forms.Panel pnl_inputOrderVw;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton spbtnBuyDir;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_buy;
        private DevExpress.XtraEditors.SimpleButton spbtnSellDir;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_sell;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.Utils.ImageCollection imgs_topmost;
    }
}
