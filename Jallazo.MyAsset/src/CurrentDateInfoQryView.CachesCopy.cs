/*
 * Keeps the caches and grid binding sources behind a tabbed view of the current day's orders,
 * trades, assets, positions, deposits, rates and profits for stock, credit, futures and option
 * accounts. The constructor styles every grid in InitGui and subscribes to the shared logout and
 * node-change events. Load creates the presenter once and queries only the selected tab, handing
 * the option tab to an embedded OptionCurrDateInfoVw. Rows are held in the dictionaries and lists
 * below and flagged as changed through the isXxxUpdated fields. A logout clears one account type's
 * caches and hides its page, and disposal detaches from the shared events.
 */
#region using

using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.AutoSuggest;
using Jallazo.Common.BizEntity;
using Jallazo.Common.BizInvoker;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

using Jallazo.Framework.Aop;
using Jallazo.Framework.Log;
using Jallazo.Framework.Layout;
using Jallazo.Framework.FileIO;
using Jallazo.Framework.Reflection;
using Jallazo.Framework.Controls;
using Jallazo.Framework.Environment;
using Jallazo.Framework;

using Jallazo.TradeClient.Runtime.SM.Rdo;
using Jallazo.TradeClient.Runtime.SM.Rdo.Authorization;

using Jallazo.SharedControls;
using DevExpress.XtraCharts;

using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Threading;

using tl = DevExpress.XtraTreeList;
using RDO = Jallazo.TradeClient.Runtime.SM.Rdo;

#endregion using

namespace Jallazo.MyAsset
{
    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// One BindingSource per stock grid, starting null. DoClearGuiCache gives several of them a
        /// fresh empty list on a stock logout, and DisposeGuiDataSource sets every one to null.
        /// Both dereference them without a check, so each must be assigned before either method
        /// runs.
        /// </summary>
        private BindingSource bsStockOrder = null;
        private BindingSource bsStockCancleOrder = null;
        private BindingSource bsStockTrade = null;
        private BindingSource bsStockAsset = null;
        private BindingSource bsStockPosition = null;
        private BindingSource bsStockDeposite = null;
        private BindingSource bsStockTradePool = null;
        private BindingSource bsStockRealTimeProfit = null;

        /// <summary>
        /// Credit-account sources, with extra grids for debt, repayment, broker securities and
        /// position quota. They follow the same null-until-assigned rule as the stock sources.
        /// </summary>
        private BindingSource bsCreditOrder = null;
        private BindingSource bsCreditCancleOrder = null;
        private BindingSource bsCreditTrade = null;
        private BindingSource bsCreditAsset = null;
        private BindingSource bsCreditPosition = null;
        private BindingSource bsCreditDeposite = null;
        private BindingSource bsCreditDebt = null;
        private BindingSource bsCreditRepayment = null;
        private BindingSource bsCreditTradePool = null;
        private BindingSource bsCreditRealTimeProfit = null;
        private BindingSource bsCreditBrokerSecuriy = null;
        private BindingSource bsCreditPostQuota = null;

        /// <summary>
        /// Futures grid sources. On a futures logout bsCtpAsset gets null instead of an empty list,
        /// matching futureAssetData, which is nulled rather than cleared.
        /// </summary>
        private BindingSource bsCtpOrder= null;
        private BindingSource bsCtpTrade= null;     
        private BindingSource bsCtpAsset= null;    
        private BindingSource bsCtpPosition= null;  
        private BindingSource bsCtpDeposite= null;  
        private BindingSource bsCtpMarginRate= null;  
        private BindingSource bsCtpCommRate= null; 
        private BindingSource bsCtpTradePool = null;  

        /// <summary>
        /// Stock-side caches, from toraOrderSrc to stockProfitSrc. Both a stock logout in
        /// DoClearGuiCache and DisposeGuiDataSource clear every one of them.
        /// </summary>
        private readonly Dictionary<string, CurrentDateStockOrderData> toraOrderSrc = new Dictionary<string, CurrentDateStockOrderData>();
        private readonly List<AppToraOrderActionData> toraOrderActionLst = new List<AppToraOrderActionData>();       
        private readonly ConcurrentDictionary<string, AppLiShiStockTradeDataItem> toraTradeSrc = new ConcurrentDictionary<string, AppLiShiStockTradeDataItem>();
        private readonly ConcurrentDictionary<string, AppLiShiStockTradeDataItem> toraTradePoolSrc = new ConcurrentDictionary<string, AppLiShiStockTradeDataItem>();
        /// <summary>
        /// The lists are pre-sized to 1000 entries to avoid early regrowth. The capacity is not a
        /// limit, and a list still grows past 1000 rows.
        /// </summary>
        private readonly List<AppCommonPositionData> toraPositionSrc = new List<AppCommonPositionData>(1000);
        /// <summary>
        /// Stock assets keyed by account id. Default_OnNodeChanged removes entries from this
        /// dictionary while it enumerates the keys, which the ConcurrentDictionary key snapshot
        /// allows.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppAssetData> toraAssetSrc = new ConcurrentDictionary<string, AppAssetData>();
        private readonly List<AppDepositeData> toraDepositeSrc = new List<AppDepositeData>(1000);
        private readonly List<AppLiShiStockTradeDataItem> stockTradePoolSrc = new List<AppLiShiStockTradeDataItem>(1000);
        private readonly List<AppStockRealTimeProfitData> stockProfitSrc = new List<AppStockRealTimeProfitData>(1000);

        /// <summary>
        /// Credit-side caches, from creditOrderSrc to creditProfitSrc. DoClearGuiCache clears all
        /// eleven of them when the credit account logs out.
        /// </summary>
        private readonly Dictionary<string, CurrentDateCreditOrderData> creditOrderSrc = new Dictionary<string, CurrentDateCreditOrderData>();
        private readonly List<AppToraOrderActionData> creditOrderActionLst = new List<AppToraOrderActionData>();
        private readonly ConcurrentDictionary<string, AppLiShiCreditTradeDataItem> creditTradeSrc = new ConcurrentDictionary<string, AppLiShiCreditTradeDataItem>();
        private readonly List<AppCreditPositionData> creditPositionSrc = new List<AppCreditPositionData>(1000);
        /// <summary>
        /// Credit asset rows. Default_OnNodeChanged empties this list before it asks the presenter
        /// for assets again, so rows from the previous node do not stay in the list.
        /// </summary>
        private readonly List<CurrentDateCreditAssetData> creditAssetData = new List<CurrentDateCreditAssetData>(1000);
        private readonly List<AppDepositeData> creditDepositeSrc = new List<AppDepositeData>(1000);
        private readonly Dictionary<string, AppCreditCreditDebtData> creditDebtSrc = new Dictionary<string, AppCreditCreditDebtData>();
        private readonly Dictionary<string, AppCreditRepaymentData> creditRepaymentSrc = new Dictionary<string, AppCreditRepaymentData>();
        private readonly List<AppLiShiCreditTradeDataItem> creditTradePoolSrc = new List<AppLiShiCreditTradeDataItem>(1000);
        private readonly List<AppLiShiCreditTradeDataItem> creditTradePoolTempSrc = new List<AppLiShiCreditTradeDataItem>(1000);
        private readonly List<AppCreditRealTimeProfitData> creditProfitSrc = new List<AppCreditRealTimeProfitData>(1000);

        /// <summary>
        /// Futures caches. A futures logout and DisposeGuiDataSource each clear all seven of them
        /// and set futureAssetData to null.
        /// </summary>
        private readonly Dictionary<string, AppCtpOrderData> futureOrderSrc = new Dictionary<string, AppCtpOrderData>();
        private readonly Dictionary<string, AppCommonFillData> futureTradeSrc = new Dictionary<string, AppCommonFillData>();
        private readonly List<AppCommonPositionData> futurePositionSrc = new List<AppCommonPositionData>(1000);
        private readonly List<AppDepositeData> futureDepositeSrc = new List<AppDepositeData>(1000);
        private readonly Dictionary<string, CtpInstrumentMarginRate> futureMarginRateSrc = new Dictionary<string, CtpInstrumentMarginRate>() ;
        private readonly Dictionary<string, CtpInstCommissionRate> futureCommRateSrc = new Dictionary<string, CtpInstCommissionRate>();
        private readonly List<AppCommonFillData> futureTradePoolSrc = new List<AppCommonFillData>(1000);

        /// <summary>
        /// Identifies the shown page and starts empty. OnOptionPageChanged sets it to "Option_"
        /// plus the option sub-page id, so sub-page 4 gives "Option_4".
        /// </summary>
        private string selectedPage = string.Empty;

        /// <summary>
        /// Background worker threads. Load creates uptRateTmr only while the field is still null,
        /// so reloading does not start another rate thread while one is stored.
        /// </summary>
        private Thread uptOrderTmr = null;
        private Thread uptTradeTmr = null;
        private Thread uptAssetTmr = null;
        private Thread uptPositionTmr = null;
        private Thread uptProfitTmr = null;
        private Thread uptOrderFundDetailTmr = null;
      
        private Thread uptRateTmr = null;
        /// <summary>
        /// Change flags, one per data set. Code that alters a cache sets the matching flag. For
        /// example, Default_OnNodeChanged sets isStockAssetUpdated after dropping an asset row, and
        /// both profit checkboxes set isCreditProfitUpdated.
        /// </summary>
        private bool isStockOrderUpdated = false;
        private bool isStockTradeUpdated = false;
        private bool isStockAssetUpdated = false;
        private bool isStockPositionUpdated = false;
        private bool isStockProfitUpdated = false;
        
        private bool isCreditOrderUpdated = false;
        private bool isCreditTradeUpdated = false;
        private bool isCreditAssetUpdated = false;
        private bool isCreditPositionUpdated = false;
        private bool isCreditProfitUpdated= false;

        private bool isCtpOrderUpdated = false;
        private bool isCtpTradeUpdated = false;
        private bool isCtpAssetUpdated = false;
        private bool isCtpPositionUpdated = false;      
        private bool isCtpMarginRateUpdated = false;
      
        /// <summary>
        /// Raised once in the Disposed handler, before the shared event handlers are detached.
        /// </summary>
        private bool isStop = false;
        private bool qryStockOrderFundDetail = false;
        private bool qryCreditOrderFundDetail = false;

        /// <summary>
        /// Set by Default_OnAccountLogouted. CurrentDateInfoQryView_VisibleChanged reruns Load once
        /// and then resets it, so a logout is followed by a reload on the next visibility change.
        /// </summary>
        private bool OnAccountLogouted = false;
        /// <summary>
        /// Starts true, and DoClearGuiCache sets it back to true on every stock logout.
        /// </summary>
        private bool reloadRepurchaseBond = true;

        /// <summary>
        /// Embedded option-tab view, created in InitGui. Load, the logout handler,
        /// DisposeGuiDataSource and the Disposed handler all call into it without a null check, so
        /// it must exist before any of them runs.
        /// </summary>
        private OptionCurrDateInfoVw optionVw = null;

        /// <summary>
        /// 查询委托线程
        /// </summary>
        private Thread DoQueueThd = null;
        /// <summary>
        /// 查询队列
        /// </summary>
        private readonly ConcurrentQueue<AppToraTaskData> ProxyQueue = new ConcurrentQueue<AppToraTaskData>();
        /// <summary>
        /// 查询标识
        /// </summary>
        private bool stopProxyQueue = false;
        /// <summary>
        /// 切换账户，是否清空Proxy信息
        /// </summary>
        private bool clearProxyQueue = false;

        #region Create & Init view.

        /// <summary>
        /// Initializes a new instance of the <see cref="CurrentDateInfoQryView"/> class.
        /// </summary>
        /// <param name="manager">布局管理器.</param>
        public CurrentDateInfoQryView(IAppLayoutManager manager)
        {
            // InitializeComponent creates the designer controls that InitGui styles and wires, so
            // it must come first.
            InitializeComponent();
            // InitGui runs before LytManager is assigned, so nothing it reaches may depend on the
            // layout manager.
            this.InitGui();

            this.LytManager = manager;
            // Load, not the constructor, creates the presenter and sends the first query.
            this.Load += CurrentDateInfoQryView_Load;
            btn_Out.Click += Btn_Out_Click;
            this.Disposed += CurrentDateInfoQryView_Disposed;
            // These two handlers are attached to a shared object reached through
            // AppAccountLogouedHandler.Default. They are removed in
            // CurrentDateInfoQryView_Disposed, so the shared object stops calling into a disposed
            // view.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            this.VisibleChanged += CurrentDateInfoQryView_VisibleChanged;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            this.SizeChanged += CurrentDateInfoQryView_SizeChanged;
        }

        /// <summary>
        /// Keeps emptySpaceItem1 tracking the control's width on every resize.
        /// </summary>
        private void CurrentDateInfoQryView_SizeChanged(object sender, EventArgs e)
        {
            // Half the width left over after layoutControlItem1 and layoutControlItem14, less 15.
            // For example, a 1000-pixel view with items 200 and 300 wide gives (1000 - 200 - 300)
            // / 2 - 15 = 235. Integer division drops an odd pixel.
            this.emptySpaceItem1.Width = (this.Width - this.layoutControlItem1.Width - this.layoutControlItem14.Width) / 2 - 15;
        }

        /// <summary>
        /// Handles a node switch. A non-CQC stock login drops asset rows from other nodes and
        /// re-requests deposits. A credit login empties credit assets and re-requests deposits,
        /// assets and real-time info.
        /// </summary>
        private void Default_OnNodeChanged(object sender, EventArgs e)
        {
            // 现货
            if (Global.StockLogined())
            {
                // 清空合并账户资产数据
                if (!Global.CQCStockLogind)
                {
                    // Keys on a ConcurrentDictionary returns a snapshot, so TryRemove inside this
                    // loop does not invalidate the enumeration.
                    foreach (string acctid in toraAssetSrc.Keys)
                    {
                        // If the current stock node is B, a row whose ServerId is A is removed and
                        // a row whose ServerId is B is kept. The flag is set on each removal, so
                        // one or many removals end in the same refresh request.
                        if (toraAssetSrc[acctid].ServerId != MtpNodeManger.Dft.CurSTKNodeId)
                        {
                            AppAssetData removeData;
                            toraAssetSrc.TryRemove(acctid, out removeData);
                            isStockAssetUpdated = true;
                        }
                    }
                }
                // presenter stays null until Load has run, so before the first load the ?. skips
                // this request.
                this.presenter?.UpdateToraDeposite();
            }
            // 信用
            if (Global.CreditLogined())
            {
                this.creditAssetData.Clear();
                // These are three separate requests, and each is skipped while presenter is null.
                this.presenter?.UpdateCreditDeposite();
                this.presenter?.UpdateCreditAsset();
                this.presenter?.UpdateCreditRealTimeInfo();
            }
        }

        /// <summary>
        /// Runs whenever the view is shown or hidden.
        /// </summary>
        private void CurrentDateInfoQryView_VisibleChanged(object sender, EventArgs e)
        {
            // After a logout, the whole Load logic is rerun with null arguments, which is harmless
            // because Load reads neither sender nor e. The flag is reset after the call, so only
            // the first visibility change after a logout reloads.
            if (this.OnAccountLogouted)
            {
                this.CurrentDateInfoQryView_Load(null,null);
                this.OnAccountLogouted = false;
            }

            // Called on every visibility change, whether or not a reload happened.
            ResertFeePageVis();
        }

        /// <summary>
        /// Currents the date info qry view load.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void CurrentDateInfoQryView_Load(object sender, EventArgs e)
        {         
            // The presenter and the futures security pickers are built only on the first load.
            // Later loads, including the reload after a logout, reuse them.
            if (this.presenter == null)
            {
                this.presenter = new CurrentDateTradePresenter(this);
                this.lueMRSecurity.Init(AppAssetType.Future);
                this.lueCRSecurity.Init(AppAssetType.Future);
                // The margin-rate and commission-rate pickers share one list of futures
                // securities, with futures options filtered out.
                var lkSub = PresenterHelper.GetLkSecurity(AppAssetType.Future).Where(x => !x.IsFutureOption()).ToList();       
                if (lkSub != null)
                {
                    this.lueMRSecurity.InitDataSource(lkSub);
                    this.lueCRSecurity.InitDataSource(lkSub);
                }
            }

            // 先切换控件UI先
            this.optionVw.IniData(this.presenter);

            // Only the selected tab is queried: index 0 is stock, 1 credit, 2 futures and 3
            // option. Any other index skips the query, but the rate thread below is still checked.
            switch (this.tabPane1.SelectedPageIndex)
            {
                case 0:                 
                    // The stock query runs only when cqc_trade or trade is set in
                    // StockTodayQryFlag. Otherwise only the status text changes, and no data is
                    // requested.
                    if (Global.StockTodayQryFlag.cqc_trade || Global.StockTodayQryFlag.trade)
                    {
                        if (Global.StockTdLogined())
                        {
                            // Both buttons are disabled before the query. In the Apex branch no
                            // fund-detail query is sent, so they are re-enabled straight away.
                            this.btn_query.Enabled = false;
                            this.btn_Out.Enabled = false;
                            this.preLoadForStock();
                            if (!Global.LoginApexSys)
                            {
                                this.presenter.QryStockOrderFundDetail();
                            }
                            else
                            {
                                this.btn_query.Enabled = true;
                                this.btn_Out.Enabled = true;
                            }
                        }                        
                        else
                        {
                            // Without a stock trade login, nothing is requested and the update
                            // method receives null.
                            this.UpdateToraOrderFundDetail(null);
                        }
                    }
                    else
                    {
                        ct_sli_countOfRecords.Text = "当日数据同步中...";
                    }
                    break;
                case 1:                  
                    // Same gating as the stock tab, using CreditTodayQryFlag. There is no Apex
                    // branch here, so a logged-in credit account always sends the fund-detail
                    // query.
                    if (Global.CreditTodayQryFlag.cqc_trade || Global.CreditTodayQryFlag.trade)
                    {
                        if (Global.CreditTdLogined())
                        {
                            this.btn_query.Enabled = false;
                            this.btn_Out.Enabled = false;
                            this.preLoadForCredit();
                            this.presenter.QryCreditOrderFundDetail();
                        }
                        else
                        {
                            this.UpdateCreditOrderFundDetail(null);
                        }
                    }
                    else
                    {
                        ct_sli_countOfRecords.Text = "当日数据同步中...";
                    }
                    break;
                case 2:
                    // Futures has no today-query flag. It loads only when a futures account is
                    // logged in; otherwise the tab and buttons are left unchanged.
                    if (Global.FutureLogined())
                    {
                        this.btn_query.Enabled = false;
                        this.btn_Out.Enabled = false;
                        this.loadForFuturePages();
                    }
                    break;
                case 3:
                    // The option tab delegates to optionVw and passes null when no option trade
                    // login exists.
                    if (Global.OptionTdLogined())
                    {
                        this.btn_query.Enabled = false;
                        this.btn_Out.Enabled = false;
                        this.presenter.QryOptionOrderFundDetail();
                    }
                    else
                    {
                        this.optionVw.UpdateOptionOrderFundDtls(null);
                    }
                    break;            
            }

            
            // 利率线程
            if (this.uptRateTmr == null)
            {
                // IsBackground is set before Start, so this thread cannot keep the process alive
                // once the foreground threads end.
                this.uptRateTmr = new Thread(doUpdateRate);
                this.uptRateTmr.IsBackground = true;
                this.uptRateTmr.Start();
            }
            // Set at the end of every Load, including the reload after a logout.
            Global.CurDateInfoQryVwLoaded = true;
        }

        /// <summary>
        /// Currents the date info qry view disposed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void CurrentDateInfoQryView_Disposed(object sender, EventArgs e)
        {
            // The stop flag is raised first, and then both shared events are detached, so no
            // logout or node-change callback reaches the disposed view.
            this.isStop = true;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            // The option view is notified before the presenter is disposed. presenter can still be
            // null if the view never loaded, hence the ?. on the next line.
            this.optionVw.ParentDisposed();
            this.presenter?.Dispose();
        }

        /// <summary>
        /// 初始化布局
        /// </summary>
        private void InitGui()
        {
            // Shared styling for every stock, credit and futures grid view. The option grids are
            // not listed because they belong to optionVw.
            GridView[] grids = new GridView[] { gridViewStockOrder, gridViewStockTrade, gridViewStockAsset, gridViewStockPosition,
                gridViewStockAsset, gridViewStockDeposite, gridViewStockTradePool, gridViewStockRealTimeProfit, gridViewStockCancleOrder,    
                gridViewCreditOrder, gridViewCreditCancleOrder, gridViewCreditTrade, gridViewCreditAsset, gridViewCreditPosition, 
                gridViewCreditAsset, gridViewCreditDeposite, gridViewCreditDebt, gridViewCreditRepayment, gridViewCreditTradePool, gridViewCreditRealTimeProfit,
                gridViewCrtBrokerSecuriy, gridViewCrtPostQuota,                             
                gridViewCtpOrder,gridViewCtpTrade,gridViewCtpAsset, gridViewCtpPosition,gridViewCtpDeposite,gridViewCtpMarginRate,gridViewCtpCommRate, gridViewCtpTradePool,
            };

            foreach (GridView gridView in grids)
            {
                XtraGridHelper.InitAppGridViewGUI(gridView);
            }

            this.BackColor = AppConstantString.AppGridBackColor;
            this.btn_Out.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_Out.ForeColor = Color.White;

            this.btn_query.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_query.MouseClick += Btn_query_MouseClick;

            this.btnMRQry.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnMRQry.Click += BtnMRQry_Click;

            this.btnCRQry.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCRQry.Click += BtnCRQry_Click;            
            // Toggling either profit filter only marks the credit profit data as changed. No query
            // is sent from here.
            this.ck_Profit_Buy.CheckedChanged += (object o, EventArgs e) => { this.isCreditProfitUpdated = true; };
            this.ck_Profit_Sell.CheckedChanged += (object o, EventArgs e) => { this.isCreditProfitUpdated = true; };
            
            this.InitStockOrderGrid();
            this.InitStockCancleOrderGrid();
            this.InitStockTradeGrid();
            this.InitStockAssetGrid();
            this.InitStockPositionGrid();
            this.InitStockDepositeGrid();
            this.InitStockTradePoolGrid();
            this.InitStockRealTimeProfitGrid();

            this.InitCreditOrderGrid();
            this.InitCreditCancleOrderGrid();
            this.InitCreditTradeGrid();
            this.InitCreditAssetGrid();
            this.InitCreditPositionGrid();
            this.InitCreditDepositeGrid();
            this.InitCreditDebtGrid();
            this.InitCreditRepaymentGrid();
            this.InitCreditTradePoolGrid();
            this.InitCreditRealTimeProfitGrid();
            this.InitCreditBrokerSecuriyGrid();
            this.InitCreditPostQuotaGrid();

            this.InitCtpOrderGrid();
            this.InitCtpTradeGrid();
            this.InitCtpAssetGrid();
            this.InitCtpPositionGrid();
            this.InitCtpDepositeGrid();
            this.InitCtpMarginRateGrid();
            this.InitCtpCommRateGrid();
            this.InitCtpTradePoolGrid();

            // optionVw is built last and docked into the option page. Its page-change event keeps
            // selectedPage and the record count in step with the option sub-page.
            this.optionVw = new OptionCurrDateInfoVw(this);
            this.optionVw.Dock = DockStyle.Fill;
            this.pgOption.Controls.Add(this.optionVw);
            this.optionVw.OnSelectedPageChanged += this.OnOptionPageChanged;
        }

        #endregion Create & Init view.

        /// <summary>
        /// Handles the MouseClick event of the query button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void Btn_query_MouseClick(object sender, MouseEventArgs e)
        {
            reloadForCurPage();
        }

        /// <summary>
        /// Called when [option page changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnOptionPageChanged(object sender, EventArgs e)
        {
            this.selectedPage = string.Format("Option_{0}", this.optionVw.SelectedPageID);
            // Sub-page 4 sends a fund serial query, but only for a CQC option login. Other
            // sub-pages only update selectedPage and the count.
            if (this.optionVw.SelectedPageID == 4)
            {
                if (Global.CQCOptionLogind)
                {
                    this.presenter.OptionCQCReqQryFundSerial();
                }
            }
            // The record count is refreshed after every option sub-page switch, whether or not a
            // query was sent.
            this.updateCountOfRecords();
        }

        /// <summary>
        /// Handles the MouseClick event of the BtnUpdate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void BtnUpdate_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 响应账户登出
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">包含账户登出数据</param>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Set before clearing, so the next visibility change reloads the view even if the
            // clear below fails.
            this.OnAccountLogouted = true;

            // The event may arrive on a non-UI thread. Invoke runs the clear on the UI thread and
            // blocks until it finishes, because binding sources and controls must be changed on
            // that thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((c, m) =>
                {
                    this.DoClearGuiCache(e.LogoutedAccountType);
                }));
            }
            else
            {
                this.DoClearGuiCache(e.LogoutedAccountType);
            }

        }

        /// <summary>
        /// 清空GUI对象
        /// </summary>
        /// <param name="pType">账户类型枚举</param>
        private void DoClearGuiCache(AppAssetType pType)
        {
            // Each account type resets only its own grids and caches and hides its own tab. It
            // closes this view's menu page only when none of the other listed accounts is still
            // logged in. An unlisted type does nothing.
            switch (pType)
            {
                case AppAssetType.Stock:
                    // Grids get new empty lists rather than the caches being cleared below, so
                    // each grid shows no rows at once.
                    this.bsStockOrder.DataSource = new List<CurrentDateStockOrderData>(1000);
                    this.bsStockTrade.DataSource = new List<AppLiShiStockTradeDataItem>(1000);
                    this.bsStockAsset.DataSource = new List<AppAssetData>(1000);
                    this.bsStockPosition.DataSource = new List<AppCommonPositionData>(1000);
                    this.bsStockDeposite.DataSource = new List<AppDepositeData>(1000);
                    this.bsStockTradePool.DataSource = new List<AppLiShiStockTradeDataItem>(1000);
                    this.bsStockRealTimeProfit.DataSource = new List<AppStockRealTimeProfitData>(1000);
                    this.toraOrderSrc.Clear();
                    this.toraOrderActionLst.Clear();
                    this.toraTradeSrc.Clear();
                    this.toraTradePoolSrc.Clear();
                    this.toraPositionSrc.Clear();
                    this.toraAssetSrc.Clear();
                    this.toraDepositeSrc.Clear();
                    this.stockTradePoolSrc.Clear();
                    this.stockProfitSrc.Clear();
                    // 隐藏现货页面
                    this.stockPage.PageVisible = false;

                    // For a stock logout, the page closes only when neither a credit nor a futures
                    // user id remains.
                    if (Global.LoginedCreditUserId == null && Global.LoginedFutureUserId == null)
                    {
                        // 释放主菜单列表数量
                        this.LytManager.ClosePage("资产", "当日信息查询");
                    }

                    // reloadRepurchaseBond is reset only in the stock case.
                    this.reloadRepurchaseBond = true;
                    break;
                case AppAssetType.Credit:
                    this.bsCreditOrder.DataSource = new List<CurrentDateCreditOrderData>(1000);
                    this.bsCreditTrade.DataSource = new List<AppLiShiCreditTradeDataItem>(1000);
                    this.bsCreditAsset.DataSource = new List<CurrentDateCreditAssetData>(1000);
                    this.bsCreditPosition.DataSource = new List<AppCreditPositionData>(1000);
                    this.bsCreditDeposite.DataSource = new List<AppDepositeData>(1000);
                    this.bsCreditDebt.DataSource = new List<AppCreditCreditDebtData>(1000);
                    this.bsCreditRepayment.DataSource = new List<AppCreditRepaymentData>(1000);
                    this.bsCreditTradePool.DataSource = new List<AppLiShiCreditTradeDataItem>(1000);
                    this.bsCreditRealTimeProfit.DataSource = new List<AppCreditRealTimeProfitData>(1000);
                    this.bsCreditBrokerSecuriy.DataSource =new List<AppCreditBrokerCreditSecurity>(1000);
                    this.bsCreditPostQuota.DataSource = new List<AppCreditPositionQuotaData>(1000);
                    this.creditOrderSrc.Clear();
                    this.creditOrderActionLst.Clear();
                    this.creditTradeSrc.Clear();
                    this.creditPositionSrc.Clear();
                    this.creditAssetData.Clear();
                    this.creditDepositeSrc.Clear();
                    this.creditDebtSrc.Clear();
                    this.creditRepaymentSrc.Clear();
                    this.creditTradePoolSrc.Clear();
                    this.creditTradePoolTempSrc.Clear();
                    this.creditProfitSrc.Clear();
                    // 隐藏融资融券页面
                    this.creditPage.PageVisible = false;

                    if (Global.LoginedStockUserId == null && Global.LoginedFutureUserId == null)
                    {
                        // 释放主菜单列表数量
                        this.LytManager.ClosePage("资产", "当日信息查询");
                    }

                    break;
                case AppAssetType.Future:
                    this.bsCtpOrder.DataSource = new List<AppCtpOrderData>(1000);
                    this.bsCtpTrade.DataSource = new List<AppCommonFillData>(1000);
                    // The futures asset grid gets null instead of a list, in step with
                    // futureAssetData being nulled below.
                    this.bsCtpAsset.DataSource = null;
                    this.bsCtpPosition.DataSource = new List<AppCommonPositionData>(1000);
                    this.bsCtpDeposite.DataSource = new List<AppDepositeData>(1000);
                    this.bsCtpMarginRate.DataSource = new List<CtpInstrumentMarginRate>(1000);
                    this.bsCtpCommRate.DataSource = new List<CtpInstCommissionRate>(1000);
                    this.bsCtpTradePool.DataSource = new List<AppCommonFillData>(1000);

                    this.futureOrderSrc.Clear();
                    this.futureTradeSrc.Clear();
                    this.futureAssetData = null;
                    this.futurePositionSrc.Clear();
                    this.futureDepositeSrc.Clear();
                    this.futureMarginRateSrc.Clear();
                    this.futureCommRateSrc.Clear();
                    this.futureTradePoolSrc.Clear();
                    // 隐藏期货页面
                    this.futurePage.PageVisible = false;

                    if (Global.LoginedStockUserId == null && Global.LoginedCreditUserId == null)
                    {
                        // 释放主菜单列表数量
                        this.LytManager.ClosePage("资产", "当日信息查询");
                    }

                    break;
                case AppAssetType.Option:
                    // Option data is held by optionVw, so the clearing is delegated to it.
                    this.optionVw.ClearGui();
                    // 隐藏期权页面
                    this.pgOption.PageVisible = false;

                    // For an option logout, the page closes only when no stock, credit or futures
                    // user id remains.
                    if (Global.LoginedStockUserId == null && Global.LoginedCreditUserId == null && Global.LoginedFutureUserId == null)
                    {
                        // 释放主菜单列表数量
                        this.LytManager.ClosePage("资产", "当日信息查询");
                    }
                    break;
            }
        }

        /// <summary>
        /// Implements IViewDisposeGuiDataSource by unbinding every grid source and then emptying
        /// the caches and the option view. Unlike DoClearGuiCache, it covers all account types at
        /// once and neither hides pages nor closes the menu page.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            // Sources are set to null here, not to empty lists as on a logout, so the grids are
            // left with no data source at all.
            this.bsStockOrder.DataSource = null;
            this.bsStockCancleOrder.DataSource = null;
            this.bsStockTrade.DataSource= null;
            this.bsStockAsset.DataSource= null;
            this.bsStockPosition.DataSource= null;
            this.bsStockDeposite.DataSource= null;
            this.bsStockTradePool.DataSource= null;
            this.bsStockRealTimeProfit.DataSource= null;

            this.bsCreditOrder.DataSource= null;
            this.bsCreditCancleOrder.DataSource= null;
            this.bsCreditTrade.DataSource= null;
            this.bsCreditAsset.DataSource= null;
            this.bsCreditPosition.DataSource= null;
            this.bsCreditDeposite.DataSource= null;
            this.bsCreditDebt.DataSource= null;
            this.bsCreditRepayment.DataSource= null;
            this.bsCreditTradePool.DataSource= null;
            this.bsCreditRealTimeProfit.DataSource= null;
            this.bsCreditBrokerSecuriy.DataSource= null;
            this.bsCreditPostQuota.DataSource= null;

            this.bsCtpOrder.DataSource= null;
            this.bsCtpTrade.DataSource= null;
            this.bsCtpAsset.DataSource= null;
            this.bsCtpPosition.DataSource= null;
            this.bsCtpDeposite.DataSource= null;
            this.bsCtpMarginRate.DataSource= null;
            this.bsCtpCommRate.DataSource= null;
            this.bsCtpTradePool.DataSource= null;

            // Stock, credit and futures caches are emptied next, and futureAssetData is set to
            // null.
            this.toraOrderSrc.Clear();
            this.toraOrderActionLst.Clear();
            this.toraTradeSrc.Clear();
            this.toraTradePoolSrc.Clear();
            this.toraPositionSrc.Clear();
            this.toraAssetSrc.Clear();
            this.toraDepositeSrc.Clear();
            this.stockTradePoolSrc.Clear();
            this.stockProfitSrc.Clear();

            this.creditOrderSrc.Clear();
            this.creditOrderActionLst.Clear();
            this.creditTradeSrc.Clear();
            this.creditPositionSrc.Clear();
            this.creditAssetData.Clear();
            this.creditDepositeSrc.Clear();
            this.creditDebtSrc.Clear();
            this.creditRepaymentSrc.Clear();
            this.creditTradePoolSrc.Clear();
            this.creditTradePoolTempSrc.Clear();

            this.futureOrderSrc.Clear();
            this.futureTradeSrc.Clear();
            this.futureAssetData = null;
            this.futurePositionSrc.Clear();
            this.futureDepositeSrc.Clear();
            this.futureMarginRateSrc.Clear();
            this.futureCommRateSrc.Clear();
            this.futureTradePoolSrc.Clear();

            // The option view clears its own grids and data.
            this.optionVw.ClearGui();
        }
    }
}
