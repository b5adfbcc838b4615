/*
 * Hosts a web-based market chart inside a WinForms user control and connects its callbacks to the
 * trading side of the application. On Load a presenter is created, and genHTMLPage gathers the
 * market server address, service URLs, display flags and base data. It passes these, together with
 * about two dozen callback delegates, to the WebMarketHandler singleton and then adds the returned
 * control on the UI thread. Callbacks from the chart, such as cancel, change, market-price resend,
 * key presses and text messages, find orders by key or security and route them to presenter
 * helpers, cross-DLL messages or modal dialogs, with dialogs marshalled through Invoke. After the
 * page reports ready, two background tasks poll the presenter until the stock and futures
 * instrument lists exist and push them into the page. The shared state is h5MarketView,
 * is_H5_ready and the two task fields, and genHTMLPage creates the chart control at most once
 * under locker.
 */
using MarketDll;
using BaseData = Jallazo.Common.MetaData.BaseData;
using eSysType = MarketDll.eSysType;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.Market
{
    /// <summary>
    /// Implements the market base view driven by MarketBasePresenter. The presenter is assigned in
    /// H5MarketView_Load, so any member that uses it before Load runs depends on it having been set
    /// through the public setter.
    /// </summary>
    public class H5MarketView_v2 : UserControl, IMarketBaseView<IMarketBasePresenter>
    {
        public IMarketBasePresenter presenter { get; set; }

        /// <summary>
        /// Holds the control returned by WebMarketHandler.CreateUserControl. A non-null value means
        /// the page was built, and genHTMLPage, UpdateBaseData and SetFocus all test it.
        /// </summary>
        private UserControl h5MarketView = null;
        /// <summary>
        /// Serialises genHTMLPage so that Load and an UpdateBaseData call arriving from another
        /// thread cannot both create a chart control.
        /// </summary>
        private readonly object locker = new object();
        /// <summary>
        /// Each task is created and started once in doInitAppInstrument and is not reset in this
        /// class, so each instrument loader runs at most once per view even if readiness or base
        /// data updates repeat.
        /// </summary>
        private Task ToraTask = null;
        private Task CtpTask = null;
        /// <summary>
        /// Set when the page calls OnKChartReqMarketReady. doInitAppInstrument returns without
        /// starting the loaders while this is false.
        /// </summary>
        private bool is_H5_ready = false;
        /// <summary>
        /// Supplies the stock search data source and the owner form on which key presses are
        /// invoked.
        /// </summary>
        private IAppLayoutManager mLytManager;
        private IContainer components = null;

        /// <summary>
        /// These events are raised with a null sender and null arguments, from OnMarket_SendMsg and
        /// OnKChartReqMarketReady, on whatever thread the chart callback runs.
        /// </summary>
        public event EventHandler OnBasedataHandleCompleted;
        public event EventHandler OnH5IsReady;
        public event EventHandler OnNoticeOver;
        /// <summary>
        /// Raised with null text for the "AIShow" message and with the whole message, including its
        /// leading '#', for messages that start with "#https".
        /// </summary>
        public event EventHandler<string> OnAIAssistant;

        /// <summary>
        /// The constructor only prepares the control and hooks Load and Disposed. The chart page is
        /// not built until the Load event fires.
        /// </summary>
        public H5MarketView_v2(IAppLayoutManager pManager)
        {
            InitializeComponent();
            InitGUI();

            mLytManager = pManager;
            this.Load += H5MarketView_Load;
            this.Disposed += H5MarketView_Disposed;
        }

        /// <summary>
        /// Gives the host control the grid background colour, which shows until the chart control
        /// is added.
        /// </summary>
        public void InitGUI()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
        }

        /// <summary>
        /// Tears down in this order: the presenter, the main chart control, the tip control and
        /// then the handler itself. The cast requires the presenter to implement IDisposable.
        /// </summary>
        private void H5MarketView_Disposed(object sender, EventArgs e)
        {
            ((IDisposable)presenter).Dispose();
            WebMarketHandler.Instance.DestroyUserControl();
            WebMarketHandler.Instance.DestroyTIPUserControl();
            WebMarketHandler.Instance.Dispose();
        }

        /// <summary>
        /// Replaces any presenter assigned earlier with a new MarketBasePresenter bound to this
        /// view, then builds the page. genHTMLPage needs the presenter, so this order is required.
        /// </summary>
        private void H5MarketView_Load(object sender, EventArgs e)
        {
            presenter = new MarketBasePresenter(this);

            genHTMLPage();
        }

        /// <summary>
        /// Builds the chart page once. If the server IP is empty or the base data is null, nothing
        /// is created and h5MarketView stays null, so a later UpdateBaseData call tries again.
        /// </summary>
        private void genHTMLPage()
        {
            lock (locker)
            {
                // Checked inside the lock so that a second caller arriving after the first has
                // created the control returns here.
                if (h5MarketView != null) return;
                string IP;
                int iPort;
                // The presenter supplies the chart server's IP and port through out parameters.
                presenter.LoadSwMarketIp(out IP, out iPort);
                // A null or empty IP skips everything below, including the base data load.
                if (!string.IsNullOrEmpty(IP))
                {
                    stMarketServer SWServer = new stMarketServer()
                    {
                        sIP = IP,
                        iPort = iPort
                    };

                    // Collects the service URLs from AppConfig into the numbered slots of the
                    // global setting. sURL39 alone comes from Global.LastZipUrl, and sURL35 is not
                    // assigned here, so it keeps its default.
                    stGlobalSetting SWSet = new stGlobalSetting()
                    {
                        sServerPath = AppConfig.Instance.KChart_ServerPathUrl,
                        sURL1 = AppConfig.Instance.KChart_MarketNewsUrl1,
                        sURL2 = AppConfig.Instance.KChart_MarketNewsUrl2,
                        sURL3 = AppConfig.Instance.KChart_Top10Url,
                        sURL4 = AppConfig.Instance.KChart_NewsUrl,
                        sURL5 = AppConfig.Instance.KChart_HaBo_ListUrl,
                        sURL6 = AppConfig.Instance.KChart_HaBo_DetailUrl,
                        sURL7 = AppConfig.Instance.KChart_UpDownCountUrl, //界面下的图形界面专用
                        sURL8 = AppConfig.Instance.KChart_FundsFlowDayUrl,
                        sURL9 = AppConfig.Instance.KChart_FundsFlowMinUrl,
                        sURL10 = AppConfig.Instance.KChart_SectorListUrl,
                        sURL11 = AppConfig.Instance.KChart_F10StockSummaryUrl,
                        sURL12 = AppConfig.Instance.KChart_F10FinanceUrl,
                        sURL13 = AppConfig.Instance.KChart_F10ProfitShareHolderUrl,
                        sURL14 = AppConfig.Instance.KChart_F10ProfitCirculateShareHolderUrl,
                        sURL15 = AppConfig.Instance.KChart_PositionUrl,
                        sURL16 = AppConfig.Instance.KChart_WareHouseUrl,
                        sURL17 = AppConfig.Instance.KChart_F10FuturesUrl,
                        sURL18 = AppConfig.Instance.KChart_UpDownCountUrl2, //文本界面专用
                        sURL19 = AppConfig.Instance.KChart_NewsCenterProfileUrl,
                        sURL20 = AppConfig.Instance.KChart_StockQuotes, //股票快讯
                        sURL21 = AppConfig.Instance.KChart_UserPortfilio,
                        sURL22 = AppConfig.Instance.KChart_ApiStockSectorMembersList,
                        sURL23 = AppConfig.Instance.KChart_ApiStockSectorTop,
                        sURL24 = AppConfig.Instance.KChart_ApiStockSectorQuotation,
                        sURL25 = AppConfig.Instance.KChart_GoldF10Url,
                        sURL26 = AppConfig.Instance.KChart_AssetAnalysisUrl,
                        sURL27 = AppConfig.Instance.KChart_MdSort,
                        sURL28 = AppConfig.Instance.AuthoritiesUrl,
                        sURL29 = AppConfig.Instance.KChart_EventList,
                        sURL30 = AppConfig.Instance.KChart_EventNewsDetail,
                        sURL31 = AppConfig.Instance.KChart_News,
                        sURL32 = AppConfig.Instance.KChart_BXDaily,
                        sURL33 = AppConfig.Instance.KChart_NewsPage,
                        sURL34 = AppConfig.Instance.KChart_Url34,
                        sURL36 = AppConfig.Instance.KChart_Url36,
                        sURL37 = AppConfig.Instance.KChart_Url37,
                        sURL38 = AppConfig.Instance.KChart_Url38,
                        sURL39 = Global.LastZipUrl,
                    };
                    // Per-system flags for showing order/trade bubbles and positions, read from
                    // private settings. OnKChartReqSetBubbleShow sends the same eight flags again
                    // after a change.
                    stConfig SWcon36 = new stConfig()
                    {
                        bShowOrderTrade_Ctp = PrivateSettingConfigManager.PrivateSetting.Market_Future_ShowBubble,
                        bShowOrderTrade_Stock = PrivateSettingConfigManager.PrivateSetting.Market_Stock_ShowBubble,
                        bShowOrderTrade_Credit = PrivateSettingConfigManager.PrivateSetting.Market_Credit_ShowBubble,
                        bShowOrderTrade_Option = PrivateSettingConfigManager.PrivateSetting.Market_Option_ShowBubble,
                        bShowPosition_Ctp = PrivateSettingConfigManager.PrivateSetting.Market_Future_ShowPosition,
                        bShowPosition_Stock = PrivateSettingConfigManager.PrivateSetting.Market_Stock_ShowPosition,
                        bShowPosition_Credit = PrivateSettingConfigManager.PrivateSetting.Market_Credit_ShowPosition,
                        bShowPosition_Option = PrivateSettingConfigManager.PrivateSetting.Market_Option_ShowPosition,
                    };
                    // When the presenter returns null base data, the handler is not initialised
                    // and no control is created.
                    var lstSwBaseData = presenter.LoadSwBaseData();
                    if (lstSwBaseData != null)
                    {
                        // The collector is filled first because the stock search list given to the
                        // layout manager on the next line is read back from it.
                        SwBaseDataCollector.Instance.FillSwInstInfo(lstSwBaseData);
                        this.mLytManager.InitStockSearchDataSource(SwBaseDataCollector.Instance.GetSwInstruments().ToList());

                        // Registers the market settings, base data and every callback this class
                        // answers, before the control is created. Because the handlers below wrap
                        // their UI work in Invoke or BeginInvoke, they can also be called from a
                        // thread other than the UI thread.
                        WebMarketHandler.Instance.InitMarketHandler(SWServer, SWSet, SWcon36, lstSwBaseData,
                            this.OnKChartPriceClicked, this.OnKChartReqCancelOrder, this.OnKChartReqChangeOrder,
                            this.OnKChartKeyDown, this.OnKChartSetting, this.OnKChartReqCancelOrderAll, this.OnKChartReqOrderToTradeAll, this.OnKChartReqOrderToTrade,
                            this.OnKChartReqSetBubbleShow, this.OnKChartReqMarketReady, this.OnMarket_SendMsg, this.OnMarket_QryHistoryTrade,
                            this.OnSTK_GT_CopyParameter, this.OnCRT_GT_CopyParameter, this.OnCTP_GT_CopyParameter,
                            this.OnMarket_SubPosition, this.OnMarket_UnSubPosition, this.OnMarket_JRRLSendMsg, this.OnSector_Req,
                            this.OnHlxSendMsg_Req, this.OnHlx2SendMsg_Req, this.OnHlx3SendMsg_Req
                        );

                        // Instrument ID and name arrays for the home index view, the option view
                        // and the user-default list, each taken as configured.
                        var marketPara = new stMarketPara()
                        {
                            sIndex_InstrumentIDArray = AppConfig.Instance.Market_HomeView_IndexIdArray,
                            sIndex_InstrumentNameArray = AppConfig.Instance.Market_HomeView_IndexNameArray,

                            sOption_InstrumentIDArray = AppConfig.Instance.Market_OptionView_IndexIdArray,
                            sOption_InstrumentNameArray = AppConfig.Instance.Market_OptionView_IndexNameArray,

                            sUserDefault_InstrumentIDArray = AppConfig.Instance.Market_UserDefault_IndexIdArray,
                            sUserDefault_InstrumentNameArray = AppConfig.Instance.Market_UserDefault_IndexNameArray,
                        };
                        // Assigning the field inside the lock marks the page as built for every
                        // later caller.
                        h5MarketView = WebMarketHandler.Instance.CreateUserControl(marketPara);
                        WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.K_ASSET_XX, "");

                        // The control is added by posting to the UI thread with BeginInvoke, so
                        // this method does not wait for the UI thread while it holds locker. That
                        // allows it to run from UpdateBaseData on a worker thread.
                        MethodInvoker method = () =>
                        {
                            Controls.Add(h5MarketView);
                            h5MarketView.Dock = DockStyle.Fill;
                        };
                        this.BeginInvoke(method);
                    }
                }
            }
        }

        // click on bubble
        public void OnKChartPriceClicked(string sysCode, double price, string other)
        {
            // Handles a click on a price bubble. other must split on '|' into exactly two parts:
            // the first is used as the direction text, and the second selects the stock account
            // form. The whole body runs inside the delegate handed to
            // XtraGridHelper.UpdateGuiByInvoker.
            MethodInvoker d = () =>
            {
                var dwData = other.Split('|');
                // Any other shape is ignored. For example, "B|acct" proceeds, while "B" or "B|a|c"
                // returns without doing anything.
                if (dwData.Length != 2) return;

                // The lookup gives an empty market record for the system code. A null result sends
                // nothing.
                AppMarketData lmd = this.presenter.GetEmptyMarketBySysCode(sysCode);
                if (lmd != null)
                {
                    // AssetType 0 maps to stock, 1 to futures and any other value to options. Only
                    // the cases listed below send a message.
                    switch (lmd.AssetType == 0 ? AppAssetType.K_ASSET_GP : lmd.AssetType == 1 ? AppAssetType.K_ASSET_QH : AppAssetType.K_ASSET_QQ)
                    {
                        case AppAssetType.K_ASSET_GP:
                            // The account part decides which stock order form the message switches
                            // to. When the helper returns NONE, the plain stock order form is
                            // used.
                            var atp = XtraGridHelper.ChoseStockAccount(dwData[1], false);
                            if (atp == CrossDllMessageType.NONE) atp = CrossDllMessageType.NTFY_SwitchToStkOrderFrm;
                            var hf = new NtfyOrderFormMsg(atp) { mMarketData = lmd };
                            hf.mBookPrice = price;
                            hf.bookPriceDirTx = dwData[0];
                            CrossDllMessageHandler.Instance.SendMessage(hf);
                            break;
                        case AppAssetType.K_ASSET_QH:  //客户端使用占位符XTP进行区分
                            var kj = new NtfyOrderFormMsg(CrossDllMessageType.NTFY_SwitchToCtpOrderFrm) { mMarketData = lmd };
                            kj.mBookPrice = price;
                            // Unlike the stock and credit cases, futures passes the whole
                            // "direction|account" string as the direction text.
                            kj.bookPriceDirTx = other;
                            CrossDllMessageHandler.Instance.SendMessage(kj);
                            break;
                        case AppAssetType.K_ASSET_XY:
                            var wa = new NtfyOrderFormMsg(CrossDllMessageType.NTFY_SwitchToCreditOrderFrm) { mMarketData = lmd };
                            wa.mBookPrice = price;
                            wa.bookPriceDirTx = dwData[0];
                            CrossDllMessageHandler.Instance.SendMessage(wa);
                            break;
                    }
                }
            };
            XtraGridHelper.UpdateGuiByInvoker(this, d);
        }

        /// <summary>
        /// Cancels one order clicked in the chart. For CTP the key is first stripped of its prefix,
        /// then the order is looked up by key for its system. A Yes/No dialog showing price,
        /// volume, code and direction runs on the UI thread, and the cancel goes through that
        /// system's own path.
        /// </summary>
        private void OnKChartReqCancelOrder(string syscode, eSysType sys, string key)
        {
            string orderMsg = "";
            // Only CTP keys lose a leading underscore, so "_1234" becomes "1234". Keys for the
            // other systems are used unchanged.
            if (key.StartsWith("_") && sys == eSysType.eCTP)
            {
                key = key.Substring(1); //去前缀，因为有些接口没有前缀
            }

            switch (sys)
            {
                case eSysType.eCTP:
                    AppCtpOrderData ctpOrder = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_QH) as AppCtpOrderData;
                    if (ctpOrder != null)
                    {
                        // When the CTP order's price text contains the level-five marker, the
                        // dialog shows the market-price label instead of LimitPrice.
                        var jamBook = ctpOrder.OrderPriceStr.Contains("五档") ? "市价" : ctpOrder.LimitPrice.ToString();
                        orderMsg = string.Format("你确认要撤销[价格{0}数量{1}]的{2}{3}委托吗？", jamBook, ctpOrder.VolumeTotal, syscode, ctpOrder.DirectionStr);
                        // Starts as No so that anything except an explicit Yes aborts. Invoke is
                        // synchronous, so dr is set before the check that follows.
                        var dr = DialogResult.No;
                        this.Invoke(new EventHandler((a, b) =>
                        {
                            dr = MessageBox.Show(orderMsg ?? "", "撤单", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        }));
                        if (dr != DialogResult.Yes) return;
                    }
                    PresenterHelper.CtpOrderCancel(ctpOrder);

                    break;
                case eSysType.eTora:
                    AppToraOrderData stkOrder = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_GP) as AppToraOrderData;
                    if (stkOrder != null)
                    {
                        // For stock orders, OrderPriceType '5' is shown with the market-price
                        // label, and any other type shows LimitPrice and VolumeTotal.
                        var jamBook = stkOrder.OrderPriceType == '5' ? "市价" : stkOrder.LimitPrice.ToString();
                        orderMsg = string.Format("你确认要撤销[价格{0}数量{1}]的{2}{3}委托吗？", jamBook, stkOrder.VolumeTotal, syscode, stkOrder.DirectionStr);
                        var dr = DialogResult.No;
                        this.Invoke(new EventHandler((a, b) =>
                        {
                            dr = MessageBox.Show(orderMsg ?? "", "撤单", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        }));
                        if (dr != DialogResult.Yes) return;
                    }
                    // Stock cancels go through OrderInsertTemplatePresenter, while the futures and
                    // credit cases use PresenterHelper.
                    OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(stkOrder);

                    break;
                case eSysType.eCredit:
                    AppCreditOrderData crdOrder = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_XY) as AppCreditOrderData;
                    if (crdOrder != null)
                    {
                        // Credit orders show Price and VolumeUnsettled rather than LimitPrice and
                        // VolumeTotal.
                        var jamBook = crdOrder.OrderPriceType == '5' ? "市价" : crdOrder.Price.ToString();
                        orderMsg = string.Format("你确认要撤销[价格{0}数量{1}]的{2}{3}委托吗？", jamBook, crdOrder.VolumeUnsettled, syscode, crdOrder.DirectionStr);
                        var dr = DialogResult.No;
                        this.Invoke(new EventHandler((a, b) =>
                        {
                            dr = MessageBox.Show(orderMsg ?? "", "撤单", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        }));
                        if (dr != DialogResult.Yes) return;
                    }
                    PresenterHelper.CreditOrderCancel(crdOrder);

                    break;
                case eSysType.eOption:
                    AppOptionOrderData opOrder = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_QQ) as AppOptionOrderData;
                    if (opOrder !=  null)
                    {
                        // Option orders use the Jam price type for the market label, and
                        // DirectionID rather than a direction string.
                        var jamBook = opOrder.orderPriceTypeType == TTORATstpSPOrderPriceTypeType.Jam ? "市价" : opOrder.Price.ToString();
                        orderMsg = string.Format("你确认要撤销[价格{0}数量{1}]的{2}{3}委托吗？", jamBook, opOrder.VolumeUnfilled, syscode, opOrder.DirectionID);
                        var dr = DialogResult.No;
                        this.Invoke(new EventHandler((a, b) =>
                        {
                            dr = MessageBox.Show(orderMsg ?? "", "撤单", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        }));
                        if (dr != DialogResult.Yes) return;
                    }
                    // A new OptionOrderManager is created for each cancel request.
                    OptionOrderManager oMgr = new OptionOrderManager();
                    oMgr.OrderAction(opOrder);
                    break;
            }
        }

        /// <summary>
        /// Cancels every order for one security after a single confirmation, with no prompt for
        /// each order. syscode is rewritten into the security form the lookup takes, and each match
        /// is cancelled through its system's path.
        /// </summary>
        private void OnKChartReqCancelOrderAll(string syscode, eSysType sys)
        {
            var dr = DialogResult.No;
            this.Invoke(new EventHandler((a, b) =>
            {
                dr = MessageBox.Show("所有委托将被撤销，是否继续？", "撤单", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }));
            if (dr != DialogResult.Yes) return;

            // Examples: "600000.SH" becomes "600000.SSE", "000001SZ" becomes "000001.SZSE", and
            // "rb2405" stays "rb2405" because it has no exchange suffix. An empty syscode leaves
            // code empty, and it is passed on as it is.
            var code = "";
            if (!string.IsNullOrEmpty(syscode))
            {
                if (syscode.Contains("."))
                {
                    // With a dot, only the part before the first dot is kept, and the suffix
                    // checks below add the exchange name.
                    code = syscode.Split('.')[0];
                }
                else
                { 
                    code = syscode.Substring(0, 6);
                }
                if (syscode.EndsWith("SH")) code += ".SSE";
                if (syscode.EndsWith("SZ")) code += ".SZSE";
                if (syscode.EndsWith("BJ")) code += ".BSE";
            }

            switch (sys)
            {
                case eSysType.eCTP:
                    // The lookup returns an object, which each branch casts to the list type for
                    // its system. A null result cancels nothing.
                    object ctpMatches = PresenterHelper.FindTargetOrderBySecurityNew(code, AppAssetType.K_ASSET_QH);
                    if (ctpMatches != null)
                    {
                        List<AppCtpOrderData> ctpOrders = ctpMatches as List<AppCtpOrderData>;
                        ctpOrders.ForEach(x =>
                        {
                            PresenterHelper.CtpOrderCancel(x);
                        });
                    }

                    break;
                case eSysType.eTora:
                    object stockMatches = PresenterHelper.FindTargetOrderBySecurityNew(code, AppAssetType.K_ASSET_GP);
                    if (stockMatches != null)
                    {
                        List<AppToraOrderData> stockOrders = stockMatches as List<AppToraOrderData>;
                        stockOrders.ForEach(x =>
                        {
                            OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(x);
                        });
                    }

                    break;
                case eSysType.eCredit:
                    object creditMatches = PresenterHelper.FindTargetOrderBySecurityNew(code, AppAssetType.K_ASSET_XY);
                    if (creditMatches != null)
                    {
                        List<AppCreditOrderData> creditOrders = creditMatches as List<AppCreditOrderData>;
                        creditOrders.ForEach(x =>
                        {
                            PresenterHelper.CreditOrderCancel(x);
                        });
                    }

                    break;
                case eSysType.eOption:
                    object optionMatches = PresenterHelper.FindTargetOrderBySecurityNew(code, AppAssetType.K_ASSET_QQ);
                    if (optionMatches != null)
                    {
                        List<AppOptionOrderData> optionOrders = optionMatches as List<AppOptionOrderData>;
                        optionOrders.ForEach(x =>
                        {
                            var oMgr = new OptionOrderManager();
                            oMgr.OrderAction(x);
                        });
                    }

                    break;
            }
        }

        /// <summary>
        /// Resends every order for one security at market after a single confirmation, using the
        /// same syscode rewrite as the cancel-all path. Futures orders are replaced with a null
        /// argument, stock and credit orders are sent at market unless IsSKOrderFuncType is true,
        /// and option orders are cancelled and re-entered as market FOK.
        /// </summary>
        private void OnKChartReqOrderToTradeAll(string syscode, eSysType sys)
        {
            var dr = DialogResult.No;
            this.Invoke(new EventHandler((a, b) =>
            {
                dr = MessageBox.Show("所有委托将以市价重新发送，是否继续？", "撤单", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }));
            if (dr != DialogResult.Yes) return;

            var code = "";
            if (!string.IsNullOrEmpty(syscode))
            {
                if (syscode.Contains("."))
                {
                    code = syscode.Split('.')[0];
                }
                else
                {
                    code = syscode.Substring(0, 6);
                }
                if (syscode.EndsWith("SH")) code += ".SSE";
                if (syscode.EndsWith("SZ")) code += ".SZSE";
                if (syscode.EndsWith("BJ")) code += ".BSE";
            }

            switch (sys)
            {
                case eSysType.eCTP:
                    object ctpMatches = PresenterHelper.FindTargetOrderBySecurityNew(code, AppAssetType.K_ASSET_QH);
                    if (ctpMatches != null)
                    {
                        List<AppCtpOrderData> ctpOrders = ctpMatches as List<AppCtpOrderData>;
                        // Futures also checks the cast result, so a result that is not a
                        // List<AppCtpOrderData> replaces nothing.
                        if (ctpOrders != null)
                        {
                            ctpOrders.ForEach(x =>
                            {
                                PresenterHelper.FutureOrderReplace(x, null);
                            });
                        }
                    }
                    break;
                case eSysType.eTora:
                    object stockMatches = PresenterHelper.FindTargetOrderBySecurityNew(code, AppAssetType.K_ASSET_GP);
                    if (stockMatches != null)
                    {
                        List<AppToraOrderData> source = stockMatches as List<AppToraOrderData>;
                        // Orders for which IsSKOrderFuncType is true are left untouched. FindAll
                        // returns an empty list, not null, when nothing matches.
                        var sChunk = source.FindAll(x => !x.IsSKOrderFuncType());
                        if (sChunk != null)
                        {
                            sChunk.ForEach(x =>
                            {
                                PresenterHelper.StockOrderTradeByMarket(x, "");
                            });
                        }
                    }

                    break;
                case eSysType.eCredit:
                    object creditMatches = PresenterHelper.FindTargetOrderBySecurityNew(code, AppAssetType.K_ASSET_XY);
                    if (creditMatches != null)
                    {
                        List<AppCreditOrderData> source = creditMatches as List<AppCreditOrderData>;
                        var sChunk = source.FindAll(x => !x.IsSKOrderFuncType());
                        if (sChunk != null)
                        {
                            sChunk.ForEach(x =>
                            {
                                // Each remaining credit order is passed with a zero char, -1 and
                                // an empty string as its extra arguments.
                                PresenterHelper.CreditOrderTradeByMarket(x, (char)0, -1, "");
                            });
                        }
                    }

                    break;
                case eSysType.eOption:
                    object optionMatches = PresenterHelper.FindTargetOrderBySecurityNew(code, AppAssetType.K_ASSET_QQ);
                    if (optionMatches != null)
                    {
                        List<AppOptionOrderData> optionOrders = optionMatches as List<AppOptionOrderData>;
                        optionOrders.ForEach(x =>
                        {
                            var oMgr = new OptionOrderManager();
                            // Each option order is re-entered with the "市价 FOK" price type text,
                            // its own limit price and its unfilled volume.
                            oMgr.InputOrderAfterCancle(x, "市价 FOK", x.LimitPrice, x.VolumeUnfilled);
                        });
                    }

                    break;
            }
        }

        /// <summary>
        /// Resends a single order at market after a prompt that names syscode. The prompt comes
        /// before the lookup, so an unknown key is only detected after the user answers Yes.
        /// </summary>
        private void OnKChartReqOrderToTrade(string syscode, eSysType sys, string key)
        {
            var dr = DialogResult.No;
            this.Invoke(new EventHandler((a, b) =>
            {
                dr = MessageBox.Show("[" + syscode + "]委托将以市价单重新发送，是否继续？", "撤单", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }));
            if (dr != DialogResult.Yes) return;
            // Strips the CTP prefix the same way as the cancel path, so the key matches the stored
            // order.
            if (key.StartsWith("_") && sys == eSysType.eCTP)
            {
                key = key.Substring(1); //去前缀，因为有些接口没有前缀
            }

            switch (sys)
            {
                case eSysType.eCTP:
                    AppCtpOrderData ctpOrder = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_QH) as AppCtpOrderData;
                    if (ctpOrder != null) PresenterHelper.FutureOrderReplace(ctpOrder, null);

                    break;
                case eSysType.eTora:
                    AppToraOrderData stkOrder = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_GP) as AppToraOrderData;
                    // Stock orders not found, or with IsSKOrderFuncType true, return without
                    // sending anything.
                    if (stkOrder == null || stkOrder.IsSKOrderFuncType())
                    {
                        return;
                    }
                    // A non-empty result string from the helper is shown to the user in a message
                    // box, and an empty one means nothing is shown.
                    var result = PresenterHelper.StockOrderTradeByMarket(stkOrder, "");
                    if (!string.IsNullOrEmpty(result))
                    {
                        MessageBox.Show(result);
                    }

                    break;
                case eSysType.eCredit:
                    AppCreditOrderData crdOrder = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_XY) as AppCreditOrderData;
                    if (crdOrder == null || crdOrder.IsSKOrderFuncType())
                    {
                        return;
                    }
                    PresenterHelper.CreditOrderTradeByMarket(crdOrder, (char)0, -1, "");

                    break;
                case eSysType.eOption:
                    AppOptionOrderData opOrder = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_QQ) as AppOptionOrderData;
                    // An unknown option key ends the switch without sending anything.
                    if (opOrder == null) break;
                    OptionOrderManager oMgr = new OptionOrderManager();
                    oMgr.InputOrderAfterCancle(opOrder, "市价 FOK", opOrder.LimitPrice, opOrder.VolumeUnfilled);
                    break;
            }
        }

        /// <summary>
        /// Stores the bubble flag for one system in private settings, then pushes all eight bubble
        /// and position flags to the chart. The page therefore always receives a full
        /// configuration, and an unlisted system still triggers a push of the unchanged flags.
        /// </summary>
        private void OnKChartReqSetBubbleShow(eSysType sys, bool b)
        {
            switch (sys)
            {
                case eSysType.eCTP:
                    PrivateSettingConfigManager.PrivateSetting.Market_Future_ShowBubble = b;
                    break;
                case eSysType.eTora:
                    PrivateSettingConfigManager.PrivateSetting.Market_Stock_ShowBubble = b;
                    break;
                case eSysType.eCredit:
                    PrivateSettingConfigManager.PrivateSetting.Market_Credit_ShowBubble = b;
                    break;
                case eSysType.eOption:
                    PrivateSettingConfigManager.PrivateSetting.Market_Option_ShowBubble = b;
                    break;
            }

            WebMarketHandler.Instance.UpdateBubbleConfig(new MarketDll_StConfig
            {
                bShowOrderTrade_Ctp = PrivateSettingConfigManager.PrivateSetting.Market_Future_ShowBubble,
                bShowOrderTrade_Stock = PrivateSettingConfigManager.PrivateSetting.Market_Stock_ShowBubble,
                bShowOrderTrade_Credit = PrivateSettingConfigManager.PrivateSetting.Market_Credit_ShowBubble,
                bShowOrderTrade_Option = PrivateSettingConfigManager.PrivateSetting.Market_Option_ShowBubble,
                bShowPosition_Ctp = PrivateSettingConfigManager.PrivateSetting.Market_Future_ShowPosition,
                bShowPosition_Stock = PrivateSettingConfigManager.PrivateSetting.Market_Stock_ShowPosition,
                bShowPosition_Credit = PrivateSettingConfigManager.PrivateSetting.Market_Credit_ShowPosition,
                bShowPosition_Option = PrivateSettingConfigManager.PrivateSetting.Market_Option_ShowPosition,
            });
        }

        /// <summary>
        /// Routes a key code from the chart. Codes 132 to 143 open the matching function menu, and
        /// everything else goes to the stock search input. Both calls are made through a blocking
        /// Invoke on the layout manager's owner form.
        /// </summary>
        private void OnKChartKeyDown(int key)
        {
            string keyText = "";
            //F1-F12
            if (key >= 132 && key <= 143)
            {
                // Subtracting 131 numbers the keys from 1. For example, 132 gives "F1" and 143
                // gives "F12".
                keyText = "F" + (key - 131).ToString();
                mLytManager.OwnerForm.Invoke(new EventHandler((a, b) =>
                {
                    mLytManager.CallFunctionMenu(keyText);
                }));
            }
            else
            {
                // Codes 48 to 57, 65 to 90 and 97 to 122 are sent as their character, so 65 gives
                // "A" and 97 gives "a". 46 gives ".". Any other code leaves keyText empty, and the
                // empty text is still logged and passed on.
                if ((key >= 48 && key <= 57) || (key >= 97 && key <= 122) || (key >= 65 && key <= 90)) //数字或者字母
                {
                    keyText = ((char)key).ToString();
                }
                else if (key == 46) //点
                {
                    keyText = ".";
                }
                // The text is logged before it is passed on, including the empty text for
                // unmatched codes.
                TraceHelper.Default.Info(keyText);
                mLytManager.OwnerForm.Invoke(new EventHandler((a, b) =>
                {
                    mLytManager.CallStockSearchInput(keyText);
                }));
            }
        }

        /// <summary>
        /// Sends a settings notification with no payload, and the receiver of the cross-DLL message
        /// acts on it.
        /// </summary>
        private void OnKChartSetting()
        {
            var send = new CrossDllMessage(CrossDllMessageType.NTFY_KChartSetting);
            CrossDllMessageHandler.Instance.SendMessage(send);
        }

        /// <summary>
        /// Opens the modal replace dialog for the order clicked in the chart. CTP takes its asset
        /// from the presenter, stock uses the order's investor and server IDs, credit uses the
        /// server ID, and options need no asset. A missing asset shows a message instead, and a
        /// missing order does nothing.
        /// </summary>
        private void OnKChartReqChangeOrder(string syscode, eSysType sys, string key, string price)
        {
            if (key.StartsWith("_") && sys == eSysType.eCTP)
            {
                key = key.Substring(1); //去前缀，因为有些行情没有前缀
            }
            switch (sys)
            {
                case eSysType.eCTP:
                    var ccc = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_QH) as AppCtpOrderData;
                    if (ccc != null)
                    {
                        var asset = presenter.GetCtpAsset();
                        if (asset == null)
                        {
                            MessageBox.Show("未找到对应客户资金");
                        }
                        else
                        {
                            MethodInvoker method = () =>
                            {
                                // The dialog is built and shown inside the invoked delegate, so it
                                // is owned by the UI thread, and this callback waits until it
                                // closes.
                                var view = new XtraCtpReplaceForm(ccc, asset);
                                view.ShowDialog();
                            };
                            this.Invoke(method);
                        }
                       
                    }
                    break;
                case eSysType.eTora:
                    var oo = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_GP) as AppToraOrderData;
                    if (oo == null) break;
                    var stkAsset = PresenterHelper.GetToraAssetByInvestorIDServerID(oo.InvestorID, oo.ServerId);
                    if (stkAsset == null)
                    {
                        MessageBox.Show("未找到对应客户资金");
                    }
                    else
                    {
                        MethodInvoker method = () => 
                        {
                            var view = new XtraToraReplaceForm(oo, stkAsset, ToraReOrderType.ChangePrice);
                            view.ShowDialog();
                        };
                        this.Invoke(method);
                    }

                    break;
                case eSysType.eCredit:
                    var uu = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_XY) as AppCreditOrderData;
                    // The 'as' cast above already gives either a credit order or null, so this
                    // test works as a null check.
                    if (uu is AppCreditOrderData)
                    {
                        var credAsset = presenter.GetCreditAsset(uu.ServerId);
                        if (credAsset == null)
                        {
                            MessageBox.Show("未找到对应客户资金");
                        }
                        else
                        {
                            MethodInvoker method = () =>
                            {
                                // Credit orders open the same replace form as stock, but with -1
                                // in place of a ToraReOrderType value.
                                var view = new XtraToraReplaceForm(uu as AppCreditOrderData, credAsset, -1);
                                view.ShowDialog();
                            };
                            this.Invoke(method);
                        }
                    }

                    break;
                case eSysType.eOption:
                    var qq = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_QQ) as AppOptionOrderData;
                    if (qq is AppOptionOrderData)
                    {
                        MethodInvoker method = () =>
                        {
                            var view = new OptionReplaceFrm();
                            view.ShowDialogForOrder(qq);
                        };
                        this.Invoke(method);
                    }

                    break;
            
            }
        }

        // old version for replace order dialog
        private void OnKChartReqChangeOrder1(string syscode, eSysType sys, string key, string price)
        {
            // When price is empty, asks for a new price on the UI thread, and cancelling that
            // prompt aborts the method. It then looks up the old price for a confirmation dialog
            // and, after Yes, looks the order up again and replaces it through each system's path.
            bool isCancle = false;
            if (string.IsNullOrEmpty(price))
            {
                MethodInvoker method = () => 
                {
                    price = SCInputMessageBoxUty.Show("改单", "请输入新的委托价格", out isCancle, false);
                };
                this.Invoke(method);
            }
            if (isCancle) return;

            var rePrice = 0.0;
            // Text that does not parse leaves rePrice at 0. For example, "abc" gives 0, which the
            // stock path below treats as a market resend.
            Double.TryParse(price, out rePrice);
            string oldPrice = "";
            // The prefix is stripped after the price prompt but before both lookups, so both
            // switches use the same key.
            if (key.StartsWith("_") && sys == eSysType.eCTP)
            {
                key = key.Substring(1); //去前缀，因为有些行情没有前缀
            }
            switch (sys)
            {
                case eSysType.eCTP:
                    AppCtpOrderData ctpOrder = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_QH) as AppCtpOrderData;
                    if (ctpOrder != null)
                    {
                        oldPrice = ctpOrder.LimitPrice.ToString();
                    }
                    break;
                case eSysType.eTora:
                    AppToraOrderData stkOrder = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_GP) as AppToraOrderData;
                    if (stkOrder != null)
                    {
                        oldPrice = stkOrder.LimitPrice.ToString();
                    }
                    break;
                case eSysType.eCredit:
                    AppCreditOrderData crdOrder = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_XY) as AppCreditOrderData;
                    if (crdOrder != null)
                    {
                        oldPrice = crdOrder.Price.ToString();
                    }
                    break;
                case eSysType.eOption:
                    AppOptionOrderData opOrder = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_QQ) as AppOptionOrderData;
                    if (opOrder != null)
                    {
                        oldPrice = opOrder.Price.ToString();
                    }
                    break;
            }
            //弹出窗口确认改单
            DialogResult dr = DialogResult.No;
            this.Invoke(new EventHandler((a, b) =>
            {
                // The dialog shows the old price as text, which is empty when the order was not
                // found, and the parsed new price.
                dr = MessageBox.Show(string.Format("你确定要把原委托价{0}将调整为新价{1}吗？", oldPrice, rePrice), "改单", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }));
            if (dr != DialogResult.Yes) return;

            switch (sys)
            {
                case eSysType.eCTP:
                    AppCtpOrderData ctpOrder = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_QH) as AppCtpOrderData;
                    // The futures replace uses rePrice > 0 as its flag together with the new
                    // price. It also passes the order's direction, its offset flags compared
                    // against '0' and '3', and a combined "SkCombOrderId.SkCombOrderRound" string.
                    PresenterHelper.FutureOrderReplace(ctpOrder, ctpOrder.InstrumentID, ctpOrder.Direction == '0', ctpOrder.OffsetFlag == '0', ctpOrder.VolumeTotal,
                        rePrice > 0, rePrice, ctpOrder.IsShfe(), ctpOrder.OffsetFlag == '3',
                        ctpOrder.SkStrategyType, ctpOrder.SkCombOrderId, ctpOrder.SkCombOrderId + "." + ctpOrder.SkCombOrderRound);
                    break;
                case eSysType.eTora:
                    AppToraOrderData stkOrder = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_GP) as AppToraOrderData;
                    if (stkOrder.IsSKOrderFuncType())
                    {
                        return;
                    }
                    // The instrument is looked up by security ID joined to the exchange text with
                    // a dot. When it is not found, nothing is sent.
                    AppInstrumentData sInstrument = PresenterHelper.FindSecurity(stkOrder.SecurityID + "." + stkOrder.ExchangeIDStr);
                    if (sInstrument != null)
                    {
                        MonitorPriceType ptp = MonitorPriceType.GivePrice;
                        ApiStockTimeConditionType ctp = ApiStockTimeConditionType.Day;
                        ApiStockVolumeConditionType vctp = ApiStockVolumeConditionType.Any;
                        // A positive price keeps Day with GivePrice. For example, 12.5 re-inserts
                        // at 12.5 as a day order, while 0 switches to IOC with ChangeFirst.
                        if (rePrice <= 0)
                        {
                            ctp = ApiStockTimeConditionType.IOC;
                            ptp = MonitorPriceType.ChangeFirst;
                        }
                        // The order's direction is converted through int to the API direction
                        // type, and the order's VolumeTotal is kept.
                        OrderInsertTemplatePresenter.Default.RequestOrderReInsert(stkOrder, sInstrument, (ApiToraDirectionType)(int)stkOrder.Direction, ptp, ctp, vctp, stkOrder.VolumeTotal, rePrice);
                    }
                    break;
                case eSysType.eCredit:
                    AppCreditOrderData crdOrder = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_XY) as AppCreditOrderData;
                    if (crdOrder.IsSKOrderFuncType()) return;
                    // Credit passes rePrice >= 0 as its price flag, so the 0 left by a failed
                    // parse still counts.
                    PresenterHelper.CreditOrderReplace(crdOrder, crdOrder.SecurityID, crdOrder.Direction, crdOrder.VolumeUnsettled,
                        rePrice >= 0, rePrice, crdOrder.ExchangeID, crdOrder.SkStrategyType,
                        crdOrder.SkCombOrderId, crdOrder.SkCombOrderId + "." + crdOrder.SkCombOrderRound, false, crdOrder.SInfo);
                    break;
                case eSysType.eOption:
                    AppOptionOrderData opOrder = PresenterHelper.FindTargetOrderByKey(key, AppAssetType.K_ASSET_QQ) as AppOptionOrderData;
                    OptionOrderManager oMgr = new OptionOrderManager();
                    // Options cancel and re-enter as a limit order at rePrice with the unfilled
                    // volume.
                    oMgr.InputOrderAfterCancle(opOrder, "限价", rePrice, opOrder.VolumeUnfilled);
                    break;
            }
        }


        /// <summary>
        /// Moves the chart to the security chosen in the stock search. When called off the UI
        /// thread it marshals with Invoke, and otherwise it calls directly.
        /// </summary>
        public void OnSearchSelected(SwInstrumentSmpInfo pSwInst)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new System.EventHandler((a, b) =>
                {
                    this.DoJumpMarket(pSwInst.sSecurityId);
                }));
            }
            else
            {
                this.DoJumpMarket(pSwInst.sSecurityId);
            }
        }

        /// <summary>
        /// Called by the page once it has loaded. The ready flag must be set before
        /// doInitAppInstrument, which returns early without it. The global flag and OnH5IsReady
        /// tell the rest of the application.
        /// </summary>
        public void OnKChartReqMarketReady()
        {
            is_H5_ready = true;
            Jallazo.Common.Global.IsH5Ready = true;
            OnH5IsReady?.Invoke(null, null);
            doInitAppInstrument();
        }

        /// <summary>
        /// Starts the stock and futures instrument loaders on thread-pool tasks. It is safe to call
        /// repeatedly, because each task field is set only when it is still null.
        /// </summary>
        private void doInitAppInstrument()
        {
            if (!is_H5_ready)
                return;

            if (ToraTask == null)
            {
                ToraTask = new Task(InitAppInstrumentDataForsecuritytype);
                ToraTask.Start();
            }

            if (CtpTask == null)
            {
                CtpTask = new Task(InitAppCTPInstrumentDataForsecuritytype);
                CtpTask.Start();
            }
        }

        public void OnMarket_SendMsg(string msg)
        {
            if (msg.StartsWith("http", true, System.Globalization.CultureInfo.CurrentCulture))
            {  //url link
                var test = new CrossDllMessage(CrossDllMessageType.NTFY_WebBrowser_ShowUrl);
                test.CrossMsg = msg;
                CrossDllMessageHandler.Instance.SendMessage(test);
            }
            else if (msg == "baseDataOver")
            {
                // "baseDataOver" only raises the event and does not touch the chart.
                OnBasedataHandleCompleted?.Invoke(null, null);
            }
            else if (msg == "update")
            {
                // "update" reloads base data from the presenter and pushes it to the chart.
                var dd = presenter.LoadSwBaseData();
                WebMarketHandler.Instance.UpdateBaseData(dd);
            }
            else if (msg == "NoticeOver")
            {
                OnNoticeOver?.Invoke(null, null);
            }
            else if (msg == "AIShow")
            {
                OnAIAssistant?.Invoke(null, null);
            }
            else if (msg.StartsWith("#https"))
            {
                OnAIAssistant?.Invoke(null, msg);
            }
        }

        /// <summary>
        /// Queries trade history from a '|' separated request that needs at least four parts. The
        /// second part picks the system: "1" for stock and "3" for credit, each only when logged
        /// in, and "4" for option with no login check.
        /// </summary>
        public void OnMarket_QryHistoryTrade(string data)
        {
            if (string.IsNullOrEmpty(data)) return;
            // Empty parts are dropped, so "A||1|B|C" splits into A, 1, B, C and still gives a
            // stock query. Parts after the fourth are ignored.
            var dw = data.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            if (dw.Length >= 4)
            {
                if ("1".Equals(dw[1]) && Global.StockLogined())
                {
                    H5MarketPresenter.QryStockHistoryTrade(dw[0], dw[1], dw[2], dw[3]);
                }
                else if ("3".Equals(dw[1]) && Global.CreditLogined())
                {
                    H5MarketPresenter.QryCreditHistoryTrade(dw[0], dw[1], dw[2], dw[3]);
                }
                else if ("4".Equals(dw[1]))
                {
                    H5MarketPresenter.QryOptionHistoryTrade(dw[0], dw[1], dw[2], dw[3]);
                }
            }
        }

        private void DoJumpMarket(string securityID)
        {
            WebMarketHandler.Instance.JumpMarket(securityID);
        }

        /// <summary>
        /// Does nothing until the chart control has been created.
        /// </summary>
        public void SetFocus()
        {
            if (h5MarketView != null)
                h5MarketView.Focus();
        }

        /// <summary>
        /// Forwards copied stock parameter JSON as a notification. The credit variant below does
        /// the same with its own message type.
        /// </summary>
        public void OnSTK_GT_CopyParameter(string jsonstr)
        {
            var test = new CrossDllMessage(CrossDllMessageType.NTFY_SET_QTInfo);
            test.CrossMsg = jsonstr;
            CrossDllMessageHandler.Instance.SendMessage(test);
        }

        public void OnCRT_GT_CopyParameter(string jsonstr)
        {
            var test = new CrossDllMessage(CrossDllMessageType.NTFY_SET_CreditQTInfo);
            test.CrossMsg = jsonstr;
            CrossDllMessageHandler.Instance.SendMessage(test);
        }

        public void OnCTP_GT_CopyParameter(string jsonstr)
        {
           // 期货暂时先不处理
        }

        /// <summary>
        /// Only one subscribed key is kept: a new subscribe replaces the previous one, and
        /// unsubscribe clears it whatever key it is given.
        /// </summary>
        public void OnMarket_SubPosition(string key)
        {
            Global.KeyOfMarketSubPosition = key;
        }

        public void OnMarket_UnSubPosition(string key)
        {
            Global.KeyOfMarketSubPosition = null;
        }

        /// <summary>
        /// Runs on ToraTask. It polls the presenter every 100 ms until stock market data exists,
        /// converts it once for the chart and exits. If the data never arrives, the loop keeps
        /// polling.
        /// </summary>
        public void InitAppInstrumentDataForsecuritytype()
        {
            while (true)
            {
                var list = this.presenter.GetAllMarketData();
                if (list != null)
                {
                    MarketDll.ToraData SWData = new MarketDll.ToraData();
                    SWData.t_security = new List<MarketDll.Tora_Security>();
                    MarketDll.IPODate iPODate = new MarketDll.IPODate();
                    iPODate.t_date = new List<MarketDll.IPO_Date>();

                    list.ForEach(x =>
                    {
                        SWData.t_security.Add(SWToraSecurity.CloneSWToraSecurity(x));
                        // Only instruments with IsSHKC set also produce an IPO date entry. Every
                        // instrument goes into the security list.
                        if (x.IsSHKC)
                        {
                            iPODate.t_date.Add(SWToraSecurity.CloneSWIPOSecurity(x));
                        }
                    });

                    WebMarketHandler.Instance.Market_SetToraData(SWData);
                    WebMarketHandler.Instance.Market_SetIPODate(iPODate);

                    // ETF data is pushed after the securities and IPO dates, and it is skipped
                    // when the presenter has none.
                    var etfList = presenter.GetETFData();
                    if (etfList != null)
                    {
                        WebMarketHandler.Instance.SetEefData(etfList);
                    }

                    // The loop ends after one successful push. Later changes reach the chart
                    // through UpdateBaseData instead.
                    break;
                }

                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Runs on CtpTask and polls every 100 ms until futures data exists. ProductId '3'
        /// instruments are set aside as combos, and all others go into the CTP list and into a map
        /// from SecurityId to name and expiry date.
        /// </summary>
        public void InitAppCTPInstrumentDataForsecuritytype()
        {
            
            while (true)
            {
                var ctpList = this.presenter.GetAllCTPMarketDataDone();
                if (ctpList != null)
                {
                    var codeNameExpireMap = new Dictionary<string, Tuple<string, string>>();
                    var futCombos = new List<AppInstrumentData>();

                    MarketDll.CtpData SWCTPData = new MarketDll.CtpData();
                    SWCTPData.t_ctp = new List<MarketDll.Ctp_Data>();
                    ctpList.ForEach(item =>
                    {
                        if (item.ProductId == '3') //3-sFuturesArb
                        {
                            futCombos.Add(item);
                        }
                        else
                        {
                            // The indexer overwrites, so when a SecurityId repeats, the last
                            // instrument's name and expiry date win.
                            codeNameExpireMap[item.SecurityId] = Tuple.Create(item.SecurityName, item.ExpireDate);
                            SWCTPData.t_ctp.Add(SWToraSecurity.CloneSWCTPSecurity(item));
                        }
                    });

                    // Plain futures are pushed before combos, whose legs are resolved only against
                    // the non-combo instruments in the map.
                    WebMarketHandler.Instance.Market_SetCTPData(SWCTPData);

                    passCTPComboToHTML(codeNameExpireMap, futCombos);

                    break;
                }

                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Builds one comma-separated line for each combo whose two legs are both in the map, with
        /// combos sorted by ExchangeId. Combos with a blank or unknown leg are skipped, and nothing
        /// is sent when no line results.
        /// </summary>
        private void passCTPComboToHTML(Dictionary<string, Tuple<string, string>> map, List<AppInstrumentData> combos)
        {
            var dwResult = new List<string>();
             
            var sortedCombos = combos.OrderBy(a => a.ExchangeId).ToList();
            foreach (var item in sortedCombos)
            {
                if (string.IsNullOrWhiteSpace(item.Leg1SecurityID)
                    || string.IsNullOrWhiteSpace(item.Leg2SecurityID))
                    continue;
                var hasLeg1 = map.TryGetValue(item.Leg1SecurityID, out var underlyingItem1);
                var hasLeg2 = map.TryGetValue(item.Leg2SecurityID, out var underlyingItem2);
                if (hasLeg1 && hasLeg2)
                {
                    var msgBuild = new StringBuilder();
                    // Field order: combo ID, label, product, leg 1 expiry, leg 1 ID, exchange, leg
                    // 2 ID, exchange. For example, legs L1 and L2 of one product on exchange E
                    // give "C,跨期-N1&N2,P,D1,L1,E,L2,E".
                    msgBuild.Append(item.SecurityId + ",");
                    string interTx = "跨期";
                    // Legs with the same product ID get the calendar label, and legs with
                    // different product IDs get the cross-product label.
                    if (item.Leg1ProductID != item.Leg2ProductID) interTx = "跨品种";
                    msgBuild.Append(interTx + "-" + underlyingItem1.Item1 + "&" + underlyingItem2.Item1 + ",");

                    msgBuild.Append(item.FutProductID + ",");
                    msgBuild.Append(underlyingItem1.Item2 + ",");
                    msgBuild.Append(item.Leg1SecurityID + ",");
                    msgBuild.Append(item.ExchangeId + ",");
                    msgBuild.Append(item.Leg2SecurityID + ",");
                    msgBuild.Append((item.ExchangeId ?? "") + "");
                    dwResult.Add(msgBuild.ToString());
                }
            }

            if (dwResult.Count > 0)
            {
                WebMarketHandler.Instance.SetCTPCombo(dwResult);
            }
        }

        /// <summary>
        /// When the page was never built, it retries genHTMLPage, which reloads base data from the
        /// presenter and ignores the argument. Otherwise it pushes the new data and tries to start
        /// the loaders, which does nothing if the page is not ready or the loaders already started.
        /// </summary>
        public void UpdateBaseData(BaseData data)
        {
            if (h5MarketView == null)
            {
                genHTMLPage();
            }
            else
            {
                WebMarketHandler.Instance.UpdateBaseData(data);

                doInitAppInstrument();
            }
        }

        public void DisposeGuiDataSource()
        {

        }

        private void OnMarket_JRRLSendMsg(string msg)
        {

        }

        /// <summary>
        /// Sector requests are passed unchanged to MarketSectorHandler.
        /// </summary>
        private void OnSector_Req(string key, string value)
        {
            MarketSectorHandler.HandleReq(key, value);
        }

        /// <summary>
        /// Each of the three handlers wraps the page's text in its own notification type and sends
        /// it unchanged.
        /// </summary>
        private void OnHlxSendMsg_Req(string msg)
        { 
            var send = new CrossDllMessage(CrossDllMessageType.NTFY_SetStockHlxMsg);
            send.CrossMsg = msg;
            CrossDllMessageHandler.Instance.SendMessage(send);
        }
        private void OnHlx2SendMsg_Req(string msg)
        {
            var send = new CrossDllMessage(CrossDllMessageType.NTFY_SetStockHlx2Msg);
            send.CrossMsg = msg;
            CrossDllMessageHandler.Instance.SendMessage(send);
        }
        private void OnHlx3SendMsg_Req(string msg)
        {
            var send = new CrossDllMessage(CrossDllMessageType.NTFY_SetStockHlx3Msg);
            send.CrossMsg = msg;
            CrossDllMessageHandler.Instance.SendMessage(send);
        }

        /// <summary>
        /// Disposes the container components and then the base control. The Disposed handler hooked
        /// in the constructor runs during base disposal and tears down the presenter and the chart.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container that Dispose releases, and sets font-based scaling.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
