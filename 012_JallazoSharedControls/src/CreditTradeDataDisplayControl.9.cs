namespace Jallazo.SharedControls
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Base.Handler;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraLayout;
    using Jallazo.BizAdapter;
    using Jallazo.Common;
    using Jallazo.Common.Manager;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Utility;
    using Jallazo.SharedControls.Utility;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    public partial class CreditTradeDataDisplayControl : UserControl
    {
        #region Fields

        public event EventHandler<LivingOrderDisplayActionClickedArgs> OnLivingOrderActionButtonClicked;

        public event EventHandler<CreditCloseAllPositionEventArgs> OnCloseAllPositionClicked;

        public event EventHandler<CreditCloseAllPositionEventArgs> OnAddPortfolioPositionClicked;

        public event EventHandler<CreditPositionActionEventArgs> OnCreditPositionActionButtonClicked;

        public RepositoryItemButtonEdit repositoryItemButtonLimitUp;
        public RepositoryItemButtonEdit repositoryItemButtonLimitDown;
        public RepositoryItemButtonEdit repositoryItemButtonPriceCond;
        public RepositoryItemButtonEdit repositoryItemButtonStopProfit;


        public event EventHandler<StockTradeActionEventArgs> NtfyStockTradeActionClicked;
        public event EventHandler<int> OnAllOrderAndTradeCheckClicked;

        public event EventHandler TradeRefsh_DoubleClicked;

        public event EventHandler MergerBuy_DoubleClicked;

        public event EventHandler MergerSell_DoubleClicked;

        public bool EnableTradeActionColumn { get; set; } = true;
        public bool EnablePositionActionColumn { get; set; } = true;
        public bool EnableLivingOrderActionColumn
        {
            set
            {
                this.livingOrderDisplayControl.EnableLivingOrderActionColumn = value;
            }
        }
        protected BindingSource bsOrder = null;

        protected BindingSource bsTrade = null;

        protected BindingSource bsPosition = null;

        protected BindingSource bsAsset = null;
        protected BindingSource bsCreditTradePool = null;
        protected bool isOrderUpdateNeeded = false;

        protected bool isTradeUpdateNeeded = false;

        protected bool isPositionUpdateNeeded = false;

        protected bool isAssetUpdateNeeded = false;

        private DevExpress.XtraGrid.Columns.GridColumn[] orderColumns = null;

        private DevExpress.XtraGrid.Columns.GridColumn[] tradeColumns = null;

        private DevExpress.XtraGrid.Columns.GridColumn[] positionColumns = null;

        private DevExpress.XtraGrid.Columns.GridColumn[] assetColumns = null;

        private DevExpress.XtraGrid.Columns.GridColumn tradeActionCol = null;

        private RepositoryItemButtonEdit tradeActionEditor = null;
        private RepositoryItemButtonEdit tradeActionEditor_CreditBtn = null;
        private DevExpress.XtraGrid.Columns.GridColumn positionActionCol = null;

        private RepositoryItemButtonEdit positionActionEditor = null;

        private System.Windows.Forms.Timer updGuiTimer = null;

        private bool DisFlashBack = false;

        private AutoTradeType TradeType = AutoTradeType.智能算法;

        private TabPane lyt_TabPane;
        private TabNavigationPage tnp_livingOrder;
        public CreditLivingOrderDisplayControl livingOrderDisplayControl;
        private TabNavigationPage tnp_order;
        public GridControl gridControlOrder;
        public GridView gridViewOrder;
        private TabNavigationPage tnp_trade;
        public GridControl gridControlTrade;
        public GridView gridViewTrade;
        private TabNavigationPage tnp_position;
        public GridControl gridControlPosition;
        public GridView gridViewPosition;
        private TabNavigationPage tnp_asset;
        public GridControl gridControlAsset;
        public GridView gridViewAsset;
        private LayoutControl layoutControl1;
        private SimpleButton btnCloseAllPosition;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem lciCloseAllPosition;
        private EmptySpaceItem esi_bottom;
        private DevExpress.Utils.ImageCollection imgs_topmost;

        private readonly Dictionary<string, AppCreditOrderData> stockOrderSrc = new Dictionary<string, AppCreditOrderData>();

        private readonly Dictionary<string, AppCreditTradeData> stockTradeSrc = new Dictionary<string, AppCreditTradeData>();

        private bool BelsaRioRundDescending = false;

        private bool isMtAccount = false;

        private bool isAssetDftVisible = true;

        private CheckEdit ce_slt_all;

        private LayoutControlItem lci_slt_all;

        private SimpleButton sbtn_add_portfolio;

        private LayoutControlItem lci_add_portfolio;

        private LabelControl labelControl11;

        private LayoutControlItem layoutControlItem22;

        private LayoutControl layoutControl2;

        private LayoutControlGroup layoutControlGroup1;

        private LayoutControlItem layoutControlItem2;

        private LabelControl ct_lc_asset1;

        private LayoutControlItem layoutControlItem3;

        private LabelControl ct_lc_asset2;

        private LabelControl ct_lc_asset3;

        private LabelControl ct_lc_asset4;

        private LabelControl ct_lc_asset5;

        private LabelControl ct_lc_asset6;

        private LayoutControlItem layoutControlItem4;

        private LayoutControlItem layoutControlItem5;

        private LayoutControlItem layoutControlItem6;

        private LayoutControlItem layoutControlItem7;

        private LayoutControlItem layoutControlItem8;

        private LabelControl ct_lc_asset7;

        private LabelControl ct_lc_asset8;

        private LabelControl ct_lc_asset9;

        private LayoutControlItem layoutControlItem9;

        private LayoutControlItem layoutControlItem10;

        private LayoutControlItem layoutControlItem11;
        private TabNavigationPage tnp_userdiy;
        private LayoutControl layoutControl3;
        private CheckEdit checkEdit1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem lci_ck_allOrder;
        private LayoutControl layoutControl4;
        private CheckEdit checkEdit2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem lci_ck_allTrade;
        private TabNavigationPage tnp_TradePoll;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup4;
        private GridControl gridCreditTradePool;
        private GridView gridViewCreditTradePool;
        private LayoutControlItem layoutControlItem14;
        private SimpleButton btn_Refsh;
        private CheckEdit ckeMergeSell;
        private CheckEdit ckeMergeBuy;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private EmptySpaceItem emptySpaceItem1;
        private LabelControl ct_lc_asset10;
        private LayoutControlItem layoutControlItem18;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem56;
        private LabelControl lcOrderTip;
        private LayoutControlItem lciOrderTip;
        private EmptySpaceItem emptySpaceItem2;
        private LabelControl lcTradeTip;
        private LayoutControlItem lciTradeTip;
        private EmptySpaceItem emptySpaceItem3;
        private LabelControl lcHideAsset;
        private LayoutControlItem layoutControlItem21;
        private TabNavigationPage tnp_BasketOrder;
        private TabNavigationPage tnp_BasketTrade;
        private MultiLevelGridControl multiLevelGridControl;
        private MultiLevelGridControl multiLevelGridControl1;
        private ToolTipController tool_tip;
        private LayoutControl layoutControl6;
        private LabelControl labelControl12;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControl layoutControl7;
        private LabelControl labelControl13;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private SimpleButton btnRsfFee;
        private LayoutControlItem layoutControlItem28;
        private EmptySpaceItem emptySpaceItem5;

        private bool is_post_AllSelected = true;

        private System.ComponentModel.IContainer components = null;

        public List<AppCreditOrderData> LivingOrders
        {
            get
            {
                return this.stockOrderSrc.Values.Where((x) => x.CancleableSuanfa()).ToList(); ;
            }
        }

        public List<AppCreditOrderData> LivingOrdersWt
        {
            get
            {
                return this.stockOrderSrc.Values.Where((x) => x.Cancellable()).ToList();
            }
        }

        public List<AppCreditOrderData> AllOrders
        {
            get
            {
                return this.stockOrderSrc.Values.ToList();
            }
        }

        public List<AppCreditTradeData> AllTrades
        {
            get
            {
                return this.stockTradeSrc.Values.ToList<AppCreditTradeData>();
            }
        }

        public bool MergeBuy
        {
            get
            {
                return this.ckeMergeBuy.Checked;
            }
        }

        public bool MergeSell
        {
            get
            {
                return this.ckeMergeSell.Checked;
            }
        }

        #endregion Fields

        public CreditTradeDataDisplayControl()
        {
            this.InitializeComponent();
        }

        public void InitGui(AutoTradeType tradeType = AutoTradeType.智能算法)
        {
            this.TradeType = tradeType;
            this.InitLivingOrderGrid();
            this.InitOrderGrid();
            this.InitTradeGrid();
            this.InitPositionGrid();
            this.InitAssetGrid();
            this.InitCreditTradePoolGrid();

            this.multiLevelGridControl.OnInitGuiCalled += this.MlgCtrl_OnInitGuiCalled;
            this.multiLevelGridControl.InitGui(typeof(BaskekCreditOrderRecordData));

            this.multiLevelGridControl1.OnInitGuiCalled += this.MlgCtrl_OnInitGuiCalled2;
            this.multiLevelGridControl1.InitGui(typeof(BaskekCreditTradeRecordData));

            this.livingOrderDisplayControl.OnActionButtonClicked += this.LivingOrderDisplayControl_OnActionButtonClicked;

            this.btn_Refsh.MouseClick += this.BtnRefsh_MouseClick;
            this.btnRsfFee.MouseClick += this.BtnRsfFee_MouseClick;
            ckeMergeBuy.CheckedChanged += CkeMergeBuy_CheckedChanged;
            ckeMergeSell.CheckedChanged += CkeMergeSell_CheckedChanged;
            this.Load += this.TradeDataDisplayControl_Load;
            AppAccountLogouedHandler.Default.OnNodeChanged += this.Default_OnNodeChanged;
            this.layoutControlGroup9.CustomDrawBackground += LayoutControlGroup5_CustomDrawBackground;

            labelControl8.MouseClick += this.Ct_lc_asset7_MouseClick;
            labelControl9.MouseClick += this.Ct_lc_asset8_MouseClick;

            labelControl10.MouseClick += this.Ct_lc_asset9_MouseClick;
            JsonHelper.OnCustomConfigUpdated += this.JsonHelper_OnCustomConfigUpdated;

            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += this.Instance_OnUserCustomConfigUpdated;

            if (this.TradeType == AutoTradeType.信服AI)
            {
                this.lyt_TabPane.SelectedPage = this.tnp_order;
            }
        }

        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            if (e.assetType == AppAssetType.信用账户)
            {
                this.ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false);
            }
        }

        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            if (this.IsHandleCreated)
            {
                MethodInvoker ds = new MethodInvoker(() =>
                {
                    this.setupAssetDisplay();
                    this.gridViewOrder.RefreshData();
                    this.gridViewTrade.RefreshData();
                    this.gridViewPosition.RefreshData();
                });

                this.BeginInvoke(ds);
            }
        }

        private void TradeDataDisplayControl_Load(object sender, EventArgs e)
        {
            this.setupAssetDisplay();
            this.ChangeAssetDisplay();
        }

        public void StartTimer()
        {
            this.multiLevelGridControl.StartTimer();
            this.multiLevelGridControl1.StartTimer();

        }
        private void LayoutControlGroup5_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
            e.Handled = true;
        }

        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.信用账户)
            {
                return;
            }

            if (this.IsHandleCreated)
            {
                MethodInvoker ds = new MethodInvoker( () =>
                {
                    this.setupAssetDisplay();
                    this.ChangeAssetDisplay();
                });

                this.BeginInvoke(ds);
            }
        }

        private void MlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            e.gridView1.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            e.gridView1.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            e.gridView1.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            e.gridView1.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView1.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            e.gridView1.OptionsView.ShowIndicator = false;

            e.gridView1.OptionsView.ShowHorizontalLines = DefaultBoolean.False;

            e.gridView1.OptionsView.ShowVerticalLines = DefaultBoolean.False;

            e.gridView2.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            e.gridView2.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            e.gridView2.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            e.gridView2.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView2.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            e.gridView2.OptionsView.ShowIndicator = false;

            e.gridView2.OptionsView.ShowHorizontalLines = DefaultBoolean.False;

            e.gridView2.OptionsView.ShowVerticalLines = DefaultBoolean.False;

            e.gridView1.Columns.Clear();
            e.gridView1.OptionsSelection.MultiSelect = false;/*启用单行选择*/

            e.gridView2.Columns.Clear();

            Tuple<string, string, HorzAlignment, bool>[] t1 = new Tuple<string, string, HorzAlignment, bool>[]
            {
                    Tuple.Create<string, string, HorzAlignment, bool>("BasketName", "篮子名称", HorzAlignment.Near, false),
                    Tuple.Create<string, string, HorzAlignment, bool>("DspProcessStr", "进度", HorzAlignment.Near, false),
            };

            DevExpress.XtraGrid.Columns.GridColumn[] cols1 = new DevExpress.XtraGrid.Columns.GridColumn[t1.Length];
            for (int i = 0; i < t1.Length; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn tem_column = new GridColumn();
                e.gridView1.Columns.Add(tem_column);
                tem_column.Visible = true;
                tem_column.OptionsColumn.AllowEdit = t1[i].Item4;
                tem_column.FieldName = t1[i].Item1;
                tem_column.Caption = t1[i].Item2;
                tem_column.AppearanceHeader.TextOptions.HAlignment = t1[i].Item3;
                tem_column.AppearanceCell.TextOptions.HAlignment = t1[i].Item3;

                cols1[i] = tem_column;
            }
            e.gridView2.ViewCaption = "明细";

            GridLevelNode node = new GridLevelNode();
            node.LevelTemplate = e.gridView2;
            node.RelationName = "OrderList";
            e.gridView2.OptionsView.ShowFooter = false;

            e.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { node });

            Tuple<string, string>[] t = new Tuple<string, string>[]
            {
                Tuple.Create<string, string>("ServerId", "节点号"),
                Tuple.Create<string, string>("InvestorID", "客户号"),
                Tuple.Create<string, string>("ShareholderID", "股东代码"),
                Tuple.Create<string, string>("SecurityID", "代码"),
                Tuple.Create<string, string>("SecurityName", "名称"),
                Tuple.Create<string, string>("DirectionStr", "买卖"),
                Tuple.Create<string, string>("VolumeTotalOriginal", "委托数量"),
                Tuple.Create<string, string>("PriceDispStr", "委托价"),
                Tuple.Create<string, string>("VolumeTraded", "已成交数量"),
                Tuple.Create<string, string>("VolumeUnsettled", "未成交数量"),
                Tuple.Create<string, string>("InsertTime", "委托时间"),
                Tuple.Create<string, string>("OrderStatusStr", "当前状态"),
                Tuple.Create<string, string>("StatusMsg", "消息"),
            };

            DevExpress.XtraGrid.Columns.GridColumn[] cols = new DevExpress.XtraGrid.Columns.GridColumn[t.Length];
            for (int i = 0; i < t.Length; i++)
            {
                cols[i] = new GridColumn();
                e.gridView2.Columns.Add(cols[i]);
                cols[i].Visible = true;
                cols[i].OptionsColumn.AllowEdit = false;
                cols[i].FieldName = t[i].Item1;
                cols[i].Caption = t[i].Item2;
                cols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                cols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            this.tool_tip = new ToolTipController();
            this.tool_tip.SetToolTip(e.gridControl, "双击记录，显示详情");
            this.multiLevelGridControl.SetToolTip(this.tool_tip);
            e.gridView2.RowCellStyle += this.GridViewOrder_RowCellStyle;
        }
    }
}
