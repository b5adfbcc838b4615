namespace Jallazo.S03CalendarSpread
{
    partial class XtraAddS3OrderForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.reqSellBtn = new DevExpress.XtraEditors.SimpleButton();
            this.reqBuyBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridLegMarket = new DevExpress.XtraGrid.GridControl();
            this.appMarketDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewLegMarket = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreClosePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHighestPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowestPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTurnover = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBidPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAskPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toggTradeType = new DevExpress.XtraEditors.ToggleSwitch();
            this.speTargetBasis = new DevExpress.XtraEditors.SpinEdit();
            this.speTargetVolume = new DevExpress.XtraEditors.SpinEdit();
            this.teSpreadInstName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgOrderOffset = new DevExpress.XtraEditors.RadioGroup();
            this.teNearPrcMnt = new DevExpress.XtraEditors.TextEdit();
            this.teFarPrcMnt = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sliLatestBasis = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lciBasis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.s03InstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLegMarket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMarketDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLegMarket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggTradeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speTargetBasis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speTargetVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSpreadInstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOrderOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNearPrcMnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFarPrcMnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliLatestBasis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s03InstrumentDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.reqSellBtn);
            this.layoutControl1.Controls.Add(this.reqBuyBtn);
            this.layoutControl1.Controls.Add(this.gridLegMarket);
            this.layoutControl1.Controls.Add(this.toggTradeType);
            this.layoutControl1.Controls.Add(this.speTargetBasis);
            this.layoutControl1.Controls.Add(this.speTargetVolume);
            this.layoutControl1.Controls.Add(this.teSpreadInstName);
            this.layoutControl1.Controls.Add(this.rgOrderOffset);
            this.layoutControl1.Controls.Add(this.teNearPrcMnt);
            this.layoutControl1.Controls.Add(this.teFarPrcMnt);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(799, 391);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // reqSellBtn
            // 
            this.reqSellBtn.Location = new System.Drawing.Point(12, 343);
            this.reqSellBtn.Name = "reqSellBtn";
            this.reqSellBtn.Size = new System.Drawing.Size(208, 36);
            this.reqSellBtn.StyleController = this.layoutControl1;
            this.reqSellBtn.TabIndex = 1;
            this.reqSellBtn.Text = "卖出";
            this.reqSellBtn.Click += new System.EventHandler(this.reqSellBtn_Click);
            // 
            // reqBuyBtn
            // 
            this.reqBuyBtn.Location = new System.Drawing.Point(12, 303);
            this.reqBuyBtn.Name = "reqBuyBtn";
            this.reqBuyBtn.Size = new System.Drawing.Size(208, 36);
            this.reqBuyBtn.StyleController = this.layoutControl1;
            this.reqBuyBtn.TabIndex = 0;
            this.reqBuyBtn.Text = "买入";
            this.reqBuyBtn.Click += new System.EventHandler(this.reqBuyBtn_Click);
            // 
            // gridLegMarket
            // 
            this.gridLegMarket.DataSource = this.appMarketDataBindingSource;
            this.gridLegMarket.Location = new System.Drawing.Point(224, 41);
            this.gridLegMarket.MainView = this.gridViewLegMarket;
            this.gridLegMarket.Name = "gridLegMarket";
            this.gridLegMarket.Size = new System.Drawing.Size(563, 338);
            this.gridLegMarket.TabIndex = 8;
            this.gridLegMarket.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLegMarket});
            // 
            // gridViewLegMarket
            // 
            this.gridViewLegMarket.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityId,
            this.colSecurityName,
            this.colExchangeId,
            this.colLastPrice,
            this.colPreClosePrice,
            this.colOpenPrice,
            this.colHighestPrice,
            this.colLowestPrice,
            this.colClosePrice,
            this.colVolume,
            this.colTurnover,
            this.colBidPrice1,
            this.colAskPrice1});
            this.gridViewLegMarket.GridControl = this.gridLegMarket;
            this.gridViewLegMarket.Name = "gridViewLegMarket";
            this.gridViewLegMarket.OptionsBehavior.Editable = false;
            this.gridViewLegMarket.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLegMarket.OptionsView.ShowGroupPanel = false;
            // 
            // colSecurityId
            // 
            this.colSecurityId.Caption = "合约代码";
            this.colSecurityId.FieldName = "SecurityId";
            this.colSecurityId.Name = "colSecurityId";
            this.colSecurityId.Visible = true;
            this.colSecurityId.VisibleIndex = 0;
            // 
            // colSecurityName
            // 
            this.colSecurityName.Caption = "合约名称";
            this.colSecurityName.FieldName = "SecurityName";
            this.colSecurityName.Name = "colSecurityName";
            this.colSecurityName.Visible = true;
            this.colSecurityName.VisibleIndex = 1;
            // 
            // colExchangeId
            // 
            this.colExchangeId.Caption = "交易所";
            this.colExchangeId.FieldName = "ExchangeId";
            this.colExchangeId.Name = "colExchangeId";
            this.colExchangeId.Visible = true;
            this.colExchangeId.VisibleIndex = 2;
            // 
            // colLastPrice
            // 
            this.colLastPrice.Caption = "最新价";
            this.colLastPrice.FieldName = "LastPrice";
            this.colLastPrice.Name = "colLastPrice";
            this.colLastPrice.Visible = true;
            this.colLastPrice.VisibleIndex = 4;
            // 
            // colPreClosePrice
            // 
            this.colPreClosePrice.Caption = "昨收盘";
            this.colPreClosePrice.FieldName = "PreClosePrice";
            this.colPreClosePrice.Name = "colPreClosePrice";
            this.colPreClosePrice.Visible = true;
            this.colPreClosePrice.VisibleIndex = 5;
            // 
            // colOpenPrice
            // 
            this.colOpenPrice.Caption = "开盘价";
            this.colOpenPrice.FieldName = "OpenPrice";
            this.colOpenPrice.Name = "colOpenPrice";
            this.colOpenPrice.Visible = true;
            this.colOpenPrice.VisibleIndex = 6;
            // 
            // colHighestPrice
            // 
            this.colHighestPrice.Caption = "最高价";
            this.colHighestPrice.FieldName = "HighestPrice";
            this.colHighestPrice.Name = "colHighestPrice";
            this.colHighestPrice.Visible = true;
            this.colHighestPrice.VisibleIndex = 7;
            // 
            // colLowestPrice
            // 
            this.colLowestPrice.Caption = "最低价";
            this.colLowestPrice.FieldName = "LowestPrice";
            this.colLowestPrice.Name = "colLowestPrice";
            this.colLowestPrice.Visible = true;
            this.colLowestPrice.VisibleIndex = 8;
            // 
            // colClosePrice
            // 
            this.colClosePrice.Caption = "收盘价";
            this.colClosePrice.FieldName = "ClosePrice";
            this.colClosePrice.Name = "colClosePrice";
            this.colClosePrice.Visible = true;
            this.colClosePrice.VisibleIndex = 9;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "成交量";
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 3;
            // 
            // colTurnover
            // 
            this.colTurnover.Caption = "成交额";
            this.colTurnover.FieldName = "Turnover";
            this.colTurnover.Name = "colTurnover";
            this.colTurnover.Visible = true;
            this.colTurnover.VisibleIndex = 10;
            // 
            // colBidPrice1
            // 
            this.colBidPrice1.Caption = "买一价";
            this.colBidPrice1.FieldName = "BidPrice1";
            this.colBidPrice1.Name = "colBidPrice1";
            this.colBidPrice1.Visible = true;
            this.colBidPrice1.VisibleIndex = 12;
            // 
            // colAskPrice1
            // 
            this.colAskPrice1.Caption = "卖一价";
            this.colAskPrice1.FieldName = "AskPrice1";
            this.colAskPrice1.Name = "colAskPrice1";
            this.colAskPrice1.Visible = true;
            this.colAskPrice1.VisibleIndex = 11;
            // 
            // toggTradeType
            // 
            this.toggTradeType.Location = new System.Drawing.Point(12, 169);
            this.toggTradeType.Name = "toggTradeType";
            this.toggTradeType.Properties.OffText = "全部成交";
            this.toggTradeType.Properties.OnText = "逐份成交";
            this.toggTradeType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggTradeType.Size = new System.Drawing.Size(208, 25);
            this.toggTradeType.StyleController = this.layoutControl1;
            this.toggTradeType.TabIndex = 7;
            // 
            // speTargetBasis
            // 
            this.speTargetBasis.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speTargetBasis.Location = new System.Drawing.Point(87, 90);
            this.speTargetBasis.Name = "speTargetBasis";
            this.speTargetBasis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speTargetBasis.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.speTargetBasis.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.speTargetBasis.Properties.MinValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.speTargetBasis.Size = new System.Drawing.Size(133, 20);
            this.speTargetBasis.StyleController = this.layoutControl1;
            this.speTargetBasis.TabIndex = 5;
            // 
            // speTargetVolume
            // 
            this.speTargetVolume.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speTargetVolume.Location = new System.Drawing.Point(87, 114);
            this.speTargetVolume.Name = "speTargetVolume";
            this.speTargetVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speTargetVolume.Properties.IsFloatValue = false;
            this.speTargetVolume.Properties.Mask.EditMask = "N00";
            this.speTargetVolume.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.speTargetVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speTargetVolume.Size = new System.Drawing.Size(133, 20);
            this.speTargetVolume.StyleController = this.layoutControl1;
            this.speTargetVolume.TabIndex = 6;
            // 
            // teSpreadInstName
            // 
            this.teSpreadInstName.Location = new System.Drawing.Point(87, 12);
            this.teSpreadInstName.Name = "teSpreadInstName";
            this.teSpreadInstName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.teSpreadInstName.Properties.Appearance.Options.UseFont = true;
            this.teSpreadInstName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teSpreadInstName.Properties.PopupSizeable = true;
            this.teSpreadInstName.Size = new System.Drawing.Size(133, 26);
            this.teSpreadInstName.StyleController = this.layoutControl1;
            this.teSpreadInstName.TabIndex = 4;
            // 
            // rgOrderOffset
            // 
            this.rgOrderOffset.Location = new System.Drawing.Point(12, 138);
            this.rgOrderOffset.Name = "rgOrderOffset";
            this.rgOrderOffset.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem('b', "开仓"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem('s', "平仓")});
            this.rgOrderOffset.Size = new System.Drawing.Size(208, 27);
            this.rgOrderOffset.StyleController = this.layoutControl1;
            this.rgOrderOffset.TabIndex = 13;
            // 
            // teNearPrcMnt
            // 
            this.teNearPrcMnt.Enabled = false;
            this.teNearPrcMnt.Location = new System.Drawing.Point(87, 42);
            this.teNearPrcMnt.Name = "teNearPrcMnt";
            this.teNearPrcMnt.Size = new System.Drawing.Size(133, 20);
            this.teNearPrcMnt.StyleController = this.layoutControl1;
            this.teNearPrcMnt.TabIndex = 14;
            // 
            // teFarPrcMnt
            // 
            this.teFarPrcMnt.Enabled = false;
            this.teFarPrcMnt.Location = new System.Drawing.Point(87, 66);
            this.teFarPrcMnt.Name = "teFarPrcMnt";
            this.teFarPrcMnt.Size = new System.Drawing.Size(133, 20);
            this.teFarPrcMnt.StyleController = this.layoutControl1;
            this.teFarPrcMnt.TabIndex = 15;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.sliLatestBasis,
            this.lciBasis,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem4,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.simpleLabelItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(799, 391);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.teSpreadInstName;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(212, 30);
            this.layoutControlItem1.Text = "合约 ";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem1.TrimClientAreaToControl = false;
            // 
            // sliLatestBasis
            // 
            this.sliLatestBasis.AllowHotTrack = false;
            this.sliLatestBasis.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 16F);
            this.sliLatestBasis.AppearanceItemCaption.Options.UseFont = true;
            this.sliLatestBasis.Location = new System.Drawing.Point(288, 0);
            this.sliLatestBasis.Name = "sliLatestBasis";
            this.sliLatestBasis.Size = new System.Drawing.Size(491, 29);
            this.sliLatestBasis.Text = "0000.00";
            this.sliLatestBasis.TextSize = new System.Drawing.Size(72, 25);
            // 
            // lciBasis
            // 
            this.lciBasis.Control = this.speTargetBasis;
            this.lciBasis.Location = new System.Drawing.Point(0, 78);
            this.lciBasis.MaxSize = new System.Drawing.Size(212, 24);
            this.lciBasis.MinSize = new System.Drawing.Size(212, 24);
            this.lciBasis.Name = "lciBasis";
            this.lciBasis.Size = new System.Drawing.Size(212, 24);
            this.lciBasis.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBasis.Text = "基差 ≥  ";
            this.lciBasis.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciBasis.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.speTargetVolume;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(212, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(212, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(212, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "数量";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.rgOrderOffset;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 126);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(212, 31);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(212, 31);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(212, 31);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.toggTradeType;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 157);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(212, 29);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(212, 29);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(212, 29);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.teNearPrcMnt;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(212, 24);
            this.layoutControlItem9.Text = "近月盯价";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.teFarPrcMnt;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(212, 24);
            this.layoutControlItem10.Text = "远月盯价";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridLegMarket;
            this.layoutControlItem5.Location = new System.Drawing.Point(212, 29);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(567, 342);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.reqBuyBtn;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 291);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(37, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(212, 40);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.reqSellBtn;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 331);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(37, 40);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(212, 40);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 186);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(212, 105);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(212, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(76, 29);
            this.simpleLabelItem1.Text = "基差";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // XtraAddS3OrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 391);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "XtraAddS3OrderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加跨期套利委托";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLegMarket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMarketDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLegMarket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggTradeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speTargetBasis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speTargetVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSpreadInstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOrderOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNearPrcMnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFarPrcMnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliLatestBasis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s03InstrumentDataBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SpinEdit speTargetBasis;
        private DevExpress.XtraEditors.SpinEdit speTargetVolume;
        private DevExpress.XtraLayout.LayoutControlItem lciBasis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ToggleSwitch toggTradeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SimpleLabelItem sliLatestBasis;
        private DevExpress.XtraGrid.GridControl gridLegMarket;
        private System.Windows.Forms.BindingSource appMarketDataBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLegMarket;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityId;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeId;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPreClosePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colHighestPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLowestPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colClosePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTurnover;
        private DevExpress.XtraGrid.Columns.GridColumn colAskPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colBidPrice1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton reqSellBtn;
        private DevExpress.XtraEditors.SimpleButton reqBuyBtn;
        private System.Windows.Forms.BindingSource s03InstrumentDataBindingSource;
        private DevExpress.XtraEditors.ComboBoxEdit teSpreadInstName;
        private DevExpress.XtraEditors.RadioGroup rgOrderOffset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraEditors.TextEdit teNearPrcMnt;
        private DevExpress.XtraEditors.TextEdit teFarPrcMnt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
