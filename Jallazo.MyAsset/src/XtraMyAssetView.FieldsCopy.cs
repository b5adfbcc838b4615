/*
 * Keeps the asset view's per-account caches of stock, credit, futures and option orders, fills,
 * positions, funds and chart records, together with change flags, saved grid positions and binding
 * sources. The constructor builds the designer controls, makes hidden and visible copies of the
 * row action editors, resets the caches, seeds one pie-chart record per asset type, starts the
 * update thread and subscribes to logout, node-change, config and tree update events. The config
 * handler sets which summary labels show and refreshes grids on the UI thread.
 * DisposeGuiDataSource empties every cache and binding, then queues zeroing of the totals to the
 * UI thread. SetUpShowPage selects the tab for an asset type.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Windows.Forms;
using Jallazo.Common.Utility;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 资产页面
    /// </summary> 
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>, IViewDisposeGuiDataSource
    {


        #region IView的成员

        /// <summary>
        /// Backing field for the presenter; it stays null until a caller assigns the property, and
        /// nothing shown here creates it.
        /// </summary>
        XtraMyAssetPresenter _presenter = null;
        public XtraMyAssetPresenter presenter
        {
            get
            {
                return _presenter;
            }
            set
            {
                _presenter = value;
            }
        }
        #endregion

        #region 加载标志
        bool isLoaded = false;
        #endregion

        #region 界面内部数据
        #region ----交易----
        /// <summary>
        /// Tora委托列表
        /// </summary>
        Dictionary<string, AppToraOrderData> toraOrderSrc = new Dictionary<string, AppToraOrderData>();

        /// <summary>
        /// Kept apart from toraOrderSrc so the live order grid has its own set; the constructor and
        /// DisposeGuiDataSource handle both maps as a pair.
        /// </summary>
        Dictionary<string, AppToraOrderData> toraLiveOrderSrc = new Dictionary<string, AppToraOrderData>();
        /// <summary>
        /// Tora成交
        /// </summary>
        Dictionary<string, AppCommonFillData> toraTradeSrc = new Dictionary<string, AppCommonFillData>();

        /// <summary>
        /// Stock positions keyed by string; DisposeGuiDataSource clears it but keeps the same
        /// instance.
        /// </summary>
        Dictionary<string, AppCommonPositionData> stockPositionSrc = new Dictionary<string, AppCommonPositionData>();

        List<AppInstrumentData> stockInstSrc = new List<AppInstrumentData>();
        /// <summary>
        /// Stays null until stock funds are received, so readers must allow for null.
        /// </summary>
        AppAssetData stockAsset = null;

        #region 股票组合交易 数据
        /// <summary>
        /// Readonly, so the map is never swapped for a new one; resets go through Clear, as
        /// DisposeGuiDataSource does.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, S05CombOrderData> stkCombOrderSrc = new Dictionary<string, S05CombOrderData>();

        #endregion

        #region 股票条件单交易 数据
        /// <summary>
        /// 股票条件单列表
        /// </summary>
        Dictionary<string, AppConditionalOrderData> stkCondOrderSrc = new System.Collections.Generic.Dictionary<string, AppConditionalOrderData>();
        #endregion

        /// <summary>
        /// Stock and credit records are held in two separate maps so each can be cleared and
        /// flagged on its own (see isStkBelsaRioUpdated and isCrtBelsaRioUpdated).
        /// </summary>
        Dictionary<string, BelsaRioRecordData> stkBelsaRioSrc = new Dictionary<string, BelsaRioRecordData>();

        Dictionary<string, BelsaRioRecordData> crtBelsaRioSrc = new Dictionary<string, BelsaRioRecordData>();

        #region 股票仓位管理 数据
        /// <summary>
        /// Parent orders for stock position management, keyed by string and cleared on
        /// DisposeGuiDataSource.
        /// </summary>
        Dictionary<string, AppSkPosManParentData> stkParPosManOrderSrc = new Dictionary<string, AppSkPosManParentData>();
        #endregion
        #region 股票组合条件单交易 数据
        private readonly System.Collections.Generic.Dictionary<string, AppCombCondOrderData> stkCombCondOrderSrc = new Dictionary<string, AppCombCondOrderData>();
        #endregion


        /// <summary>
        /// CTP委托列表
        /// </summary>
        Dictionary<string, AppCtpOrderData> ctpOrderSrc = new Dictionary<string, AppCtpOrderData>();
        /// <summary>
        /// CTP成交
        /// </summary>
        Dictionary<string, AppCommonFillData> ctpTradeSrc = new Dictionary<string, AppCommonFillData>();
        /// <summary>
        /// 持仓
        /// </summary>
        List<AppCommonPositionData> futurePositionSrc = new List<AppCommonPositionData>(1000);
        /// <summary>
        /// 资金
        /// </summary>
        AppAssetData futureAsset = null;

        /// <summary>
        /// Readonly list of futures conditional orders; DisposeGuiDataSource empties it in place.
        /// </summary>
        readonly List<JallazoCondOrderDataItem> condOrderSrc = new List<JallazoCondOrderDataItem>();
        #region 价差跨式交易 数据
        /// <summary>
        /// The spread order and trade lists are emptied in place by DisposeGuiDataSource, and their
        /// grids are unbound through bsSpreadOrder and bsSpreadTrade.
        /// </summary>
        private readonly System.Collections.Generic.List<JallazoSpreadOrderDataItem> spreadOrderSrc = new List<JallazoSpreadOrderDataItem>();
        private readonly System.Collections.Generic.List<JallazoSpreadTradeDataItem> spreadTradeSrc = new List<JallazoSpreadTradeDataItem>();
        private readonly System.Collections.Generic.List<JallazoSpreadPositionDataItem> spreadPositionSrc = new List<JallazoSpreadPositionDataItem>();
        #endregion


        /// <summary>
        /// Credit orders kept as an all-orders map and a live-orders map, the same way as the Tora
        /// pair above.
        /// </summary>
        Dictionary<string, AppCreditOrderData> mCreditOrderSrc = new Dictionary<string, AppCreditOrderData>();
        Dictionary<string, AppCreditOrderData> mCreditLiveOrderSrc = new Dictionary<string, AppCreditOrderData>();

        Dictionary<string, AppCreditTradeData> mCreditTradeSrc = new Dictionary<string, AppCreditTradeData>();

        Dictionary<string, AppCreditPositionData> mCreditPositionSrc = new Dictionary<string, AppCreditPositionData>();

        List<AppCreditSecurityData> mCreditSecuritySrc = new List<AppCreditSecurityData>();

        /// <summary>
        /// Credit debts keyed by string; its grid binds through
        /// appCreditCreditDebtDataBindingSource, which DisposeGuiDataSource sets to null.
        /// </summary>
        Dictionary<string, AppCreditCreditDebtData> m_CreditDebtSrc = new Dictionary<string, AppCreditCreditDebtData>();

        /// <summary>
        /// Null until real-time credit data arrives.
        /// </summary>
        AppCreditRealTimeCreditInfoData creditRealTimeInfo = null;

        List<AppCreditTradingAccountData> creditAsset = new List<AppCreditTradingAccountData>();

        List<AppCreditRealTimeCreditInfoData> creditRealtimeAssetSrc = new List<AppCreditRealTimeCreditInfoData>();

        AppCreditInvestorCreditInfoData m_CreditInfo = null;
        /// <summary>
        /// Starts null and is only allocated in the constructor, so DisposeGuiDataSource's Clear
        /// call depends on the constructor having run.
        /// </summary>
        List<AppCreditInvestorCreditInfoData> m_CreditInfoSrc = null;

        #region 期权部分
        /// <summary>
        /// Null until an option asset view is created and assigned.
        /// </summary>
        private OptionAssetView optionAstVw = null;
        #endregion

        #region 组合交易
        /// <summary>
        /// Readonly credit combination order map; it is reset only through Clear.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, S05CombOrderData> crtCombOrderSrc = new Dictionary<string, S05CombOrderData>();
        #endregion

        #region 条件单交易
        Dictionary<string, AppConditionalOrderData> crtCondOrderSrc = new System.Collections.Generic.Dictionary<string, AppConditionalOrderData>();
        #endregion

        #region 信用仓位管理
        /// <summary>
        /// Parent orders for credit position management, cleared together with the stock map in
        /// DisposeGuiDataSource.
        /// </summary>
        Dictionary<string, AppSkPosManParentData> crtParPosManOrderSrc = new Dictionary<string, AppSkPosManParentData>();
        #endregion
        #region 信用组合条件单交易 数据
        private readonly System.Collections.Generic.Dictionary<string, AppCombCondOrderData> crtCombCondOrderSrc = new Dictionary<string, AppCombCondOrderData>();
        #endregion
        /// <summary>
        /// Readonly list of credit fund transfer records, emptied in place by DisposeGuiDataSource.
        /// </summary>
        private readonly List<AppDepositeData> CreidTransFundList = new List<AppDepositeData>();


        #region 资产统计
        /// <summary>
        /// The constructor adds one entry each for S, C, F and O; DisposeGuiDataSource empties each
        /// record list but leaves all four keys in place.
        /// </summary>
        Dictionary<AppAssetType, ChartPieRecordList> mChartPieRecordSrc = new Dictionary<AppAssetType, ChartPieRecordList>();
        /// <summary>
        /// Record list for the total-asset pie, cleared on its own in DisposeGuiDataSource.
        /// </summary>
        ChartPieRecordList mTotAssetChartPieRecord = new ChartPieRecordList();
        #endregion

        #endregion

        #region 界面布局
        /// <summary>
        /// Set from the constructor argument; stays null before that.
        /// </summary>
        IAppLayoutManager LayoutManager = null;

        /// <summary>
        /// Null here; DisposeGuiDataSource sets its DataSource without a null check, so it must be
        /// created before that call.
        /// </summary>
        private BindingSource bsCrtRepayTransfer = null;
        private readonly DevExpress.XtraGrid.Columns.GridColumn[] gcCrtRepayTransfer = null;
        #endregion

        //复购
        bool reloadRepurchaseBond = true;

        #region 界面更新标志
        /// <summary>
        /// Change flags start false; each marks that one area of the grids has new data waiting to
        /// be shown.
        /// </summary>
        bool isOrderChanged = false;
        bool isTradeChanged = false;
        bool isAssetChanged = false;

        bool isCreditOrderChanged = false;
        bool isCreditTradeChanged = false;
        bool isCreditPositionChanged = false;
        bool isCreditAssetChanged = false;
        #endregion

        #region 交易--股票--组合交易--界面标记
        bool isStkCombOrderChanged = false;
        #endregion

        #region 交易--信用--组合交易--界面标记
        bool isCrtCombOrderChanged = false;
        #endregion

        #region 交易--股票--条件单交易--界面标记
        bool isStkCondOrderChanged = false;

        #endregion

        #region 交易--信用--条件单交易--界面标记
        bool isCrtCondOrderChanged = false;

        #endregion

        #region GTT成交记录
        bool isStkBelsaRioUpdated = false;

        bool isCrtBelsaRioUpdated = false;
        #endregion

        #region 交易--股票--仓位管理--界面标记
        bool isStkPosManChanged = false;
        #endregion

        #region 交易--信用--仓位管理--界面标记
        bool isCrtPosManChanged = false;
        #endregion

        #region 交易--股票--组合条件单交易--界面标记
        bool isStkCombCondOrderChanged = false;
        #endregion

        #region 交易--信用--组合条件单交易--界面标记
        bool isCrtCombCondOrderChanged = false;
        #endregion

        #region 价差
        /// <summary>
        /// These two start true, unlike the change flags above, so at the start no one-click close
        /// is treated as in progress.
        /// </summary>
        bool isOneClickClosePositionsDone = true;
        bool isOneClickCreditClosePositionsDone = true;
        #endregion

        #region 历史委托股票 上次centerRow
        /// <summary>
        /// 历史委托股票 上次centerRow
        /// </summary>
        int ToraFocusRowIndex = -1;
        /// <summary>
        /// -1 means no saved top row; it is kept together with ToraFocusRowIndex so the history
        /// grid can return to the same place.
        /// </summary>
        int ToraTOPViewIndex = -1;
        /// <summary>
        /// 历史委托信用 上次centerRow
        /// </summary>
        int CreditFocusRowIndex = -1;
        /// <summary>
        /// Same -1 sentinel for the credit history grid's saved top row.
        /// </summary>
        int CreditTOPViewIndex = -1;
        /// <summary>
        /// 信用负债 上次centerrow
        /// </summary>
        int CreditDebitFocuseRowIndex = -1;
        /// <summary>
        /// 信用负债 上次centerTopview
        /// </summary>
        int CreditDetbitTopViewIndex = -1;
        #endregion
        /// <summary>
        /// 清理线程是否已经释放
        /// </summary>
        bool ThreadDisposed = false;

        /// <summary>
        /// Null until option funds are received.
        /// </summary>
        AppOptionTradingAccountData optionAsset = null;

        /// <summary>
        /// All of these start null; DisposeGuiDataSource writes to bsFutCondOrder, bsSpreadOrder
        /// and bsSpreadTrade without null checks, so they must be created before it runs.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn[] condOrderColumns = null;
        private BindingSource bsStkPosManOrder = null;
        private BindingSource bsCrtPosManOrder = null;
        private BindingSource bsFutCondOrder = null;
        private BindingSource bsSpreadOrder = null;
        private BindingSource bsSpreadTrade = null;
        private BindingSource bsStockTradePool = null;

        /// <summary>
        /// Login and load state flags all start false.
        /// </summary>
        private bool _stock_tradingfee_loaded = false;
        private bool loginStockSkV2 = false;
        private bool loginCreditSkV2 = false;

        private bool isToraPostionUpdated = false;
        /// <summary>
        /// Count of credit positions, starting at 0.
        /// </summary>
        private int creditBefPostionCnt = 0;

        /// <summary>
        /// Order matters: designer controls first, then GUI setup, then editor copies that read
        /// those controls, then caches, the update thread and event hooks.
        /// </summary>
        public XtraMyAssetView(IAppLayoutManager manager)
        {
            // Must come before the Clone calls below, which read repository items that the
            // designer creates.
            InitializeComponent();
            InitGUI();

            // Writes a fixed info line to the default trace log when the view is built.
            TraceHelper.Default.Info("Tora查询服务器请求登录用户账户(两融)");
            LayoutManager = manager;

            // Each source editor is cloned twice, once with Buttons[0] hidden and once with it
            // shown, so a grid row can be given the editor that fits its state; for example a live
            // order row uses mLiveOrderActionCloneEditorCancel to show the first button.
            mLiveOrderActionCloneEditor = (RepositoryItemButtonEdit)gridLiveOrderActionButtonEdit.Clone();
            mLiveOrderActionCloneEditor.Buttons[0].Visible = false;

            mLiveOrderActionCloneEditorCancel = (RepositoryItemButtonEdit)gridLiveOrderActionButtonEdit.Clone();
            mLiveOrderActionCloneEditorCancel.Buttons[0].Visible = true;

            // The same hidden and visible pair, built for the credit live order grid.
            mLiveCreditOrderActionCloneEditor = (RepositoryItemButtonEdit)repositoryItemButtonEdit2.Clone();
            mLiveCreditOrderActionCloneEditor.Buttons[0].Visible = false;

            mLiveCreditOrderActionCloneEditorCancel = (RepositoryItemButtonEdit)repositoryItemButtonEdit2.Clone();
            mLiveCreditOrderActionCloneEditorCancel.Buttons[0].Visible = true;

            // Hidden and visible pairs for the Tora holding and credit holding action buttons.
            mToraHoldingActionCloneEditor = (RepositoryItemButtonEdit)TorarepositoryItemButtonEdit.Clone();
            mToraHoldingActionCloneEditor.Buttons[0].Visible = false;

            mToraHoldingActionCloneEditorSell = (RepositoryItemButtonEdit)TorarepositoryItemButtonEdit.Clone();
            mToraHoldingActionCloneEditorSell.Buttons[0].Visible = true;

            mCreditHoldingActionCloneEditor = (RepositoryItemButtonEdit)CreditrepositoryItemButtonEdit.Clone();
            mCreditHoldingActionCloneEditor.Buttons[0].Visible = false;

            mCreditHoldingActionCloneEditorSell = (RepositoryItemButtonEdit)CreditrepositoryItemButtonEdit.Clone();
            mCreditHoldingActionCloneEditorSell.Buttons[0].Visible = true;

            // Replaces the maps created by the field initializers with new empty ones;
            // assestDataSrc and m_CreditInfoSrc get their instances here.
            toraOrderSrc = new Dictionary<string, AppToraOrderData>();
            toraLiveOrderSrc = new Dictionary<string, AppToraOrderData>();
            toraTradeSrc = new Dictionary<string, AppCommonFillData>();
            assestDataSrc = new Dictionary<string, AppAssetData>();

            ctpOrderSrc = new Dictionary<string, AppCtpOrderData>();
            ctpTradeSrc = new Dictionary<string, AppCommonFillData>();

            m_CreditInfoSrc = new List<AppCreditInvestorCreditInfoData>();

            // Dictionary.Add throws on a duplicate key, so each of the four asset types may be
            // added only once per instance.
            mChartPieRecordSrc.Add(AppAssetType.S, new ChartPieRecordList());
            mChartPieRecordSrc.Add(AppAssetType.C, new ChartPieRecordList());
            mChartPieRecordSrc.Add(AppAssetType.F, new ChartPieRecordList());
            mChartPieRecordSrc.Add(AppAssetType.O, new ChartPieRecordList());
            // Called after the caches exist, so the update thread starts with all collections
            // allocated.
            InitUpdateThread();

            // Applies the current settings right away; the handler ignores sender and e, and if no
            // handle exists yet it only sets label visibility.
            JsonHelper_OnCustomConfigUpdated(null, null);

            // Handlers on static sources hold a reference to this view for as long as they stay
            // subscribed.
            AppAccountLogouedHandler.Default.OnAccountLogouted += new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);
            AppAccountLogouedHandler.Default.OnNodeChanged += new System.EventHandler<AccountNodeChangedEventArgs>(Default_OnNodeChanged);
            JsonHelper.OnCustomConfigUpdated += new System.EventHandler(JsonHelper_OnCustomConfigUpdated);

            // Asset updates from the tree view are routed to UpdateAsset.
            myTreeAssetView.updateEvt += new UpdateAstEventHandle(UpdateAsset);

            // Load and dispose work is deferred to these handlers instead of being done in the
            // constructor.
            Load += XtraMyAssetView_Load;
            Disposed += XtraMyAssetView_Disposed;
        }

        /// <summary>
        /// Credit profit values, both starting at 0.0.
        /// </summary>
        public double CrtTdProfit { get; set; } = 0.0;

        public double CrtPosProfit { get; set; } = 0.0;

        /// <summary>
        /// Public field, not a property, so callers read and write it directly.
        /// </summary>
        public double AllCrtWithDraw = 0.0;
        private List<AppCounterData> StockCounterDataList = new List<AppCounterData>();

        /// <summary>
        /// Each cast of PrivateSetting to GlobalSettingConfig throws InvalidCastException if the
        /// setting has another type. A true flag shows its labels (Always) and false hides them
        /// (Never); for example, Stock.Asset0NotDisplayed = true shows the five stock summary
        /// labels.
        /// </summary>
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            bool val = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Stock.Asset0NotDisplayed;

            lblSumTrade.Visibility = val ? LayoutVisibility.Always : LayoutVisibility.Never;
            lblSumPos.Visibility = val ? LayoutVisibility.Always : LayoutVisibility.Never;
            lblSumCancle.Visibility = val ? LayoutVisibility.Always : LayoutVisibility.Never;
            lblSumOrder.Visibility = val ? LayoutVisibility.Always : LayoutVisibility.Never;
            lblResCancle2.Visibility = val ? LayoutVisibility.Always : LayoutVisibility.Never;

            bool credit_val = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.Asset0NotDisplayed;

            lblCreditSumPos.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            lblCreditSumTrade.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            lblCRTSumOrder.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            lblCRTSumCancle.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            lblCrtResCancle2.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;

            // Fifteen more layout items (71 to 85) follow the credit flag as well.
            layoutControlItem71.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem72.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem73.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem74.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem75.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem76.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem77.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem78.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem79.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem80.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem81.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem82.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem83.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem84.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem85.Visibility = credit_val ? LayoutVisibility.Always : LayoutVisibility.Never;

            // The futures flag controls only the two CTP summary labels and does not trigger any
            // grid refresh below.
            bool ctp_val = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Future.Asset0NotDisplayed;
            lblCTPSumOrder.Visibility = ctp_val ? LayoutVisibility.Always : LayoutVisibility.Never;
            lblCTPSumTrade.Visibility = ctp_val ? LayoutVisibility.Always : LayoutVisibility.Never;

            // BeginInvoke needs a window handle, so the refresh is skipped before one exists; it
            // is queued so that the grids are touched only on the UI thread.
            if (IsHandleCreated)
            {
                MethodInvoker mi = new MethodInvoker(() =>
                {
                    // Only grids of logged-in account types are refreshed, so that the new label
                    // state is shown in them.
                    if (Global.StockLogined())
                    {
                        gridViewStkOrder.RefreshData();
                        gridViewStkTrade.RefreshData();
                        gridViewStkPosition.RefreshData();
                    }


                    if (Global.CreditLogined())
                    {
                        gridViewCreditOrder.RefreshData();
                        gridViewCreditTrade.RefreshData();
                        gridViewCreditPosition.RefreshData();
                    }
                });
                BeginInvoke(mi);
            }
        }

        /// <summary>
        /// Logout may be raised off the UI thread; Invoke blocks until DoClearGuiCache has
        /// finished, so the caches for the logged-out account type are cleared before the deposit
        /// form is closed.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                Invoke(new EventHandler((c, m) =>
                {
                    DoClearGuiCache(e.LogoutedAccountType);

                }));
            }
            else
            {
                DoClearGuiCache(e.LogoutedAccountType);
            }

            // Closes the deposit form and sets the reference to null, so a later logout finds null
            // and skips it.
            MethodInvoker closeDepositeFrm = () =>
            {
                if (DepositeFrm != null)
                {
                    ((Form)DepositeFrm).Close();
                    DepositeFrm = null;
                }
            };
            if (this.InvokeRequired)
            {
                Invoke(closeDepositeFrm);
            }
            else
            {
                closeDepositeFrm();
            }
        }

        /// <summary>
        /// Empties the caches in place, unbinds the grids, clears the multi-level grid controls,
        /// then posts the zeroing of totals.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            #region 单数据
            // Clear keeps each instance, so references held by other code stay valid but see empty
            // collections.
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
            #endregion

            #region 列表
            // Setting DataSource to null makes the grids drop their rows and their references to
            // the cleared data.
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

            bsCrtRepayTransfer.DataSource = null;

            bsSpreadOrder.DataSource = null;
            bsSpreadTrade.DataSource = null;
            bsFutCondOrder.DataSource = null;


            // Empties the four per-type pie records but keeps their keys, so later code can still
            // index S, C, F or O.
            foreach (var item in mChartPieRecordSrc.Values)
            {
                item.Clear();
            }

            mTotAssetChartPieRecord.Clear();
            #endregion

            #region UI Lib
            //条件单股票-清理缓存
            stkCondOrderMlgCtrl.ClearGui();

            //条件单信用-清理缓存
            crtCondOrderMlgCtrl.ClearGui();

            //GTT单股票-清理缓存
            stkGTBasketMlgCtrl.ClearGui();

            //GTT单信用-清理缓存
            crtGTBasketMlgCtrl.ClearGui();

            //组合条件单股票-清理缓存
            stkCombCondOrderMlgCtrl.ClearGui();

            //组合条件单信用-清理缓存
            crtCombCondOrderMlgCtrl.ClearGui();

            //智能仓位管理股票-清理缓存
            stkSkmultiLevelGridControl.ClearGui();

            //智能仓位管理信用-清理缓存
            crtSkmultiLevelGridControl.ClearGui();

            // Queued, not run at once: the method returns before the totals reach 0.0, and it
            // needs a window handle to post.
            BeginInvoke(new EventHandler((c, m) =>
            {
                TotAsset = 0.0;
                TotTdProfit = 0.0;
                TotFltProfit = 0.0;
                TotMargin = 0.0;
                TotFrzMargin = 0.0;
                TotAvailable = 0.0;
                TotWithdrawable = 0.0;

                StkFrozenCash = 0.0;
                StkFrozenCommion = 0.0;

                FutAsset = 0.0;
                FutWithdraw = 0.0;
                FutDeposit = 0.0;
                FutTdProfit = 0.0;
                FutFltProfit = 0.0;
                FutMargin = 0.0;
                FutFrzMargin = 0.0;
                FutAvailable = 0.0;
                FutWithdrawable = 0.0;
                CrtTotAsset = 0.0;
                AllCrtTotAsset = 0.0;
                CrtNetAsset = 0.0;
                CrtTotDebt = 0.0;
                CrtAvailable = 0.0;
                CrtGTAvailable = 0.0;
                AllCrtAvailable = 0.0;
                CrtFetchable = 0.0;
                CrtGTFetchable = 0.0;
                AllCrtFetchable = 0.0;
                CrtAvailMargin = 0.0;
                CrtWeiChiBiLi = 0.0;
                CrtStkValue = 0.0;
                AllStkAsset = 0.0;
                StkAsset = 0.0;
                StkWithdraw = 0.0;
                StkTdProfit = 0.0;
                StkFltProfit = 0.0;
                StkValue = 0.0;
                StkAvailable = 0.0;
                GTAvailable = 0.0;
                AllStkAvailable = 0.0;
                StkWithdrawable = 0.0;
                GTWithdrawable = 0.0;
                AllStkWithdrawable = 0.0;
            }));

            #endregion
        }
        #endregion

        #region 辅助函数
        private void InitLableTileLength(int length)
        {
        }
        #endregion
        /// <summary>
        /// Each view instance creates its own order check presenter.
        /// </summary>
        protected ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();
        #region 资产
        /// <summary>
        /// Switches the tab asynchronously: C goes to page 0, F to 1, S to 2 and O to 3; any other
        /// value leaves the page unchanged.
        /// </summary>
        public void SetUpShowPage(AppAssetType mAssetType)
        {
            BeginInvoke(new Action(() =>
            {
                switch (mAssetType)
                {
                    case AppAssetType.C:
                        trsfContentTabPanel.SelectedPageIndex = 0;
                        break;
                    case AppAssetType.F:
                        trsfContentTabPanel.SelectedPageIndex = 1;
                        break;
                    case AppAssetType.S:
                        trsfContentTabPanel.SelectedPageIndex = 2;
                        break;
                    case AppAssetType.O:
                        trsfContentTabPanel.SelectedPageIndex = 3;
                        break;
                    default:
                        break;
                }
            }));
        }
        #endregion
    }
}
