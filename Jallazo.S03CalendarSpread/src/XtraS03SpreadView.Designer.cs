namespace Jallazo.S03CalendarSpread
{
    partial class XtraS03SpreadView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraS03SpreadView));
            this.tradeTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.futOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridOrder = new DevExpress.XtraGrid.GridControl();
            this.appCtpOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_InvestorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SecurityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_OrderRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Direction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Offset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Exchange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LmtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Volume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RequestId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_OrderStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SkOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SkOrderRnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.futTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridTrade = new DevExpress.XtraGrid.GridControl();
            this.appCommonFillDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssetClassName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderRefId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderSysId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOffsetFlagStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeIdStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFillAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFillPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lytS03Inst = new DevExpress.XtraLayout.LayoutControl();
            this.gridInst = new DevExpress.XtraGrid.GridControl();
            this.s03InstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInst = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colszInstrumentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszNearFutureID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNearMonitorTypeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszFarFutureID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFarMonitorTypeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldBasis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reqAddInstBtn = new DevExpress.XtraEditors.SimpleButton();
            this.reqDelInstBtn = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lytS03Order = new DevExpress.XtraLayout.LayoutControl();
            this.gridSpreadOrder = new DevExpress.XtraGrid.GridControl();
            this.s03CombOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewSpreadOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCondOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsInstrumentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colS03OrderTypeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliTarget = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliTrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldAutoOrderStandard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderStatusStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reqAddOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.reqMannualOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.reqRunOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.reqStopOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.reqDelOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.cmbOrderFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.warnChkBtn = new DevExpress.XtraEditors.CheckButton();
            this.errChkBtn = new DevExpress.XtraEditors.CheckButton();
            this.infoChkBtn = new DevExpress.XtraEditors.CheckButton();
            this.imglbcLog = new DevExpress.XtraEditors.ImageListBoxControl();
            this.imgColl = new DevExpress.Utils.ImageCollection(this.components);
            this.imgLbToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.spccMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.spccLeft = new DevExpress.XtraEditors.SplitContainerControl();
            this.pnl_BodyTop = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.colTriggerBasis = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tradeTabPanel)).BeginInit();
            this.tradeTabPanel.SuspendLayout();
            this.futOrderPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCtpOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).BeginInit();
            this.futTradePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonFillDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytS03Inst)).BeginInit();
            this.lytS03Inst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s03InstrumentDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytS03Order)).BeginInit();
            this.lytS03Order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSpreadOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s03CombOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSpreadOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imglbcLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgColl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spccMain)).BeginInit();
            this.spccMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spccLeft)).BeginInit();
            this.spccLeft.SuspendLayout();
            this.pnl_BodyTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // tradeTabPanel
            // 
            this.tradeTabPanel.Controls.Add(this.futOrderPage);
            this.tradeTabPanel.Controls.Add(this.futTradePage);
            this.tradeTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tradeTabPanel.Location = new System.Drawing.Point(0, 0);
            this.tradeTabPanel.Name = "tradeTabPanel";
            this.tradeTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.futOrderPage,
            this.futTradePage});
            this.tradeTabPanel.RegularSize = new System.Drawing.Size(942, 386);
            this.tradeTabPanel.SelectedPage = this.futOrderPage;
            this.tradeTabPanel.Size = new System.Drawing.Size(942, 386);
            this.tradeTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.tradeTabPanel.TabIndex = 9;
            this.tradeTabPanel.Text = "tabPane1";
            // 
            // futOrderPage
            // 
            this.futOrderPage.Caption = "委托";
            this.futOrderPage.Controls.Add(this.gridOrder);
            this.futOrderPage.Name = "futOrderPage";
            this.futOrderPage.Size = new System.Drawing.Size(942, 358);
            // 
            // gridOrder
            // 
            this.gridOrder.DataSource = this.appCtpOrderDataBindingSource;
            this.gridOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOrder.Location = new System.Drawing.Point(0, 0);
            this.gridOrder.MainView = this.gridViewOrder;
            this.gridOrder.Name = "gridOrder";
            this.gridOrder.Size = new System.Drawing.Size(942, 358);
            this.gridOrder.TabIndex = 5;
            this.gridOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrder});
            // 
            // appCtpOrderDataBindingSource
            // 
            this.appCtpOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCtpOrderData);
            // 
            // gridViewOrder
            // 
            this.gridViewOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_InvestorId,
            this.gridColumn_SecurityId,
            this.gridColumn_OrderRef,
            this.gridColumn_Direction,
            this.gridColumn_Offset,
            this.gridColumn_Exchange,
            this.gridColumn_LmtPrice,
            this.gridColumn_Volume,
            this.gridColumn_RequestId,
            this.gridColumn_OrderStatus,
            this.gridColumn_SkOrderId,
            this.gridColumn_SkOrderRnd});
            this.gridViewOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewOrder.GridControl = this.gridOrder;
            this.gridViewOrder.Name = "gridViewOrder";
            this.gridViewOrder.OptionsBehavior.Editable = false;
            this.gridViewOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOrder.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_InvestorId
            // 
            this.gridColumn_InvestorId.Caption = "投资者代码";
            this.gridColumn_InvestorId.FieldName = "InvestorID";
            this.gridColumn_InvestorId.Name = "gridColumn_InvestorId";
            this.gridColumn_InvestorId.Visible = true;
            this.gridColumn_InvestorId.VisibleIndex = 0;
            // 
            // gridColumn_SecurityId
            // 
            this.gridColumn_SecurityId.Caption = "期货代码";
            this.gridColumn_SecurityId.FieldName = "InstrumentID";
            this.gridColumn_SecurityId.Name = "gridColumn_SecurityId";
            this.gridColumn_SecurityId.Visible = true;
            this.gridColumn_SecurityId.VisibleIndex = 1;
            // 
            // gridColumn_OrderRef
            // 
            this.gridColumn_OrderRef.Caption = "报单引用";
            this.gridColumn_OrderRef.FieldName = "OrderRef";
            this.gridColumn_OrderRef.Name = "gridColumn_OrderRef";
            this.gridColumn_OrderRef.Visible = true;
            this.gridColumn_OrderRef.VisibleIndex = 2;
            // 
            // gridColumn_Direction
            // 
            this.gridColumn_Direction.Caption = "方向";
            this.gridColumn_Direction.FieldName = "DirectionStr";
            this.gridColumn_Direction.Name = "gridColumn_Direction";
            this.gridColumn_Direction.Visible = true;
            this.gridColumn_Direction.VisibleIndex = 3;
            // 
            // gridColumn_Offset
            // 
            this.gridColumn_Offset.Caption = "开平仓";
            this.gridColumn_Offset.FieldName = "OffsetFlagStr";
            this.gridColumn_Offset.Name = "gridColumn_Offset";
            this.gridColumn_Offset.Visible = true;
            this.gridColumn_Offset.VisibleIndex = 4;
            // 
            // gridColumn_Exchange
            // 
            this.gridColumn_Exchange.Caption = "交易所";
            this.gridColumn_Exchange.FieldName = "ExchangeID";
            this.gridColumn_Exchange.Name = "gridColumn_Exchange";
            this.gridColumn_Exchange.Visible = true;
            this.gridColumn_Exchange.VisibleIndex = 5;
            // 
            // gridColumn_LmtPrice
            // 
            this.gridColumn_LmtPrice.Caption = "委托价格";
            this.gridColumn_LmtPrice.DisplayFormat.FormatString = "f2";
            this.gridColumn_LmtPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_LmtPrice.FieldName = "LimitPrice";
            this.gridColumn_LmtPrice.Name = "gridColumn_LmtPrice";
            this.gridColumn_LmtPrice.Visible = true;
            this.gridColumn_LmtPrice.VisibleIndex = 6;
            // 
            // gridColumn_Volume
            // 
            this.gridColumn_Volume.Caption = "数量";
            this.gridColumn_Volume.FieldName = "VolumeTotalOriginal";
            this.gridColumn_Volume.Name = "gridColumn_Volume";
            this.gridColumn_Volume.Visible = true;
            this.gridColumn_Volume.VisibleIndex = 7;
            // 
            // gridColumn_RequestId
            // 
            this.gridColumn_RequestId.Caption = "请求编号";
            this.gridColumn_RequestId.FieldName = "RequestID";
            this.gridColumn_RequestId.Name = "gridColumn_RequestId";
            this.gridColumn_RequestId.Visible = true;
            this.gridColumn_RequestId.VisibleIndex = 8;
            // 
            // gridColumn_OrderStatus
            // 
            this.gridColumn_OrderStatus.Caption = "委托状态";
            this.gridColumn_OrderStatus.FieldName = "OrderStatusStr";
            this.gridColumn_OrderStatus.Name = "gridColumn_OrderStatus";
            this.gridColumn_OrderStatus.Visible = true;
            this.gridColumn_OrderStatus.VisibleIndex = 9;
            // 
            // gridColumn_SkOrderId
            // 
            this.gridColumn_SkOrderId.Caption = "组合编号";
            this.gridColumn_SkOrderId.FieldName = "SkCombOrderId";
            this.gridColumn_SkOrderId.Name = "gridColumn_SkOrderId";
            this.gridColumn_SkOrderId.Visible = true;
            this.gridColumn_SkOrderId.VisibleIndex = 10;
            // 
            // gridColumn_SkOrderRnd
            // 
            this.gridColumn_SkOrderRnd.Caption = "组合轮次";
            this.gridColumn_SkOrderRnd.FieldName = "SkCombOrderRound";
            this.gridColumn_SkOrderRnd.Name = "gridColumn_SkOrderRnd";
            this.gridColumn_SkOrderRnd.Visible = true;
            this.gridColumn_SkOrderRnd.VisibleIndex = 11;
            // 
            // futTradePage
            // 
            this.futTradePage.Caption = "成交";
            this.futTradePage.Controls.Add(this.gridTrade);
            this.futTradePage.Name = "futTradePage";
            this.futTradePage.Size = new System.Drawing.Size(942, 358);
            // 
            // gridTrade
            // 
            this.gridTrade.DataSource = this.appCommonFillDataBindingSource;
            this.gridTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTrade.Location = new System.Drawing.Point(0, 0);
            this.gridTrade.MainView = this.gridViewTrade;
            this.gridTrade.Name = "gridTrade";
            this.gridTrade.Size = new System.Drawing.Size(942, 358);
            this.gridTrade.TabIndex = 1;
            this.gridTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTrade});
            // 
            // appCommonFillDataBindingSource
            // 
            this.appCommonFillDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCommonFillData);
            // 
            // gridViewTrade
            // 
            this.gridViewTrade.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssetClassName,
            this.colInvestorId,
            this.colOrderRefId,
            this.colOrderSysId,
            this.colTradeId,
            this.colDirectionStr,
            this.colOffsetFlagStr,
            this.colExchangeIdStr,
            this.colSecurityId,
            this.colFillAmount,
            this.colFillPrice,
            this.colTradeTime});
            this.gridViewTrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewTrade.GridControl = this.gridTrade;
            this.gridViewTrade.Name = "gridViewTrade";
            this.gridViewTrade.OptionsBehavior.Editable = false;
            this.gridViewTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTrade.OptionsView.ShowFooter = true;
            this.gridViewTrade.OptionsView.ShowGroupPanel = false;
            // 
            // colAssetClassName
            // 
            this.colAssetClassName.Caption = "资产类别";
            this.colAssetClassName.FieldName = "AssetClassName";
            this.colAssetClassName.Name = "colAssetClassName";
            this.colAssetClassName.Visible = true;
            this.colAssetClassName.VisibleIndex = 0;
            // 
            // colInvestorId
            // 
            this.colInvestorId.Caption = "投资者代码";
            this.colInvestorId.FieldName = "InvestorId";
            this.colInvestorId.Name = "colInvestorId";
            this.colInvestorId.Visible = true;
            this.colInvestorId.VisibleIndex = 1;
            // 
            // colOrderRefId
            // 
            this.colOrderRefId.Caption = "报单引用";
            this.colOrderRefId.FieldName = "OrderRefId";
            this.colOrderRefId.Name = "colOrderRefId";
            this.colOrderRefId.Visible = true;
            this.colOrderRefId.VisibleIndex = 2;
            // 
            // colOrderSysId
            // 
            this.colOrderSysId.Caption = "系统编号";
            this.colOrderSysId.FieldName = "OrderSysId";
            this.colOrderSysId.Name = "colOrderSysId";
            this.colOrderSysId.Visible = true;
            this.colOrderSysId.VisibleIndex = 3;
            // 
            // colTradeId
            // 
            this.colTradeId.Caption = "成交编号";
            this.colTradeId.FieldName = "TradeId";
            this.colTradeId.Name = "colTradeId";
            this.colTradeId.Visible = true;
            this.colTradeId.VisibleIndex = 4;
            // 
            // colDirectionStr
            // 
            this.colDirectionStr.Caption = "成交方向";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 5;
            // 
            // colOffsetFlagStr
            // 
            this.colOffsetFlagStr.Caption = "成交开平";
            this.colOffsetFlagStr.FieldName = "OffsetFlagStr";
            this.colOffsetFlagStr.Name = "colOffsetFlagStr";
            this.colOffsetFlagStr.Visible = true;
            this.colOffsetFlagStr.VisibleIndex = 6;
            // 
            // colExchangeIdStr
            // 
            this.colExchangeIdStr.Caption = "交易所";
            this.colExchangeIdStr.FieldName = "ExchangeIdStr";
            this.colExchangeIdStr.Name = "colExchangeIdStr";
            this.colExchangeIdStr.Visible = true;
            this.colExchangeIdStr.VisibleIndex = 7;
            // 
            // colSecurityId
            // 
            this.colSecurityId.Caption = "期货代码";
            this.colSecurityId.FieldName = "SecurityId";
            this.colSecurityId.Name = "colSecurityId";
            this.colSecurityId.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SecurityId", "共 {0} 条")});
            this.colSecurityId.Visible = true;
            this.colSecurityId.VisibleIndex = 8;
            // 
            // colFillAmount
            // 
            this.colFillAmount.Caption = "成交数量";
            this.colFillAmount.FieldName = "FillAmount";
            this.colFillAmount.Name = "colFillAmount";
            this.colFillAmount.Visible = true;
            this.colFillAmount.VisibleIndex = 9;
            // 
            // colFillPrice
            // 
            this.colFillPrice.Caption = "成交价格";
            this.colFillPrice.FieldName = "FillPrice";
            this.colFillPrice.Name = "colFillPrice";
            this.colFillPrice.Visible = true;
            this.colFillPrice.VisibleIndex = 10;
            // 
            // colTradeTime
            // 
            this.colTradeTime.Caption = "成交时间";
            this.colTradeTime.FieldName = "TradeTime";
            this.colTradeTime.Name = "colTradeTime";
            this.colTradeTime.Visible = true;
            this.colTradeTime.VisibleIndex = 11;
            // 
            // lytS03Inst
            // 
            this.lytS03Inst.AllowCustomization = false;
            this.lytS03Inst.Controls.Add(this.gridInst);
            this.lytS03Inst.Controls.Add(this.reqAddInstBtn);
            this.lytS03Inst.Controls.Add(this.reqDelInstBtn);
            this.lytS03Inst.Dock = System.Windows.Forms.DockStyle.Left;
            this.lytS03Inst.Location = new System.Drawing.Point(0, 0);
            this.lytS03Inst.Name = "lytS03Inst";
            this.lytS03Inst.Root = this.layoutControlGroup1;
            this.lytS03Inst.Size = new System.Drawing.Size(476, 312);
            this.lytS03Inst.TabIndex = 0;
            this.lytS03Inst.Text = "layoutControl2";
            // 
            // gridInst
            // 
            this.gridInst.DataSource = this.s03InstrumentDataBindingSource;
            this.gridInst.Location = new System.Drawing.Point(5, 23);
            this.gridInst.MainView = this.gridViewInst;
            this.gridInst.Name = "gridInst";
            this.gridInst.Size = new System.Drawing.Size(466, 258);
            this.gridInst.TabIndex = 4;
            this.gridInst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInst});
            // 
            // s03InstrumentDataBindingSource
            // 
            this.s03InstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.S03InstrumentData);
            // 
            // gridViewInst
            // 
            this.gridViewInst.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colszInstrumentID,
            this.colszNearFutureID,
            this.colNearMonitorTypeStr,
            this.colszFarFutureID,
            this.colFarMonitorTypeStr,
            this.coldBasis});
            this.gridViewInst.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewInst.GridControl = this.gridInst;
            this.gridViewInst.Name = "gridViewInst";
            this.gridViewInst.OptionsBehavior.Editable = false;
            this.gridViewInst.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewInst.OptionsView.ShowGroupPanel = false;
            // 
            // colszInstrumentID
            // 
            this.colszInstrumentID.Caption = "合约名称";
            this.colszInstrumentID.FieldName = "szInstrumentName";
            this.colszInstrumentID.Name = "colszInstrumentID";
            this.colszInstrumentID.Visible = true;
            this.colszInstrumentID.VisibleIndex = 0;
            // 
            // colszNearFutureID
            // 
            this.colszNearFutureID.Caption = "近月合约";
            this.colszNearFutureID.FieldName = "szNearFutureID";
            this.colszNearFutureID.Name = "colszNearFutureID";
            this.colszNearFutureID.Visible = true;
            this.colszNearFutureID.VisibleIndex = 1;
            // 
            // colNearMonitorTypeStr
            // 
            this.colNearMonitorTypeStr.Caption = "近月盯价";
            this.colNearMonitorTypeStr.FieldName = "NearMonitorTypeStr";
            this.colNearMonitorTypeStr.Name = "colNearMonitorTypeStr";
            this.colNearMonitorTypeStr.Visible = true;
            this.colNearMonitorTypeStr.VisibleIndex = 2;
            // 
            // colszFarFutureID
            // 
            this.colszFarFutureID.Caption = "远月合约";
            this.colszFarFutureID.FieldName = "szFarFutureID";
            this.colszFarFutureID.Name = "colszFarFutureID";
            this.colszFarFutureID.Visible = true;
            this.colszFarFutureID.VisibleIndex = 3;
            // 
            // colFarMonitorTypeStr
            // 
            this.colFarMonitorTypeStr.Caption = "远月盯价";
            this.colFarMonitorTypeStr.FieldName = "FarMonitorTypeStr";
            this.colFarMonitorTypeStr.Name = "colFarMonitorTypeStr";
            this.colFarMonitorTypeStr.Visible = true;
            this.colFarMonitorTypeStr.VisibleIndex = 4;
            // 
            // coldBasis
            // 
            this.coldBasis.Caption = "基差";
            this.coldBasis.DisplayFormat.FormatString = "f2";
            this.coldBasis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldBasis.FieldName = "dBasis";
            this.coldBasis.Name = "coldBasis";
            this.coldBasis.Visible = true;
            this.coldBasis.VisibleIndex = 5;
            // 
            // reqAddInstBtn
            // 
            this.reqAddInstBtn.Location = new System.Drawing.Point(5, 285);
            this.reqAddInstBtn.Name = "reqAddInstBtn";
            this.reqAddInstBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqAddInstBtn.Size = new System.Drawing.Size(52, 22);
            this.reqAddInstBtn.StyleController = this.lytS03Inst;
            this.reqAddInstBtn.TabIndex = 5;
            this.reqAddInstBtn.Text = "创建";
            this.reqAddInstBtn.Click += new System.EventHandler(this.reqAddInstBtn_Click);
            // 
            // reqDelInstBtn
            // 
            this.reqDelInstBtn.Location = new System.Drawing.Point(61, 285);
            this.reqDelInstBtn.Name = "reqDelInstBtn";
            this.reqDelInstBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqDelInstBtn.Size = new System.Drawing.Size(52, 22);
            this.reqDelInstBtn.StyleController = this.lytS03Inst;
            this.reqDelInstBtn.TabIndex = 6;
            this.reqDelInstBtn.Text = "删除";
            this.reqDelInstBtn.Click += new System.EventHandler(this.reqDelInstBtn_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.simpleLabelItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(476, 312);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridInst;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(470, 262);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.reqAddInstBtn;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 280);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(56, 26);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.reqDelInstBtn;
            this.layoutControlItem9.Location = new System.Drawing.Point(56, 280);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(56, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(112, 280);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(358, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(470, 18);
            this.simpleLabelItem1.Text = "跨期套利合约";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lytS03Order
            // 
            this.lytS03Order.AllowCustomization = false;
            this.lytS03Order.Controls.Add(this.gridSpreadOrder);
            this.lytS03Order.Controls.Add(this.reqAddOrderBtn);
            this.lytS03Order.Controls.Add(this.reqMannualOrderBtn);
            this.lytS03Order.Controls.Add(this.reqRunOrderBtn);
            this.lytS03Order.Controls.Add(this.reqStopOrderBtn);
            this.lytS03Order.Controls.Add(this.reqDelOrderBtn);
            this.lytS03Order.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytS03Order.Location = new System.Drawing.Point(479, 0);
            this.lytS03Order.Name = "lytS03Order";
            this.lytS03Order.Root = this.layoutControlGroup2;
            this.lytS03Order.Size = new System.Drawing.Size(463, 312);
            this.lytS03Order.TabIndex = 1;
            this.lytS03Order.Text = "layoutControl3";
            // 
            // gridSpreadOrder
            // 
            this.gridSpreadOrder.DataSource = this.s03CombOrderDataBindingSource;
            this.gridSpreadOrder.Location = new System.Drawing.Point(5, 23);
            this.gridSpreadOrder.MainView = this.gridViewSpreadOrder;
            this.gridSpreadOrder.Name = "gridSpreadOrder";
            this.gridSpreadOrder.Size = new System.Drawing.Size(453, 258);
            this.gridSpreadOrder.TabIndex = 5;
            this.gridSpreadOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSpreadOrder});
            // 
            // s03CombOrderDataBindingSource
            // 
            this.s03CombOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.S03CombOrderData);
            // 
            // gridViewSpreadOrder
            // 
            this.gridViewSpreadOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCondOrderId,
            this.colsInstrumentID,
            this.colS03OrderTypeStr,
            this.coliTarget,
            this.coliTrade,
            this.coldAutoOrderStandard,
            this.colTriggerBasis,
            this.colOrderStatusStr});
            this.gridViewSpreadOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewSpreadOrder.GridControl = this.gridSpreadOrder;
            this.gridViewSpreadOrder.Name = "gridViewSpreadOrder";
            this.gridViewSpreadOrder.OptionsBehavior.Editable = false;
            this.gridViewSpreadOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSpreadOrder.OptionsView.ShowGroupPanel = false;
            // 
            // colCondOrderId
            // 
            this.colCondOrderId.Caption = "组合编号";
            this.colCondOrderId.FieldName = "S3OrderId";
            this.colCondOrderId.Name = "colCondOrderId";
            this.colCondOrderId.Visible = true;
            this.colCondOrderId.VisibleIndex = 0;
            // 
            // colsInstrumentID
            // 
            this.colsInstrumentID.Caption = "合约名称";
            this.colsInstrumentID.FieldName = "sInstrumentID";
            this.colsInstrumentID.Name = "colsInstrumentID";
            this.colsInstrumentID.Visible = true;
            this.colsInstrumentID.VisibleIndex = 1;
            // 
            // colS03OrderTypeStr
            // 
            this.colS03OrderTypeStr.Caption = "委托方式";
            this.colS03OrderTypeStr.FieldName = "S03OrderTypeStr";
            this.colS03OrderTypeStr.Name = "colS03OrderTypeStr";
            this.colS03OrderTypeStr.Visible = true;
            this.colS03OrderTypeStr.VisibleIndex = 2;
            // 
            // coliTarget
            // 
            this.coliTarget.Caption = "委托量";
            this.coliTarget.FieldName = "iTarget";
            this.coliTarget.Name = "coliTarget";
            this.coliTarget.Visible = true;
            this.coliTarget.VisibleIndex = 3;
            // 
            // coliTrade
            // 
            this.coliTrade.Caption = "成交量";
            this.coliTrade.FieldName = "iTrade";
            this.coliTrade.Name = "coliTrade";
            this.coliTrade.Visible = true;
            this.coliTrade.VisibleIndex = 4;
            // 
            // coldAutoOrderStandard
            // 
            this.coldAutoOrderStandard.Caption = "开平仓基差";
            this.coldAutoOrderStandard.FieldName = "dAutoOrderStandard";
            this.coldAutoOrderStandard.Name = "coldAutoOrderStandard";
            this.coldAutoOrderStandard.Visible = true;
            this.coldAutoOrderStandard.VisibleIndex = 5;
            // 
            // colOrderStatusStr
            // 
            this.colOrderStatusStr.Caption = "委托状态";
            this.colOrderStatusStr.FieldName = "OrderStatusStr";
            this.colOrderStatusStr.Name = "colOrderStatusStr";
            this.colOrderStatusStr.Visible = true;
            this.colOrderStatusStr.VisibleIndex = 7;
            // 
            // reqAddOrderBtn
            // 
            this.reqAddOrderBtn.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.reqAddOrderBtn.Appearance.Options.UseBackColor = true;
            this.reqAddOrderBtn.Location = new System.Drawing.Point(5, 285);
            this.reqAddOrderBtn.Name = "reqAddOrderBtn";
            this.reqAddOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqAddOrderBtn.Size = new System.Drawing.Size(52, 22);
            this.reqAddOrderBtn.StyleController = this.lytS03Order;
            this.reqAddOrderBtn.TabIndex = 6;
            this.reqAddOrderBtn.Text = "条件";
            this.reqAddOrderBtn.Click += new System.EventHandler(this.reqAddOrderBtn_Click);
            // 
            // reqMannualOrderBtn
            // 
            this.reqMannualOrderBtn.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.reqMannualOrderBtn.Appearance.Options.UseBackColor = true;
            this.reqMannualOrderBtn.Location = new System.Drawing.Point(61, 285);
            this.reqMannualOrderBtn.Name = "reqMannualOrderBtn";
            this.reqMannualOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqMannualOrderBtn.Size = new System.Drawing.Size(52, 22);
            this.reqMannualOrderBtn.StyleController = this.lytS03Order;
            this.reqMannualOrderBtn.TabIndex = 7;
            this.reqMannualOrderBtn.Text = "手工";
            this.reqMannualOrderBtn.Click += new System.EventHandler(this.reqMannualOrderBtn_Click);
            // 
            // reqRunOrderBtn
            // 
            this.reqRunOrderBtn.Enabled = false;
            this.reqRunOrderBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("reqRunOrderBtn.ImageOptions.Image")));
            this.reqRunOrderBtn.Location = new System.Drawing.Point(342, 285);
            this.reqRunOrderBtn.Name = "reqRunOrderBtn";
            this.reqRunOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqRunOrderBtn.Size = new System.Drawing.Size(56, 22);
            this.reqRunOrderBtn.StyleController = this.lytS03Order;
            this.reqRunOrderBtn.TabIndex = 8;
            this.reqRunOrderBtn.Text = "运行";
            this.reqRunOrderBtn.Click += new System.EventHandler(this.reqRunOrderBtn_Click);
            // 
            // reqStopOrderBtn
            // 
            this.reqStopOrderBtn.Enabled = false;
            this.reqStopOrderBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("reqStopOrderBtn.ImageOptions.Image")));
            this.reqStopOrderBtn.Location = new System.Drawing.Point(402, 285);
            this.reqStopOrderBtn.Name = "reqStopOrderBtn";
            this.reqStopOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqStopOrderBtn.Size = new System.Drawing.Size(56, 22);
            this.reqStopOrderBtn.StyleController = this.lytS03Order;
            this.reqStopOrderBtn.TabIndex = 9;
            this.reqStopOrderBtn.Text = "停止";
            this.reqStopOrderBtn.Click += new System.EventHandler(this.reqStopOrderBtn_Click);
            // 
            // reqDelOrderBtn
            // 
            this.reqDelOrderBtn.Location = new System.Drawing.Point(117, 285);
            this.reqDelOrderBtn.Name = "reqDelOrderBtn";
            this.reqDelOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqDelOrderBtn.Size = new System.Drawing.Size(52, 22);
            this.reqDelOrderBtn.StyleController = this.lytS03Order;
            this.reqDelOrderBtn.TabIndex = 10;
            this.reqDelOrderBtn.Text = "删除";
            this.reqDelOrderBtn.Click += new System.EventHandler(this.reqDelOrderBtn_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem14,
            this.emptySpaceItem2,
            this.layoutControlItem13,
            this.layoutControlItem12,
            this.simpleLabelItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(463, 312);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridSpreadOrder;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(457, 262);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.reqAddOrderBtn;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 280);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(56, 26);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.reqMannualOrderBtn;
            this.layoutControlItem11.Location = new System.Drawing.Point(56, 280);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(56, 26);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.reqDelOrderBtn;
            this.layoutControlItem14.Location = new System.Drawing.Point(112, 280);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(56, 26);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(168, 280);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(169, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.reqStopOrderBtn;
            this.layoutControlItem13.Location = new System.Drawing.Point(397, 280);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(60, 26);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.reqRunOrderBtn;
            this.layoutControlItem12.Location = new System.Drawing.Point(337, 280);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(60, 26);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(457, 18);
            this.simpleLabelItem2.Text = "跨期策略单";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // cmbOrderFilter
            // 
            this.cmbOrderFilter.Location = new System.Drawing.Point(61, 5);
            this.cmbOrderFilter.Name = "cmbOrderFilter";
            this.cmbOrderFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrderFilter.Size = new System.Drawing.Size(107, 20);
            this.cmbOrderFilter.TabIndex = 7;
            // 
            // layoutControl5
            // 
            this.layoutControl5.AllowCustomization = false;
            this.layoutControl5.Controls.Add(this.labelControl1);
            this.layoutControl5.Controls.Add(this.warnChkBtn);
            this.layoutControl5.Controls.Add(this.errChkBtn);
            this.layoutControl5.Controls.Add(this.infoChkBtn);
            this.layoutControl5.Controls.Add(this.imglbcLog);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(257, 703);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(229, 669);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 22);
            this.labelControl1.StyleController = this.layoutControl5;
            this.labelControl1.TabIndex = 8;
            this.labelControl1.ToolTip = "双击日志查看详细信息";
            // 
            // warnChkBtn
            // 
            this.warnChkBtn.Checked = true;
            this.warnChkBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("warnChkBtn.ImageOptions.Image")));
            this.warnChkBtn.Location = new System.Drawing.Point(132, 669);
            this.warnChkBtn.Name = "warnChkBtn";
            this.warnChkBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.warnChkBtn.Size = new System.Drawing.Size(56, 22);
            this.warnChkBtn.StyleController = this.layoutControl5;
            this.warnChkBtn.TabIndex = 7;
            this.warnChkBtn.Text = "警告";
            // 
            // errChkBtn
            // 
            this.errChkBtn.Checked = true;
            this.errChkBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("errChkBtn.ImageOptions.Image")));
            this.errChkBtn.Location = new System.Drawing.Point(72, 669);
            this.errChkBtn.Name = "errChkBtn";
            this.errChkBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.errChkBtn.Size = new System.Drawing.Size(56, 22);
            this.errChkBtn.StyleController = this.layoutControl5;
            this.errChkBtn.TabIndex = 6;
            this.errChkBtn.Text = "错误";
            // 
            // infoChkBtn
            // 
            this.infoChkBtn.Checked = true;
            this.infoChkBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("infoChkBtn.ImageOptions.Image")));
            this.infoChkBtn.Location = new System.Drawing.Point(12, 669);
            this.infoChkBtn.Name = "infoChkBtn";
            this.infoChkBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.infoChkBtn.Size = new System.Drawing.Size(56, 22);
            this.infoChkBtn.StyleController = this.layoutControl5;
            this.infoChkBtn.TabIndex = 5;
            this.infoChkBtn.Text = "通知";
            // 
            // imglbcLog
            // 
            this.imglbcLog.HorizontalScrollbar = true;
            this.imglbcLog.ImageList = this.imgColl;
            this.imglbcLog.Location = new System.Drawing.Point(12, 12);
            this.imglbcLog.Name = "imglbcLog";
            this.imglbcLog.Size = new System.Drawing.Size(233, 653);
            this.imglbcLog.StyleController = this.layoutControl5;
            this.imglbcLog.TabIndex = 4;
            this.imglbcLog.ToolTipController = this.imgLbToolTip;
            // 
            // imgColl
            // 
            this.imgColl.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgColl.ImageStream")));
            this.imgColl.Images.SetKeyName(0, "info_16x16.png");
            this.imgColl.Images.SetKeyName(1, "error_16x16.png");
            this.imgColl.Images.SetKeyName(2, "warning_16x16.png");
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.emptySpaceItem3,
            this.layoutControlItem18});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(257, 703);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.imglbcLog;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(237, 657);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.infoChkBtn;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 657);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(60, 26);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.errChkBtn;
            this.layoutControlItem16.Location = new System.Drawing.Point(60, 657);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(60, 26);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.warnChkBtn;
            this.layoutControlItem17.Location = new System.Drawing.Point(120, 657);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(60, 26);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(180, 657);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(37, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.labelControl1;
            this.layoutControlItem18.Location = new System.Drawing.Point(217, 657);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(20, 26);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(20, 26);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(20, 26);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // spccMain
            // 
            this.spccMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spccMain.Location = new System.Drawing.Point(0, 0);
            this.spccMain.Name = "spccMain";
            this.spccMain.Panel1.Controls.Add(this.spccLeft);
            this.spccMain.Panel1.Text = "Panel1";
            this.spccMain.Panel2.Controls.Add(this.layoutControl5);
            this.spccMain.Panel2.Text = "Panel2";
            this.spccMain.Size = new System.Drawing.Size(1204, 703);
            this.spccMain.SplitterPosition = 942;
            this.spccMain.TabIndex = 1;
            // 
            // spccLeft
            // 
            this.spccLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spccLeft.Horizontal = false;
            this.spccLeft.Location = new System.Drawing.Point(0, 0);
            this.spccLeft.Name = "spccLeft";
            this.spccLeft.Panel1.Controls.Add(this.pnl_BodyTop);
            this.spccLeft.Panel1.Text = "Panel1";
            this.spccLeft.Panel2.Controls.Add(this.labelControl2);
            this.spccLeft.Panel2.Controls.Add(this.cmbOrderFilter);
            this.spccLeft.Panel2.Controls.Add(this.tradeTabPanel);
            this.spccLeft.Panel2.Text = "Panel2";
            this.spccLeft.Size = new System.Drawing.Size(942, 703);
            this.spccLeft.SplitterPosition = 312;
            this.spccLeft.TabIndex = 1;
            // 
            // pnl_BodyTop
            // 
            this.pnl_BodyTop.Controls.Add(this.lytS03Order);
            this.pnl_BodyTop.Controls.Add(this.splitter1);
            this.pnl_BodyTop.Controls.Add(this.lytS03Inst);
            this.pnl_BodyTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_BodyTop.Location = new System.Drawing.Point(0, 0);
            this.pnl_BodyTop.Name = "pnl_BodyTop";
            this.pnl_BodyTop.Size = new System.Drawing.Size(942, 312);
            this.pnl_BodyTop.TabIndex = 7;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(476, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 312);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "组合编号";
            // 
            // colTriggerBasis
            // 
            this.colTriggerBasis.Caption = "触发基差";
            this.colTriggerBasis.FieldName = "dTriggerBasis";
            this.colTriggerBasis.Name = "colTriggerBasis";
            this.colTriggerBasis.Visible = true;
            this.colTriggerBasis.VisibleIndex = 6;
            // 
            // XtraS03SpreadView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spccMain);
            this.Name = "XtraS03SpreadView";
            this.Size = new System.Drawing.Size(1204, 703);
            ((System.ComponentModel.ISupportInitialize)(this.tradeTabPanel)).EndInit();
            this.tradeTabPanel.ResumeLayout(false);
            this.futOrderPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCtpOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).EndInit();
            this.futTradePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonFillDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytS03Inst)).EndInit();
            this.lytS03Inst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s03InstrumentDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytS03Order)).EndInit();
            this.lytS03Order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSpreadOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s03CombOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSpreadOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imglbcLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgColl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spccMain)).EndInit();
            this.spccMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spccLeft)).EndInit();
            this.spccLeft.ResumeLayout(false);
            this.pnl_BodyTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl lytS03Order;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl lytS03Inst;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridSpreadOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpreadOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.GridControl gridOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrder;
        private DevExpress.XtraGrid.GridControl gridInst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInst;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.BindingSource s03CombOrderDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colsInstrumentID;
        private DevExpress.XtraGrid.Columns.GridColumn colS03OrderTypeStr;
        private DevExpress.XtraGrid.Columns.GridColumn coliTarget;
        private DevExpress.XtraGrid.Columns.GridColumn coliTrade;
        private DevExpress.XtraGrid.Columns.GridColumn coldAutoOrderStandard;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStatusStr;
        private System.Windows.Forms.BindingSource appCommonFillDataBindingSource;
        private System.Windows.Forms.BindingSource s03InstrumentDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colszInstrumentID;
        private DevExpress.XtraGrid.Columns.GridColumn colNearMonitorTypeStr;
        private DevExpress.XtraGrid.Columns.GridColumn colFarMonitorTypeStr;
        private DevExpress.XtraGrid.Columns.GridColumn colszNearFutureID;
        private DevExpress.XtraGrid.Columns.GridColumn colszFarFutureID;
        private DevExpress.XtraGrid.Columns.GridColumn coldBasis;
        private DevExpress.XtraEditors.SimpleButton reqAddInstBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton reqDelInstBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton reqAddOrderBtn;
        private DevExpress.XtraEditors.SimpleButton reqMannualOrderBtn;
        private DevExpress.XtraEditors.SimpleButton reqRunOrderBtn;
        private DevExpress.XtraEditors.SimpleButton reqStopOrderBtn;
        private DevExpress.XtraEditors.SimpleButton reqDelOrderBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private System.Windows.Forms.BindingSource appCtpOrderDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCondOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_InvestorId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SecurityId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_OrderRef;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Direction;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Offset;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Exchange;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LmtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Volume;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RequestId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_OrderStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SkOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SkOrderRnd;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.ImageListBoxControl imglbcLog;
        private DevExpress.Utils.ImageCollection imgColl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckButton warnChkBtn;
        private DevExpress.XtraEditors.CheckButton errChkBtn;
        private DevExpress.XtraEditors.CheckButton infoChkBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.SplitContainerControl spccMain;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrderFilter;
        private DevExpress.Utils.ToolTipController imgLbToolTip;
        private DevExpress.XtraBars.Navigation.TabPane tradeTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage futOrderPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage futTradePage;
        private DevExpress.XtraGrid.GridControl gridTrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTrade;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetClassName;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestorId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderRefId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderSysId;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeId;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr;
        private DevExpress.XtraGrid.Columns.GridColumn colOffsetFlagStr;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeIdStr;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityId;
        private DevExpress.XtraGrid.Columns.GridColumn colFillAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colFillPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeTime;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraEditors.SplitContainerControl spccLeft;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel pnl_BodyTop;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraGrid.Columns.GridColumn colTriggerBasis;
    }
}
