/*
 * Holds the per-account data caches for one asset view: stock, futures, credit and spread orders,
 * trades and positions, plus change flags, saved grid row indices and cloned grid cell editors.
 * The constructor builds the editor variants, recreates several caches and seeds the pie chart
 * lists for four asset types. It then calls InitUpdateThread, applies the custom config once and
 * subscribes to logout, node-change and config events. DisposeGuiDataSource empties the caches and
 * detaches the grid binding sources, then queues a reset of every displayed total onto the
 * control's UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using DevExpress.XtraEditors.Repository;
using Jallazo.SharedControls;
using System.ComponentModel;

using Jallazo.Framework.Layout;
using Jallazo.Common.Utility;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl
                                         , IXtraMyAssetView<XtraMyAssetPresenter>, IViewDisposeGuiDataSource
    {
        #region fields
        private bool isLoaded = false;
        public double CrtTdProfit { get; set; } = 0;
        public double CrtPosProfit { get; set; } = 0;
        /// <summary>
        /// Orders are kept in two string-keyed maps of the same type, one for all orders and one
        /// for live orders; both are emptied together in DisposeGuiDataSource.
        /// </summary>
        private Dictionary<string, AppToraOrderData> toraOrderSrc = new Dictionary<string, AppToraOrderData>();
        private Dictionary<string, AppToraOrderData> toraLiveOrderSrc = new Dictionary<string, AppToraOrderData>();
        private Dictionary<string, AppCommonFillData> toraTradeSrc = new Dictionary<string, AppCommonFillData>();
        private Dictionary<string, AppCommonPositionData> stockPositionSrc = new Dictionary<string, AppCommonPositionData>();
        private List<AppInstrumentData> stockInstSrc = new List<AppInstrumentData>();
        private AppAssetData stockAsset = null;
        private Dictionary<string, S05CombOrderData> stkCombOrderSrc = new Dictionary<string, S05CombOrderData>();
        private Dictionary<string, AppConditionalOrderData> stkCondOrderSrc = new Dictionary<string, AppConditionalOrderData>();
        Dictionary<string, BelsaRioRecordData> stkBelsaRioSrc = new Dictionary<string, BelsaRioRecordData>();
        Dictionary<string, BelsaRioRecordData> crtBelsaRioSrc = new Dictionary<string, BelsaRioRecordData>();
        private Dictionary<string, AppSkPosManParentData> stkParPosManOrderSrc = new Dictionary<string, AppSkPosManParentData>();
        private Dictionary<string, AppCombCondOrderData> stkCombCondOrderSrc = new Dictionary<string, AppCombCondOrderData>();
        private Dictionary<string, AppCtpOrderData> ctpOrderSrc = new Dictionary<string, AppCtpOrderData>();
        private Dictionary<string, AppCommonFillData> ctpTradeSrc = new Dictionary<string, AppCommonFillData>();
        /// <summary>
        /// Unlike the other position caches this is a list with a preset capacity of 1000, so it
        /// does not reallocate until it holds more than 1000 entries.
        /// </summary>
        private List<AppCommonPositionData> futurePositionSrc = new List<AppCommonPositionData>(1000);
        private AppAssetData futureAsset = null;
        private List<JallazoCondOrderDataItem> condOrderSrc = new List<JallazoCondOrderDataItem>();
        private List<JallazoSpreadOrderDataItem> spreadOrderSrc = new List<JallazoSpreadOrderDataItem>();
        private List<JallazoSpreadTradeDataItem> spreadTradeSrc = new List<JallazoSpreadTradeDataItem>();
        private List<JallazoSpreadPositionDataItem> spreadPositionSrc = new List<JallazoSpreadPositionDataItem>();
        private Dictionary<string, AppCreditOrderData> mCreditOrderSrc = new Dictionary<string, AppCreditOrderData>();
        private Dictionary<string, AppCreditOrderData> mCreditLiveOrderSrc = new Dictionary<string, AppCreditOrderData>();
        private Dictionary<string, AppCreditTradeData> mCreditTradeSrc = new Dictionary<string, AppCreditTradeData>();
        private Dictionary<string, AppCreditPositionData> mCreditPositionSrc = new Dictionary<string, AppCreditPositionData>();
        private List<AppCreditSecurityData> mCreditSecuritySrc = new List<AppCreditSecurityData>();
        private Dictionary<string, AppCreditCreditDebtData> m_CreditDebtSrc = new Dictionary<string, AppCreditCreditDebtData>();
        private AppCreditRealTimeCreditInfoData creditRealTimeInfo = null;
        private List<AppCreditTradingAccountData> creditAsset = new List<AppCreditTradingAccountData>();
        private List<AppCreditRealTimeCreditInfoData> creditRealtimeAssetSrc = new List<AppCreditRealTimeCreditInfoData>();
        private AppCreditInvestorCreditInfoData m_CreditInfo = null;
        /// <summary>
        /// Starts null; the constructor assigns a new list, which DisposeGuiDataSource depends on
        /// when it calls Clear.
        /// </summary>
        private List<AppCreditInvestorCreditInfoData> m_CreditInfoSrc = null;
        private Dictionary<string, S05CombOrderData> crtCombOrderSrc = new Dictionary<string, S05CombOrderData>();
        private Dictionary<string, AppConditionalOrderData> crtCondOrderSrc = new Dictionary<string, AppConditionalOrderData>();
        private Dictionary<string, AppSkPosManParentData> crtParPosManOrderSrc = new Dictionary<string, AppSkPosManParentData>();
        private Dictionary<string, AppCombCondOrderData> crtCombCondOrderSrc = new Dictionary<string, AppCombCondOrderData>();
        private List<AppCounterData> StockCounterDataList = new List<AppCounterData>();
        private List<AppDepositeData> CreidTransFundList = new List<AppDepositeData>();
        /// <summary>
        /// Pie chart records keyed by asset type; the constructor adds the YE, GP, QH and XY
        /// entries, and Dictionary.Add would throw if any key were added twice.
        /// </summary>
        private Dictionary<AppAssetType, ChartPieRecordList> mChartPieRecordSrc = new Dictionary<AppAssetType, ChartPieRecordList>();
        /// <summary>
        /// Pie records for the total asset chart, kept apart from the per-type lists and cleared
        /// alongside them.
        /// </summary>
        private ChartPieRecordList mTotAssetChartPieRecord = new ChartPieRecordList();
        public double AllCrtWithDraw = 0;
        private IAppLayoutManager LayoutManager = null;
        /// <summary>
        /// Starts null; DisposeGuiDataSource sets its DataSource, so it must be assigned before
        /// that call.
        /// </summary>
        private BindingSource bsCrtRepayTransfer = null;
        private GridColumn[] gcCrtRepayTransfer = null;

        #region Polling mark
        /// <summary>
        /// All change flags in this region start false except reloadRepurchaseBond and the two
        /// one-click close flags, which start true.
        /// </summary>
        private bool isOrderChanged = false;
        private bool isTradeChanged = false;
        private bool isAssetChanged = false;
        private bool isCreditOrderChanged = false;
        private bool isCreditTradeChanged = false;
        private bool isCreditPositionChanged = false;
        private bool isCreditAssetChanged = false;
        private bool isStkCombOrderChanged = false;
        private bool isCrtCombOrderChanged = false;
        private bool isStkCondOrderChanged = false;
        private bool isCrtCondOrderChanged = false;
        private bool isStkBelsaRioUpdated = false;
        private bool isCrtBelsaRioUpdated = false;
        private bool isStkPosManChanged = false;
        private bool isCrtPosManChanged = false;
        /// <summary>
        /// Starts true, unlike the change flags around it.
        /// </summary>
        private bool reloadRepurchaseBond = true;
        private bool isStkCombCondOrderChanged = false;
        private bool isCrtCombCondOrderChanged = false;
        /// <summary>
        /// The one-click close flags for stock and credit start true, before any close action has
        /// run.
        /// </summary>
        private bool isOneClickClosePositionsDone = true;
        private bool isOneClickCreditClosePositionsDone = true;
        #endregion
        /// <summary>
        /// Saved focus and top row indices start at -1, which is below any zero-based row index.
        /// </summary>
        private int ToraFocusRowIndex = -1;
        private int ToraTOPViewIndex = -1;
        private int CreditFocusRowIndex = -1;
        private int CreditTOPViewIndex = -1;
        private int CreditDebitFocuseRowIndex = -1;
        private int CreditDetbitTopViewIndex = -1;
        private bool ThreadDisposed = false;
        public XtraMyAssetPresenter presenter { set; get; }
        private bool isToraPostionUpdated = false;
        /// <summary>
        /// Credit position count, starting at zero.
        /// </summary>
        private int creditBefPostionCnt = 0;
        private OptionAssetView optionAstVw = null;
        private AppOptionTradingAccountData optionAsset = null;
        #endregion

        /// <summary>
        /// These binding sources and column arrays start null and are not created in the
        /// constructor.
        /// </summary>
        private GridColumn[] condOrderColumns = null;
        private BindingSource bsStkPosManOrder = null;
        private BindingSource bsCrtPosManOrder = null;
        private BindingSource bsFutCondOrder = null;
        private BindingSource bsSpreadOrder = null;
        private BindingSource bsSpreadTrade = null;
        private BindingSource bsStockTradePool = null;
        private bool _stock_tradingfee_loaded = false;
        private bool loginStockSkV2 = false;
        private bool loginCreditSkV2 = false;
        /// <summary>
        /// Each view instance gets its own order check presenter when the field is initialised.
        /// </summary>
        protected ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();
        /// <summary>
        /// Live order type filters for stock and credit start as "all".
        /// </summary>
        private string stkliveOrder_SelectedType = "all";
        private string crtliveOrder_SelectedType = "all";
        /// <summary>
        /// Stock and credit one-click trade flags start true, like the one-click close flags.
        /// </summary>
        private bool isSTKOneClickTradeDone = true;
        private bool isCRTOneClickTradeDone = true;
        /// <summary>
        /// Position selection flags for stock and credit start in the all-selected state.
        /// </summary>
        private bool is_stkposition_AllSelected = true;
        private bool is_crtposition_AllSelected = true;
        /// <summary>
        /// One batch sell form is created per asset type, GP for stock and XY for credit, when the
        /// view itself is constructed.
        /// </summary>
        private BatchPositionSellForm batchPositionSellFormStock = new BatchPositionSellForm(AppAssetType.GP);
        private BatchPositionSellForm batchPositionSellFormCredit = new BatchPositionSellForm(AppAssetType.XY);
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clears the caches in place, so the collection objects stay the same and any reference to
        /// them now sees an empty collection; stockInstSrc and the single asset objects are left
        /// untouched.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            futurePositionSrc.Clear();
            stockPositionSrc.Clear();
            mCreditPositionSrc.Clear();
            ctpOrderSrc.Clear();
            toraOrderSrc.Clear();
            toraLiveOrderSrc.Clear();
            mCreditOrderSrc.Clear();
            mCreditLiveOrderSrc.Clear();
            ctpTradeSrc.Clear();
            toraTradeSrc.Clear();
            mCreditTradeSrc.Clear();
            assestDataSrc.Clear();
            // m_CreditInfoSrc is null until the constructor assigns it, so this call needs the
            // view to be fully constructed.
            m_CreditInfoSrc.Clear();
            stkCombOrderSrc.Clear();
            crtCombOrderSrc.Clear();
            stkCondOrderSrc.Clear();
            crtCondOrderSrc.Clear();
            stkBelsaRioSrc.Clear();
            crtBelsaRioSrc.Clear();
            stkParPosManOrderSrc.Clear();
            crtParPosManOrderSrc.Clear();
            stkCombCondOrderSrc.Clear();
            crtCombCondOrderSrc.Clear();
            CreidTransFundList.Clear();
            condOrderSrc.Clear();
            spreadOrderSrc.Clear();
            spreadTradeSrc.Clear();
            // Setting DataSource to null detaches each grid from its list, so the grids drop the
            // rows they still show.
            appToraPositionDataBindingSource.DataSource = null;
            appCtpPositionDataBindingSource.DataSource = null;
            appCreditPositionDataBindingSource.DataSource = null;
            appCreditCreditDebtDataBindingSource.DataSource = null;
            appToraOrderDataBindingSource.DataSource = null;
            appLiveToraOrderDataBindingSource.DataSource = null;
            appCtpOrderDataBindingSource.DataSource = null;
            appCreditOrderDataBindingSource.DataSource = null;
            stkCombOrderDataBindingSource.DataSource = null;
            crtCombOrderDataBindingSource.DataSource = null;
            appToraRepurchasedateBindingSource.DataSource = null;
            appToraTradeDataBindingSource.DataSource = null;
            appCtpTradeDataBindingSource.DataSource = null;
            appCreditTradeDataBindingSource.DataSource = null;
            appCreditTransfundDataBingdingSouce.DataSource = null;
            // These four binding sources start null in their field declarations and must have been
            // created before this runs.
            bsCrtRepayTransfer.DataSource = null;
            bsSpreadOrder.DataSource = null;
            bsSpreadTrade.DataSource = null;
            bsFutCondOrder.DataSource = null;
            // Empties each pie list but keeps the four asset type keys, so later lookups by asset
            // type still find an entry.
            foreach (var item in mChartPieRecordSrc.Values)
                item.Clear();
            mTotAssetChartPieRecord.Clear();
            // The multi-level grid controls hold their own rows, so each is cleared through its
            // own ClearGui.
            stkCondOrderMlgCtrl.ClearGui();
            crtCondOrderMlgCtrl.ClearGui();
            stkGTBasketMlgCtrl.ClearGui();
            crtGTBasketMlgCtrl.ClearGui();
            stkCombCondOrderMlgCtrl.ClearGui();
            crtCombCondOrderMlgCtrl.ClearGui();
            stkSkmultiLevelGridControl.ClearGui();
            crtSkmultiLevelGridControl.ClearGui();
            // BeginInvoke queues the delegate on the control's UI thread and returns at once, so
            // the totals reset after this method has returned; Control.BeginInvoke throws
            // InvalidOperationException if the control's window handle has not yet been created.
            BeginInvoke(new EventHandler((c, d) =>
            {
                //Jallazo Asset
                TotAsset = 0f;
                // Each total is set to zero rather than removed, so the bound displays show 0
                // until new data arrives.
                TotTdProfit = 0f;
                TotFltProfit = 0f;
                TotMargin = 0f;
                TotFrzMargin = 0f;
                TotAvailable = 0f;
                TotWithdrawable = 0f;


                // Stock frozen cash and commission, then the futures fields, reset in the same
                // pass.
                StkFrozenCash = 0f;
                StkFrozenCommion = 0f;
                FutAsset = 0f;
                FutWithdraw = 0f;
                FutDeposit = 0f;
                FutTdProfit = 0f;
                FutFltProfit = 0f;
                FutMargin = 0f;
                FutFrzMargin = 0f;
                FutAvailable = 0f;
                FutWithdrawable = 0f;

                //Credit
                CrtTotAsset = 0f;
                // The All-prefixed credit totals are reset alongside the matching single-account
                // values.
                AllCrtTotAsset = 0f;
                CrtNetAsset = 0f;
                CrtTotDebt = 0f;
                CrtAvailable = 0f;
                CrtGTAvailable = 0f;
                 AllCrtAvailable = 0f;
                CrtFetchable = 0f;
                CrtGTFetchable = 0f;
                AllCrtFetchable = 0f;
                CrtAvailMargin = 0f;
                // The only value here written as a double literal rather than a float literal.
                CrtWeiChiBiLi = 0d;
                CrtStkValue = 0f;

                //Stock
                AllStkAsset = 0f;
                // Stock values are reset last, AllStk and GT totals included.
                StkAsset = 0f;
                StkWithdraw = 0f;
                StkTdProfit = 0f;
                StkFltProfit = 0f;
                StkValue = 0f;
                StkAvailable = 0f;
                GTAvailable = 0f;
                AllStkAvailable = 0f;
                StkWithdrawable = 0f;
                GTWithdrawable = 0f;
                AllStkWithdrawable = 0f;
            }));
        }

        /// <summary>
        /// Builds the controls and editor variants, prepares the caches and chart lists, calls
        /// InitUpdateThread, then hooks the shared events; the layout manager is only stored.
        /// </summary>
        public XtraMyAssetView(IAppLayoutManager manager)
        {
            // InitializeComponent must run first, because the clones below copy editors it
            // creates.
            InitializeComponent();
            this.InitGUI();
            this.LayoutManager = manager;
            // Each Clone gives an independent copy, so toggling button visibility on one variant
            // leaves the template and the other variants unchanged; the template needs at least
            // two buttons.
            mLiveOrderActionCloneEditor = (RepositoryItemButtonEdit)this.gridLiveOrderActionButtonEdit.Clone();
            mLiveOrderActionCloneEditor.Buttons[0].Visible = true;
            mLiveOrderActionCloneEditor.Buttons[1].Visible = true;
            // Cancel variant: only the second button is visible.
            mLiveOrderActionCloneEditorCancel = (RepositoryItemButtonEdit)this.gridLiveOrderActionButtonEdit.Clone();
            mLiveOrderActionCloneEditorCancel.Buttons[0].Visible = false;
            mLiveOrderActionCloneEditorCancel.Buttons[1].Visible = true;
            // Null variant: neither button is visible.
            mLiveOrderActionCloneEditorNull = (RepositoryItemButtonEdit)this.gridLiveOrderActionButtonEdit.Clone();
            mLiveOrderActionCloneEditorNull.Buttons[0].Visible = false;
            mLiveOrderActionCloneEditorNull.Buttons[1].Visible = false;
            // Selection editors are a cloned check edit, plus a button edit with no visible
            // buttons as the Null variant.
            mLiveOrderSelectedCloneEditor = (RepositoryItemCheckEdit)this.repositoryItemCheckEdit7.Clone();
            mLiveOrderSelectedCloneEditorNull = (RepositoryItemButtonEdit)this.gridLiveOrderActionButtonEdit.Clone();
            mLiveOrderSelectedCloneEditorNull.Buttons[0].Visible = false;
            mLiveOrderSelectedCloneEditorNull.Buttons[1].Visible = false;
            // The normal and focused back colours are both the grid background, so focusing this
            // editor does not change its colour.
            mLiveOrderSelectedCloneEditorNull.Appearance.BackColor = AppConstantString.AppGridBackColor;
            mLiveOrderSelectedCloneEditorNull.AppearanceFocused.BackColor = AppConstantString.AppGridBackColor;


            // Credit live orders get the same four variants, cloned from their own template
            // editors.
            mLiveCreditOrderActionCloneEditor = (RepositoryItemButtonEdit)this.gridCreditLiveOrderActionButtonEdit.Clone();
            mLiveCreditOrderActionCloneEditor.Buttons[0].Visible = true;
            mLiveCreditOrderActionCloneEditor.Buttons[1].Visible = true;
            mLiveCreditOrderActionCloneEditorCancel = (RepositoryItemButtonEdit)this.gridCreditLiveOrderActionButtonEdit.Clone();
            mLiveCreditOrderActionCloneEditorCancel.Buttons[0].Visible = false;
            mLiveCreditOrderActionCloneEditorCancel.Buttons[1].Visible = true;
            mLiveCreditOrderActionCloneEditorNull = (RepositoryItemButtonEdit)this.gridCreditLiveOrderActionButtonEdit.Clone();
            mLiveCreditOrderActionCloneEditorNull.Buttons[0].Visible = false;
            mLiveCreditOrderActionCloneEditorNull.Buttons[1].Visible = false;
            mLiveCreditOrderSelectedCloneEditor = (RepositoryItemCheckEdit)this.repositoryItemCheckEdit8.Clone();
            mLiveCreditOrderSelectedCloneEditorNull = (RepositoryItemButtonEdit)this.gridCreditLiveOrderActionButtonEdit.Clone();
            mLiveCreditOrderSelectedCloneEditorNull.Buttons[0].Visible = false;
            mLiveCreditOrderSelectedCloneEditorNull.Buttons[1].Visible = false;
            mLiveCreditOrderSelectedCloneEditorNull.Appearance.BackColor = AppConstantString.AppGridBackColor;
            mLiveCreditOrderSelectedCloneEditorNull.AppearanceFocused.BackColor = AppConstantString.AppGridBackColor;

            //To hold the position.
            mToraHoldingActionCloneEditor = (RepositoryItemButtonEdit)this.TorarepositoryItemButtonEdit.Clone();
            // The hold variant hides both buttons of the position action editor.
            mToraHoldingActionCloneEditor.Buttons[0].Visible = false;
            mToraHoldingActionCloneEditor.Buttons[1].Visible = false;
            //to sell the position
            mToraHoldingActionCloneEditorSell = (RepositoryItemButtonEdit)this.TorarepositoryItemButtonEdit.Clone();
            // The sell variant shows both buttons.
            mToraHoldingActionCloneEditorSell.Buttons[0].Visible = true;
            mToraHoldingActionCloneEditorSell.Buttons[1].Visible = true;
            // Stock position selection uses a cloned check edit and a buttonless Null variant in
            // the grid background colour.
            mToraPositionSelectedEditor = (RepositoryItemCheckEdit)this.repositoryItemCheckEdit9.Clone();
            mToraPositionSelectedEditorNull = (RepositoryItemButtonEdit)this.TorarepositoryItemButtonEdit.Clone();
            mToraPositionSelectedEditorNull.Buttons[0].Visible = false;
            mToraPositionSelectedEditorNull.Buttons[1].Visible = false;
            mToraPositionSelectedEditorNull.Appearance.BackColor = AppConstantString.AppGridBackColor;

            mToraPositionSelectedEditorNull.AppearanceFocused.BackColor = AppConstantString.AppGridBackColor;

            //To hold the position.
            mCreditHoldingActionCloneEditor = (RepositoryItemButtonEdit)this.CreditrepositoryItemButtonEdit.Clone();
            // Credit positions get the same hold, sell and selection variants, cloned from the
            // credit template editors.
            mCreditHoldingActionCloneEditor.Buttons[0].Visible = false;
            mCreditHoldingActionCloneEditor.Buttons[1].Visible = false;
            //to sell the position
            mCreditHoldingActionCloneEditorSell = (RepositoryItemButtonEdit)this.CreditrepositoryItemButtonEdit.Clone();
            mCreditHoldingActionCloneEditorSell.Buttons[0].Visible = true;
            mCreditHoldingActionCloneEditorSell.Buttons[1].Visible = true;
            mCreditPositionSelectedEditor = (RepositoryItemCheckEdit)this.repositoryItemCheckEdit10.Clone();
            mCreditPositionSelectedEditorNull = (RepositoryItemButtonEdit)this.CreditrepositoryItemButtonEdit.Clone();
            mCreditPositionSelectedEditorNull.Buttons[0].Visible = false;
            mCreditPositionSelectedEditorNull.Buttons[1].Visible = false;
            mCreditPositionSelectedEditorNull.Appearance.BackColor = AppConstantString.AppGridBackColor;
            mCreditPositionSelectedEditorNull.AppearanceFocused.BackColor = AppConstantString.AppGridBackColor;

            // Replaces the dictionaries made by the field initialisers with new empty ones;
            // assestDataSrc and m_CreditInfoSrc receive their instances here.
            this.toraOrderSrc = new Dictionary<string, AppToraOrderData>();
            this.toraLiveOrderSrc = new Dictionary<string, AppToraOrderData>();
            this.toraTradeSrc = new Dictionary<string, AppCommonFillData>();
            this.assestDataSrc = new Dictionary<string, AppAssetData>();
            this.ctpOrderSrc = new Dictionary<string, AppCtpOrderData>();
            this.ctpTradeSrc = new Dictionary<string, AppCommonFillData>();
            this.m_CreditInfoSrc = new List<AppCreditInvestorCreditInfoData>();
            // The four pie lists must exist before DisposeGuiDataSource iterates
            // mChartPieRecordSrc.Values.
            mChartPieRecordSrc.Add(AppAssetType.YE, new ChartPieRecordList());
            mChartPieRecordSrc.Add(AppAssetType.GP, new ChartPieRecordList());
            mChartPieRecordSrc.Add(AppAssetType.QH, new ChartPieRecordList());
            mChartPieRecordSrc.Add(AppAssetType.XY, new ChartPieRecordList());
            // Called only after the caches above have been recreated.
            InitUpdateThread();
            // Calls the config handler directly with null arguments so the current config applies
            // at once, before any config event fires; the handler must accept null sender and
            // args.
            JsonHelper_OnCustomConfigUpdated(null, null);
            // These handlers go on shared static sources, which keep a reference to this view
            // while they stay subscribed.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            Jallazo.Common.Utility.JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            // The tree asset view raises updateEvt into UpdateAsset.
            this.myTreeAssetView.updateEvt += new UpdateAstEventHandle(UpdateAsset);
            // Load and Disposed are hooked last, once the view and its state are fully prepared.
            this.Load += XtraMyAssetView_Load;
            this.Disposed += XtraMyAssetView_Disposed;
        }
    }
}
