/*
 * Hosts a five-page navigation pane for home, watchlist, stocks, futures and options, and connects
 * three market child views to one shared presenter. The constructor builds the child views. The
 * Load handler then gives each view the presenter, places it on its page, loads base instrument
 * data and splits it into security and futures lists that seed the grids. A page switch decides
 * which child view keeps updating its GUI. K-chart clicks, key presses, right clicks and search
 * results go to the child that belongs to the selected page index. The presenter is disposed from
 * the Disposed event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework.Layout;
using Jallazo.Market.controls;
using Jallazo.Common.CrossDllMessage;

namespace Jallazo.Market
{
    /// <summary>
    /// Page indexes 0 to 4 in this class follow the order of navPaneMarket.Pages set in
    /// InitializeComponent: home, watchlist, stocks, futures, options.
    /// </summary>
    public class MarketBaseView : XtraUserControl, IMarketBaseView<IMarketBasePresenter>, IView<IMarketBasePresenter>, IViewDisposeGuiDataSource
    {

        //**************************************************
        // 深沪市场
        //**************************************************
        public XtraSecurityMarketView               stockView;
        //**************************************************
        // 定制市场
        //**************************************************
        public XtraUsDefineMarketView udView;
        public UserControl mHomeView;
        public UserControl mOptionView;
        //**************************************************
        // 期货市场
        //**************************************************
        public FutureMarketView_MainControl mFutureControl;

        /// <summary>
        /// Created in the Load handler rather than the constructor, so it stays null until the
        /// control first loads; the Disposed handler checks for that null.
        /// </summary>
        public IMarketBasePresenter presenter{get;set;}
        private IAppLayoutManager mLytManager;

        /// <summary>
        /// Starts at -1 and is overwritten by OnKChartClickFollow with the id of the control that
        /// asked to follow or unfollow a security.
        /// </summary>
        private int mCurOprtUdSecurityCtrlId = -1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The three child views are created and docked here but are not on any page until
        /// MarketBaseView_Load adds them, after each has received the presenter.
        /// </summary>
        public MarketBaseView(IAppLayoutManager pManager)
        {
            InitializeComponent();

            mLytManager = pManager;

            udView = new XtraUsDefineMarketView();
            udView.Dock = System.Windows.Forms.DockStyle.Fill;

            stockView = new XtraSecurityMarketView();
            stockView.Dock = System.Windows.Forms.DockStyle.Fill;

            mFutureControl = new FutureMarketView_MainControl();
            mFutureControl.Dock = DockStyle.Fill;
            
            // Subscribed after InitializeComponent, so the designer's initial selection of the
            // home page does not run this handler.
            navPaneMarket.SelectedPageIndexChanged += NavPaneMarket_SelectedPageIndexChanged;

            this.Load += MarketBaseView_Load;
            this.Disposed += MarketBaseView_Disposed;
        }

        public void DisposeGuiDataSource()
        {

        }
        //**************************************************
        // 市场切换
        //**************************************************
        private void NavPaneMarket_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // Index 0 pauses GUI updates in all three child views, and indexes 1 to 3 enable
            // updates only for the matching view and refresh it. Index 4 matches no branch, so
            // every update flag keeps the value the previously shown page left.
            int index = navPaneMarket.SelectedPageIndex;

            ChangePageHeaderImage(index);

            if(index == 0)
            {            
                udView.ToggleUpdateGuiFlag(false);
                stockView.ToggleUpdateGuiFlag(false);
                mFutureControl.ToggleUpdateGuiFlag(false);

            }
            else if(index == 1)
            {
                udView.ToggleUpdateGuiFlag(true);
                stockView.ToggleUpdateGuiFlag(false);
                mFutureControl.ToggleUpdateGuiFlag(false);

                // The watchlist data is re-filtered and its K-chart redrawn each time the page
                // becomes visible.
                udView.FilterVisualPartMarketDataColl();
                udView.DisplayKChartOnShow();
            }
            else if (index == 2)
            {
                udView.ToggleUpdateGuiFlag(false);
                stockView.ToggleUpdateGuiFlag(true);
                mFutureControl.ToggleUpdateGuiFlag(false);

                stockView.FilterVisualPartMarketDataColl();
            }
            else if(index == 3)
            {
                udView.ToggleUpdateGuiFlag(false);
                stockView.ToggleUpdateGuiFlag(false);
                mFutureControl.ToggleUpdateGuiFlag(true);

                // SubMarket is called on every switch to the futures page, not only the first.
                mFutureControl.SubMarket();
            }
            
        }
        /// <summary>
        /// Each row is one selected page and each column one page icon. A row differs from the
        /// baseline {1,2,4,6,9} only in the selected page's own column. For example, pageIndex 2
        /// gives the stock icon 3 instead of 2, while home keeps 6. Row 0 gives home 7 instead of
        /// 6. A pageIndex outside 0..4 throws IndexOutOfRangeException.
        /// </summary>
        private void ChangePageHeaderImage(int pageIndex)
        {
            int[,] imgIndex = {
                                { 1,2,4,7,9},//主页
                                { 0,2,4,6,9},//自选股
                                { 1,3,4,6,9},//股票
                                { 1,2,5,6,9},//期货
                                { 1,2,4,6,8} //期权
                              };

            navPageUser.ImageOptions.ImageIndex = imgIndex[pageIndex, 0];
            navPageStock.ImageOptions.ImageIndex = imgIndex[pageIndex, 1];
            navPageFutureCat.ImageOptions.ImageIndex = imgIndex[pageIndex, 2];
            navPageHome.ImageOptions.ImageIndex = imgIndex[pageIndex, 3];
            navPageOption.ImageOptions.ImageIndex = imgIndex[pageIndex, 4];
        }
        
        /// <summary>
        /// If the control is disposed without ever loading, presenter is still null and nothing is
        /// disposed.
        /// </summary>
        private void MarketBaseView_Disposed(object sender, EventArgs e)
        {
            if (presenter != null)
            {
                presenter.Dispose();
            }
        }

        /// <summary>
        /// The presenter is created first because every later step either calls it or hands it to a
        /// child view. Each child receives it before being added to its page, and the market-data
        /// login is requested before any base data is read.
        /// </summary>
        private void MarketBaseView_Load(object sender, EventArgs e)
        {
            presenter = new Jallazo.BizAdapter.Mvp.MarketBasePresenter(this);
                presenter.LoginMd();
            udView.RegisterPresenter(presenter);
            stockView.RegisterPresenter(presenter);
                navPageUser.Controls.Add(udView);
                navPageStock.Controls.Add(stockView);

            mFutureControl.RegisterPresenter(presenter);
                navPageFutureCat.Controls.Add(mFutureControl);

            string tIp;
            int tSwStkPort;
            List<AppMarketData> stMktData_Security = null;
            List<AppMarketData> stMktData_Future = null;

            // A null or empty IP skips base-data loading entirely, leaving both market lists null
            // so neither child grid is seeded.
            presenter.LoadSwMarketIp(out tIp, out tSwStkPort);
            
            List<AppMarketData> sysMarketList;
            if (!string.IsNullOrEmpty(tIp))
            {
                MarketDll.stGlobalSetting stConfig = new MarketDll.stGlobalSetting();
                {
                    stConfig.sServerPath = AppConfig.Instance.KChart_ServerPathUrl;
                    stConfig.sURL3 = AppConfig.Instance.KChart_Top10Url;
                    stConfig.sURL4 = AppConfig.Instance.KChart_NewsUrl;
                    stConfig.sURL5 = AppConfig.Instance.KChart_HaBo_ListUrl;
                    stConfig.sURL6 = AppConfig.Instance.KChart_HaBo_DetailUrl;
                    stConfig.sURL7 = AppConfig.Instance.KChart_UpDownCountUrl;
                    stConfig.sURL8 = AppConfig.Instance.KChart_FundsFlowDayUrl;
                    stConfig.sURL9 = AppConfig.Instance.KChart_FundsFlowMinUrl;
                    stConfig.sURL10 = AppConfig.Instance.KChart_SectorListUrl;
                    stConfig.sURL11 = AppConfig.Instance.KChart_F10StockSummaryUrl;
                    stConfig.sURL12 = AppConfig.Instance.KChart_F10FinanceUrl;
                    stConfig.sURL13 = AppConfig.Instance.KChart_F10ProfitShareHolderUrl;
                    stConfig.sURL14 = AppConfig.Instance.KChart_F10ProfitCirculateShareHolderUrl;
                    stConfig.sURL15 = AppConfig.Instance.KChart_PositionUrl;
                    stConfig.sURL16 = AppConfig.Instance.KChart_WareHouseUrl;
                    stConfig.sURL17 = AppConfig.Instance.KChart_F10FuturesUrl;
                    stConfig.sURL18 = AppConfig.Instance.KChart_UpDownCountUrl2;
                    stConfig.sURL19 = AppConfig.Instance.KChart_NewsCenterProfileUrl;
                    stConfig.sURL20 = AppConfig.Instance.KChart_StockQuotes;
                }

                // Null data also leaves the lists null. Otherwise the instrument info is cached,
                // handed to the layout manager's stock search, and split into security and futures
                // lists.
                BaseData data = presenter.LoadSwBaseData();

                if (data != null)
                {
                    SwBaseDataCollector.Instance.FillSwInstInfo(data);
                    mLytManager.InitStockSearchDataSource(SwBaseDataCollector.Instance.GetSwInstruments());
                    CreateInitSecurityMarketSrc(data.t_instrument, out stMktData_Security, out stMktData_Future);

                    WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Security, string.Empty);
                }
            }
            if (stMktData_Security != null)
            {
                stockView.SetupIniMarketList(stMktData_Security);
            }
            // CreateInitSecurityMarketSrc assigns both lists together, so they are either both
            // null or both non-null. The watchlist view gets securities followed by futures, while
            // the stock view gets securities only.
            sysMarketList = (stMktData_Security != null && stMktData_Future != null) ? stMktData_Security.Concat(stMktData_Future).ToList() : null;
            if (sysMarketList != null)
            {
                udView.SetupIniMarketList(sysMarketList);
            }
        }

        /// <summary>
        /// BeginInvoke queues the work onto the control's UI thread and returns at once. The
        /// watchlist is re-filtered only once both the CTP and Tora market-data flags are true,
        /// whichever login triggered the call, so the first of the two logins changes nothing here.
        /// </summary>
        public void OnMarketApiLogined(APIType pApiType)
        {
            BeginInvoke(new EventHandler
            (
                delegate(object a, EventArgs b)
                {
                    if (Global.CtpMdLogined && Global.ToraMdLogined)
                    {
                        udView.FilterVisualPartMarketDataColl();
                    }
                }
            ));
        }
        public void UpdateBaseData(BaseData data)
        {
            
        }
        /// <summary>
        /// Sorts instruments with case-sensitive comparisons on exchangeId and productId.
        /// Securities need SSE with SHA, SHETF, SHIndex or SHBondRep, or SZSE with SZA, SZETF,
        /// SZIndex or SZBondRep, and are built with flag true. Any product on CFFEX, SHFE, DCE or
        /// CZCE goes to futures with flag false. For example, SSE/SHA lands in secMkt and SHFE/cu_o
        /// is skipped; an instrument matching no branch is dropped.
        /// </summary>
        private void CreateInitSecurityMarketSrc(List<BaseData_instrument> securityList, out List<AppMarketData> secMkt, out List<AppMarketData> futMkt)
        {
            // Both lists are always created, so callers get empty lists rather than null when
            // nothing matches.
            secMkt = new List<AppMarketData>();
            futMkt = new List<AppMarketData>();

            foreach (var inst in securityList)
            {
                if (string.Compare(inst.exchangeId, "SSE") == 0 && 
                        ( string.Compare(inst.productId, "SHA") == 0
                          || string.Compare(inst.productId, "SHETF") == 0
                          || string.Compare(inst.productId, "SHIndex") == 0
                          || string.Compare(inst.productId, "SHBondRep") == 0 )
                          )
                {
                    AppMarketData data = new AppMarketData(inst, true);
                    secMkt.Add(data);
                }
                else if (string.Compare(inst.exchangeId, "SZSE") == 0 &&
                        (string.Compare(inst.productId, "SZA") == 0
                          || string.Compare(inst.productId, "SZETF") == 0
                          || string.Compare(inst.productId, "SZIndex") == 0
                          || string.Compare(inst.productId, "SZBondRep") == 0))
                {
                    AppMarketData data = new AppMarketData(inst, true);
                    secMkt.Add(data);
                }
                else if (string.Compare(inst.exchangeId, "CFFEX") == 0 || string.Compare(inst.exchangeId, "SHFE") == 0 ||
                          string.Compare(inst.exchangeId, "DCE") == 0 || string.Compare(inst.exchangeId, "CZCE") == 0)
                {
                    // productId is dereferenced here, so a null productId on a futures exchange
                    // throws NullReferenceException. Products ending in _o (options) and starting
                    // with SP_ (spread contracts) are left out.
                    if (inst.productId.EndsWith("_o")) continue;//期权
                    if (inst.productId.StartsWith("SP_")) continue;//套利合约
                    AppMarketData data = new AppMarketData(inst, false);
                    futMkt.Add(data);
                }
            }
        }

        /// <summary>
        /// Right clicks are forwarded only while focus is inside the navigation pane, and only
        /// pages 1 to 3 have a target; home and options ignore them.
        /// </summary>
        public void OnMouseRightClick()
        {
            if (!navPaneMarket.ContainsFocus) return;

            if (navPaneMarket.SelectedPageIndex == 1)
            {
                udView.OnMouseRightClick();
            }

            if (navPaneMarket.SelectedPageIndex == 2)
            {
                stockView.OnMouseRightClick();
            }
            if (navPaneMarket.SelectedPageIndex == 3)
            {
                mFutureControl.OnMouseRightClick();
            }
        }
        /// <summary>
        /// The selected page decides which child supplies the market data. On pages 0 and 4 data
        /// stays null and nothing is sent.
        /// </summary>
        public void OnKChartClickPrice(int ctrlId, double price)
        {
            AppMarketData data = null;
 
            switch (navPaneMarket.SelectedPageIndex)
            {
                case 1:
                    udView.GetMarketData(out data);
                    break;
                case 2:
                    stockView.GetMarketData(out data);
                    break;
                case 3:
                    mFutureControl.GetKChartMarketData(out data);
                    break;
            }

            if (data != null)
            {
                // For stocks an account type is chosen first, and an InValid result returns
                // without sending. Everything else is sent as an InvestAccountMsg. In both cases
                // the clicked K-chart price becomes mBookPrice.
                if (data.IsStock())
                {
                    CrossDllMessageType secondDllMsgType = Framework.XtraGridHelper.ChoseStockAccount(false);
                    if (secondDllMsgType == CrossDllMessageType.InValid) return;
                    NtfyOrderFormMsg msg = new NtfyOrderFormMsg(secondDllMsgType);

                    msg.mMarketData = data;
                    msg.mBookPrice = price;
                    CrossDllMessageHandler.Instance.SendMessage(msg);
                }
                else
                {
                    NtfyOrderFormMsg msg = new NtfyOrderFormMsg(CrossDllMessageType.InvestAccountMsg);

                    msg.mMarketData = data;
                    msg.mBookPrice = price;
                    CrossDllMessageHandler.Instance.SendMessage(msg);
                }
            }
        }

        /// <summary>
        /// Code and name must both be non-empty. The pair is wrapped in a minimal
        /// SwInstrumentSmpInfo, so a home-page click takes the same path as a search result.
        /// </summary>
        private void OnHomePageClickMarket(string sysCode, string name)
        {
            if (string.IsNullOrEmpty(sysCode)) return;
            if (string.IsNullOrEmpty(name)) return;

            SwInstrumentSmpInfo mkt = new SwInstrumentSmpInfo();
            mkt.sSecurityId = sysCode;
            mkt.sSecurityName = name;

            OnSearchSelected(mkt);
        }
        /// <summary>
        /// The control id is stored only when the current page yields a security. bFollow true
        /// requests Add and false requests Delete; pages 0 and 4 send nothing.
        /// </summary>
        public void OnKChartClickFollow(int UserControlID, bool bFollow)
        {
            JallazoApiUdSecurityData udSecurity = null;
            switch (navPaneMarket.SelectedPageIndex)
            {
                case 1:
                    udView.GetDispUdSecurity(out udSecurity);
                    break;
                case 2:
                    stockView.GetDispUdSecurity(out udSecurity);
                    break;
                case 3:
                    mFutureControl.GetKChartUdSecurity(out udSecurity);
                    break;
            }

            if (udSecurity != null)
            {
                this.mCurOprtUdSecurityCtrlId = UserControlID;
                if (bFollow)
                {
                    Jallazo.BizAdapter.Mvp.PresenterHelper.ReqOprtUdSecurity(udSecurity, SKOperationType.Add, false);
                }
                else
                {
                    Jallazo.BizAdapter.Mvp.PresenterHelper.ReqOprtUdSecurity(udSecurity, SKOperationType.Delete, false);
                }
            }
        }
        /// <summary>
        /// Key codes go only to the selected page's child; pages 0 and 4 drop them.
        /// </summary>
        public void OnKChartKeyPress(int pUserCtrlId, int code)
        {
            switch (navPaneMarket.SelectedPageIndex)
            {
                case 1:
                    udView.OnKChartKeyPress(code);
                    break;
                case 2:
                    stockView.OnKChartKeyPress(code);
                    break;
                case 3:
                    mFutureControl.OnKChartKeyPress(code);
                    break;
            }
        }
        public void UpdateSglUdSecurity(JallazoApiUdSecurityData data, SKOperationType optType)
        {
            
        }
        /// <summary>
        /// Queued onto the UI thread with BeginInvoke. pSwInst must be non-null because IsStock is
        /// called on it inside the delegate. Stocks select page 2 and everything else selects page
        /// 3, before the child switches its tick view.
        /// </summary>
        public void OnSearchSelected(SwInstrumentSmpInfo pSwInst)
        {
            BeginInvoke(new EventHandler
            (
                delegate(object a, EventArgs b)
                {
                    if (pSwInst.IsStock())
                    {
                        this.navPaneMarket.SelectedPageIndex = 2;
                        stockView.SwitchToTickBySearch(pSwInst);
                    }
                    else
                    {
                        this.navPaneMarket.SelectedPageIndex = 3;
                        mFutureControl.SwitchToTickBySearch(pSwInst);
                    }
                }
            ));
        }

        public void UserLogouted()
        {
            udView.UserLogouted();
        }
        /// <summary>
        /// There is no range check here. The index follows the Pages order, and a changed selection
        /// runs NavPaneMarket_SelectedPageIndexChanged just as a click would.
        /// </summary>
        public void TogglePage(int pPageId)
        {
            navPaneMarket.SelectedPageIndex = pPageId;
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Disposes only the designer components; the presenter is released by the Disposed
        /// handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Pages are added home, watchlist, stocks, futures, options, which is the order the
        /// indexes 0 to 4 in this class assume. The initial icon indexes (user 1, stock 2, futures
        /// 4, home 7, option 9) equal row 0 of ChangePageHeaderImage, matching home being selected
        /// at start.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarketBaseView));
            this.navPaneMarket = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navPageFutureCat = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navPageStock = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navPageUser = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navPageHome = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navPageOption = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.marketImgColl = new DevExpress.Utils.ImageCollection(this.components);
            this.udMarketDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.navPaneMarket)).BeginInit();
            this.navPaneMarket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marketImgColl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMarketDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // navPaneMarket
            // 
            this.navPaneMarket.Controls.Add(this.navPageFutureCat);
            this.navPaneMarket.Controls.Add(this.navPageStock);
            this.navPaneMarket.Controls.Add(this.navPageUser);
            this.navPaneMarket.Controls.Add(this.navPageHome);
            this.navPaneMarket.Controls.Add(this.navPageOption);
            this.navPaneMarket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navPaneMarket.Images = this.marketImgColl;
            this.navPaneMarket.Location = new System.Drawing.Point(0, 0);
            this.navPaneMarket.Name = "navPaneMarket";
            this.navPaneMarket.PageProperties.ShowCollapseButton = false;
            this.navPaneMarket.PageProperties.ShowExpandButton = false;
            this.navPaneMarket.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navPageHome,
            this.navPageUser,
            this.navPageStock,
            this.navPageFutureCat,
            this.navPageOption});
            this.navPaneMarket.RegularSize = new System.Drawing.Size(1192, 637);
            this.navPaneMarket.SelectedPage = this.navPageHome;
            this.navPaneMarket.Size = new System.Drawing.Size(1192, 637);
            this.navPaneMarket.TabIndex = 1;
            this.navPaneMarket.Text = "navigationPane1";
            // 
            // navPageFutureCat
            // 
            this.navPageFutureCat.Caption = "期货";
            this.navPageFutureCat.ImageOptions.ImageIndex = 4;
            this.navPageFutureCat.Name = "navPageFutureCat";
            this.navPageFutureCat.Size = new System.Drawing.Size(1127, 591);
            // 
            // navPageStock
            // 
            this.navPageStock.Caption = "股票";
            this.navPageStock.ImageOptions.ImageIndex = 2;
            this.navPageStock.Name = "navPageStock";
            this.navPageStock.Size = new System.Drawing.Size(1127, 591);
            // 
            // navPageUser
            // 
            this.navPageUser.Caption = " 自选股";
            this.navPageUser.ImageOptions.ImageIndex = 1;
            this.navPageUser.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.navPageUser.Name = "navPageUser";
            this.navPageUser.PageText = "自选";
            this.navPageUser.Size = new System.Drawing.Size(1127, 591);
            // 
            // navPageHome
            // 
            this.navPageHome.Caption = "首页";
            this.navPageHome.ImageOptions.ImageIndex = 7;
            this.navPageHome.Name = "navPageHome";
            this.navPageHome.PageText = "";
            this.navPageHome.Size = new System.Drawing.Size(1126, 590);
            // 
            // navPageOption
            // 
            this.navPageOption.Caption = "期权";
            this.navPageOption.ImageOptions.ImageIndex = 9;
            this.navPageOption.Name = "navPageOption";
            this.navPageOption.Size = new System.Drawing.Size(1127, 591);
            // 
            // marketImgColl
            // 
            this.marketImgColl.ImageSize = new System.Drawing.Size(32, 48);
            this.marketImgColl.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("marketImgColl.ImageStream")));
            this.marketImgColl.Images.SetKeyName(0, "自定义1.png");
            this.marketImgColl.Images.SetKeyName(1, "自定义.png");
            this.marketImgColl.Images.SetKeyName(2, "股票.png");
            this.marketImgColl.Images.SetKeyName(3, "股票1.png");
            this.marketImgColl.Images.SetKeyName(4, "期货.png");
            this.marketImgColl.Images.SetKeyName(5, "期货1.png");
            this.marketImgColl.Images.SetKeyName(6, "home.png");
            this.marketImgColl.Images.SetKeyName(7, "homeslt.png");
            this.marketImgColl.Images.SetKeyName(8, "50etf_s.png");
            this.marketImgColl.Images.SetKeyName(9, "50etf_u.png");
            // 
            // udMarketDataBindingSource
            // 
            this.udMarketDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppMarketData);
            // 
            // MarketBaseView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navPaneMarket);
            this.Name = "MarketBaseView";
            this.Size = new System.Drawing.Size(1192, 637);
            ((System.ComponentModel.ISupportInitialize)(this.navPaneMarket)).EndInit();
            this.navPaneMarket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marketImgColl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMarketDataBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource udMarketDataBindingSource;
        private DevExpress.XtraBars.Navigation.NavigationPane navPaneMarket;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageUser;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageStock;
        private DevExpress.Utils.ImageCollection marketImgColl;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageFutureCat;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageHome;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageOption;
        #endregion

    }
}
