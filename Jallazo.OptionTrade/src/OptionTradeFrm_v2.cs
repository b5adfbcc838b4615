/*
 * Implements an option trading window. The left column holds order entry: direction buttons, a
 * shareholder selector, a contract lookup, a swappable order-entry sub-view and a market book. The
 * right column holds the grids for trades, positions, orders and assets, plus a living-orders
 * grid. The presenter is created in Load and pushes data back through the public Update methods.
 * Grid and lookup events find the contract, set OptSecurityData, refresh the market and pass the
 * contract to inputOrderVw. Orders go from OrderInput through CheckOrderPrice and trySplitOrder to
 * OptOrderManager. Two background threads poll the market and order-action counts until the
 * Disposed handler sets isDisposedThread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.BizAdapter;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jallazo.Framework;
using Jallazo.SharedControls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;
using System.Threading;
using Jallazo.OptionTrade.InputOrderVw;

namespace Jallazo.OptionTrade
{
    public partial class OptionTradeFrm_v2 : XtraForm, IOptionTradeView<OptionTradePresenter>
    {
        /// <summary>
        /// 显示方式
        /// </summary>
        private FormDisplayType formDispType = FormDisplayType.none;

        /// <summary>
        /// Holds the hosted order-entry sub-view. It stays null until createInputOrderVw runs in
        /// Load, so the handlers that call it directly must only run after Load. It is replaced
        /// when activation finds that the configured input model has changed.
        /// </summary>
        private IOptionInputOrderVw inputOrderVw = null;
        /// <summary>
        /// Builds a new order-entry sub-view from the current configuration. createInputOrderVw
        /// calls it on every rebuild.
        /// </summary>
        private readonly OptionInputOrderVwManager InputOrderVwManager = new OptionInputOrderVwManager();

        #region 资源回收相关

        /// <summary>
        /// 交易展现数据面板状态
        /// </summary>
        bool mPanelOrderDataPartHidden = false;

        /// <summary>
        /// ZoomBtn_Click overwrites this with the panel's real width each time it hides the panel,
        /// before it reads the value back. The initial 500 is therefore replaced before first use.
        /// </summary>
        int mPanelOrderDataPartWidthBeforeHidden = 500;

        #endregion

        /// <summary>
        /// 期权委托管理器
        /// </summary>
        OptionOrderManager OptOrderManager = new OptionOrderManager();

        /// <summary>
        /// 报价方式辅助
        /// </summary>
        OptionOrderPriceTypeHelper optOPTHUty = new OptionOrderPriceTypeHelper();

        /// <summary>
        /// 当前买卖方向
        /// </summary>
        TTORATstpSPDirectionType curOrdIptDirection = TTORATstpSPDirectionType.Buy;

        /// <summary>
        /// 当前开平方向
        /// </summary>
        TTORATstpSPOffsetFlagType curOrdIptOffset = TTORATstpSPOffsetFlagType.Open;

        /// <summary>
        /// 当前合约
        /// </summary>
        AppOptionSecurityData OptSecurityData = null;

        /// <summary>
        /// 当前选择的持仓
        /// </summary>
        AppOptionPositionData OptPositionData = null;

        /// <summary>
        /// 当前行情
        /// </summary>
        AppMarketData OptMarketData = null;

        bool IsGetLastPrice = false;

        /// <summary>
        /// Both background loops check this flag once per iteration. After the Disposed handler
        /// sets it, the market loop exits within about 1 second and the order-count loop within
        /// about 10 seconds.
        /// </summary>
        bool isDisposedThread = false;
        /// <summary>
        /// While true, the market loop keeps sleeping and does no lookups. Nothing shown here sets
        /// it.
        /// </summary>
        private bool isStopAutoUpdtMarket = false;
        Thread uptMarketThd = null;
        Thread uptOrderActCountThd = null;

        /// <summary>
        /// This lock is static, so every instance of this form shares it. Only the market polling
        /// loop takes it, once per tick, around its read of OptSecurityData.
        /// </summary>
        private readonly static object securityLocker = new object();

        /// <summary>
        /// These busy flags are cleared and set again inside one synchronous UI-thread call. A
        /// modal MessageBox still pumps messages, so a second click can arrive while a confirmation
        /// is open. The flag rejects that click with a wait notice.
        /// </summary>
        private bool isOneClickClosePositionsDone = true;
        private bool isOneClickTradeDone = true;

        /// <summary>
        /// 期权交易窗口
        /// </summary>
        public OptionTradeFrm_v2()
        {
            // InitializeComponent must run before InitGui because InitGui configures
            // designer-created controls. Handlers are attached after both, so none of them fire
            // during setup.
            InitializeComponent();
            InitGui();
            this.Load += OptionTradeFrm_Load;
            this.FormClosing += OptionTradeFrm_FormClosing;
            this.Disposed += OptionTradeFrm_Disposed;
            this.SizeChanged += OptionTradeFrm_SizeChanged;
            this.Activated += OptionTradeFrm_v2_Activated;
            // These handlers subscribe to an application-wide singleton. Logout and cost-type
            // change events therefore reach this form even while it is hidden.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnCostTypeChanged += Default_OnCostTypeChanged;
        }

        /// <summary>
        /// Activation re-reads the central order-key setting and rebuilds the sub-view only if its
        /// model number differs. The null checks keep this idle until Load has created the
        /// presenter and the first sub-view.
        /// </summary>
        private void OptionTradeFrm_v2_Activated(object sender, EventArgs e)
        {
            if (this.IsActive)
            {
                if (this.inputOrderVw != null && presenter != null) 
                {
                    // The setting is stored as an int, so the current sub-view model is cast to
                    // int before comparing.
                    var v = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Option.FutureOrderKeyModel;

                    if ((int)this.inputOrderVw.InputOrderModel != v)
                    {
                        createInputOrderVw();
                    }
                }
            }
        }

        private void createInputOrderVw()
        {
            //此方法有潜在效能问题，但此方法被调用时机为中心下单配置改变后下单面板生效，故此实现
            inputOrderVw = InputOrderVwManager.CreateByConfig();
            // The back-reference and the presenter are assigned before the sub-view's InitGui is
            // called.
            inputOrderVw.TradeFrm = this;
            inputOrderVw.presenter = presenter;
            inputOrderVw.InitGui();
            // The panel is cleared before the new view is added, so it hosts one sub-view at a
            // time.
            pnl_inputOrderVw.Controls.Clear();
            pnl_inputOrderVw.Controls.Add((UserControl)inputOrderVw);

            // The Buy and Sell direction buttons are shown only for the Default model. Other
            // models hide both layout items.
            if (inputOrderVw.InputOrderModel == OptionInputOrderModel.Default)
            {
                this.lci_btn_buy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lci_btn_sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.lci_btn_buy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lci_btn_sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // In Buy mode the current contract, if there is one, is pushed again with price 0
                // so the rebuilt view starts in buy mode.
                if (inputOrderVw.InputOrderModel == OptionInputOrderModel.Buy && OptSecurityData != null)
                {
                    inputOrderVw.OnSecurityUpdated(OptSecurityData, mtShareholder.InverstorId, mtShareholder.ShareHolderId, 0d, "2");  //初始化按钮为买模式
                }
            }
        }

        /// <summary>
        /// Wires every child control and its events. This runs from the constructor, while
        /// presenter is still null, so the handlers wired here only use the presenter once Load has
        /// set it.
        /// </summary>
        private void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;

            // The shareholder control receives its own layout item and the option asset type. The
            // lookup is limited to option contracts.
            mtShareholder.Ini(lciMtShareholder, AppAssetType.opt);
            mtShareholder.InvestorChanged += MtShareholder_InvestorChanged;
            securityLke.Init(AppAssetType.opt);

            securityLke.OnLookUpEditorClosed += SecurityLke_OnLookUpEditorClosed;

            marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
            // The market book's request to switch market front goes straight to the shared helper,
            // without involving the presenter.
            marketBook.OnSwitchMarketFrontRequested += (sender, e) => PresenterHelper.SwitchMarketFront();

            pnlZoom.BackColor = AppConstantString.AppGridBackColor;
            lblZoom.ForeColor = Color.White;
            lblZoom.MouseClick += ZoomBtn_Click;
            lblZoom.MouseEnter += LblZoom_MouseEnter;
            lblZoom.MouseLeave += LblZoom_MouseLeave;

            bsiTotAsset.Appearance.BackColor = AppConstantString.AppGridBackColor;
            bsiUsefulMny.Appearance.BackColor = AppConstantString.AppGridBackColor;
            bsiRisk.Appearance.BackColor = AppConstantString.AppGridBackColor;
            bsiFrozenMny.Appearance.BackColor = AppConstantString.AppGridBackColor;

            // The living-orders page of the trade-data control is turned off because
            // optionLivingOrder shows those orders separately. The control opens on the Position
            // page with its page tabs at the bottom. Its Enable flags are set before its InitGui,
            // overriding the designer value for the count row.
            optionTradeData.EnableDataPage(TradeDataDisplayPageType.LivingOrder, false);
            optionTradeData.SetDataPageFocus(TradeDataDisplayPageType.Position);
            optionTradeData.SetDataPageLocation(DevExpress.XtraEditors.Alignment.Bottom);
            optionTradeData.EnableOrderCountRow = true;   //开委托数量总行
            optionTradeData.EnablePositionActionColumn = true;  //开持仓操作列
            optionTradeData.EnableTradeActionColumn = true; //开成交操作列
            optionTradeData.EnablePositionPageToolArea(true); //开启持仓按钮区
            optionTradeData.InitGui();
            optionTradeData.OnPositionRowDoubleClicked += OptionTradeData_OnPositionRowDoubleClicked;
            optionTradeData.OnTradeDataActionClicked += OptionTradeData_OnTradeDataActionClicked;
            optionTradeData.OnCloseAllPositionClicked += OptionTradeData_OnCloseAllPositionClicked;
            optionTradeData.PostionCostChangedClicked += OptionTradeData_PostionCostChangedClicked;
            optionTradeData.OnQryOrderActCountClicked += OptionTradeData_OnQryOrderActCountClicked;
            // Applies the shared grid styling to each of the four grids inside the trade-data
            // control.
            XtraGridHelper.InitAppGridViewGUI(optionTradeData.gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(optionTradeData.gridViewTrade);
            XtraGridHelper.InitAppGridViewGUI(optionTradeData.gridViewPosition);
            XtraGridHelper.InitAppGridViewGUI(optionTradeData.gridViewAsset);

            optionLivingOrder.EnableToolArea(true);
            optionLivingOrder.OnActionButtonClicked += OptionLivingOrder_OnActionButtonClicked;
            optionLivingOrder.OnBatchActionClicked += OptionLivingOrder_OnBatchActionClicked;
            optionLivingOrder.OnLivingOrderDoubleClicked += OptionLivingOrder_OnLivingOrderDoubleClicked;
            XtraGridHelper.InitAppGridViewGUI(optionLivingOrder.gridViewLivingOrder);

            // The initial colours match updateDirectionBtn(0), so the Buy button shows as selected
            // at start, in line with curOrdIptDirection.
            spbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            spbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            spbtnBuyDir.MouseClick += SpbtnBuyDir_MouseClick;
            spbtnSellDir.MouseClick += SpbtnSellDir_MouseClick;

            // The top-most toggle starts in the normal state. Tag holds the state string, and
            // image 0 of imgs_topmost is the normal pin.
            this.TopMost = false;
            this.barButtonItem1.Tag = "normal";
            this.barButtonItem1.Caption = "置顶";
            this.barButtonItem1.ImageOptions.Image = this.imgs_topmost.Images[0];
            this.barButtonItem1.ItemClick += BarButtonItem1_ItemClick;
        }

        /// <summary>
        /// Toggles the form's TopMost state and keeps the button's Tag, caption and image in step
        /// with it.
        /// </summary>
        private void BarButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object oTag = this.barButtonItem1.Tag;
            // A null tag is treated like "topmost" and switches to normal. A tag that is neither
            // string leaves everything unchanged.
            if (oTag == null || (string)oTag == "topmost")
            {
                this.barButtonItem1.ImageOptions.Image = this.imgs_topmost.Images[0];
                this.barButtonItem1.Tag = "normal";
                this.barButtonItem1.Caption = "置顶";
                this.TopMost = false;
            }
            else if ((string)oTag == "normal")
            {
                this.barButtonItem1.ImageOptions.Image = this.imgs_topmost.Images[1];
                this.barButtonItem1.Tag = "topmost";
                this.barButtonItem1.Caption = "取消置顶";
                this.TopMost = true;
            }
        }

        /// <summary>
        /// The Sell button sends 1 to both calls: it recolours the buttons and then tells the
        /// sub-view which direction was picked.
        /// </summary>
        private void SpbtnSellDir_MouseClick(object sender, MouseEventArgs e)
        {
            updateDirectionBtn(1);
            inputOrderVw.OnDirectionBtnChosen(1);
        }

        /// <summary>
        /// 买入按钮事件设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpbtnBuyDir_MouseClick(object sender, MouseEventArgs e)
        {
            updateDirectionBtn(0);
            inputOrderVw.OnDirectionBtnChosen(0);
        }

        /// <summary>
        /// Any btnID other than 0 selects Sell. The chosen button takes the market up colour for
        /// Buy or the market down colour for Sell, and the other button turns grey.
        /// </summary>
        public void updateDirectionBtn(int btnID)
        {
            //指定买入按钮
            if (btnID == 0)
            {
                spbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                spbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            }
            //指定卖出按钮
            else
            {
                spbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                spbtnSellDir.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            }
        }

        #region 各种事件操作

        private void OptionTradeData_OnQryOrderActCountClicked(object sender, EventArgs e)
        {
            doRefreshOrderActCount();
        }

        private void OptionLivingOrder_OnLivingOrderDoubleClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            doubleClickLivingOrder(e);
        }

        /// <summary>
        /// optionIndex 0 saves the custom cost price for the position's key. Any other value
        /// deletes the saved entry. Null arguments are ignored.
        /// </summary>
        private void OptionTradeData_PostionCostChangedClicked(object sender, PostionCostChangedClickEventArgs e)
        {
            if (e != null)
            {
                if (e.optionIndex == 0)
                {
                    PostionProfitCalcPresenter.Instance.SaveConfigData(e.type, e.prmKey, e.Costprice);
                }
                else
                {
                    PostionProfitCalcPresenter.Instance.DelConfigData(e.type, e.prmKey);
                }
            }
        }

        /// <summary>
        /// Only option account cost-type changes reload the cost price type. Changes for other
        /// asset types are ignored.
        /// </summary>
        private void Default_OnCostTypeChanged(object sender, TradeProfitCalcEventArgs e)
        {
            if (e.AccountType == AppAssetType.opt)
            {
                optionTradeData.InitCostPriceType();
            }
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            logoutAccount(e);
        }

        private void OptionLivingOrder_OnBatchActionClicked(object sender, OptionLiveOrderBatchActionEventArgs e)
        {
            batchActionLiveOrders(e);
        }

        private void OptionTradeData_OnCloseAllPositionClicked(object sender, OptionCloseAllPositionEventArgs e)
        {
            batchClosePosition(e);
        }

        private void OptionTradeData_OnTradeDataActionClicked(object sender, OptionTradeDataActionClickEventArgs e)
        {
            tradeDataAction(e);
        }

        private void OptionTradeData_OnPositionRowDoubleClicked(object sender, OptionChosePositionRowEventArgs e)
        {
            positionChosen(e);
        }

        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            updatePrice(e);
        }

        private void OptionLivingOrder_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            liveOrderAction(e);
        }

        private void MtShareholder_InvestorChanged(object sender, EventArgs e)
        {
            onMtShareholderInvestorChanged();
        }

        /// <summary>
        /// When the lookup closes, the selected row is cast to an option contract. A failed cast is
        /// logged and passes null, and OnSecurityChanged then hides the market book.
        /// </summary>
        private void SecurityLke_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            AppOptionSecurityData security = null;
            try
            {
                security = (AppOptionSecurityData)e.SelectedDataRow;
            }
            catch
            {
                TraceHelper.Default.Info("期权合约转换失败");
            }
            OnSecurityChanged(security);

        }

        /// <summary>
        /// Load creates the presenter first, because createInputOrderVw hands it to the sub-view
        /// and runLoad calls it. After that it sets the title, starts the grid timers, binds the
        /// contract list, loads data, and finally starts the two background threads.
        /// </summary>
        private void OptionTradeFrm_Load(object sender, EventArgs e)
        {
            presenter = new OptionTradePresenter(this);

            createInputOrderVw();

            // The title shows the selected investor id. If none is selected yet, it falls back to
            // the logged-in option user id.
            var investorId = mtShareholder.InverstorId;
            if (string.IsNullOrEmpty(investorId))
            {
                this.Text = "示例公司(期权)：" + Global.LoginedOptionUserId;
            }
            else
            {
                this.Text = "示例公司(期权)：" + investorId;
            }

            optionTradeData.InitCostSpinEdit();
            optionTradeData.InitCostPriceType();
            optionTradeData.StartUpdateGuiTimer();
            optionTradeData.setCancleTimeVsn(false);
            optionLivingOrder.StartUpdateGuiTimer();

            //绑定合约
            securityLke.InitDataSource(PresenterHelper.GetOptionSecurity());
            // The contract lookup data source is bound before the presenter load, so selections
            // can resolve while that load runs.
            runLoad();

            //启动行情线程
            uptMarketThd = new Thread(updateMarket);
            // Both threads are background threads, so they do not keep the process alive. The
            // market thread uses the parameterless updateMarket overload.
            uptMarketThd.IsBackground = true;
            uptMarketThd.Start();

            //委托数量查询线程
            uptOrderActCountThd = new Thread(uptOrderActCount);
            uptOrderActCountThd.IsBackground = true;
            uptOrderActCountThd.Start();
        }

        private void runLoad()
        {
            presenter.LoadOptionTradeData();
        }

        #endregion

        #region IViewBase<OptionTradePresenter> 成员

        public OptionTradePresenter presenter { get; set; }

        /// <summary>
        /// Maps the requested page to the matching tab of the trade-data control. Any other
        /// CmdtShowType value does nothing. The switch runs through the same invoker helper that
        /// the background market loop uses for its UI updates.
        /// </summary>
        public void SetUpShowPage(CmdtShowType pageType)
        {
            MethodInvoker mi = () =>
            {
                switch (pageType)
                {
                    case CmdtShowType.Order:
                        optionTradeData.SetDataPageFocus(TradeDataDisplayPageType.Order);
                        break;
                    case CmdtShowType.Position:
                        optionTradeData.SetDataPageFocus(TradeDataDisplayPageType.Position);
                        break;
                    case CmdtShowType.Trade:
                        optionTradeData.SetDataPageFocus(TradeDataDisplayPageType.Trade);
                        break;
                }
            };

            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        /// <summary>
        /// If the form is already in normal display mode, ShowUp only restores it from minimized.
        /// Otherwise, on the first display or after hideFrm, it calls Show and records normal mode.
        /// In every case it then brings the form to the front.
        /// </summary>
        public void ShowUp(bool bFirstShow = false)
        {
            MethodInvoker mi = () =>
            {
                if (formDispType == FormDisplayType.normal)
                {
                    if (this.WindowState == FormWindowState.Minimized)
                    {
                        this.WindowState = FormWindowState.Normal;
                    }
                }
                else
                {
                    this.Show();
                    formDispType = FormDisplayType.normal;
                }
                this.BringToFront();
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        #endregion

        #region 联动

        /// <summary>
        /// When the handle exists and the caller is off the UI thread, the work is posted with
        /// BeginInvoke and runs later. Without a handle, the call runs inline on the caller's
        /// thread.
        /// </summary>
        public void SetupStockInstrument(AppMarketData pMarket, double pPrice = 0, string pDirTx = "2") //2 买入，3 卖出
        {
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new EventHandler((object sender, EventArgs e) =>
                {
                    doSetupStockInstrument(pMarket, pPrice, pDirTx);
                }));
            }
            else
                doSetupStockInstrument(pMarket, pPrice, pDirTx);
        }



        /// <summary>
        /// Brings the window forward and then looks up the contract by the market's PrmKey. An
        /// unknown key changes nothing more. Unlike OnSecurityChanged, this path does not call
        /// updateMarket or query the reference price.
        /// </summary>
        private void doSetupStockInstrument(AppMarketData pMarket, double pPrice = 0, string pDirTx = "2") //2 买入，3 卖出
        {
            this.BringToFront();
            var security = PresenterHelper.FindOptionSecurity(pMarket.PrmKey);
            if (security != null)
            {
                OptSecurityData = security;
                // Storing pMarket here means the next polling tick for the same PrmKey will not
                // reset the price, unless the sub-view reports NeedSetPrice. A passed pPrice
                // therefore survives that tick.
                OptMarketData = pMarket;
                this.securityLke.SetupEditValue(security.PrimaryKey);
                inputOrderVw.OnSecurityUpdated(security, mtShareholder.InverstorId, mtShareholder.ShareHolderId, pPrice, pDirTx);
            }
        }

        /// <summary>
        /// 根据选择的委托填写交易信息
        /// </summary>
        /// <param name="order"></param>
        public void doOrderDouClick(AppOptionOrderData order)
        {
            // Sets the contract, the investor and shareholder, the lookup value and the cached
            // market, then pushes the contract to the sub-view with price 0 and direction "2". The
            // contract is set before updateMarket because updateMarket reads OptSecurityData.
            MethodInvoker mi = () =>
            {
                var security = PresenterHelper.FindOptionSecurity(order.SecurityID, order.EngExchangeID);
                if (security != null)
                {
                    OptSecurityData = security;
                    mtShareholder.SetupInvestorAndShareholder(order.InvestorID, order.ShareholderID);
                    this.securityLke.SetupEditValue(security.PrimaryKey);
                    var market = PresenterHelper.FindOptionCacheMarket(order.SecurityID, order.ExchangeIDType);
                    IsGetLastPrice = false;

                    //填充界面
                    updateMarket(market);
                    inputOrderVw.OnSecurityUpdated(OptSecurityData, mtShareholder.InverstorId, mtShareholder.ShareHolderId, 0, "2");
                }
                // This call sits outside the contract check, so the sub-view still receives the
                // order when its contract cannot be found.
                inputOrderVw.OnOrderChosen(order);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        /// <summary>
        /// 根据选择的持仓填写交易信息
        /// </summary>
        /// <param name="order"></param>
        public void doPostionDouClick(AppOptionPositionData order)
        {
            MethodInvoker mi = () =>
            {
                var security = PresenterHelper.FindOptionSecurity(order.SecurityID, order.EngExchangeID);
                if (security != null)
                {
                    OptSecurityData = security;

                    mtShareholder.SetupInvestorAndShareholder(order.InvestorID, order.ShareholderID);
                    this.securityLke.SetupEditValue(security.PrimaryKey);
                    var market = PresenterHelper.FindOptionCacheMarket(order.SecurityID, order.ExchangeIDType);
                    IsGetLastPrice = false;

                    updateMarket(market);
                    inputOrderVw.OnSecurityUpdated(OptSecurityData, mtShareholder.InverstorId, mtShareholder.ShareHolderId, 0, "2");
                }
                inputOrderVw.OnPositionChosen(order);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        /// <summary>
        /// Uses the same fill sequence as doOrderDouClick, but runs directly without the invoker
        /// wrapper, because it is called from the living-order grid's double-click event.
        /// </summary>
        private void doubleClickLivingOrder(LivingOrderDisplayActionClickedArgs e)
        {
            if (e.Target != null)
            {
                var order = (AppOptionOrderData)e.Target;
                if (order == null)
                    return;
                var security = PresenterHelper.FindOptionSecurity(order.SecurityID, order.EngExchangeID);
                if (security != null)
                {
                    OptSecurityData = security;

                    mtShareholder.SetupInvestorAndShareholder(order.InvestorID, order.ShareholderID);
                    this.securityLke.SetupEditValue(security.PrimaryKey);
                    var market = PresenterHelper.FindOptionCacheMarket(order.SecurityID, order.ExchangeIDType);
                    IsGetLastPrice = false;

                    updateMarket(market);
                    inputOrderVw.OnSecurityUpdated(OptSecurityData, mtShareholder.InverstorId, mtShareholder.ShareHolderId, 0, "2");
                }
                inputOrderVw.OnOrderChosen(order);
            }
        }

        /// <summary>
        /// Only an option account logout clears both grids and calls Close. Logouts for other asset
        /// types are ignored.
        /// </summary>
        private void logoutAccount(AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.opt)
            {
                optionTradeData.ClearGui();
                optionLivingOrder.ClearGui();
                this.Text = "示例公司(期权)";
                this.Close();
            }
        }

        /// <summary>
        /// Tag 0 cancels each selected order and re-enters it at "市价 FOK" with its unfilled volume
        /// and limit price. Tag 1 cancels each one. Other tags do nothing. Each confirmation dialog
        /// appears only if its setting is on, and an empty selection stops with a notice.
        /// </summary>
        private void batchActionLiveOrders(OptionLiveOrderBatchActionEventArgs e)
        {
            var data = e.data;
            if (!(data.Count > 0))
            {
                MessageBox.Show("没有选中委托");
                return;
            }

            // Only the re-enter path is guarded by the isOneClickTradeDone busy flag. The
            // cancel-all path has no such guard.
            if (e.tag == 0)
            {
                if (!isOneClickTradeDone)
                {
                    MessageBox.Show("请等待上一次处理结束.");
                    return;
                }
                // The flag is set before the confirmation dialog, so clicks that arrive while it
                // is open are rejected. It is cleared whether the user confirms or not.
                isOneClickTradeDone = false;

                DialogResult dr = DialogResult.Yes;
                if (PrivateSettingConfigManager.PrivateSetting.Option.TradeAllConfim)
                {
                    dr = MessageBox.Show(string.Format("确认对所有选中的{0}条委托申报市价吗？", data.Count), "一键成交", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }
                if (dr == DialogResult.Yes)
                {
                    // Orders are sent one after another on the UI thread, in the order of the
                    // selection list.
                    data.ForEach(x =>
                    {
                        int vol = x.VolumeUnfilled;
                        double orderPrice = x.LimitPrice;
                        OptOrderManager.InputOrderAfterCancle(x, "市价 FOK", orderPrice, vol);
                    });
                }
                isOneClickTradeDone = true;
            }
            else if (e.tag == 1)
            {
                // The cancel-all branch runs without the busy flag and sends one cancel per
                // selected order through OrderAction.
                DialogResult dr = DialogResult.Yes;
                if (PrivateSettingConfigManager.PrivateSetting.Option.CancleAllConfim)
                {
                    dr = MessageBox.Show(string.Format("确认撤销所有的{0}条选中委托吗？", data.Count), "一键撤单", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }
                if (dr == DialogResult.Yes)
                {
                    data.ForEach(x =>
                    {
                        OptOrderManager.OrderAction(x);
                    });
                }
            }
        }



        /// <summary>
        /// The busy check comes before the empty check, so a click while busy gets the wait notice
        /// even with nothing selected. Every close goes through trySplitOrder, so the split rules
        /// also apply to one-click close.
        /// </summary>
        private void batchClosePosition(OptionCloseAllPositionEventArgs e)
        {
            if (!isOneClickClosePositionsDone)
            {
                MessageBox.Show("请等待上一次处理结束.");
                return;
            }
            var data = e.data;
            if (!(data.Count > 0))
            {
                MessageBox.Show("没有选中持仓");
                return;
            }

            // The flag stays false through the confirmation dialog and the whole send loop. It is
            // cleared afterwards even if the user declines.
            isOneClickClosePositionsDone = false;

            DialogResult dr = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Option.AllCloseConfim)
            {
                dr = MessageBox.Show(string.Format("共计{0}只期权,确认平所有选中持仓吗？", data.Count), "一键平仓", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            if (dr == DialogResult.Yes)
            {
                data.ForEach(x =>
                {
                    int vol = x.UsefulPosition;
                    double orderPrice = x.LastPrice;
                    TTORATstpSPDirectionType dir = TTORATstpSPDirectionType.Buy;

                    // A long position is closed by selling, and any other position by buying. For
                    // example, a long position with UsefulPosition 30 becomes Sell, Close, 30 at
                    // "市价 FOK", with LastPrice passed as the price.
                    if (x.IsLongPosition())
                    {
                        dir = TTORATstpSPDirectionType.Sell;
                    }
                    TTORATstpSPHedgeFlagType hedge = TTORATstpSPHedgeFlagType.Hedge; //备兑
                    if (x.IsSpecPosition())
                    {
                        hedge = TTORATstpSPHedgeFlagType.Speculation;  //投机
                    }
                    // A position whose contract cannot be found is skipped without a message. The
                    // remaining positions are still sent.
                    var security = PresenterHelper.FindOptionSecurity(x.SecurityID, x.EngExchangeID);
                    if (security != null)
                    {
                        trySplitOrder(security, dir, TTORATstpSPOffsetFlagType.Close, hedge, vol, orderPrice, "市价 FOK", x.InvestorID, x.ShareholderID);
                    }
                });
            }
            isOneClickClosePositionsDone = true;
        }



        /// <summary>
        /// 反向操作
        /// </summary>
        /// <param name="e"></param>
        private void tradeDataAction(OptionTradeDataActionClickEventArgs e)
        {
            // Handles the action buttons in the trade and position grids. Other page types fall
            // through and do nothing.
            switch (e.pageType)
            {
                case TradeDataDisplayPageType.Trade:
                    AppOptionTradeData ord = null;
                    try
                    {
                        ord = (AppOptionTradeData)e.data;
                    }
                    catch
                    {
                        TraceHelper.Default.Error("追单，成交转换失败");
                    }
                    if (ord == null)
                    {
                        MessageBox.Show("无效的成交");
                        return;
                    }
                    // Tag 0 opens the replace dialog for the trade in top-most mode. Tag 1 first
                    // describes the reverse order and then opens the same dialog with the reverse
                    // flag set.
                    if (e.tag == 0)
                    {
                        OptionReplaceFrm frm = new OptionReplaceFrm();
                        frm.TopMost = true;
                        frm.ShowDialogForTrade(ord, false);
                    }
                    else if (e.tag == 1)
                    {
                        // Both the direction and the offset are flipped. A Buy Open trade becomes
                        // Sell Close, and a Sell Close trade becomes Buy Open. Any direction other
                        // than Buy maps to Buy, and any offset other than Open maps to Open.
                        TTORATstpSPDirectionType direction = TTORATstpSPDirectionType.Buy;
                        if (ord.DirectionType == TTORATstpSPDirectionType.Buy) direction = TTORATstpSPDirectionType.Sell;

                        TTORATstpSPOffsetFlagType offset = TTORATstpSPOffsetFlagType.Open;
                        if (ord.OffsetFlagType == TTORATstpSPOffsetFlagType.Open) offset = TTORATstpSPOffsetFlagType.Close;

                        string sDirection = DescriptionHelper.GetEnumFieldDescription(direction);
                        string sOffset = DescriptionHelper.GetEnumFieldDescription(offset);
                        var st = new StringBuilder();
                        st.AppendLine("将申报一个反向委托");
                        st.AppendLine("合约：" + ord.SecurityID + "(" + ord.SecurityName + ")");
                        st.AppendLine("方向：" + sDirection + "，" + sOffset + "，" + ord.HedgeID);
                        st.AppendLine(string.Format("数量：{0}", ord.Volume));
                        st.AppendLine(string.Format("价格：{0}", ord.Price));
                        st.AppendLine("是否继续申报？");
                        // The reverse-order confirmation always appears, whatever the settings.
                        // Declining it returns without opening the dialog.
                        if (MessageBox.Show(st.ToString(), "反向单",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            OptionReplaceFrm frm = new OptionReplaceFrm();
                            frm.ShowDialogForTrade(ord, true);
                        }
                    }

                    break;

                // Closes the single position at "市价 FOK" for its whole UsefulPosition. It uses the
                // same direction and hedge rules as batchClosePosition.
                case TradeDataDisplayPageType.Position:
                    AppOptionPositionData po = null;
                    try
                    {
                        po = (AppOptionPositionData)e.data;
                    }
                    catch
                    {
                        TraceHelper.Default.Error("平仓，持仓转换失败");
                    }
                    if (po == null)
                    {
                        MessageBox.Show("无效的持仓");
                        return;
                    }
                    // The description text is built only when HoldingCloseConfim is on. With the
                    // setting off, the close is sent without a prompt.
                    DialogResult dr = DialogResult.Yes;
                    if (PrivateSettingConfigManager.PrivateSetting.Option.HoldingCloseConfim)
                    {
                        string sCurDirDesp = "买入平仓";
                        if (po.IsLongPosition()) sCurDirDesp = "卖出平仓";
                        if (po.IsSpecPosition()) sCurDirDesp += "，投机";
                        else sCurDirDesp += "，备兑";

                        var s = new StringBuilder();
                        s.AppendLine("将以市价指令平仓:");
                        s.AppendLine("合约：" + po.SecurityID + "(" + po.SecurityName + ")");
                        s.AppendLine("方向：" + sCurDirDesp);
                        s.AppendLine(string.Format("数量：{0}", po.UsefulPosition));
                        s.AppendLine("价格：市价 FOK");
                        s.AppendLine("是否继续申报？");
                        dr = MessageBox.Show(s.ToString(), "平仓", MessageBoxButtons.YesNo);
                    }
                    // Declining returns from the whole method, so no order is sent.
                    if (dr != DialogResult.Yes) return;

                    int vol = po.UsefulPosition;
                    double orderPrice = po.LastPrice;
                    TTORATstpSPDirectionType dir = TTORATstpSPDirectionType.Buy;
                    if (po.IsLongPosition())
                    {
                        dir = TTORATstpSPDirectionType.Sell;
                    }
                    TTORATstpSPHedgeFlagType hedge = TTORATstpSPHedgeFlagType.Hedge; //备兑
                    if (po.IsSpecPosition())
                    {
                        hedge = TTORATstpSPHedgeFlagType.Speculation;  //投机
                    }

                    // Unlike the batch close, an unknown contract here shows an "invalid contract"
                    // message.
                    var security = PresenterHelper.FindOptionSecurity(po.SecurityID, po.EngExchangeID);
                    if (security != null)
                    {
                        trySplitOrder(security, dir, TTORATstpSPOffsetFlagType.Close, hedge, vol, orderPrice, "市价 FOK", po.InvestorID, po.ShareholderID);
                    }
                    else
                    {
                        MessageBox.Show("无效合约");
                    }
                    break;
            }
        }

        /// <summary>
        /// Tag 0 carries an order, tag 1 a trade and tag 2 a position. Each fills the entry area
        /// the same way and then passes the row to the matching sub-view callback. Other tags do
        /// nothing. The casts are direct, so the tag must match the type of e.data.
        /// </summary>
        public void positionChosen(OptionChosePositionRowEventArgs e)
        {
            switch (e.tag)
            {
                case 0:
                    // Only a null row stops here. When the contract is not found, the sub-view is
                    // still called with the row.
                    AppOptionOrderData order = (AppOptionOrderData)e.data;
                    if (order == null) return;

                    var security = PresenterHelper.FindOptionSecurity(order.SecurityID, order.EngExchangeID);
                    if (security != null)
                    {
                        OptSecurityData = security;
                        mtShareholder.SetupInvestorAndShareholder(order.InvestorID, order.ShareholderID);
                        this.securityLke.SetupEditValue(security.PrimaryKey);
                        var market = PresenterHelper.FindOptionCacheMarket(order.SecurityID, order.ExchangeIDType);
                        IsGetLastPrice = false;

                        updateMarket(market);
                        inputOrderVw.OnSecurityUpdated(security, mtShareholder.InverstorId, mtShareholder.ShareHolderId, 0, "2");
                    }
                    //填充界面
                    inputOrderVw.OnOrderChosen(order);
                    break;

                case 1:
                    AppOptionTradeData trade = (AppOptionTradeData)e.data;
                    if (trade == null) return;

                    security = PresenterHelper.FindOptionSecurity(trade.SecurityID, trade.EngExchangeID);
                    if (security != null)
                    {
                        OptSecurityData = security;
                        mtShareholder.SetupInvestorAndShareholder(trade.InvestorID, trade.ShareholderID);
                        this.securityLke.SetupEditValue(security.PrimaryKey);
                        var market = PresenterHelper.FindOptionCacheMarket(trade.SecurityID, trade.ExchangeIDType);
                        IsGetLastPrice = false;

                        updateMarket(market);
                        inputOrderVw.OnSecurityUpdated(security, mtShareholder.InverstorId, mtShareholder.ShareHolderId, 0, "2");
                    }
                    //填充界面
                    inputOrderVw.OnTradeChosen(trade);
                    break;

                case 2:
                    AppOptionPositionData position = (AppOptionPositionData)e.data;
                    if (position == null) return;
                    // Only the position case records the chosen row. OptPositionData is set before
                    // the contract lookup, so it stays set even when the contract is unknown.
                    OptPositionData = position;
                    security = PresenterHelper.FindOptionSecurity(position.SecurityID, position.EngExchangeID);
                    if (security != null)
                    {
                        OptSecurityData = security;
                        mtShareholder.SetupInvestorAndShareholder(position.InvestorID, position.ShareholderID);
                        this.securityLke.SetupEditValue(security.PrimaryKey);
                        var market = PresenterHelper.FindOptionCacheMarket(position.SecurityID, position.ExchangeIDType);
                        IsGetLastPrice = false;

                        updateMarket(market);
                        inputOrderVw.OnSecurityUpdated(security, mtShareholder.InverstorId, mtShareholder.ShareHolderId, 0, "2");
                    }
                    //填充界面
                    inputOrderVw.OnPositionChosen((AppOptionPositionData)e.data);
                    break;
            }
        }

        /// <summary>
        /// 委托操作
        /// </summary>
        /// <param name="e"></param>
        private void liveOrderAction(LivingOrderDisplayActionClickedArgs e)
        {
            // e.Tag is unboxed straight to int, so it must hold an int: 0 cancels, 1 modifies, 2
            // cancels and resends at market. Other values return without action.
            var tag = (int)e.Tag;
            AppOptionOrderData ord = null;
            try
            {
                ord = (AppOptionOrderData)e.Target;
            }
            catch
            {
                TraceHelper.Default.Error("委托转换失败");
            }
            if (ord == null)
            {
                MessageBox.Show("无效的委托");
                return;
            }
            switch (tag)
            {
                case 0:
                    {
                        #region 撤单
                        // The cancel path sends OrderAction only after confirmation and only if
                        // the order reports itself as cancellable. Otherwise the user is told its
                        // state forbids cancelling.
                        DialogResult dr = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Option.CancleConfim)
                        {
                            var st = new StringBuilder();
                            st.AppendLine("将撤销以下委托:");
                            st.AppendLine("合约：" + ord.SecurityID + "(" + ord.SecurityName + ")");
                            st.AppendLine("方向：" + ord.DirectionID + "，" + ord.OffsetID + "，" + ord.HedgeID);
                            st.AppendLine(string.Format("数量：{0}，未成交:{1}", ord.Volume, ord.VolumeUnfilled));
                            st.AppendLine("报价：" + ord.Price);
                            st.AppendLine("是否继续申报？");
                            dr = MessageBox.Show(st.ToString(), "撤单",
                                 MessageBoxButtons.YesNo);
                        }
                        if (dr == DialogResult.Yes)
                        {
                            //可撤状态检查
                            if (ord.Cancellable())
                            {
                                OptOrderManager.OrderAction(ord);
                            }
                            else
                            {
                                MessageBox.Show("该委托当前状态不允许撤单");
                            }
                        }
                        return;
                        #endregion

                    }
                // Modify opens the replace dialog for the order in top-most mode. The dialog
                // performs the change.
                case 1:
                    {
                        #region 改单
                        OptionReplaceFrm frm = new OptionReplaceFrm();
                        frm.TopMost = true;
                        frm.ShowDialogForOrder(ord);
                        return;
                        #endregion
                    }
                // This path cancels the order and resends it as "市价 FOK" for its unfilled volume.
                // The confirmation is shown only if TradeConfim is on.
                case 2:
                    {
                        DialogResult dr = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Option.TradeConfim)
                        {
                            var st = new StringBuilder();
                            st.AppendLine("将撤销以下委托，以市价重新申报:");
                            st.AppendLine("合约：" + ord.SecurityID + "(" + ord.SecurityName + ")");
                            st.AppendLine("方向：" + ord.DirectionID + "，" + ord.OffsetID + "，" + ord.HedgeID);
                            st.AppendLine(string.Format("数量：{0}，未成交:{1}", ord.Volume, ord.VolumeUnfilled));
                            st.AppendLine("报价：" + ord.Price);
                            st.AppendLine("是否继续申报？");
                            dr = MessageBox.Show(st.ToString(), "市价重发",
                                 MessageBoxButtons.YesNo);
                        }
                        if (dr == DialogResult.Yes)
                        {
                            // The price comes from OptMarketData, the market shown for the form's
                            // current contract, or 0.0 when none is loaded.
                            int vol = ord.VolumeUnfilled;
                            double orderPrice = 0.0d;
                            if (OptMarketData != null)
                                orderPrice = OptMarketData.LastPrice;
                            OptOrderManager.InputOrderAfterCancle(ord, "市价 FOK", orderPrice, vol);
                        }
                        return;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// 下单
        /// </summary>
        public void OrderInput(int vol, double price, string orderPara, int dirID, int ofsID, int hdgID)
        {
            //检查合约
            if (OptSecurityData == null)
            {
                MessageBox.Show("无效合约");
                return;
            }

            //检查熔断
            var d = this.presenter.TryGetOptionRefPrice(OptSecurityData);
            // A reference price of double.MinValue skips the circuit-breaker check. Otherwise
            // CheckRongDuan compares the order price with the reference, and a warning the user
            // declines aborts the order.
            if (d > double.MinValue && OptMarketData != null && OptMarketData.CheckRongDuan(d, price))
            {
                var dlgr = MessageBox.Show("此价格可能触发熔断，你确认要继续吗？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dlgr != DialogResult.Yes)
                    return;
            }

            //显示确认页面
            var sb = new StringBuilder();
            // The confirmation text uses <br>, <color> and <size> tags, which MessageBoxFrm
            // renders. The price is listed only when orderPara contains "限价".
            sb.AppendLine(OptSecurityData.SecurityName + "(" + OptSecurityData.SecurityID + ")<br>");
            sb.AppendLine(orderPara + "<br>");
            if (orderPara.Contains("限价"))
            {
                sb.AppendLine(string.Format("价格：<color=red><size=+6>{0}</size></color>;" +
                    "数量：<color=blue><size=+6>{1} </size></color>张<br>", price, vol));
            }
            else
            {
                sb.AppendLine(string.Format("数量：<color=blue><size=+6>{0} </size></color>张<br>", vol));
            }

            // dirID, ofsID and hdgID each index two-element arrays, so each must be 0 or 1. Other
            // values throw IndexOutOfRangeException. For example, 1, 0, 1 reads "卖出,开仓,备兑" and
            // maps to Sell, Open, Hedge.
            string[] sDirs = { "买入", "卖出" };
            string[] sOffs = { "开仓", "平仓" };
            string[] sHedges = { "投机", "备兑" };
            sb.AppendLine("方向：" + sDirs[dirID] + "," + sOffs[ofsID] + "," + sHedges[hdgID] + "<br>");

            var dr = DialogResult.Yes;
            // With OrderConfim off, dr stays Yes and the order goes out without a dialog.
            if (PrivateSettingConfigManager.PrivateSetting.Option.OrderConfim)
            {
                var messageBox = new MessageBoxFrm("确定下单吗？", sb.ToString());
                dr = messageBox.ShowDialog();
            }
            if (dr == DialogResult.Yes)
            {
                // The last-price check applies only to pure limit orders, meaning orderPara
                // contains "限价" and not "市价". A declined prompt aborts the order.
                if (orderPara.Contains("限价") && !orderPara.Contains("市价"))
                {
                    if (!CheckOrderPrice(OptSecurityData, price, dirID == 0)) return;
                }
                // These arrays use the same index order as the description arrays above, so the
                // text the user confirmed matches the enums that are sent.
                TTORATstpSPDirectionType[] dirs = { TTORATstpSPDirectionType.Buy, TTORATstpSPDirectionType.Sell };
                TTORATstpSPOffsetFlagType[] offs = { TTORATstpSPOffsetFlagType.Open, TTORATstpSPOffsetFlagType.Close };
                TTORATstpSPHedgeFlagType[] hedges = { TTORATstpSPHedgeFlagType.Speculation, TTORATstpSPHedgeFlagType.Hedge };
                trySplitOrder(OptSecurityData, dirs[dirID], offs[ofsID], hedges[hdgID], vol, price, orderPara, mtShareholder.InverstorId, mtShareholder.ShareHolderId);
            }
        }

        /// <summary>
        /// Returns false only when a prompt appears and the user declines it. The check is off
        /// unless OrderPriceCheck is '1', and it returns true when no cached market exists.
        /// </summary>
        bool CheckOrderPrice(AppOptionSecurityData security, double price, bool isBuy)
        {
            if (PrivateSettingConfigManager.PrivateSetting.OptionConfig.OrderPriceCheck != '1') return true;

            var m = PresenterHelper.FindOptionCacheMarket(security.SecurityID, security.ExchangeIDType);
            if (m != null)
            {
                var dr = DialogResult.Yes;
                // A buy above the last price, or a sell below it, triggers a prompt. For example,
                // a buy at 0.1250 against a last price of 0.1200 prompts; a buy at 0.1150 does
                // not.
                if (isBuy && price > m.LastPrice)
                {
                    dr = MessageBox.Show( security.LkDisplayMember + "买入价格高于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？","提示", MessageBoxButtons.YesNo);
                }
                else if (!isBuy && price < m.LastPrice)
                {
                    dr = MessageBox.Show(security.LkDisplayMember + "卖出价格低于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？", "提示", MessageBoxButtons.YesNo);
                }

                return dr == DialogResult.Yes;
            }
            else return true;
        }

        /// <summary>
        /// 尝试拆单
        /// </summary>
        /// <param name="security"></param>
        /// <param name="dir"></param>
        /// <param name="off"></param>
        /// <param name="vol"></param>
        /// <param name="price"></param>
        /// <param name="orderPara"></param>
        private void trySplitOrder(AppOptionSecurityData security, TTORATstpSPDirectionType dir,
            TTORATstpSPOffsetFlagType off, TTORATstpSPHedgeFlagType hedge, int vol, double price, string orderPara, string investor, string shareholder)
        {
            // Splitting is decided separately for buys and sells, each with its own OptionCD
            // settings. Directions other than Buy and Sell fall through to the single order at the
            // end.
            if (dir == TTORATstpSPDirectionType.Buy)
            {
                if (PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.IsRun)
                {
                    int cdVolume = 0;
                    // Only an orderPara exactly equal to the enum name "限价" counts as a limit
                    // order. It picks the contract's limit-order maximum; everything else uses the
                    // market-order maximum.
                    bool isLimitPattern = (orderPara == OptionOrderType.限价.ToString());
                    int mm = isLimitPattern ? security.MaxLimitOrderBuyVolume : security.MaxMarketOrderBuyVolume;
                    // With CDVolume 1, the threshold is StandVolume capped at the maximum, and a
                    // negative StandVolume leaves it at 0. Otherwise the threshold is the maximum
                    // itself. For example, StandVolume 30 with a maximum of 100 gives 30.
                    if (PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.CDVolume == 1)
                    {
                        if (!(PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.StandVolume < 0))
                        {
                            cdVolume = PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.StandVolume > mm ? mm : PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.StandVolume;
                        }
                    }
                    else
                    {
                        cdVolume = mm;
                    }
                    // A split happens only when vol exceeds a positive threshold. With a threshold
                    // of 100, an order for 150 is split, while an order for 100, or any order when
                    // the threshold is 0, goes out as one order.
                    if (vol > cdVolume && cdVolume > 0)
                    {
                        bool isCancel = true;
                        List<SetOrderInfo> setlist = new List<SetOrderInfo>();
                        List<BizAdapter.SetOrderInfo> list = new List<BizAdapter.SetOrderInfo>();
                        // With IsShow on, a split dialog lets the user edit or cancel the pieces,
                        // and cancelling sends nothing. Otherwise the piece list is generated
                        // without a prompt.
                        if (PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.IsShow)
                        {
                            SplitApartBigOrderUty.Show(security.SecurityName, vol, security, isLimitPattern, true, price, AppAssetType.opt, out isCancel, out list, false, false);
                            if (!isCancel && list != null)
                            {
                                for (int t = 0; t < list.Count; t++)
                                {
                                    OptOrderManager.InputOrder(orderPara, security.SecurityID, security.ExchangeIDType, dir, off, hedge, list[t].price, list[t].OrderVolume, investor, shareholder, "", "", -1);
                                    // Each piece is sent in turn with a 10 ms pause, which blocks
                                    // the calling thread while the pieces go out.
                                    System.Threading.Thread.Sleep(10);
                                }
                            }
                        }
                        else
                        {
                            list = SplitApartBigOrderUty.GenOptionOrderList(security.SecurityName, vol, security, AppAssetType.opt, isLimitPattern, true, price);
                            if (list != null)
                            {
                                for (int t = 0; t < list.Count; t++)
                                {
                                    OptOrderManager.InputOrder(orderPara, security.SecurityID, security.ExchangeIDType, dir, off, hedge, list[t].price, list[t].OrderVolume, investor, shareholder, "", "", -1);
                                    System.Threading.Thread.Sleep(10);
                                }
                            }
                        }
                        // Once a split was chosen, the method returns here even if nothing was
                        // sent. It never falls through to the single order below.
                        return;
                    }
                }
            }
            else if (dir == TTORATstpSPDirectionType.Sell)
            {
                // This sell branch mirrors the buy branch, using the OptionCD_Sell settings and
                // the contract's sell-side maximums.
                if (PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.IsRun)
                {
                    int cdVolume = 0;
                    bool isLimitPattern = (orderPara == OptionOrderType.限价.ToString());
                    int mm = isLimitPattern ? security.MaxLimitOrderSellVolume : security.MaxMarketOrderSellVolume;
                    if (PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.CDVolume == 1)
                    {
                        if (!(PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.StandVolume < 0))
                        {
                            cdVolume = PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.StandVolume > mm ? mm : PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.StandVolume;
                        }
                    }
                    else
                    {
                        cdVolume = mm;
                    }
                    if (vol > cdVolume && cdVolume > 0)
                    {
                        bool isCancel = true;
                        List<SetOrderInfo> setlist = new List<SetOrderInfo>();
                        List<BizAdapter.SetOrderInfo> list = new List<BizAdapter.SetOrderInfo>();
                        if (PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.IsShow)
                        {
                            SplitApartBigOrderUty.Show(security.SecurityName, vol, security, isLimitPattern, false, price, AppAssetType.opt, out isCancel, out list, false, false);
                            if (!isCancel && list != null)
                            {
                                for (int t = 0; t < list.Count; t++)
                                {
                                    OptOrderManager.InputOrder(orderPara, security.SecurityID, security.ExchangeIDType, dir, off, hedge, list[t].price, list[t].OrderVolume, investor, shareholder, "", "", -1);
                                    System.Threading.Thread.Sleep(10);
                                }
                            }
                        }
                        else
                        {
                            list = SplitApartBigOrderUty.GenOptionOrderList(security.SecurityName, vol, security, AppAssetType.opt, isLimitPattern, false, price);
                            if (setlist != null)
                            {
                                for (int t = 0; t < list.Count; t++)
                                {
                                    OptOrderManager.InputOrder(orderPara, security.SecurityID, security.ExchangeIDType, dir, off, hedge, list[t].price, list[t].OrderVolume, investor, shareholder, "", "", -1);
                                    System.Threading.Thread.Sleep(10);
                                }
                            }
                        }
                        return;
                    }
                }
            }
            // Reached when splitting is off, vol is within the threshold, or the direction is
            // neither Buy nor Sell. The whole volume goes out as one order.
            OptOrderManager.InputOrder(orderPara, security.SecurityID, security.ExchangeIDType, dir, off, hedge, price, vol, investor, shareholder, "", "", -1);
        }

        private string GetUsingCombination(string name)
        {
            // Returns the name when it is in the helper's UsingCombination list, and null
            // otherwise.
            return optOPTHUty.UsingCombination.Find(x => x == name);
        }

        /// <summary>
        /// 更新行情
        /// </summary>
        private void updateMarket()
        {
            // Polls the cached market for the current contract once per second on the background
            // thread. Nothing is looked up while no contract is selected or auto-update is
            // stopped.
            while (true)
            {
                if (isDisposedThread)
                    return;
                // Only the read of OptSecurityData and the cache lookup sit inside the lock. The
                // one-second sleep is outside it, so the lock is not held while the loop waits.
                lock (securityLocker)
                {
                    if (!isStopAutoUpdtMarket)
                    {
                        if (OptSecurityData != null)
                        {
                            var m = PresenterHelper.FindOptionCacheMarket(OptSecurityData.SecurityID, OptSecurityData.ExchangeIDType);
                            updateMarket(m);
                        }
                    }
                }

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Requests the order-action counts right after the thread starts and then every 10
        /// seconds, until isDisposedThread is set.
        /// </summary>
        private void uptOrderActCount()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    return;
                }

                doRefreshOrderActCount();
                Thread.Sleep(10000);
            }
        }

        /// <summary>
        /// A null market hides the market book. Otherwise it updates the sub-view and the market
        /// book. Every caller shown sets OptSecurityData before calling, and the work reads it for
        /// the product type and the up/down limit flag.
        /// </summary>
        private void updateMarket(AppMarketData pMarket)
        {
            MethodInvoker mi = () =>
            {
                if (pMarket == null)
                {
                    this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    //第一次打开需要重设价格模式，根据最新价重设价格和数量
                    if (OptMarketData == null || OptMarketData.PrmKey != pMarket.PrmKey || inputOrderVw.NeedSetPrice())
                    {
                        // The price is reset when no market was held before, when the contract
                        // changed, or when the sub-view asks. Switching from contract A to B, for
                        // example, sets B's last price as the entry price. Later ticks for B only
                        // call OnMarketUpdated.
                        OptMarketData = pMarket;
                        inputOrderVw.OnPriceSet(pMarket.LastPrice);
                        IsGetLastPrice = false;
                    }

                    inputOrderVw.OnMarketUpdated(pMarket);

                    this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // The product type is cast to char for the market book. The limit flag counts
                    // as on only when it equals 1.
                    marketBook.UpdateSecurityProductType((char)OptSecurityData.ProductIDType);
                    marketBook.UpdatePriceAndVolume(pMarket, OptSecurityData.IsUpDownLimit == 1);
                    QueryMaxOrderVolume();
                }
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        /// <summary>
        /// A price clicked in the market book is passed to the sub-view through its own market-book
        /// callback, separate from OnPriceSet.
        /// </summary>
        private void updatePrice(double val)
        {
            inputOrderVw.OnPriceSetFromMarketBook(val);
        }

        private void updateOrderBtnCaption()
        {
        }

        /// <summary>
        /// Runs when the investor changes. It narrows the shareholder list to the current
        /// contract's exchange, refreshes the status bar from that investor's asset, sets the title
        /// and resets the entered volume to 0.
        /// </summary>
        private void onMtShareholderInvestorChanged()
        {
            var investorId = mtShareholder.InverstorId;
            if (OptSecurityData != null)
            {
                var shareholder = LoginAccountManager.Default.GetFirstShareholder(AppAssetType.opt, investorId, (char)OptSecurityData.ExchangeIDType);
                mtShareholder.UpdateExchangeType((char)OptSecurityData.ExchangeIDType);
            }

            // The asset comes from the presenter, which is created in Load. This handler therefore
            // needs Load to have run first.
            var asset = presenter.GetAssetByInvestor(investorId);
            this.bsiTotAsset.Caption = string.Format("总资产:{0:N2}", asset.TotAsset);
            this.bsiUsefulMny.Caption = string.Format("总可用:{0:N2}", asset.UsefulMoney);
            // The P2 format multiplies by 100, so a RiskLivePercent of 0.1234 shows as "12.34%".
            this.bsiRisk.Caption = string.Format("风险度:{0:P2}", asset.RiskLivePercent);
            this.bsiFrozenMny.Caption = string.Format("冻结:{0:N2}", asset.FrozenCash);

            this.Text = "示例公司(期权)：" + investorId;
            inputOrderVw.OnVolumeSet(0);
        }

        /// <summary>
        /// 从外部设置合约
        /// </summary>
        /// <param name="security"></param>
        public void OnSecurityChangedFromOutside(AppOptionSecurityData security)
        {
            // Gives callers outside the form the same path as choosing a contract in the lookup.
            OnSecurityChanged(security);
        }

        private void OnSecurityChanged(AppOptionSecurityData security)
        {
            if (security != null)
            {
                // The reference price is requested only when the contract ID differs from the
                // current one. That keeps the circuit-breaker check in OrderInput fed without
                // repeating the query for the same contract.
                if (OptSecurityData == null || OptSecurityData.SecurityID != security.SecurityID)
                {
                    presenter.QueryOptionRefPrice(security);
                }

                // OptSecurityData is assigned before updateMarket runs, because that method reads
                // the contract's product type and limit flag.
                OptSecurityData = security;
                var market = PresenterHelper.FindOptionCacheMarket(security.SecurityID, security.ExchangeIDType);
                mtShareholder.UpdateExchangeType((char)OptSecurityData.ExchangeIDType);
                IsGetLastPrice = false;

                updateMarket(market);
                inputOrderVw.OnSecurityUpdated(OptSecurityData, mtShareholder.InverstorId, mtShareholder.ShareHolderId, 0, "2");
            }
            else
            {
                // On null only the market book is hidden. The previous contract stays in
                // OptSecurityData, so the polling loop keeps refreshing it.
                lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        #region 下单时候的检查

        /// <summary>
        /// 更新合约手数提示
        /// </summary>
        /// <param name="isCheckVolume"></param>
        private void UpdateVolumeTip(bool isCheckVolume = false)
        {
        }

        /// <summary>
        /// 更新有效合约的最小变动价位
        /// </summary>
        private void UpdatePriceTick()
        {
        }

        /// <summary>
        /// 刷新报价类型
        /// </summary>
        private void ReInitPriceType()
        {
        }

        /// <summary>
        /// 查询最大可下单量
        /// </summary>
        private void QueryMaxOrderVolume()
        {
        }

        #endregion

        #endregion

        #region 窗体体验相关

        /// <summary>
        /// Setting the flag lets both loops exit on their next check. The grid timers are then
        /// stopped, and the presenter is disposed and cleared so later calls cannot reach it.
        /// </summary>
        private void OptionTradeFrm_Disposed(object sender, EventArgs e)
        {
            isDisposedThread = true;

            optionTradeData.StopUpdateGuiTimer();
            optionLivingOrder.StopUpdateGuiTimer();

            if (presenter != null)
            {
                presenter.Dispose();
                presenter = null;
            }
        }

        /// <summary>
        /// When the form is maximized while the data panel is hidden, the panel is shown again
        /// through the same toggle the zoom label uses.
        /// </summary>
        private void OptionTradeFrm_SizeChanged(object sender, EventArgs e)
        {
            //解决“最大化时显示数据区”问题
            if (this.WindowState == FormWindowState.Maximized)
            {
                if (mPanelOrderDataPartHidden)
                {
                    ZoomBtn_Click(null, null);
                }
            }
        }

        /// <summary>
        /// A user close is cancelled and the window only hides, so this instance, its timers and
        /// its background threads stay alive for the next ShowUp. This also applies to the Close
        /// call in logoutAccount. Application exit and system shutdown close the form.
        /// </summary>
        private void OptionTradeFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            hideFrm();
            e.Cancel = true;
        }

        private void hideFrm()
        {
            // Records hidden mode so the next ShowUp calls Show instead of only restoring the
            // window.
            this.Hide();
            formDispType = FormDisplayType.hidden;
        }

        #endregion

        private void LblZoom_MouseLeave(object sender, EventArgs e)
        {
            // The label's font changes on hover: regular 9pt with the default cursor when the
            // mouse leaves, bold 12pt with the hand cursor when it enters. A new Font object is
            // created on each event.
            Font font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
            lblZoom.Font = font;

            lblZoom.Cursor = Cursors.Default;
        }

        private void LblZoom_MouseEnter(object sender, EventArgs e)
        {
            Font font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            lblZoom.Font = font;
            lblZoom.Cursor = Cursors.Hand;
        }

        private void ZoomBtn_Click(object sender, EventArgs e)
        {
            // Showing the panel in normal state widens the form by the remembered width. When
            // maximized, Width is set to 1300. The label then reads "<<".
            if (mPanelOrderDataPartHidden)
            {
                if (this.WindowState == FormWindowState.Normal)
                {
                    this.Width += mPanelOrderDataPartWidthBeforeHidden;
                }
                else if (this.WindowState == FormWindowState.Maximized)
                {
                    this.Width = 1300;
                }
                pnlOrderDataPart.Show();

                mPanelOrderDataPartHidden = false;
                lblZoom.Text = "<<";
            }
            else
            {
                // Hiding records the panel's width before shrinking the form, and only a
                // normal-state form shrinks. For example, a 1109 wide form with a 777 wide panel
                // shrinks to 332 and returns to 1109 when the panel is shown.
                pnlOrderDataPart.Hide();

                mPanelOrderDataPartHidden = true;

                mPanelOrderDataPartWidthBeforeHidden = pnlOrderDataPart.Width;
                if (this.WindowState == FormWindowState.Normal)
                    this.Width -= mPanelOrderDataPartWidthBeforeHidden;


                lblZoom.Text = ">>";
            }
        }

        /// <summary>
        /// Called both by the query button and by the 10-second background loop. It uses the
        /// presenter field directly.
        /// </summary>
        private void doRefreshOrderActCount()
        {
            presenter.ReqQryOptionOrderActionCount();
        }

        #region 数据更新

        /// <summary>
        /// Replaces the lookup's contract list with the data the presenter supplies.
        /// </summary>
        public void UpdateSecurity(List<AppOptionSecurityData> data)
        {
            securityLke.InitDataSource(data);
        }

        public void UpdateAssets(List<AppOptionTradingAccountData> data)
        {
            // The asset grid is updated directly, and only the status bar and title go through the
            // invoker.
            this.optionTradeData.UpdateDataSource(data, TradeDataDisplayPageType.Asset);

            MethodInvoker mi = () =>
            {
                // Total and available funds are summed over all accounts. Risk and frozen cash
                // come from data[0], so the list must hold at least one account.
                this.bsiTotAsset.Caption = string.Format("总资产:{0:N2}", data.Sum(x => x.TotAsset));
                this.bsiUsefulMny.Caption = string.Format("总可用:{0:N2}", data.Sum(x => x.UsefulMoney));
                this.bsiRisk.Caption = string.Format("风险度:{0:P2}", data[0].RiskLivePercent);
                this.bsiFrozenMny.Caption = string.Format("冻结:{0:N2}", data[0].FrozenCash);

                var investorId = mtShareholder.InverstorId;
                if (string.IsNullOrEmpty(investorId))
                {
                    this.Text = "示例公司(期权)：" + Global.LoginedOptionInvestorID;
                }
                else
                {
                    this.Text = "示例公司(期权)：" + investorId;
                }
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        public void UpdateOrders(List<AppOptionOrderData> data)
        {
            this.optionTradeData.UpdateDataSource(data, TradeDataDisplayPageType.Order);
            // The living-orders grid is refilled from AllOrders after the trade-data control has
            // taken the new orders. That order of calls lets it see them.
            this.optionLivingOrder.UpdateDataSource(optionTradeData.AllOrders);
        }

        public void UpdateOrder(AppOptionOrderData data)
        {
            // A single new order is merged through the NewOrder page type, and then the
            // living-orders grid is refilled from the updated AllOrders.
            this.optionTradeData.UpdateDataSource(data, TradeDataDisplayPageType.NewOrder);
            this.optionLivingOrder.UpdateDataSource(optionTradeData.AllOrders);
        }

        public void UpdateTrades(List<AppOptionTradeData> data)
        {
            this.optionTradeData.UpdateDataSource(data, TradeDataDisplayPageType.Trade);
        }
        public void UpdateTrade(AppOptionTradeData data)
        {
            this.optionTradeData.UpdateDataSource(data, TradeDataDisplayPageType.NewTrade);
        }

        /// <summary>
        /// Positions and trades go only to the trade-data control, which is the single place their
        /// grids are shown.
        /// </summary>
        public void UpdatePositions(List<AppOptionPositionData> data)
        {
            this.optionTradeData.UpdateDataSource(data, TradeDataDisplayPageType.Position);
        }
        /// <summary>
        /// Order-action counts are passed on unchanged; the trade-data control works out their
        /// meaning.
        /// </summary>
        public void UpdateOrderActionCount(object data)
        {
            this.optionTradeData.UpdateOrderActionCount(data);
        }

        #endregion
    }
}
