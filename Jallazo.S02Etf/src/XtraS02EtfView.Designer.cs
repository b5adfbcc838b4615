namespace Jallazo.S02Etf
{
    partial class XtraS02EtfView
    {
        public DevExpress.XtraBars.PopupMenu orderPopupMenu;

        private readonly System.Collections.Generic.Dictionary<string, Common.MetaData.S02InstrumentData> InstSrc;
        private readonly System.Collections.Generic.Dictionary<string, Common.MetaData.S02CombOrderData> CmbOrderSrc;
        private readonly System.Collections.Generic.Dictionary<int, Common.MetaData.AppToraOrderData> SkToraOrderSrc;
        private readonly System.Collections.Generic.List<Common.MetaData.AppLogData> SkLogSrc;
        private DevExpress.XtraLayout.LayoutControl lytS02Inst;
        private DevExpress.XtraGrid.GridControl gridEtfInst;
        private System.Windows.Forms.BindingSource s02InstrumentDataBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEtfInst;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeStr;
        private DevExpress.XtraGrid.Columns.GridColumn colszETFSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn colszETFCreRedSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn coldCreationIOPV;
        private DevExpress.XtraGrid.Columns.GridColumn coldRedemptionIOPV;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl lytS02Order;
        private DevExpress.XtraGrid.GridControl gridEtfOrder;
        private System.Windows.Forms.BindingSource s02CombOrderDataBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEtfOrder;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.GridControl gridToraOrder;
        private System.Windows.Forms.BindingSource appToraOrderDataBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewToraOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeIDStr;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStatusStr;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderTypeStr;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestorID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderRef;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestID;
        private DevExpress.XtraGrid.Columns.GridColumn colShareholderID;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTraded;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertTime;
        private DevExpress.XtraGrid.Columns.GridColumn colSkCombOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colSkCombOrderRound;
        private DevExpress.XtraEditors.SimpleButton reqAddInstBtn;
        private DevExpress.XtraEditors.SimpleButton reqDelInstBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colszCombOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colszInstrumentID1;
        private DevExpress.XtraGrid.Columns.GridColumn colS02CombOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn colS02OrderDirection;
        private DevExpress.XtraGrid.Columns.GridColumn coliTarget;
        private DevExpress.XtraGrid.Columns.GridColumn coliTrade;
        private DevExpress.XtraGrid.Columns.GridColumn colS02OrderStatusStr;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.ImageListBoxControl imglbc;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.Utils.ImageCollection imgColl;
        private DevExpress.XtraEditors.CheckButton warnChkBtn;
        private DevExpress.XtraEditors.CheckButton errChkBtn;
        private DevExpress.XtraEditors.CheckButton infoChkBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.Columns.GridColumn coldLatestPrice;
        private DevExpress.XtraEditors.SplitContainerControl spccMain;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrderFilter;
        private DevExpress.XtraEditors.SimpleButton reqZheJiaTaoLi;
        private DevExpress.XtraEditors.SimpleButton reqYiJiaTaoLi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.Utils.ToolTipController imgLbToolTip;
        private DevExpress.XtraBars.Navigation.TabPane tradeTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stkOrderPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stkTradePage;
        private DevExpress.XtraGrid.GridControl gridToraFill;
        private System.Windows.Forms.BindingSource appCommonFillDataBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewToraFill;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetClassName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderRefId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderSysId;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colFillAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colFillPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeTime;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraEditors.SplitContainerControl spccLeft;
        private DevExpress.XtraEditors.LabelControl labelControl2;        private System.Windows.Forms.Panel pbl_BodyTop;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        public Jallazo.BizAdapter.Mvp.XtraS02EtfPresenter presenter
        {
            get; set;
        }

        private readonly System.Collections.Generic.Dictionary<string, Common.MetaData.AppCommonFillData> tradeSrc
            = new System.Collections.Generic.Dictionary<string, Common.MetaData.AppCommonFillData>();

        private string CombOrderFilter_Format = @"[SkCombOrderId] = '{0}'";
        private const string CombOrderFilter_All = @"--";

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraS02EtfView));
            this.tradeTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.stkOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridToraOrder = new DevExpress.XtraGrid.GridControl();
            this.appToraOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewToraOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDirectionStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeIDStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderStatusStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderTypeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestorID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTotalOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShareholderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTraded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkCombOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkCombOrderRound = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stkTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridToraFill = new DevExpress.XtraGrid.GridControl();
            this.appCommonFillDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewToraFill = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssetClassName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderRefId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderSysId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFillAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFillPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lytS02Inst = new DevExpress.XtraLayout.LayoutControl();
            this.reqAddInstBtn = new DevExpress.XtraEditors.SimpleButton();
            this.reqDelInstBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridEtfInst = new DevExpress.XtraGrid.GridControl();
            this.s02InstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewEtfInst = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExchangeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszETFSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszETFCreRedSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldCreationIOPV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldRedemptionIOPV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldLatestPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lytS02Order = new DevExpress.XtraLayout.LayoutControl();
            this.reqZheJiaTaoLi = new DevExpress.XtraEditors.SimpleButton();
            this.reqYiJiaTaoLi = new DevExpress.XtraEditors.SimpleButton();
            this.gridEtfOrder = new DevExpress.XtraGrid.GridControl();
            this.s02CombOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewEtfOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colszCombOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszInstrumentID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colS02CombOrderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colS02OrderDirection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliTarget = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliTrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colS02OrderStatusStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.cmbOrderFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.warnChkBtn = new DevExpress.XtraEditors.CheckButton();
            this.errChkBtn = new DevExpress.XtraEditors.CheckButton();
            this.infoChkBtn = new DevExpress.XtraEditors.CheckButton();
            this.imglbc = new DevExpress.XtraEditors.ImageListBoxControl();
            this.imgColl = new DevExpress.Utils.ImageCollection(this.components);
            this.imgLbToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.spccMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.spccLeft = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pbl_BodyTop = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.tradeTabPanel)).BeginInit();
            this.tradeTabPanel.SuspendLayout();
            this.stkOrderPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridToraOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewToraOrder)).BeginInit();
            this.stkTradePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridToraFill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonFillDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewToraFill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytS02Inst)).BeginInit();
            this.lytS02Inst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEtfInst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s02InstrumentDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEtfInst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytS02Order)).BeginInit();
            this.lytS02Order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEtfOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s02CombOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEtfOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imglbc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgColl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spccMain)).BeginInit();
            this.spccMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spccLeft)).BeginInit();
            this.spccLeft.SuspendLayout();
            this.pbl_BodyTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // tradeTabPanel
            // 
            this.tradeTabPanel.Controls.Add(this.stkOrderPage);
            this.tradeTabPanel.Controls.Add(this.stkTradePage);
            this.tradeTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tradeTabPanel.Location = new System.Drawing.Point(0, 0);
            this.tradeTabPanel.Name = "tradeTabPanel";
            this.tradeTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {this.stkOrderPage,this.stkTradePage});
            this.tradeTabPanel.RegularSize = new System.Drawing.Size(912, 364);
            this.tradeTabPanel.SelectedPage = this.stkOrderPage;
            this.tradeTabPanel.Size = new System.Drawing.Size(912, 364);
            this.tradeTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.tradeTabPanel.TabIndex = 10;
            this.tradeTabPanel.Text = "tabPane1";
            // 
            // stkOrderPage
            // 
            this.stkOrderPage.Caption = "委托";
            this.stkOrderPage.Controls.Add(this.gridToraOrder);
            this.stkOrderPage.Name = "stkOrderPage";
            this.stkOrderPage.Size = new System.Drawing.Size(912, 336);
            // 
            // gridToraOrder
            // 
            this.gridToraOrder.DataSource = this.appToraOrderDataBindingSource;
            this.gridToraOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridToraOrder.Location = new System.Drawing.Point(0, 0);
            this.gridToraOrder.MainView = this.gridViewToraOrder;
            this.gridToraOrder.Name = "gridToraOrder";
            this.gridToraOrder.Size = new System.Drawing.Size(912, 336);
            this.gridToraOrder.TabIndex = 0;
            this.gridToraOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridViewToraOrder});
            // 
            // appToraOrderDataBindingSource
            // 
            this.appToraOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppToraOrderData);
            // 
            // gridViewToraOrder
            // 
            this.gridViewToraOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colDirectionStr,this.colExchangeIDStr,this.colOrderStatusStr,this.colOrderTypeStr,this.colInvestorID,this.colSecurityID,this.colOrderRef,this.colLimitPrice,this.colVolumeTotalOriginal,this.colRequestID,this.colShareholderID,this.colVolumeTraded,this.colInsertTime,this.colSkCombOrderId,this.colSkCombOrderRound});
            this.gridViewToraOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewToraOrder.GridControl = this.gridToraOrder;
            this.gridViewToraOrder.Name = "gridViewToraOrder";
            this.gridViewToraOrder.OptionsBehavior.Editable = false;
            this.gridViewToraOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewToraOrder.OptionsView.ShowGroupPanel = false;
            // 
            // colDirectionStr
            // 
            this.colDirectionStr.Caption = "委托方向";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 0;
            // 
            // colExchangeIDStr
            // 
            this.colExchangeIDStr.Caption = "交易所";
            this.colExchangeIDStr.FieldName = "ExchangeIDStr";
            this.colExchangeIDStr.Name = "colExchangeIDStr";
            this.colExchangeIDStr.Visible = true;
            this.colExchangeIDStr.VisibleIndex = 1;
            // 
            // colOrderStatusStr
            // 
            this.colOrderStatusStr.Caption = "委托状态";
            this.colOrderStatusStr.FieldName = "OrderStatusStr";
            this.colOrderStatusStr.Name = "colOrderStatusStr";
            this.colOrderStatusStr.Visible = true;
            this.colOrderStatusStr.VisibleIndex = 2;
            // 
            // colOrderTypeStr
            // 
            this.colOrderTypeStr.Caption = "委托类型";
            this.colOrderTypeStr.FieldName = "OrderTypeStr";
            this.colOrderTypeStr.Name = "colOrderTypeStr";
            this.colOrderTypeStr.Visible = true;
            this.colOrderTypeStr.VisibleIndex = 3;
            // 
            // colInvestorID
            // 
            this.colInvestorID.Caption = "投资者代码";
            this.colInvestorID.FieldName = "InvestorID";
            this.colInvestorID.Name = "colInvestorID";
            this.colInvestorID.Visible = true;
            this.colInvestorID.VisibleIndex = 4;
            // 
            // colSecurityID
            // 
            this.colSecurityID.Caption = "证券代码";
            this.colSecurityID.FieldName = "SecurityID";
            this.colSecurityID.Name = "colSecurityID";
            this.colSecurityID.Visible = true;
            this.colSecurityID.VisibleIndex = 5;
            // 
            // colOrderRef
            // 
            this.colOrderRef.Caption = "报单引用";
            this.colOrderRef.FieldName = "OrderRef";
            this.colOrderRef.Name = "colOrderRef";
            this.colOrderRef.Visible = true;
            this.colOrderRef.VisibleIndex = 6;
            // 
            // colLimitPrice
            // 
            this.colLimitPrice.Caption = "委托价格";
            this.colLimitPrice.FieldName = "LimitPrice";
            this.colLimitPrice.Name = "colLimitPrice";
            this.colLimitPrice.Visible = true;
            this.colLimitPrice.VisibleIndex = 7;
            // 
            // colVolumeTotalOriginal
            // 
            this.colVolumeTotalOriginal.Caption = "委托数量";
            this.colVolumeTotalOriginal.FieldName = "VolumeTotalOriginal";
            this.colVolumeTotalOriginal.Name = "colVolumeTotalOriginal";
            this.colVolumeTotalOriginal.Visible = true;
            this.colVolumeTotalOriginal.VisibleIndex = 8;
            // 
            // colRequestID
            // 
            this.colRequestID.Caption = "请求编号";
            this.colRequestID.FieldName = "RequestID";
            this.colRequestID.Name = "colRequestID";
            this.colRequestID.Visible = true;
            this.colRequestID.VisibleIndex = 9;
            // 
            // colShareholderID
            // 
            this.colShareholderID.Caption = "股东账号";
            this.colShareholderID.FieldName = "ShareholderID";
            this.colShareholderID.Name = "colShareholderID";
            this.colShareholderID.Visible = true;
            this.colShareholderID.VisibleIndex = 10;
            // 
            // colVolumeTraded
            // 
            this.colVolumeTraded.Caption = "成交数量";
            this.colVolumeTraded.FieldName = "VolumeTraded";
            this.colVolumeTraded.Name = "colVolumeTraded";
            this.colVolumeTraded.Visible = true;
            this.colVolumeTraded.VisibleIndex = 11;
            // 
            // colInsertTime
            // 
            this.colInsertTime.Caption = "委托时间";
            this.colInsertTime.FieldName = "InsertTime";
            this.colInsertTime.Name = "colInsertTime";
            this.colInsertTime.Visible = true;
            this.colInsertTime.VisibleIndex = 12;
            // 
            // colSkCombOrderId
            // 
            this.colSkCombOrderId.Caption = "组合编号";
            this.colSkCombOrderId.FieldName = "SkCombOrderId";
            this.colSkCombOrderId.Name = "colSkCombOrderId";
            this.colSkCombOrderId.Visible = true;
            this.colSkCombOrderId.VisibleIndex = 13;
            // 
            // colSkCombOrderRound
            // 
            this.colSkCombOrderRound.Caption = "组合轮次";
            this.colSkCombOrderRound.FieldName = "SkCombOrderRound";
            this.colSkCombOrderRound.Name = "colSkCombOrderRound";
            this.colSkCombOrderRound.Visible = true;
            this.colSkCombOrderRound.VisibleIndex = 14;
            // 
            // stkTradePage
            // 
            this.stkTradePage.Caption = "成交";
            this.stkTradePage.Controls.Add(this.gridToraFill);
            this.stkTradePage.Name = "stkTradePage";
            this.stkTradePage.Size = new System.Drawing.Size(912, 336);
            // 
            // gridToraFill
            // 
            this.gridToraFill.DataSource = this.appCommonFillDataBindingSource;
            this.gridToraFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridToraFill.Location = new System.Drawing.Point(0, 0);
            this.gridToraFill.MainView = this.gridViewToraFill;
            this.gridToraFill.Name = "gridToraFill";
            this.gridToraFill.Size = new System.Drawing.Size(912, 336);
            this.gridToraFill.TabIndex = 1;
            this.gridToraFill.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridViewToraFill});
            // 
            // appCommonFillDataBindingSource
            // 
            this.appCommonFillDataBindingSource.DataSource = typeof(Common.MetaData.AppCommonFillData);
            // 
            // gridViewToraFill
            // 
            this.gridViewToraFill.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colAssetClassName,this.gridColumn1,this.gridColumn2,this.colOrderRefId,this.colOrderSysId,this.colTradeId,this.gridColumn3,this.gridColumn4,this.gridColumn5,this.colFillAmount,this.colFillPrice,this.colTradeTime});
            this.gridViewToraFill.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewToraFill.GridControl = this.gridToraFill;
            this.gridViewToraFill.Name = "gridViewToraFill";
            this.gridViewToraFill.OptionsBehavior.Editable = false;
            this.gridViewToraFill.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewToraFill.OptionsView.ShowFooter = true;
            this.gridViewToraFill.OptionsView.ShowGroupPanel = false;
            // 
            // colAssetClassName
            // 
            this.colAssetClassName.Caption = "资产类别";
            this.colAssetClassName.FieldName = "AssetClassName";
            this.colAssetClassName.Name = "colAssetClassName";
            this.colAssetClassName.Visible = true;
            this.colAssetClassName.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "投资者代码";
            this.gridColumn1.FieldName = "InvestorId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "股东帐号";
            this.gridColumn2.FieldName = "ShareHolderId";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // colOrderRefId
            // 
            this.colOrderRefId.Caption = "报单引用";
            this.colOrderRefId.FieldName = "OrderRefId";
            this.colOrderRefId.Name = "colOrderRefId";
            this.colOrderRefId.Visible = true;
            this.colOrderRefId.VisibleIndex = 3;
            // 
            // colOrderSysId
            // 
            this.colOrderSysId.Caption = "系统编号";
            this.colOrderSysId.FieldName = "OrderSysId";
            this.colOrderSysId.Name = "colOrderSysId";
            this.colOrderSysId.Visible = true;
            this.colOrderSysId.VisibleIndex = 4;
            // 
            // colTradeId
            // 
            this.colTradeId.Caption = "成交编号";
            this.colTradeId.FieldName = "TradeId";
            this.colTradeId.Name = "colTradeId";
            this.colTradeId.Visible = true;
            this.colTradeId.VisibleIndex = 5;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "成交方向";
            this.gridColumn3.FieldName = "DirectionStr";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "交易所";
            this.gridColumn4.FieldName = "ExchangeIdStr";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 7;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "证券代码";
            this.gridColumn5.FieldName = "SecurityId";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SecurityId", "共 {0} 条")});
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 8;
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
            // lytS02Inst
            // 
            this.lytS02Inst.AllowCustomization = false;
            this.lytS02Inst.Controls.Add(this.reqAddInstBtn);
            this.lytS02Inst.Controls.Add(this.reqDelInstBtn);
            this.lytS02Inst.Controls.Add(this.gridEtfInst);
            this.lytS02Inst.Dock = System.Windows.Forms.DockStyle.Left;
            this.lytS02Inst.Location = new System.Drawing.Point(0, 0);
            this.lytS02Inst.Name = "lytS02Inst";
            this.lytS02Inst.Root = this.layoutControlGroup1;
            this.lytS02Inst.Size = new System.Drawing.Size(465, 321);
            this.lytS02Inst.TabIndex = 0;
            this.lytS02Inst.Text = "layoutControl2";
            // 
            // reqAddInstBtn
            // 
            this.reqAddInstBtn.Location = new System.Drawing.Point(5, 294);
            this.reqAddInstBtn.Name = "reqAddInstBtn";
            this.reqAddInstBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqAddInstBtn.Size = new System.Drawing.Size(56, 22);
            this.reqAddInstBtn.StyleController = this.lytS02Inst;
            this.reqAddInstBtn.TabIndex = 5;
            this.reqAddInstBtn.Text = "创建";
            this.reqAddInstBtn.Click += new System.EventHandler(this.reqAddInstBtn_Click);
            // 
            // reqDelInstBtn
            // 
            this.reqDelInstBtn.Location = new System.Drawing.Point(65, 294);
            this.reqDelInstBtn.Name = "reqDelInstBtn";
            this.reqDelInstBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqDelInstBtn.Size = new System.Drawing.Size(56, 22);
            this.reqDelInstBtn.StyleController = this.lytS02Inst;
            this.reqDelInstBtn.TabIndex = 6;
            this.reqDelInstBtn.Text = "删除";
            this.reqDelInstBtn.Click += new System.EventHandler(this.reqDelInstBtn_Click);
            // 
            // gridEtfInst
            // 
            this.gridEtfInst.DataSource = this.s02InstrumentDataBindingSource;
            this.gridEtfInst.Location = new System.Drawing.Point(5, 23);
            this.gridEtfInst.MainView = this.gridViewEtfInst;
            this.gridEtfInst.Name = "gridEtfInst";
            this.gridEtfInst.Size = new System.Drawing.Size(455, 267);
            this.gridEtfInst.TabIndex = 4;
            this.gridEtfInst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridViewEtfInst});
            // 
            // s02InstrumentDataBindingSource
            // 
            this.s02InstrumentDataBindingSource.DataSource = typeof(Common.MetaData.S02InstrumentData);
            // 
            // gridViewEtfInst
            // 
            this.gridViewEtfInst.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colExchangeStr,this.colszETFSecurityID,this.colszETFCreRedSecurityID,this.coldCreationIOPV,this.coldRedemptionIOPV,this.coldLatestPrice});
            this.gridViewEtfInst.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewEtfInst.GridControl = this.gridEtfInst;
            this.gridViewEtfInst.Name = "gridViewEtfInst";
            this.gridViewEtfInst.OptionsBehavior.Editable = false;
            this.gridViewEtfInst.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewEtfInst.OptionsView.ShowGroupPanel = false;
            // 
            // colExchangeStr
            // 
            this.colExchangeStr.Caption = "交易所";
            this.colExchangeStr.FieldName = "ExchangeStr";
            this.colExchangeStr.Name = "colExchangeStr";
            this.colExchangeStr.Visible = true;
            this.colExchangeStr.VisibleIndex = 0;
            // 
            // colszETFSecurityID
            // 
            this.colszETFSecurityID.Caption = "ETF代码";
            this.colszETFSecurityID.FieldName = "szETFSecurityID";
            this.colszETFSecurityID.Name = "colszETFSecurityID";
            this.colszETFSecurityID.Visible = true;
            this.colszETFSecurityID.VisibleIndex = 1;
            // 
            // colszETFCreRedSecurityID
            // 
            this.colszETFCreRedSecurityID.Caption = "ETF申赎代码";
            this.colszETFCreRedSecurityID.FieldName = "szETFCreRedSecurityID";
            this.colszETFCreRedSecurityID.Name = "colszETFCreRedSecurityID";
            this.colszETFCreRedSecurityID.Visible = true;
            this.colszETFCreRedSecurityID.VisibleIndex = 2;
            // 
            // coldCreationIOPV
            // 
            this.coldCreationIOPV.AppearanceCell.Options.UseTextOptions = true;
            this.coldCreationIOPV.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldCreationIOPV.AppearanceHeader.Options.UseTextOptions = true;
            this.coldCreationIOPV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldCreationIOPV.Caption = "申购IOPV";
            this.coldCreationIOPV.DisplayFormat.FormatString = "f4";
            this.coldCreationIOPV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldCreationIOPV.FieldName = "dCreationIOPV";
            this.coldCreationIOPV.Name = "coldCreationIOPV";
            this.coldCreationIOPV.Visible = true;
            this.coldCreationIOPV.VisibleIndex = 3;
            // 
            // coldRedemptionIOPV
            // 
            this.coldRedemptionIOPV.AppearanceCell.Options.UseTextOptions = true;
            this.coldRedemptionIOPV.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldRedemptionIOPV.AppearanceHeader.Options.UseTextOptions = true;
            this.coldRedemptionIOPV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldRedemptionIOPV.Caption = "赎回IOPV";
            this.coldRedemptionIOPV.DisplayFormat.FormatString = "f4";
            this.coldRedemptionIOPV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldRedemptionIOPV.FieldName = "dRedemptionIOPV";
            this.coldRedemptionIOPV.Name = "coldRedemptionIOPV";
            this.coldRedemptionIOPV.Visible = true;
            this.coldRedemptionIOPV.VisibleIndex = 4;
            // 
            // coldLatestPrice
            // 
            this.coldLatestPrice.AppearanceCell.Options.UseTextOptions = true;
            this.coldLatestPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldLatestPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.coldLatestPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldLatestPrice.Caption = "最新价";
            this.coldLatestPrice.FieldName = "dLatestPrice";
            this.coldLatestPrice.Name = "coldLatestPrice";
            this.coldLatestPrice.Visible = true;
            this.coldLatestPrice.VisibleIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutControlItem4,this.layoutControlItem6,this.layoutControlItem7,this.emptySpaceItem1,this.simpleLabelItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(465, 321);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridEtfInst;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(459, 271);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.reqAddInstBtn;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 289);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(60, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.reqDelInstBtn;
            this.layoutControlItem7.Location = new System.Drawing.Point(60, 289);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(60, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(120, 289);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(339, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(459, 18);
            this.simpleLabelItem1.Text = "ETF套利合约";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(69, 14);
            // 
            // lytS02Order
            // 
            this.lytS02Order.AllowCustomization = false;
            this.lytS02Order.Controls.Add(this.reqZheJiaTaoLi);
            this.lytS02Order.Controls.Add(this.reqYiJiaTaoLi);
            this.lytS02Order.Controls.Add(this.gridEtfOrder);
            this.lytS02Order.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytS02Order.Location = new System.Drawing.Point(468, 0);
            this.lytS02Order.Name = "lytS02Order";
            this.lytS02Order.Root = this.layoutControlGroup2;
            this.lytS02Order.Size = new System.Drawing.Size(444, 321);
            this.lytS02Order.TabIndex = 1;
            this.lytS02Order.Text = "layoutControl3";
            // 
            // reqZheJiaTaoLi
            // 
            this.reqZheJiaTaoLi.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.reqZheJiaTaoLi.Appearance.Options.UseBackColor = true;
            this.reqZheJiaTaoLi.Location = new System.Drawing.Point(85, 294);
            this.reqZheJiaTaoLi.Name = "reqZheJiaTaoLi";
            this.reqZheJiaTaoLi.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqZheJiaTaoLi.Size = new System.Drawing.Size(76, 22);
            this.reqZheJiaTaoLi.StyleController = this.lytS02Order;
            this.reqZheJiaTaoLi.TabIndex = 8;
            this.reqZheJiaTaoLi.Text = "折价套利";
            this.reqZheJiaTaoLi.Click += new System.EventHandler(this.reqZheJiaTaoLi_Click);
            // 
            // reqYiJiaTaoLi
            // 
            this.reqYiJiaTaoLi.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.reqYiJiaTaoLi.Appearance.Options.UseBackColor = true;
            this.reqYiJiaTaoLi.Location = new System.Drawing.Point(5, 294);
            this.reqYiJiaTaoLi.Name = "reqYiJiaTaoLi";
            this.reqYiJiaTaoLi.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqYiJiaTaoLi.Size = new System.Drawing.Size(76, 22);
            this.reqYiJiaTaoLi.StyleController = this.lytS02Order;
            this.reqYiJiaTaoLi.TabIndex = 7;
            this.reqYiJiaTaoLi.Text = "溢价套利";
            this.reqYiJiaTaoLi.Click += new System.EventHandler(this.reqYiJiaTaoLi_Click);
            // 
            // gridEtfOrder
            // 
            this.gridEtfOrder.DataSource = this.s02CombOrderDataBindingSource;
            this.gridEtfOrder.Location = new System.Drawing.Point(5, 23);
            this.gridEtfOrder.MainView = this.gridViewEtfOrder;
            this.gridEtfOrder.Name = "gridEtfOrder";
            this.gridEtfOrder.Size = new System.Drawing.Size(434, 267);
            this.gridEtfOrder.TabIndex = 5;
            this.gridEtfOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridViewEtfOrder});
            // 
            // s02CombOrderDataBindingSource
            // 
            this.s02CombOrderDataBindingSource.DataSource = typeof(Common.MetaData.S02CombOrderData);
            // 
            // gridViewEtfOrder
            // 
            this.gridViewEtfOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colszCombOrderID,this.colszInstrumentID1,this.colS02CombOrderType,this.colS02OrderDirection,this.coliTarget,this.coliTrade,this.colS02OrderStatusStr});
            this.gridViewEtfOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewEtfOrder.GridControl = this.gridEtfOrder;
            this.gridViewEtfOrder.Name = "gridViewEtfOrder";
            this.gridViewEtfOrder.OptionsBehavior.Editable = false;
            this.gridViewEtfOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewEtfOrder.OptionsView.ShowGroupPanel = false;
            // 
            // colszCombOrderID
            // 
            this.colszCombOrderID.Caption = "组合编号";
            this.colszCombOrderID.FieldName = "szCombOrderID";
            this.colszCombOrderID.Name = "colszCombOrderID";
            this.colszCombOrderID.Visible = true;
            this.colszCombOrderID.VisibleIndex = 0;
            // 
            // colszInstrumentID1
            // 
            this.colszInstrumentID1.Caption = "合约编号";
            this.colszInstrumentID1.FieldName = "szInstrumentID";
            this.colszInstrumentID1.Name = "colszInstrumentID1";
            this.colszInstrumentID1.Visible = true;
            this.colszInstrumentID1.VisibleIndex = 1;
            // 
            // colS02CombOrderType
            // 
            this.colS02CombOrderType.Caption = "委托类型";
            this.colS02CombOrderType.FieldName = "S02CombOrderType";
            this.colS02CombOrderType.Name = "colS02CombOrderType";
            this.colS02CombOrderType.OptionsColumn.ReadOnly = true;
            this.colS02CombOrderType.Visible = true;
            this.colS02CombOrderType.VisibleIndex = 2;
            // 
            // colS02OrderDirection
            // 
            this.colS02OrderDirection.Caption = "委托方向";
            this.colS02OrderDirection.FieldName = "S02OrderDirection";
            this.colS02OrderDirection.Name = "colS02OrderDirection";
            this.colS02OrderDirection.OptionsColumn.ReadOnly = true;
            this.colS02OrderDirection.Visible = true;
            this.colS02OrderDirection.VisibleIndex = 3;
            // 
            // coliTarget
            // 
            this.coliTarget.Caption = "数量";
            this.coliTarget.FieldName = "iTarget";
            this.coliTarget.Name = "coliTarget";
            this.coliTarget.Visible = true;
            this.coliTarget.VisibleIndex = 4;
            // 
            // coliTrade
            // 
            this.coliTrade.Caption = "成交量";
            this.coliTrade.FieldName = "iTrade";
            this.coliTrade.Name = "coliTrade";
            this.coliTrade.Visible = true;
            this.coliTrade.VisibleIndex = 5;
            // 
            // colS02OrderStatusStr
            // 
            this.colS02OrderStatusStr.Caption = "委托状态";
            this.colS02OrderStatusStr.FieldName = "S02OrderStatusStr";
            this.colS02OrderStatusStr.Name = "colS02OrderStatusStr";
            this.colS02OrderStatusStr.Visible = true;
            this.colS02OrderStatusStr.VisibleIndex = 6;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutControlItem5,this.emptySpaceItem2,this.layoutControlItem14,this.layoutControlItem15,this.simpleLabelItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(444, 321);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridEtfOrder;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(438, 271);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(160, 289);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(278, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.reqYiJiaTaoLi;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 289);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.reqZheJiaTaoLi;
            this.layoutControlItem15.Location = new System.Drawing.Point(80, 289);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(438, 18);
            this.simpleLabelItem2.Text = "ETF策略单";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(57, 14);
            // 
            // cmbOrderFilter
            // 
            this.cmbOrderFilter.Location = new System.Drawing.Point(59, 6);
            this.cmbOrderFilter.Name = "cmbOrderFilter";
            this.cmbOrderFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrderFilter.Size = new System.Drawing.Size(91, 20);
            this.cmbOrderFilter.TabIndex = 8;
            // 
            // layoutControl4
            // 
            this.layoutControl4.AllowCustomization = false;
            this.layoutControl4.Controls.Add(this.labelControl1);
            this.layoutControl4.Controls.Add(this.warnChkBtn);
            this.layoutControl4.Controls.Add(this.errChkBtn);
            this.layoutControl4.Controls.Add(this.infoChkBtn);
            this.layoutControl4.Controls.Add(this.imglbc);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(250, 690);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(222, 656);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 22);
            this.labelControl1.StyleController = this.layoutControl4;
            this.labelControl1.TabIndex = 8;
            this.labelControl1.ToolTip = "双击日志查看详细信息";
            // 
            // warnChkBtn
            // 
            this.warnChkBtn.Checked = true;
            this.warnChkBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("warnChkBtn.ImageOptions.Image")));
            this.warnChkBtn.Location = new System.Drawing.Point(132, 656);
            this.warnChkBtn.Name = "warnChkBtn";
            this.warnChkBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.warnChkBtn.Size = new System.Drawing.Size(56, 22);
            this.warnChkBtn.StyleController = this.layoutControl4;
            this.warnChkBtn.TabIndex = 7;
            this.warnChkBtn.Text = "警告";
            // 
            // errChkBtn
            // 
            this.errChkBtn.Checked = true;
            this.errChkBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("errChkBtn.ImageOptions.Image")));
            this.errChkBtn.Location = new System.Drawing.Point(72, 656);
            this.errChkBtn.Name = "errChkBtn";
            this.errChkBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.errChkBtn.Size = new System.Drawing.Size(56, 22);
            this.errChkBtn.StyleController = this.layoutControl4;
            this.errChkBtn.TabIndex = 6;
            this.errChkBtn.Text = "错误";
            // 
            // infoChkBtn
            // 
            this.infoChkBtn.Checked = true;
            this.infoChkBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("infoChkBtn.ImageOptions.Image")));
            this.infoChkBtn.Location = new System.Drawing.Point(12, 656);
            this.infoChkBtn.Name = "infoChkBtn";
            this.infoChkBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.infoChkBtn.Size = new System.Drawing.Size(56, 22);
            this.infoChkBtn.StyleController = this.layoutControl4;
            this.infoChkBtn.TabIndex = 5;
            this.infoChkBtn.Text = "通知";
            // 
            // imglbc
            // 
            this.imglbc.HorizontalScrollbar = true;
            this.imglbc.ImageList = this.imgColl;
            this.imglbc.Location = new System.Drawing.Point(12, 12);
            this.imglbc.Name = "imglbc";
            this.imglbc.Size = new System.Drawing.Size(226, 640);
            this.imglbc.StyleController = this.layoutControl4;
            this.imglbc.TabIndex = 4;
            this.imglbc.ToolTipController = this.imgLbToolTip;
            // 
            // imgColl
            // 
            this.imgColl.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgColl.ImageStream")));
            this.imgColl.Images.SetKeyName(0, "info_16x16.png");
            this.imgColl.Images.SetKeyName(1, "error_16x16.png");
            this.imgColl.Images.SetKeyName(2, "warning_16x16.png");
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutControlItem9,this.layoutControlItem10,this.layoutControlItem11,this.layoutControlItem12,this.emptySpaceItem3,this.layoutControlItem13});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(250, 690);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.imglbc;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(230, 644);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.infoChkBtn;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 644);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(60, 26);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.errChkBtn;
            this.layoutControlItem11.Location = new System.Drawing.Point(60, 644);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(60, 26);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.warnChkBtn;
            this.layoutControlItem12.Location = new System.Drawing.Point(120, 644);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(60, 26);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(180, 644);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(30, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.labelControl1;
            this.layoutControlItem13.Location = new System.Drawing.Point(210, 644);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(20, 26);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(20, 26);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(20, 26);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // spccMain
            // 
            this.spccMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spccMain.Location = new System.Drawing.Point(0, 0);
            this.spccMain.Name = "spccMain";
            this.spccMain.Panel1.Controls.Add(this.spccLeft);
            this.spccMain.Panel1.Text = "Panel1";
            this.spccMain.Panel2.Controls.Add(this.layoutControl4);
            this.spccMain.Panel2.Text = "Panel2";
            this.spccMain.Size = new System.Drawing.Size(1167, 690);
            this.spccMain.SplitterPosition = 912;
            this.spccMain.TabIndex = 1;
            // 
            // spccLeft
            // 
            this.spccLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spccLeft.Horizontal = false;
            this.spccLeft.Location = new System.Drawing.Point(0, 0);
            this.spccLeft.Name = "spccLeft";
            this.spccLeft.Panel1.Controls.Add(this.pbl_BodyTop);
            this.spccLeft.Panel1.Text = "Panel1";
            this.spccLeft.Panel2.Controls.Add(this.labelControl2);
            this.spccLeft.Panel2.Controls.Add(this.cmbOrderFilter);
            this.spccLeft.Panel2.Controls.Add(this.tradeTabPanel);
            this.spccLeft.Panel2.Text = "Panel2";
            this.spccLeft.Size = new System.Drawing.Size(912, 690);
            this.spccLeft.SplitterPosition = 321;
            this.spccLeft.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "组合编号";
            // 
            // pbl_BodyTop
            // 
            this.pbl_BodyTop.Controls.Add(this.lytS02Order);
            this.pbl_BodyTop.Controls.Add(this.splitter1);
            this.pbl_BodyTop.Controls.Add(this.lytS02Inst);
            this.pbl_BodyTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbl_BodyTop.Location = new System.Drawing.Point(0, 0);
            this.pbl_BodyTop.Name = "pbl_BodyTop";
            this.pbl_BodyTop.Size = new System.Drawing.Size(912, 321);
            this.pbl_BodyTop.TabIndex = 5;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(465, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 321);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // XtraS02EtfView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spccMain);
            this.Name = "XtraS02EtfView";
            this.Size = new System.Drawing.Size(1167, 690);
            ((System.ComponentModel.ISupportInitialize)(this.tradeTabPanel)).EndInit();
            this.tradeTabPanel.ResumeLayout(false);
            this.stkOrderPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridToraOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewToraOrder)).EndInit();
            this.stkTradePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridToraFill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonFillDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewToraFill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytS02Inst)).EndInit();
            this.lytS02Inst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEtfInst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s02InstrumentDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEtfInst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytS02Order)).EndInit();
            this.lytS02Order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEtfOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s02CombOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEtfOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imglbc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgColl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spccMain)).EndInit();
            this.spccMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spccLeft)).EndInit();
            this.spccLeft.ResumeLayout(false);
            this.pbl_BodyTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
