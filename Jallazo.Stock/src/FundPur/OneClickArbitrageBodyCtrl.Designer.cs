namespace Jallazo.Stock.FundPur
{
	partial class OneClickArbitrageBodyCtrl
	{
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OneClickArbitrageBodyCtrl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.ceIgnoreTP = new DevExpress.XtraEditors.CheckEdit();
            this.lcZJLRTip = new DevExpress.XtraEditors.LabelControl();
            this.lcYJLRTip = new DevExpress.XtraEditors.LabelControl();
            this.lcETFDiff = new DevExpress.XtraEditors.LabelControl();
            this.ceIgnoreSZ = new DevExpress.XtraEditors.CheckEdit();
            this.ceIgnoreSH = new DevExpress.XtraEditors.CheckEdit();
            this.ceCRCBForce = new DevExpress.XtraEditors.CheckEdit();
            this.ceCRCBAllow = new DevExpress.XtraEditors.CheckEdit();
            this.ceCRForce = new DevExpress.XtraEditors.CheckEdit();
            this.ceCRAllow = new DevExpress.XtraEditors.CheckEdit();
            this.ceCRForbidden = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ceSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.gridETFBasket = new DevExpress.XtraGrid.GridControl();
            this.gridViewETFBasket = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.lblReplaceValue = new DevExpress.XtraEditors.LabelControl();
            this.lblSuspendValue = new DevExpress.XtraEditors.LabelControl();
            this.lblLowerLmtValue = new DevExpress.XtraEditors.LabelControl();
            this.lblUpperLmtValue = new DevExpress.XtraEditors.LabelControl();
            this.lblETFIOPV = new DevExpress.XtraEditors.LabelControl();
            this.lblETFLastPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblGridCount = new DevExpress.XtraEditors.LabelControl();
            this.lblBuyBasketMoney = new DevExpress.XtraEditors.LabelControl();
            this.tradeDispCtrl = new Jallazo.SharedControls.TradeDataDisplayControl();
            this.ceLowerLmtDntBuy = new DevExpress.XtraEditors.CheckEdit();
            this.ceUpperLmtDntSell = new DevExpress.XtraEditors.CheckEdit();
            this.lblBuyBasketTradeMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblBuyBasketEstPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblBuyETFBidPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblZheJiaLiRun = new DevExpress.XtraEditors.LabelControl();
            this.lblSellBasketMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblSellBasketTradeMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblSellBasketEstPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblSellETFAskPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblYiJiaLiRun = new DevExpress.XtraEditors.LabelControl();
            this.lblTradingDay = new DevExpress.XtraEditors.LabelControl();
            this.lblRtETFIOPV = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgBasketMember = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgHedgeAction = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciETFDiff = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceIgnoreTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIgnoreSZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIgnoreSH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCRCBForce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCRCBAllow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCRForce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCRAllow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCRForbidden.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridETFBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewETFBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLowerLmtDntBuy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUpperLmtDntSell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBasketMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgHedgeAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciETFDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.lblInfo);
            this.layoutControl1.Controls.Add(this.ceIgnoreTP);
            this.layoutControl1.Controls.Add(this.lcZJLRTip);
            this.layoutControl1.Controls.Add(this.lcYJLRTip);
            this.layoutControl1.Controls.Add(this.lcETFDiff);
            this.layoutControl1.Controls.Add(this.ceIgnoreSZ);
            this.layoutControl1.Controls.Add(this.ceIgnoreSH);
            this.layoutControl1.Controls.Add(this.ceCRCBForce);
            this.layoutControl1.Controls.Add(this.ceCRCBAllow);
            this.layoutControl1.Controls.Add(this.ceCRForce);
            this.layoutControl1.Controls.Add(this.ceCRAllow);
            this.layoutControl1.Controls.Add(this.ceCRForbidden);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.lblReplaceValue);
            this.layoutControl1.Controls.Add(this.lblSuspendValue);
            this.layoutControl1.Controls.Add(this.lblLowerLmtValue);
            this.layoutControl1.Controls.Add(this.lblUpperLmtValue);
            this.layoutControl1.Controls.Add(this.lblETFIOPV);
            this.layoutControl1.Controls.Add(this.lblETFLastPrice);
            this.layoutControl1.Controls.Add(this.lblGridCount);
            this.layoutControl1.Controls.Add(this.lblBuyBasketMoney);
            this.layoutControl1.Controls.Add(this.tradeDispCtrl);
            this.layoutControl1.Controls.Add(this.ceLowerLmtDntBuy);
            this.layoutControl1.Controls.Add(this.ceUpperLmtDntSell);
            this.layoutControl1.Controls.Add(this.lblBuyBasketTradeMoney);
            this.layoutControl1.Controls.Add(this.lblBuyBasketEstPrice);
            this.layoutControl1.Controls.Add(this.lblBuyETFBidPrice);
            this.layoutControl1.Controls.Add(this.lblZheJiaLiRun);
            this.layoutControl1.Controls.Add(this.lblSellBasketMoney);
            this.layoutControl1.Controls.Add(this.lblSellBasketTradeMoney);
            this.layoutControl1.Controls.Add(this.lblSellBasketEstPrice);
            this.layoutControl1.Controls.Add(this.lblSellETFAskPrice);
            this.layoutControl1.Controls.Add(this.lblYiJiaLiRun);
            this.layoutControl1.Controls.Add(this.lblTradingDay);
            this.layoutControl1.Controls.Add(this.lblRtETFIOPV);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(979, 533);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblInfo
            // 
            this.lblInfo.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblInfo.Appearance.Options.UseForeColor = true;
            this.lblInfo.Location = new System.Drawing.Point(11, 290);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(957, 14);
            this.lblInfo.StyleController = this.layoutControl1;
            this.lblInfo.TabIndex = 66;
            // 
            // ceIgnoreTP
            // 
            this.ceIgnoreTP.EditValue = true;
            this.ceIgnoreTP.Location = new System.Drawing.Point(347, 11);
            this.ceIgnoreTP.Name = "ceIgnoreTP";
            this.ceIgnoreTP.Properties.Caption = "忽略停牌";
            this.ceIgnoreTP.Size = new System.Drawing.Size(82, 19);
            this.ceIgnoreTP.StyleController = this.layoutControl1;
            this.ceIgnoreTP.TabIndex = 65;
            // 
            // lcZJLRTip
            // 
            this.lcZJLRTip.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcZJLRTip.ImageOptions.Image")));
            this.lcZJLRTip.Location = new System.Drawing.Point(952, 270);
            this.lcZJLRTip.Name = "lcZJLRTip";
            this.lcZJLRTip.Size = new System.Drawing.Size(16, 16);
            this.lcZJLRTip.StyleController = this.layoutControl1;
            this.lcZJLRTip.TabIndex = 64;
            this.lcZJLRTip.ToolTip = "以买一价计算";
            // 
            // lcYJLRTip
            // 
            this.lcYJLRTip.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcYJLRTip.ImageOptions.Image")));
            this.lcYJLRTip.Location = new System.Drawing.Point(294, 270);
            this.lcYJLRTip.Name = "lcYJLRTip";
            this.lcYJLRTip.Size = new System.Drawing.Size(16, 16);
            this.lcYJLRTip.StyleController = this.layoutControl1;
            this.lcYJLRTip.TabIndex = 63;
            this.lcYJLRTip.ToolTip = "以卖一价计算";
            this.lcYJLRTip.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lcYJLRTip_MouseMove);
            // 
            // lcETFDiff
            // 
            this.lcETFDiff.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcETFDiff.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcETFDiff.Appearance.Options.UseFont = true;
            this.lcETFDiff.Appearance.Options.UseForeColor = true;
            this.lcETFDiff.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcETFDiff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcETFDiff.Location = new System.Drawing.Point(431, 234);
            this.lcETFDiff.Name = "lcETFDiff";
            this.lcETFDiff.Size = new System.Drawing.Size(106, 14);
            this.lcETFDiff.StyleController = this.layoutControl1;
            this.lcETFDiff.TabIndex = 48;
            this.lcETFDiff.Text = "成分股变动明细";
            // 
            // ceIgnoreSZ
            // 
            this.ceIgnoreSZ.Location = new System.Drawing.Point(263, 11);
            this.ceIgnoreSZ.Margin = new System.Windows.Forms.Padding(2);
            this.ceIgnoreSZ.Name = "ceIgnoreSZ";
            this.ceIgnoreSZ.Properties.AllowFocused = false;
            this.ceIgnoreSZ.Properties.Caption = "忽略深市";
            this.ceIgnoreSZ.Size = new System.Drawing.Size(80, 19);
            this.ceIgnoreSZ.StyleController = this.layoutControl1;
            this.ceIgnoreSZ.TabIndex = 47;
            // 
            // ceIgnoreSH
            // 
            this.ceIgnoreSH.Location = new System.Drawing.Point(179, 11);
            this.ceIgnoreSH.Margin = new System.Windows.Forms.Padding(2);
            this.ceIgnoreSH.Name = "ceIgnoreSH";
            this.ceIgnoreSH.Properties.AllowFocused = false;
            this.ceIgnoreSH.Properties.Caption = "忽略沪市";
            this.ceIgnoreSH.Size = new System.Drawing.Size(80, 19);
            this.ceIgnoreSH.StyleController = this.layoutControl1;
            this.ceIgnoreSH.TabIndex = 46;
            // 
            // ceCRCBForce
            // 
            this.ceCRCBForce.Location = new System.Drawing.Point(888, 11);
            this.ceCRCBForce.Margin = new System.Windows.Forms.Padding(2);
            this.ceCRCBForce.Name = "ceCRCBForce";
            this.ceCRCBForce.Properties.AllowFocused = false;
            this.ceCRCBForce.Properties.Caption = "跨市必须";
            this.ceCRCBForce.Size = new System.Drawing.Size(80, 19);
            this.ceCRCBForce.StyleController = this.layoutControl1;
            this.ceCRCBForce.TabIndex = 44;
            // 
            // ceCRCBAllow
            // 
            this.ceCRCBAllow.Location = new System.Drawing.Point(804, 11);
            this.ceCRCBAllow.Margin = new System.Windows.Forms.Padding(2);
            this.ceCRCBAllow.Name = "ceCRCBAllow";
            this.ceCRCBAllow.Properties.AllowFocused = false;
            this.ceCRCBAllow.Properties.Caption = "跨市退补";
            this.ceCRCBAllow.Size = new System.Drawing.Size(80, 19);
            this.ceCRCBAllow.StyleController = this.layoutControl1;
            this.ceCRCBAllow.TabIndex = 43;
            // 
            // ceCRForce
            // 
            this.ceCRForce.Location = new System.Drawing.Point(744, 11);
            this.ceCRForce.Margin = new System.Windows.Forms.Padding(2);
            this.ceCRForce.Name = "ceCRForce";
            this.ceCRForce.Properties.AllowFocused = false;
            this.ceCRForce.Properties.Caption = "必须";
            this.ceCRForce.Size = new System.Drawing.Size(56, 19);
            this.ceCRForce.StyleController = this.layoutControl1;
            this.ceCRForce.TabIndex = 42;
            // 
            // ceCRAllow
            // 
            this.ceCRAllow.EditValue = true;
            this.ceCRAllow.Location = new System.Drawing.Point(684, 11);
            this.ceCRAllow.Margin = new System.Windows.Forms.Padding(2);
            this.ceCRAllow.Name = "ceCRAllow";
            this.ceCRAllow.Properties.AllowFocused = false;
            this.ceCRAllow.Properties.Caption = "允许";
            this.ceCRAllow.Size = new System.Drawing.Size(56, 19);
            this.ceCRAllow.StyleController = this.layoutControl1;
            this.ceCRAllow.TabIndex = 41;
            // 
            // ceCRForbidden
            // 
            this.ceCRForbidden.EditValue = true;
            this.ceCRForbidden.Location = new System.Drawing.Point(624, 11);
            this.ceCRForbidden.Margin = new System.Windows.Forms.Padding(2);
            this.ceCRForbidden.Name = "ceCRForbidden";
            this.ceCRForbidden.Properties.AllowFocused = false;
            this.ceCRForbidden.Properties.Caption = "禁止";
            this.ceCRForbidden.Size = new System.Drawing.Size(56, 19);
            this.ceCRForbidden.StyleController = this.layoutControl1;
            this.ceCRForbidden.TabIndex = 39;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(568, 13);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "现金替代";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ceSelectAll);
            this.panel1.Controls.Add(this.gridETFBasket);
            this.panel1.Location = new System.Drawing.Point(11, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(957, 165);
            this.panel1.TabIndex = 30;
            // 
            // ceSelectAll
            // 
            this.ceSelectAll.EditValue = true;
            this.ceSelectAll.Location = new System.Drawing.Point(18, 3);
            this.ceSelectAll.Name = "ceSelectAll";
            this.ceSelectAll.Properties.AllowFocused = false;
            this.ceSelectAll.Properties.Caption = "";
            this.ceSelectAll.Size = new System.Drawing.Size(17, 19);
            this.ceSelectAll.TabIndex = 0;
            // 
            // gridETFBasket
            // 
            this.gridETFBasket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridETFBasket.Location = new System.Drawing.Point(0, 0);
            this.gridETFBasket.MainView = this.gridViewETFBasket;
            this.gridETFBasket.Name = "gridETFBasket";
            this.gridETFBasket.Size = new System.Drawing.Size(957, 165);
            this.gridETFBasket.TabIndex = 4;
            this.gridETFBasket.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewETFBasket});
            // 
            // gridViewETFBasket
            // 
            this.gridViewETFBasket.GridControl = this.gridETFBasket;
            this.gridViewETFBasket.Name = "gridViewETFBasket";
            this.gridViewETFBasket.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewETFBasket.OptionsView.ShowGroupPanel = false;
            // 
            // lblReplaceValue
            // 
            this.lblReplaceValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblReplaceValue.Location = new System.Drawing.Point(594, 270);
            this.lblReplaceValue.Name = "lblReplaceValue";
            this.lblReplaceValue.Size = new System.Drawing.Size(91, 14);
            this.lblReplaceValue.StyleController = this.layoutControl1;
            this.lblReplaceValue.TabIndex = 29;
            this.lblReplaceValue.Text = "0.00";
            // 
            // lblSuspendValue
            // 
            this.lblSuspendValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSuspendValue.Location = new System.Drawing.Point(594, 252);
            this.lblSuspendValue.Name = "lblSuspendValue";
            this.lblSuspendValue.Size = new System.Drawing.Size(91, 14);
            this.lblSuspendValue.StyleController = this.layoutControl1;
            this.lblSuspendValue.TabIndex = 28;
            this.lblSuspendValue.Text = "0.00";
            // 
            // lblLowerLmtValue
            // 
            this.lblLowerLmtValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLowerLmtValue.Location = new System.Drawing.Point(594, 234);
            this.lblLowerLmtValue.Name = "lblLowerLmtValue";
            this.lblLowerLmtValue.Size = new System.Drawing.Size(91, 14);
            this.lblLowerLmtValue.StyleController = this.layoutControl1;
            this.lblLowerLmtValue.TabIndex = 27;
            this.lblLowerLmtValue.Text = "0.00";
            // 
            // lblUpperLmtValue
            // 
            this.lblUpperLmtValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUpperLmtValue.Location = new System.Drawing.Point(594, 216);
            this.lblUpperLmtValue.Name = "lblUpperLmtValue";
            this.lblUpperLmtValue.Size = new System.Drawing.Size(91, 14);
            this.lblUpperLmtValue.StyleController = this.layoutControl1;
            this.lblUpperLmtValue.TabIndex = 26;
            this.lblUpperLmtValue.Text = "0.00";
            // 
            // lblETFIOPV
            // 
            this.lblETFIOPV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblETFIOPV.Location = new System.Drawing.Point(347, 270);
            this.lblETFIOPV.Name = "lblETFIOPV";
            this.lblETFIOPV.Size = new System.Drawing.Size(80, 14);
            this.lblETFIOPV.StyleController = this.layoutControl1;
            this.lblETFIOPV.TabIndex = 25;
            this.lblETFIOPV.Text = "0.00";
            // 
            // lblETFLastPrice
            // 
            this.lblETFLastPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblETFLastPrice.Location = new System.Drawing.Point(343, 252);
            this.lblETFLastPrice.Name = "lblETFLastPrice";
            this.lblETFLastPrice.Size = new System.Drawing.Size(194, 14);
            this.lblETFLastPrice.StyleController = this.layoutControl1;
            this.lblETFLastPrice.TabIndex = 24;
            this.lblETFLastPrice.Text = "0.00";
            // 
            // lblGridCount
            // 
            this.lblGridCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGridCount.Location = new System.Drawing.Point(343, 234);
            this.lblGridCount.Name = "lblGridCount";
            this.lblGridCount.Size = new System.Drawing.Size(84, 14);
            this.lblGridCount.StyleController = this.layoutControl1;
            this.lblGridCount.TabIndex = 23;
            this.lblGridCount.Text = "0.00";
            // 
            // lblBuyBasketMoney
            // 
            this.lblBuyBasketMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBuyBasketMoney.Location = new System.Drawing.Point(64, 216);
            this.lblBuyBasketMoney.Name = "lblBuyBasketMoney";
            this.lblBuyBasketMoney.Size = new System.Drawing.Size(89, 14);
            this.lblBuyBasketMoney.StyleController = this.layoutControl1;
            this.lblBuyBasketMoney.TabIndex = 18;
            this.lblBuyBasketMoney.Text = "0.00";
            // 
            // tradeDispCtrl
            // 
            this.tradeDispCtrl.EnablePositionActionColumn = true;
            this.tradeDispCtrl.EnableTradeActionColumn = true;
            this.tradeDispCtrl.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tradeDispCtrl.Location = new System.Drawing.Point(7, 317);
            this.tradeDispCtrl.Margin = new System.Windows.Forms.Padding(4);
            this.tradeDispCtrl.Name = "tradeDispCtrl";
            this.tradeDispCtrl.Size = new System.Drawing.Size(965, 209);
            this.tradeDispCtrl.TabIndex = 5;
            // 
            // ceLowerLmtDntBuy
            // 
            this.ceLowerLmtDntBuy.EditValue = true;
            this.ceLowerLmtDntBuy.Location = new System.Drawing.Point(11, 11);
            this.ceLowerLmtDntBuy.Name = "ceLowerLmtDntBuy";
            this.ceLowerLmtDntBuy.Properties.AllowFocused = false;
            this.ceLowerLmtDntBuy.Properties.Caption = "跌停不买";
            this.ceLowerLmtDntBuy.Size = new System.Drawing.Size(80, 19);
            this.ceLowerLmtDntBuy.StyleController = this.layoutControl1;
            this.ceLowerLmtDntBuy.TabIndex = 14;
            // 
            // ceUpperLmtDntSell
            // 
            this.ceUpperLmtDntSell.EditValue = true;
            this.ceUpperLmtDntSell.Location = new System.Drawing.Point(95, 11);
            this.ceUpperLmtDntSell.Name = "ceUpperLmtDntSell";
            this.ceUpperLmtDntSell.Properties.AllowFocused = false;
            this.ceUpperLmtDntSell.Properties.Caption = "涨停不卖";
            this.ceUpperLmtDntSell.Size = new System.Drawing.Size(80, 19);
            this.ceUpperLmtDntSell.StyleController = this.layoutControl1;
            this.ceUpperLmtDntSell.TabIndex = 15;
            // 
            // lblBuyBasketTradeMoney
            // 
            this.lblBuyBasketTradeMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBuyBasketTradeMoney.Location = new System.Drawing.Point(64, 234);
            this.lblBuyBasketTradeMoney.Name = "lblBuyBasketTradeMoney";
            this.lblBuyBasketTradeMoney.Size = new System.Drawing.Size(89, 14);
            this.lblBuyBasketTradeMoney.StyleController = this.layoutControl1;
            this.lblBuyBasketTradeMoney.TabIndex = 18;
            this.lblBuyBasketTradeMoney.Text = "0.00";
            // 
            // lblBuyBasketEstPrice
            // 
            this.lblBuyBasketEstPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBuyBasketEstPrice.Location = new System.Drawing.Point(64, 252);
            this.lblBuyBasketEstPrice.Name = "lblBuyBasketEstPrice";
            this.lblBuyBasketEstPrice.Size = new System.Drawing.Size(89, 14);
            this.lblBuyBasketEstPrice.StyleController = this.layoutControl1;
            this.lblBuyBasketEstPrice.TabIndex = 18;
            this.lblBuyBasketEstPrice.Text = "0.00";
            // 
            // lblBuyETFBidPrice
            // 
            this.lblBuyETFBidPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBuyETFBidPrice.Location = new System.Drawing.Point(73, 270);
            this.lblBuyETFBidPrice.Name = "lblBuyETFBidPrice";
            this.lblBuyETFBidPrice.Size = new System.Drawing.Size(80, 14);
            this.lblBuyETFBidPrice.StyleController = this.layoutControl1;
            this.lblBuyETFBidPrice.TabIndex = 18;
            this.lblBuyETFBidPrice.Text = "0.00";
            // 
            // lblZheJiaLiRun
            // 
            this.lblZheJiaLiRun.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblZheJiaLiRun.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblZheJiaLiRun.Appearance.Options.UseFont = true;
            this.lblZheJiaLiRun.Appearance.Options.UseForeColor = true;
            this.lblZheJiaLiRun.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblZheJiaLiRun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblZheJiaLiRun.Location = new System.Drawing.Point(888, 270);
            this.lblZheJiaLiRun.Name = "lblZheJiaLiRun";
            this.lblZheJiaLiRun.Size = new System.Drawing.Size(60, 14);
            this.lblZheJiaLiRun.StyleController = this.layoutControl1;
            this.lblZheJiaLiRun.TabIndex = 18;
            this.lblZheJiaLiRun.Tag = "DiscountProfit";
            this.lblZheJiaLiRun.Text = "0.00";
            // 
            // lblSellBasketMoney
            // 
            this.lblSellBasketMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSellBasketMoney.Location = new System.Drawing.Point(742, 216);
            this.lblSellBasketMoney.Name = "lblSellBasketMoney";
            this.lblSellBasketMoney.Size = new System.Drawing.Size(89, 14);
            this.lblSellBasketMoney.StyleController = this.layoutControl1;
            this.lblSellBasketMoney.TabIndex = 18;
            this.lblSellBasketMoney.Text = "0.00";
            // 
            // lblSellBasketTradeMoney
            // 
            this.lblSellBasketTradeMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSellBasketTradeMoney.Location = new System.Drawing.Point(742, 234);
            this.lblSellBasketTradeMoney.Name = "lblSellBasketTradeMoney";
            this.lblSellBasketTradeMoney.Size = new System.Drawing.Size(89, 14);
            this.lblSellBasketTradeMoney.StyleController = this.layoutControl1;
            this.lblSellBasketTradeMoney.TabIndex = 18;
            this.lblSellBasketTradeMoney.Text = "0.00";
            // 
            // lblSellBasketEstPrice
            // 
            this.lblSellBasketEstPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSellBasketEstPrice.Location = new System.Drawing.Point(742, 252);
            this.lblSellBasketEstPrice.Name = "lblSellBasketEstPrice";
            this.lblSellBasketEstPrice.Size = new System.Drawing.Size(89, 14);
            this.lblSellBasketEstPrice.StyleController = this.layoutControl1;
            this.lblSellBasketEstPrice.TabIndex = 18;
            this.lblSellBasketEstPrice.Text = "0.00";
            // 
            // lblSellETFAskPrice
            // 
            this.lblSellETFAskPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSellETFAskPrice.Location = new System.Drawing.Point(751, 270);
            this.lblSellETFAskPrice.Name = "lblSellETFAskPrice";
            this.lblSellETFAskPrice.Size = new System.Drawing.Size(80, 14);
            this.lblSellETFAskPrice.StyleController = this.layoutControl1;
            this.lblSellETFAskPrice.TabIndex = 18;
            this.lblSellETFAskPrice.Text = "0.00";
            // 
            // lblYiJiaLiRun
            // 
            this.lblYiJiaLiRun.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblYiJiaLiRun.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblYiJiaLiRun.Appearance.Options.UseFont = true;
            this.lblYiJiaLiRun.Appearance.Options.UseForeColor = true;
            this.lblYiJiaLiRun.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblYiJiaLiRun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblYiJiaLiRun.Location = new System.Drawing.Point(210, 270);
            this.lblYiJiaLiRun.Name = "lblYiJiaLiRun";
            this.lblYiJiaLiRun.Size = new System.Drawing.Size(80, 14);
            this.lblYiJiaLiRun.StyleController = this.layoutControl1;
            this.lblYiJiaLiRun.TabIndex = 18;
            this.lblYiJiaLiRun.Tag = "PremiumProfit";
            this.lblYiJiaLiRun.Text = "0.00";
            // 
            // lblTradingDay
            // 
            this.lblTradingDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTradingDay.Location = new System.Drawing.Point(355, 216);
            this.lblTradingDay.Name = "lblTradingDay";
            this.lblTradingDay.Size = new System.Drawing.Size(182, 14);
            this.lblTradingDay.StyleController = this.layoutControl1;
            this.lblTradingDay.TabIndex = 18;
            this.lblTradingDay.Text = "0.00";
            // 
            // lblRtETFIOPV
            // 
            this.lblRtETFIOPV.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblRtETFIOPV.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblRtETFIOPV.Appearance.Options.UseFont = true;
            this.lblRtETFIOPV.Appearance.Options.UseForeColor = true;
            this.lblRtETFIOPV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRtETFIOPV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRtETFIOPV.Location = new System.Drawing.Point(488, 270);
            this.lblRtETFIOPV.Name = "lblRtETFIOPV";
            this.lblRtETFIOPV.Size = new System.Drawing.Size(49, 14);
            this.lblRtETFIOPV.StyleController = this.layoutControl1;
            this.lblRtETFIOPV.TabIndex = 25;
            this.lblRtETFIOPV.Tag = "IOPV";
            this.lblRtETFIOPV.Text = "NA";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.splitterItem2,
            this.layoutControlItem2,
            this.lcgBasketMember,
            this.lcgHedgeAction});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(979, 533);
            this.Root.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 200);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(969, 5);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(0, 305);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(969, 5);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tradeDispCtrl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 310);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(969, 213);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lcgBasketMember
            // 
            this.lcgBasketMember.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem42,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem50,
            this.layoutControlItem49,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.emptySpaceItem2,
            this.layoutControlItem4});
            this.lcgBasketMember.Location = new System.Drawing.Point(0, 0);
            this.lcgBasketMember.Name = "lcgBasketMember";
            this.lcgBasketMember.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcgBasketMember.Size = new System.Drawing.Size(969, 200);
            this.lcgBasketMember.Text = "成分股";
            this.lcgBasketMember.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ceLowerLmtDntBuy;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(84, 23);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(84, 23);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(84, 23);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ceUpperLmtDntSell;
            this.layoutControlItem9.Location = new System.Drawing.Point(84, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(84, 23);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(84, 23);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(84, 23);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.panel1;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(961, 169);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.labelControl2;
            this.layoutControlItem47.Location = new System.Drawing.Point(557, 0);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItem47.Size = new System.Drawing.Size(56, 23);
            this.layoutControlItem47.Text = "现金替代";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.ceCRForbidden;
            this.layoutControlItem48.Location = new System.Drawing.Point(613, 0);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(60, 23);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(60, 23);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(60, 23);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.ceCRAllow;
            this.layoutControlItem50.Location = new System.Drawing.Point(673, 0);
            this.layoutControlItem50.MaxSize = new System.Drawing.Size(60, 23);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(60, 23);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(60, 23);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.ceCRForce;
            this.layoutControlItem49.Location = new System.Drawing.Point(733, 0);
            this.layoutControlItem49.MaxSize = new System.Drawing.Size(60, 23);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(60, 23);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(60, 23);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.ceCRCBAllow;
            this.layoutControlItem51.Location = new System.Drawing.Point(793, 0);
            this.layoutControlItem51.MaxSize = new System.Drawing.Size(84, 23);
            this.layoutControlItem51.MinSize = new System.Drawing.Size(84, 23);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(84, 23);
            this.layoutControlItem51.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.ceCRCBForce;
            this.layoutControlItem52.Location = new System.Drawing.Point(877, 0);
            this.layoutControlItem52.MaxSize = new System.Drawing.Size(84, 23);
            this.layoutControlItem52.MinSize = new System.Drawing.Size(84, 23);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(84, 23);
            this.layoutControlItem52.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.ceIgnoreSH;
            this.layoutControlItem54.Location = new System.Drawing.Point(168, 0);
            this.layoutControlItem54.MaxSize = new System.Drawing.Size(84, 23);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(84, 23);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(84, 23);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.ceIgnoreSZ;
            this.layoutControlItem55.Location = new System.Drawing.Point(252, 0);
            this.layoutControlItem55.MaxSize = new System.Drawing.Size(84, 23);
            this.layoutControlItem55.MinSize = new System.Drawing.Size(84, 23);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(84, 23);
            this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(422, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(135, 23);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ceIgnoreTP;
            this.layoutControlItem4.Location = new System.Drawing.Point(336, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(86, 23);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lcgHedgeAction
            // 
            this.lcgHedgeAction.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem28,
            this.layoutControlItem31,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem56,
            this.layoutControlItem21,
            this.layoutControlItem15,
            this.layoutControlItem25,
            this.layoutControlItem24,
            this.layoutControlItem18,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.layoutControlItem30,
            this.layoutControlItem29,
            this.lciETFDiff,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem5});
            this.lcgHedgeAction.Location = new System.Drawing.Point(0, 205);
            this.lcgHedgeAction.Name = "lcgHedgeAction";
            this.lcgHedgeAction.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcgHedgeAction.Size = new System.Drawing.Size(969, 100);
            this.lcgHedgeAction.Text = "套利操作";
            this.lcgHedgeAction.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lblBuyBasketMoney;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(146, 18);
            this.layoutControlItem11.Text = "篮子市值";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lblBuyBasketTradeMoney;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(146, 18);
            this.layoutControlItem13.Text = "买入市值";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lblBuyBasketEstPrice;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(146, 18);
            this.layoutControlItem14.Text = "预估买价";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lblSellBasketTradeMoney;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem22.Location = new System.Drawing.Point(678, 18);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(146, 18);
            this.layoutControlItem22.Text = "卖出市值";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem22.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.lblSellBasketEstPrice;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem23.Location = new System.Drawing.Point(678, 36);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(146, 18);
            this.layoutControlItem23.Text = "预估卖价";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.lblTradingDay;
            this.layoutControlItem28.CustomizationFormText = "篮子金额";
            this.layoutControlItem28.Location = new System.Drawing.Point(303, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(227, 18);
            this.layoutControlItem28.Text = "交易日";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.lblETFIOPV;
            this.layoutControlItem31.Location = new System.Drawing.Point(303, 54);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(117, 20);
            this.layoutControlItem31.Text = "IOPV";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(28, 14);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.lblUpperLmtValue;
            this.layoutControlItem36.Location = new System.Drawing.Point(530, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(148, 18);
            this.layoutControlItem36.Text = "涨停市值";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.lblLowerLmtValue;
            this.layoutControlItem37.Location = new System.Drawing.Point(530, 18);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(148, 18);
            this.layoutControlItem37.Text = "跌停市值";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem37.TextToControlDistance = 5;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.lblSuspendValue;
            this.layoutControlItem40.Location = new System.Drawing.Point(530, 36);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(148, 18);
            this.layoutControlItem40.Text = "停牌市值";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem40.TextToControlDistance = 5;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.lblReplaceValue;
            this.layoutControlItem41.Location = new System.Drawing.Point(530, 54);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(148, 20);
            this.layoutControlItem41.Text = "替代市值";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem41.TextToControlDistance = 5;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.lblRtETFIOPV;
            this.layoutControlItem56.CustomizationFormText = "IOPV";
            this.layoutControlItem56.Location = new System.Drawing.Point(420, 54);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(110, 20);
            this.layoutControlItem56.Text = "实时IOPV";
            this.layoutControlItem56.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(52, 14);
            this.layoutControlItem56.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.lblSellBasketMoney;
            this.layoutControlItem21.CustomizationFormText = "篮子金额";
            this.layoutControlItem21.Location = new System.Drawing.Point(678, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(146, 18);
            this.layoutControlItem21.Text = "篮子市值";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lblBuyETFBidPrice;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(146, 20);
            this.layoutControlItem15.Text = "ETF买一价";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(57, 14);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.lblYiJiaLiRun;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem25.Location = new System.Drawing.Point(146, 54);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(137, 20);
            this.layoutControlItem25.Text = "溢价利润";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.lblSellETFAskPrice;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem24.Location = new System.Drawing.Point(678, 54);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(146, 20);
            this.layoutControlItem24.Text = "ETF卖一价";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(57, 14);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.lblZheJiaLiRun;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem18.Location = new System.Drawing.Point(824, 54);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(117, 20);
            this.layoutControlItem18.Text = "折价利润";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(824, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(137, 54);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(146, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(157, 54);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.lblETFLastPrice;
            this.layoutControlItem30.Location = new System.Drawing.Point(303, 36);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(227, 18);
            this.layoutControlItem30.Text = "现价";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem30.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.lblGridCount;
            this.layoutControlItem29.Location = new System.Drawing.Point(303, 18);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(117, 18);
            this.layoutControlItem29.Text = "清单";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // lciETFDiff
            // 
            this.lciETFDiff.Control = this.lcETFDiff;
            this.lciETFDiff.Location = new System.Drawing.Point(420, 18);
            this.lciETFDiff.Name = "lciETFDiff";
            this.lciETFDiff.Size = new System.Drawing.Size(110, 18);
            this.lciETFDiff.TextSize = new System.Drawing.Size(0, 0);
            this.lciETFDiff.TextVisible = false;
            this.lciETFDiff.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lcYJLRTip;
            this.layoutControlItem1.Location = new System.Drawing.Point(283, 54);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lcZJLRTip;
            this.layoutControlItem3.Location = new System.Drawing.Point(941, 54);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblInfo;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(961, 18);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // OneClickArbitrageBodyCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "OneClickArbitrageBodyCtrl";
            this.Size = new System.Drawing.Size(979, 533);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceIgnoreTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIgnoreSZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIgnoreSH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCRCBForce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCRCBAllow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCRForce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCRAllow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCRForbidden.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridETFBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewETFBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLowerLmtDntBuy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUpperLmtDntSell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBasketMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgHedgeAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciETFDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
