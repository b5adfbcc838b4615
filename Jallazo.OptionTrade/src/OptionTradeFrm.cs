/*
 * Option trading window with an order-entry panel on the left (instrument, price type, price,
 * volume, direction, open/close, speculation/covered) and grids of positions, orders, trades,
 * assets and living orders on the right. UI events go to thin handlers that forward to private
 * methods. Those methods either fill the entry panel from a clicked row, or build orders and pass
 * them to OptionOrderManager, splitting large ones in trySplitOrder. An OptionTradePresenter
 * created in Load pushes account data back through the IOptionTradeView methods at the end. Two
 * background threads poll the cached market of the selected instrument every second and request
 * order-action counts every ten seconds until the form is disposed. A user close only hides the
 * window.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.BizAdapter;
using Jallazo.SharedControls;
using Jallazo.Common;
using DevExpress.XtraGrid.Views.BandedGrid;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.OptionTrade
{
    public partial class OptionTradeFrm:XtraForm,IOptionTradeView<OptionTradePresenter>
    {
        #region 停靠辅助
        /// <summary>
        /// Toggled only by ZoomBtn_Click; OptionTradeFrm_SizeChanged reads it to re-show the panel
        /// when the form is maximized.
        /// </summary>
        bool mPanelOrderDataPartHidden = false;                //期权窗口详情行情数据面板的隐藏状态
        /// <summary>
        /// Refreshed from pnlOrderDataPart.Width each time the panel is hidden, and added back to
        /// the form width when it is shown again in Normal window state.
        /// </summary>
        int mPanelOrderDataPartWidthBeforeHidden = 500;        //期权窗口详情行情数据面板在隐藏之前的宽度
        #endregion

        /// <summary>
        /// Null until OptionTradeFrm_Load creates it, and null again after the form is disposed.
        /// orderInput, onMtShareholderInvestorChanged, OnSecurityChanged and doRefreshOrderActCount
        /// all dereference it, so they depend on Load having run.
        /// </summary>
        public OptionTradePresenter presenter { get; set; }

        /// <summary>
        /// Starts at the enum's default value. ShowUp treats anything other than Inited as needing
        /// Show(), and hideFrm sets it to Hidden so the next ShowUp calls Show again.
        /// </summary>
        private FormDisplayType formDispType;

        //一个窗口，不需要销毁的，防止反复打开窗口时候，订阅逻辑需要处理反复订阅事件的情况。

        OptionOrderManager OptOrderManager = new OptionOrderManager();

        /// <summary>
        /// Holds the price-type names offered for the current instrument in UsingCombination.
        /// ReInitPriceType refreshes it through UpdateSecurity, and GetUsingCombination checks the
        /// combo box text against it.
        /// </summary>
        OptionOrderPriceTypeHelper optOPTHUty = new OptionOrderPriceTypeHelper();
        /// <summary>
        /// Direction and offset actually sent by orderInput. updateOrderBtnCaption keeps them in
        /// step with rgDir and rgOffset; until one of those radio groups first changes, they stay
        /// at buy and open.
        /// </summary>
        TTORATstpSPDirectionType curOrdIptDirection = TTORATstpSPDirectionType.TORA_TSTP_SPD_Buy;
        TTORATstpSPOffsetFlagType curOrdIptOffset = TTORATstpSPOffsetFlagType.TORA_TSTP_SPOF_Open;

        /// <summary>
        /// The instrument the entry panel is working on. Many UI handlers write it, and the
        /// updateMarket loop reads it once a second inside securityLocker.
        /// </summary>
        AppOptionSecurityData OptSecurityData = null;
        /// <summary>
        /// Last position loaded into the panel by positionChosen or UpdateVolumeTip, or null when
        /// the investor holds none of the current instrument.
        /// </summary>
        AppOptionPositionData OptPositionData = null;

        /// <summary>
        /// Market snapshot currently shown. updateMarket replaces it when a market with a different
        /// PrmKey arrives, and liveOrderAction takes its LastPrice for market re-sends.
        /// </summary>
        AppMarketData OptMarketData = null;
        /// <summary>
        /// Reset to false wherever a new instrument or market is loaded into the entry panel.
        /// </summary>
        bool IsGetLastPrice = false;

        /// <summary>
        /// Checked once per loop iteration. Each loop can therefore finish its current pass and
        /// sleep (up to 1 s or 10 s) after disposal before it exits.
        /// </summary>
        bool isDisposedThread = false;                              //窗口销毁时设置为 true，停止所有线程
        bool isStopAutoUpdtMarket = false;                          //询价单填单时候，需要停止行情的自动更新。
        /// <summary>
        /// Static, so one lock object is shared by every OptionTradeFrm instance in the process; in
        /// this form only the updateMarket loop takes it.
        /// </summary>
        private static readonly Object securityLocker = new Object();

        /// <summary>
        /// Background threads started in Load. IsBackground lets the process exit without joining
        /// them, and they end on their own once isDisposedThread is set.
        /// </summary>
        Thread uptMarketThd = null;
        Thread uptOrderActCountThd = null;

        /// <summary>
        /// Guards against re-entry for one-click close and one-click market trade. Each is cleared
        /// before its batch starts and set back afterwards, and a request that finds it false is
        /// refused with a wait message.
        /// </summary>
        bool isOneClickClosePositionsDone = true;
        bool isOneClickTradeDone = true;

        /// <summary>
        /// Builds the controls, styles and wires them in InitGui, then hooks the form lifecycle
        /// events and two process-wide account events. The presenter is not created here but in
        /// Load.
        /// </summary>
        public OptionTradeFrm()
        {
            InitializeComponent();
            InitGui();
            this.Load += OptionTradeFrm_Load;
            this.FormClosing += OptionTradeFrm_FormClosing;
            this.Disposed += OptionTradeFrm_Disposed;
            this.SizeChanged += OptionTradeFrm_SizeChanged;

            AppAccountLogouedHandler.Default.OnAccountLogouted +=
                new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);

            AppAccountLogouedHandler.Default.OnCostTypeChanged +=
               new EventHandler<TradeProfitCalcEventArgs>(Default_OnCostTypeChanged);
        }

        /// <summary>
        /// Applies the shared grid background colour to every input and status item and subscribes
        /// each control event to a forwarding handler. The optionTradeData flags set here replace
        /// the designer values; for example, the designer turned the order count row off and this
        /// turns it on.
        /// </summary>
        void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;

            //持有人。
            mtShareholder.Ini(lciMtShareholder, AppAssetType.Option);
            mtShareholder.InvestorChanged += MtShareholder_InvestorChanged;

            securityLke.Init(AppAssetType.Option);
            securityLke.OnLookUpEditorClosed += SecurityLke_OnLookUpEditorClosed;

            marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
            // The market book's request to switch market front goes straight to PresenterHelper,
            // not through this form's presenter.
            marketBook.OnSwitchMarketFrontRequested += (sender, e) => { PresenterHelper.SwitchMarketFront(); };

            //价格、数量、方向、开平。
            cbePriceType.BackColor = AppConstantString.AppGridBackColor;
            cbePriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            tePrice.BackColor = AppConstantString.AppGridBackColor;
            teVolume.BackColor = AppConstantString.AppGridBackColor;
            rgDir.BackColor = AppConstantString.AppGridBackColor;
            rgOffset.BackColor = AppConstantString.AppGridBackColor;
            rgHedge.BackColor = AppConstantString.AppGridBackColor;

            rgDir.SelectedIndexChanged += RgDir_SelectedIndexChanged;
            rgOffset.SelectedIndexChanged += RgOffset_SelectedIndexChanged;

            //下单按钮
            sbtnOrder.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            sbtnOrder.MouseClick += SbtnOrder_MouseClick;

            //隐藏详情框
            pnlZoom.BackColor = AppConstantString.AppGridBackColor;
            lblZoom.ForeColor = Color.White;
            lblZoom.MouseClick += ZoomBtn_Click;
            lblZoom.MouseEnter += LblZoom_MouseEnter;
            lblZoom.MouseLeave += LblZoom_MouseLeave;

            //状态栏。            
            bsiTotAsset.Appearance.BackColor = AppConstantString.AppGridBackColor;
            bsiUsefulMny.Appearance.BackColor = AppConstantString.AppGridBackColor;
            bsiRisk.Appearance.BackColor = AppConstantString.AppGridBackColor;
            bsiFrozenMny.Appearance.BackColor = AppConstantString.AppGridBackColor;

            //期权本地错单处理。
            optionTradeData.EnableDataPage(TradeDataDisplayPageType.OrderAction, false);
            // The order-action page is disabled, the position page gets focus first, and the page
            // tabs are placed on top.
            optionTradeData.SetDataPageFocus(TradeDataDisplayPageType.Position);
            optionTradeData.SetDataPageLocation(DevExpress.XtraEditors.Alignment.Top);
            optionTradeData.EnableOrderCountRow = true;
            optionTradeData.EnablePositionActionColumn = true;
            optionTradeData.EnableTradeActionColumn = true;
            optionTradeData.EnablePositionPageToolArea(true);
            optionTradeData.InitGui();
            optionTradeData.OnPositionRowDoubleClicked += OptionTradeData_OnPositionRowDoubleClicked;
            optionTradeData.OnTradeDataActionClicked += OptionTradeData_OnTradeDataActionClicked;
            optionTradeData.OnCloseAllPositionClicked += OptionTradeData_OnCloseAllPositionClicked;
            optionTradeData.PostionCostChangedClicked += OptionTradeData_PostionCostChangedClicked;
            optionTradeData.OnQryOrderActCountClicked += OptionTradeData_OnQryOrderActCountClicked;

            //期权委托表标题放大。
            XtraGridHelper.InitAppGridViewGUI(optionTradeData.gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(optionTradeData.gridViewTrade);
            XtraGridHelper.InitAppGridViewGUI(optionTradeData.gridViewPosition);
            XtraGridHelper.InitAppGridViewGUI(optionTradeData.gridViewAsset);


            //期权活动委托
            optionLivingOrder.EnableToolArea(true);
            optionLivingOrder.OnActionButtonClicked += OptionLivingOrder_OnActionButtonClicked;
            optionLivingOrder.OnBatchActionClicked += OptionLivingOrder_OnBatchActionClicked;
            optionLivingOrder.OnLivingOrderDoubleClicked += OptionLivingOrder_OnLivingOrderDoubleClicked;
            XtraGridHelper.InitAppGridViewGUI(optionLivingOrder.gridViewLivingOrder);
        }

        /// <summary>
        /// Each handler from here down only forwards its event arguments to a private method, which
        /// holds the actual logic.
        /// </summary>
        private void OptionTradeData_OnQryOrderActCountClicked(object sender, EventArgs e)
        {
            this.doRefreshOrderActCount();
        }


        private void OptionLivingOrder_OnLivingOrderDoubleClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            doubleClickLivingOrder(e);
        }

        /// <summary>
        /// optionIndex 0 saves a user-entered cost price for the instrument key under the given
        /// cost type; any other value deletes that saved entry. A null argument is ignored.
        /// </summary>
        private void OptionTradeData_PostionCostChangedClicked(object sender, PostionCostChangedClickEventArgs e)
        {
            if (e == null)
                return;
            if (e.optionIndex == 0)
            {
                PostionProfitCalcPresenter.Instance.SaveConfigData(e.type, e.prmKey, e.Costprice);
            }
            else
            {
                PostionProfitCalcPresenter.Instance.DelConfigData(e.type, e.prmKey);
            }
        }

        /// <summary>
        /// Only cost-type changes for option accounts reload the cost price type in the data grids.
        /// </summary>
        private void Default_OnCostTypeChanged(object sender, TradeProfitCalcEventArgs e)
        {
            if (e.AccountType == AppAssetType.Option)
            {
                optionTradeData.InitCostPriceType();
            }
        }


        /// <summary>
        /// The account events are raised process-wide; logoutAccount filters them down to option
        /// accounts.
        /// </summary>
        void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            this.logoutAccount(e);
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

        private void SbtnOrder_MouseClick(object sender, MouseEventArgs e)
        {
            orderInput();
        }

        private void RgOffset_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateOrderBtnCaption();
        }

        private void RgDir_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateOrderBtnCaption();
        }

        private void MtShareholder_InvestorChanged(object sender, EventArgs e)
        {
            onMtShareholderInvestorChanged();
        }

        /// <summary>
        /// A failed cast is logged and null is passed on. OnSecurityChanged then hides the market
        /// book and keeps the previous instrument.
        /// </summary>
        private void SecurityLke_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            //合约变了，刷新配置记录。
            AppOptionSecurityData currentSecurity = null;
            try
            {
                currentSecurity = (AppOptionSecurityData)e.SelectedDataRow;
            }
            catch
            {
                TraceHelper.Default.Info("期权合约转换失败");
            }
            this.OnSecurityChanged(currentSecurity);
        }

        /// <summary>
        /// Order matters here: the presenter must exist before runLoad and before the order-action
        /// polling thread calls doRefreshOrderActCount. The grids' GUI timers are started before
        /// any data is loaded.
        /// </summary>
        private void OptionTradeFrm_Load(object sender, EventArgs e)
        {
            presenter = new OptionTradePresenter(this);
            // The title shows the selected investor, falling back to the logged-in option user id
            // when the shareholder control has none yet.
            var userId = mtShareholder.InverstorId;
            if (string.IsNullOrEmpty(userId))
            {
                this.Text = "演示交易(期权)：" + Global.LoginedOptionUserId;
            }
            else
            {
                this.Text = "演示交易(期权)：" + userId;
            }

            optionTradeData.InitCostSpinEdit();
            optionTradeData.InitCostPriceType();
            optionTradeData.StartUpdateGuiTimer();
            optionLivingOrder.StartUpdateGuiTimer();
            //初始化下拉选项合约
            securityLke.InitDataSource(PresenterHelper.GetOptionSecurity());
            runLoad();

            // Started last, after the presenter exists; both loops run until isDisposedThread is
            // set.
            uptMarketThd = new Thread(updateMarket);
            uptMarketThd.IsBackground = true;
            uptMarketThd.Start();

            uptOrderActCountThd = new Thread(uptOrderActCount);
            uptOrderActCountThd.IsBackground = true;
            uptOrderActCountThd.Start();
        }

        void runLoad()
        {
            presenter.LoadOptionTradeData();
        }
        
        /// <summary>
        /// Maps the requested help page to a data page tab; other page types are ignored. It goes
        /// through XtraGridHelper.UpdateGuiByInvoker, the same path the background market loop uses
        /// to touch controls.
        /// </summary>
        public void SetUpShowPage(CmdtShowType pageType)
        {
            MethodInvoker m = () =>
            {
                switch (pageType)
                {
                    case CmdtShowType.HelpHold:
                        optionTradeData.SetDataPageFocus(TradeDataDisplayPageType.Position);
                        break;
                    case CmdtShowType.HelpLvOrderBoard:
                        optionTradeData.SetDataPageFocus(TradeDataDisplayPageType.Order);
                        break;
                    case CmdtShowType.HelpTradBoard:
                        optionTradeData.SetDataPageFocus(TradeDataDisplayPageType.Trade);
                        break;
                    default:
                        break;
                }
            };
            XtraGridHelper.UpdateGuiByInvoker(this, m);
        }

        /// <summary>
        /// The first call, or any call after hideFrm, shows the window and marks it Inited; later
        /// calls only restore a minimized window. In every case the window is brought to the front.
        /// </summary>
        public void ShowUp(bool bFirstShow = false)
        {
            MethodInvoker m = () =>
            {
                if (formDispType != FormDisplayType.Inited)
                {
                    this.Show();
                    formDispType = FormDisplayType.Inited;
                }
                else
                {
                    if (this.WindowState == FormWindowState.Minimized)
                    {
                        this.WindowState = FormWindowState.Normal;
                    }
                }

                this.BringToFront();
            };

            XtraGridHelper.UpdateGuiByInvoker(this, m);
        }

        /// <summary>
        /// Marshals to the UI thread with BeginInvoke only when the handle exists and the caller is
        /// on another thread. Otherwise, including before the handle exists, the setup runs
        /// directly on the calling thread.
        /// </summary>
        public void SetupStockInstrument(AppMarketData pMarket, double pPrice = 0, string pDirTx = "2")
        {
            if (this.IsHandleCreated && this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler((s, se) =>
                {
                    doSetupStockInstrument(pMarket, pPrice, pDirTx);
                }));
            }
            else
            {
                doSetupStockInstrument(pMarket, pPrice, pDirTx);
            }
        }

        /// <summary>
        /// Loads an instrument chosen elsewhere into the entry panel. pDirTx "0" selects sell
        /// (index 1), "1" selects buy (index 0), and the default "2" or any other text leaves the
        /// direction as it is. An unknown PrmKey changes nothing except bringing the window to the
        /// front. OptSecurityData is set before UpdatePriceTick, which reads it, and a positive
        /// pPrice then overrides the price.
        /// </summary>
        private void doSetupStockInstrument(AppMarketData pMarket, double pPrice = 0, string pDirTx = "2")
        {
            this.BringToFront();
            AppOptionSecurityData security = PresenterHelper.FindOptionSecurity(pMarket.PrmKey);
            if (security != null)
            {
                if (pDirTx == "0")
                {
                    rgDir.SelectedIndex = 1;
                }
                else if (pDirTx == "1")
                {
                    rgDir.SelectedIndex = 0;
                }
                securityLke.SetupEditValue(security.PrimaryKey);

                OptSecurityData = security;
                OptMarketData = pMarket;
                UpdatePriceTick();
                if (pPrice > 0)
                {
                    tePrice.Value = (decimal)pPrice;
                }
                IsGetLastPrice = false;
            }
        }

        /// <summary>
        /// Copies a living order into the entry panel: direction, offset and hedge from the order,
        /// then instrument, investor/shareholder and the full original volume. Each radio index
        /// change raises SelectedIndexChanged, which updates the order button and the
        /// direction/offset fields.
        /// </summary>
        void doubleClickLivingOrder(LivingOrderDisplayActionClickedArgs e)
        {
            if (e.Target != null)
            {
                var target = (AppOptionOrderData)e.Target;
                if (target == null) return;
                rgDir.SelectedIndex = target.IsBuy() ? 0 : 1;
                rgOffset.SelectedIndex = target.IsOpen() ? 0 : 1;
                rgHedge.SelectedIndex = target.IsSpec() ? 0 : 1;
                AppOptionSecurityData security = PresenterHelper.FindOptionSecurity(target.SecurityID, target.EngExchangeID);
                if (security != null)
                {
                    OptSecurityData = security;
                    mtShareholder.SetupInvestorAndShareholder(target.InvestorID, target.ShareholderID);
                    securityLke.SetupEditValue(security.PrimaryKey);
                    teVolume.Value = (decimal)(target.Volume);

                    // UpdatePriceTick may rebuild the price-type list and select its first entry,
                    // so the price type is chosen after it. updateMarket fills the price only if
                    // the market key changed or the price shows 0.
                    UpdatePriceTick();
                    AppMarketData market = PresenterHelper.FindOptionCacheMarket(target.SecurityID, target.ExchangeIDType);
                    IsGetLastPrice = false;

                    updateMarket(market);
                    // Limit orders select the first price type; any other order selects the fourth
                    // entry of the list ReInitPriceType built.
                    if ("限价" == target.OrderPirceType)
                    {
                        cbePriceType.SelectedIndex = 0;
                    }
                    else
                    {
                        cbePriceType.SelectedIndex = 3;
                    }
                }
            }
        }

        /// <summary>
        /// Reacts only to option account logouts: both grids are cleared, the title loses its
        /// investor suffix, and Close is requested.
        /// </summary>
        void logoutAccount(AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Option)
            {
                optionTradeData.ClearGui();
                optionLivingOrder.ClearGui();
                this.Text = "演示交易(期权)";
                this.Close();
            }
        }

        /// <summary>
        /// Tag 0 re-sends every selected order at market, and tag 1 cancels every selected order;
        /// other tags do nothing after the empty-selection check. Each confirmation dialog is shown
        /// only when the matching private setting is on.
        /// </summary>
        void batchActionLiveOrders(OptionLiveOrderBatchActionEventArgs e)
        {
            List<AppOptionOrderData> books = e.data;
            if (!(books.Count > 0))
            {
                MessageBox.Show("没有选中委托");
                return;
            }
            if (e.tag == 0)
            {
                if (!isOneClickTradeDone)
                {
                    MessageBox.Show("请等待上一次处理结束.");
                    return;
                }
                // Cleared before the confirmation dialog, so a second one-click trade that arrives
                // before this batch completes is turned away.
                isOneClickTradeDone = false;
                DialogResult dr = DialogResult.Yes;
                if (PrivateSettingConfigManager.PrivateSetting.Option.TradeAllConfim)
                {
                    dr = MessageBox.Show(string.Format("确认对所有选中的{0}条委托申报市价吗？", books.Count), "一键成交", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                if (dr == DialogResult.Yes)
                {
                    // Each order goes to InputOrderAfterCancle as "市价 FOK", with its unfilled
                    // volume and its original limit price. Example: an order for 10 with 4 filled
                    // is passed on with volume 6.
                    books.ForEach(x =>
                    {
                        int tmpVol = x.VolumeUnfilled;
                        double tmpPrice = x.LimitPrice;
                        OptOrderManager.InputOrderAfterCancle(x, "市价 FOK", tmpPrice, tmpVol);
                    });
                }
                isOneClickTradeDone = true;
            }
            else if (e.tag == 1)
            {
                DialogResult dr = DialogResult.Yes;
                if (PrivateSettingConfigManager.PrivateSetting.Option.CancleAllConfim)
                {
                    dr = MessageBox.Show(string.Format("确认撤销所有的{0}条选中委托吗？", books.Count), "一键撤单", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                if (dr == DialogResult.Yes)
                {
                    books.ForEach(x =>
                    {
                        OptOrderManager.OrderAction(x);
                    });
                }
            }
        }

        /// <summary>
        /// Closes each selected position at market FOK for its full UsefulPosition, through
        /// trySplitOrder, so large volumes may be split. Long positions are closed with sell and
        /// all others with buy. Speculation positions keep speculation, and the rest are sent as
        /// covered. Positions whose instrument cannot be found are skipped without a message.
        /// </summary>
        void batchClosePosition(OptionCloseAllPositionEventArgs e)
        {
            if (!isOneClickClosePositionsDone)
            {
                MessageBox.Show("请等待上一次处理结束.");
                return;
            }
            List<AppOptionPositionData> books = e.data;
            if (!(books.Count > 0))
            {
                MessageBox.Show("没有选中持仓");
                return;
            }

            // Set only after the empty check, so an empty selection cannot leave the guard stuck
            // at false.
            isOneClickClosePositionsDone = false;

            DialogResult dr = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Option.AllCloseConfim)
            {
                dr = MessageBox.Show(string.Format("共计{0}只期权,确认平所有选中持仓吗？", books.Count), "一键平仓", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if (dr == DialogResult.Yes)
            {
                books.ForEach(x =>
                {
                    int volume = x.UsefulPosition;
                    // The position's last price goes in as the order price even though the price
                    // type is market FOK.
                    double tmpPrice = x.LastPrice;
                    TTORATstpSPDirectionType tmpDir = TTORATstpSPDirectionType.TORA_TSTP_SPD_Buy;
                    if (x.IsLongPosition()) { tmpDir = TTORATstpSPDirectionType.TORA_TSTP_SPD_Sell; }
                    TTORATstpSPHedgeFlagType tmpHedge = TTORATstpSPHedgeFlagType.TORA_TSTP_SPHF_Covered;
                    if (x.IsSpecPosition()) { tmpHedge = TTORATstpSPHedgeFlagType.TORA_TSTP_SPHF_Speculation; }
                    var security = PresenterHelper.FindOptionSecurity(x.SecurityID, x.EngExchangeID);
                    if (security != null)
                    {
                        trySplitOrder(security, tmpDir, TTORATstpSPOffsetFlagType.TORA_TSTP_SPOF_Close, tmpHedge, volume, tmpPrice, "市价 FOK", x.InvestorID, x.ShareholderID);
                    }
                });
            }
            isOneClickClosePositionsDone = true;
        }
        /// <summary>
        /// Handles action buttons on the trade and position pages. The payload is cast to the
        /// page's type, and a cast failure is logged and then reported as invalid.
        /// </summary>
        void tradeDataAction(OptionTradeDataActionClickEventArgs e)
        {
            TradeDataDisplayPageType pageType = e.pageType;
            switch (pageType)
            {
                case TradeDataDisplayPageType.Trade:
                    AppOptionTradeData trade = null;
                    try
                    {
                        trade = (AppOptionTradeData)e.data;
                    }
                    catch
                    {
                        TraceHelper.Default.Error("追单，成交转换失败");
                    }
                    if (trade == null)
                    {
                        MessageBox.Show("无效的成交");
                        return;
                    }
                    switch (e.tag)
                    {
                        // Tag 0 opens the replace dialog for the trade as it is, with false as the
                        // second argument.
                        case 0:
                            OptionReplaceFrm replaceFrm = new OptionReplaceFrm();
                            replaceFrm.ShowDialogForTrade(trade, false);
                            break;
                        // Tag 1 is a reverse order. Direction and offset are flipped here only to
                        // describe it in the confirmation text (buy→sell, anything else→buy;
                        // open→close, anything else→open); the dialog itself receives the trade
                        // together with true. Example: a buy-open trade of 5 at 0.1200 is
                        // described as sell-close 5 at 0.1200.
                        case 1:
                            TTORATstpSPDirectionType tmpDir = TTORATstpSPDirectionType.TORA_TSTP_SPD_Buy;
                            if (trade.DirectionType == TTORATstpSPDirectionType.TORA_TSTP_SPD_Buy) tmpDir = TTORATstpSPDirectionType.TORA_TSTP_SPD_Sell;
                            TTORATstpSPOffsetFlagType tmpOffset = TTORATstpSPOffsetFlagType.TORA_TSTP_SPOF_Open;
                            if (trade.OffsetFlagType == TTORATstpSPOffsetFlagType.TORA_TSTP_SPOF_Open) tmpOffset = TTORATstpSPOffsetFlagType.TORA_TSTP_SPOF_Close;

                            string tmpDirTx = DescriptionHelper.GetEnumFieldDescription(tmpDir);
                            string tmpOffTx = DescriptionHelper.GetEnumFieldDescription(tmpOffset);

                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine("将申报一个反向委托");
                            sb.AppendLine("合约：" + trade.SecurityID + "(" + trade.SecurityName + ")");
                            sb.AppendLine("方向：" + tmpDirTx + "，" + tmpOffTx + "，" + trade.HedgeID);
                            sb.AppendLine(string.Format("数量：{0}", trade.Volume));
                            sb.AppendLine(string.Format("价格：{0}", trade.Price));
                            sb.AppendLine("是否继续申报？");

                            DialogResult result = MessageBox.Show(sb.ToString(), "反向单", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (result == DialogResult.Yes)
                            {
                                OptionReplaceFrm replaceFrm1 = new OptionReplaceFrm();
                                replaceFrm1.ShowDialogForTrade(trade, true);
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                // Closes a single position at market FOK, using the same direction and hedge rules
                // as batchClosePosition. A missing instrument is reported with a message here.
                case TradeDataDisplayPageType.Position:
                    AppOptionPositionData position = null;
                    try
                    {
                        position = (AppOptionPositionData)e.data;
                    }
                    catch
                    {
                        TraceHelper.Default.Error("平仓，持仓转换失败");
                    }

                    if (position == null)
                    {
                        MessageBox.Show("无效的持仓");
                        return;
                    }
                    DialogResult r = DialogResult.Yes;
                    if (PrivateSettingConfigManager.PrivateSetting.Option.HoldingCloseConfim)
                    {
                        // Builds the confirmation text: a long position is described as
                        // sell-to-close and any other as buy-to-close, followed by its hedge type.
                        string tmpDirTx1 = "买入平仓";
                        if (position.IsLongPosition()) tmpDirTx1 = "卖出平仓";
                        if (position.IsSpecPosition()) tmpDirTx1 += "，投机"; else tmpDirTx1 += "，备兑";

                        StringBuilder sb1 = new StringBuilder();
                        sb1.AppendLine("将以市价指令平仓:");
                        sb1.AppendLine("合约：" + position.SecurityID + "(" + position.SecurityName + ")");
                        sb1.AppendLine("方向：" + tmpDirTx1);
                        sb1.AppendLine(string.Format("数量：{0}", position.UsefulPosition));
                        sb1.AppendLine("价格：市价 FOK");
                        sb1.AppendLine("是否继续申报？");

                        r = MessageBox.Show(sb1.ToString(), "平仓", MessageBoxButtons.YesNo);
                    }
                    if (r != DialogResult.Yes) return;

                    int volume = position.UsefulPosition;
                    double tmpPrice = position.LastPrice;
                    TTORATstpSPDirectionType tmpDir1 = TTORATstpSPDirectionType.TORA_TSTP_SPD_Buy;
                    if (position.IsLongPosition())
                    {
                        tmpDir1 = TTORATstpSPDirectionType.TORA_TSTP_SPD_Sell;
                    }
                    TTORATstpSPHedgeFlagType tmpHedge1 = TTORATstpSPHedgeFlagType.TORA_TSTP_SPHF_Covered;
                    if (position.IsSpecPosition())
                    {
                        tmpHedge1 = TTORATstpSPHedgeFlagType.TORA_TSTP_SPHF_Speculation;
                    }
                    AppOptionSecurityData security = PresenterHelper.FindOptionSecurity(position.SecurityID, position.EngExchangeID);
                    if (security != null)
                    {
                        trySplitOrder(security, tmpDir1, TTORATstpSPOffsetFlagType.TORA_TSTP_SPOF_Close, tmpHedge1, volume, tmpPrice, "市价 FOK", position.InvestorID, position.ShareholderID);
                    }
                    else
                    {
                        MessageBox.Show("无效合约");
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills the entry panel from a double-clicked row: tag 0 is an order, 1 a trade, 2 a
        /// position. A null payload returns without changes.
        /// </summary>
        void positionChosen(OptionChosePositionRowEventArgs e)
        {
            switch (e.tag)
            {
                case 0:
                    AppOptionOrderData order = (AppOptionOrderData)e.data;
                    if (order == null) return;
                    rgDir.SelectedIndex = order.IsBuy() ? 0 : 1;
                    rgOffset.SelectedIndex = order.IsOpen() ? 0 : 1;
                    rgHedge.SelectedIndex = order.IsSpec() ? 0 : 1;

                    AppOptionSecurityData security = PresenterHelper.FindOptionSecurity(order.SecurityID, order.EngExchangeID);
                    if (security != null)
                    {
                        OptSecurityData = security;
                        mtShareholder.SetupInvestorAndShareholder(order.InvestorID, order.ShareholderID);
                        securityLke.SetupEditValue(security.PrimaryKey);
                        teVolume.Value = (decimal)(order.Volume);

                        UpdatePriceTick();
                        AppMarketData market = PresenterHelper.FindOptionCacheMarket(order.SecurityID, order.ExchangeIDType);
                        IsGetLastPrice = false;

                        updateMarket(market);
                        if ("限价" == order.OrderPirceType)
                        {
                            cbePriceType.SelectedIndex = 0;
                        }
                        else
                        {
                            cbePriceType.SelectedIndex = 3;
                        }
                    }
                    break;
                // Trades set everything that orders do except the price type, which stays as
                // UpdatePriceTick left it.
                case 1:
                    AppOptionTradeData trade = (AppOptionTradeData)e.data;
                    if (trade == null) return;
                    rgDir.SelectedIndex = trade.IsBuy() ? 0 : 1;
                    rgOffset.SelectedIndex = trade.IsOpen() ? 0 : 1;
                    rgHedge.SelectedIndex = trade.IsSpec() ? 0 : 1;

                    AppOptionSecurityData security1 = PresenterHelper.FindOptionSecurity(trade.SecurityID, trade.EngExchangeID);
                    if (security1 != null)
                    {
                        OptSecurityData = security1;
                        mtShareholder.SetupInvestorAndShareholder(trade.InvestorID, trade.ShareholderID);
                        securityLke.SetupEditValue(security1.PrimaryKey);
                        teVolume.Value = (decimal)(trade.Volume);

                        UpdatePriceTick();
                        AppMarketData market = PresenterHelper.FindOptionCacheMarket(trade.SecurityID, trade.ExchangeIDType);
                        IsGetLastPrice = false;

                        updateMarket(market);
                    }
                    break;
                // Prepares a position for closing: opposite direction (long→sell index 1,
                // short→buy index 0), offset close, and volume set to UsefulPosition.
                // OptPositionData is stored even when the instrument lookup fails.
                case 2:
                    AppOptionPositionData pos = (AppOptionPositionData)e.data;
                    if (pos == null) return;
                    OptPositionData = pos;
                    rgDir.SelectedIndex = pos.IsLongPosition() ? 1 : 0;
                    rgOffset.SelectedIndex = 1;
                    rgHedge.SelectedIndex = pos.IsSpecPosition() ? 0 : 1;

                    AppOptionSecurityData security2 = PresenterHelper.FindOptionSecurity(pos.SecurityID, pos.EngExchangeID);
                    if (security2 != null)
                    {
                        OptSecurityData = security2;
                        mtShareholder.SetupInvestorAndShareholder(pos.InvestorID, pos.ShareholderID);
                        securityLke.SetupEditValue(security2.PrimaryKey);
                        teVolume.Value = (decimal)pos.UsefulPosition;
                        UpdatePriceTick();
                        AppMarketData market = PresenterHelper.FindOptionCacheMarket(pos.SecurityID, pos.ExchangeIDType);
                        IsGetLastPrice = false;

                        updateMarket(market);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Dispatches a living-order button: tag 0 cancels, 1 opens OptionReplaceFrm to modify the
        /// order, and 2 cancels and re-sends at market. The tag is unboxed to int before the target
        /// is cast.
        /// </summary>
        void liveOrderAction(LivingOrderDisplayActionClickedArgs e)
        {
            int tag = (int)e.Tag;
            AppOptionOrderData order = null;
            try
            {
                order = (AppOptionOrderData)e.Target;
            }
            catch
            {
                TraceHelper.Default.Error("委托转换失败");
            }

            if (order == null)
            {
                MessageBox.Show("无效的委托");
                return;
            }
            switch (tag)
            {
                case 0:
                    //撤单
                    DialogResult dr = DialogResult.Yes;
                    if (PrivateSettingConfigManager.PrivateSetting.Option.CancleConfim)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("将撤销以下委托:");
                        sb.AppendLine("合约：" + order.SecurityID + "(" + order.SecurityName + ")");
                        sb.AppendLine("方向：" + order.DirectionID + "，" + order.OffsetID + "，" + order.HedgeID);
                        sb.AppendLine(string.Format("数量：{0}，未成交:{1}", order.Volume, order.VolumeUnfilled));
                        sb.AppendLine("报价：" + order.Price);
                        sb.AppendLine("是否继续申报？");
                        dr = MessageBox.Show(sb.ToString(), "撤单", MessageBoxButtons.YesNo);
                    }

                    if (dr == DialogResult.Yes)
                    {
                        // Checked after the confirmation dialog, so the user may confirm and then
                        // be told the order's status no longer allows cancelling.
                        if (order.Cancellable())
                        {
                            OptOrderManager.OrderAction(order);
                        }
                        else
                        {
                            MessageBox.Show("该委托当前状态不允许撤单");
                        }
                    }
                    break;
                case 1:
                    OptionReplaceFrm replaceFrm = new OptionReplaceFrm();
                    replaceFrm.ShowDialogForOrder(order);
                    break;
                case 2:
                    //市价重发
                    DialogResult dr1 = DialogResult.Yes;
                    if (PrivateSettingConfigManager.PrivateSetting.Option.TradeConfim)
                    {
                        StringBuilder sb1 = new StringBuilder();
                        sb1.AppendLine("将撤销以下委托，以市价重新申报:");
                        sb1.AppendLine("合约：" + order.SecurityID + "(" + order.SecurityName + ")");
                        sb1.AppendLine("方向：" + order.DirectionID + "，" + order.OffsetID + "，" + order.HedgeID);
                        sb1.AppendLine(string.Format("数量：{0}，未成交:{1}", order.Volume, order.VolumeUnfilled));
                        sb1.AppendLine("报价：" + order.Price);
                        sb1.AppendLine("是否继续申报？");
                        dr1 = MessageBox.Show(sb1.ToString(), "市价重发", MessageBoxButtons.YesNo);
                    }
                    if (dr1 == DialogResult.Yes)
                    {
                        // Re-sends only the unfilled part. The price comes from OptMarketData, the
                        // market last loaded into the order panel, and is 0 when none has been
                        // loaded.
                        int tmpVol = order.VolumeUnfilled;
                        double tmpPrice = 0;
                        if (OptMarketData != null) tmpPrice = OptMarketData.LastPrice;
                        OptOrderManager.InputOrderAfterCancle(order, "市价 FOK", tmpPrice, tmpVol);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Checks the panel and sends one order, possibly split. Steps: instrument present; volume
        /// and price parsed from the editors' text and positive; optional circuit-breaker warning;
        /// price type checked; optional confirmation; optional price-vs-last check for pure limit
        /// types; then trySplitOrder. Any failed step returns without sending.
        /// </summary>
        void orderInput()
        {
            //1,确认合约。
            if (OptSecurityData == null)
            {
                MessageBox.Show("无效合约");
                return;
            }

            //2,确认报单量、报单价。
            int tmpVol = 0;
            // TryParse leaves 0 on text it cannot read, so empty or non-numeric text ends at the
            // invalid-volume message. Example: "12.5" does not parse as an int and is rejected.
            int.TryParse(teVolume.Text, out tmpVol);

            double tmpPrice = 0;
            double.TryParse(tePrice.Text, out tmpPrice);

            if (tmpVol <= 0)
            {
                MessageBox.Show("无效委托数量");
                return;
            }
            if (tmpPrice <= 0d)
            {
                MessageBox.Show("无效委托价格");
                return;
            }

            //有行情数据，就检测委托价是否触发熔断
            double refMbd = presenter.TryGetOptionRefPrice(OptSecurityData);
            // The reference price comes from the presenter. A value at double.MinValue skips the
            // check, and so does a missing market. CheckRongDuan decides whether the price would
            // trip the circuit breaker, and declining the warning cancels the order.
            if (refMbd > double.MinValue && OptMarketData != null && OptMarketData.CheckRongDuan(refMbd, tmpPrice))
            {
                var dr = MessageBox.Show("此价格可能触发熔断，你确认要继续吗？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr != DialogResult.Yes) return;
            }

            //3,根据Grid的下拉菜单的当前选定值，报单。
            string tmpPriceType = this.cbePriceType.Text;
            //转换成组合价格类型。
            string tmpPriceType1 = this.GetUsingCombination(tmpPriceType);

            // Text that is not in the current UsingCombination list gives null from List.Find, and
            // the order is dropped without a message.
            if (tmpPriceType1 == null)
                return;

            // The confirmation body uses <br>, <color> and <size> tags for MessageBoxFrm. The
            // price line appears only when the price type contains "限价".
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(OptSecurityData.SecurityName + "(" + OptSecurityData.SecurityID + ")<br>");
            var tmpOrderParaTx = tmpPriceType;
            sb.AppendLine(tmpOrderParaTx + "<br>");
            if (tmpPriceType1.Contains("限价"))
            {
                sb.AppendLine(string.Format("价格：<color=red><size=+6>{0}</size></color>;数量：<color=blue><size=+6>{1} </size></color>张<br>", tmpPrice, tmpVol));
            }
            else
            {
                sb.AppendLine(string.Format("数量：<color=blue><size=+6>{0} </size></color>张<br>", tmpVol));
            }
            String[] dirs = { "买入", "卖出" };
            String[] offs = { "开仓", "平仓" };
            String[] hedges = { "投机", "备兑" };
            // Labels are indexed by each radio group's SelectedIndex, matching the item order set
            // in the designer: buy/sell, open/close, speculation/covered.
            sb.AppendLine("方向：" + dirs[rgDir.SelectedIndex] + "," + offs[rgOffset.SelectedIndex] + "," + hedges[rgHedge.SelectedIndex] + "<br>");


            DialogResult dr1 = System.Windows.Forms.DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Option.OrderConfim)
            {
                var confrim = new SharedControls.MessageBoxFrm("确定下单吗？", sb.ToString());
                dr1 = confrim.ShowDialog();
            }
            if (dr1 == DialogResult.Yes)
            {
                // The price check applies only to pure limit types (containing "限价" but not "市价")
                // and runs after the confirmation. A false result abandons the order.
                if (tmpPriceType1.Contains("限价") && !tmpPriceType1.Contains("市价") && !CheckOrderPrice(OptSecurityData, tmpPrice, rgDir.SelectedIndex == 0)) return;
                // rgHedge index 1 is covered; index 0 or any other value is speculation.
                TTORATstpSPHedgeFlagType tmpHedge = TTORATstpSPHedgeFlagType.TORA_TSTP_SPHF_Speculation;
                if (rgHedge.SelectedIndex == 1)
                {
                    tmpHedge = TTORATstpSPHedgeFlagType.TORA_TSTP_SPHF_Covered;
                }
                // Direction and offset come from the fields that updateOrderBtnCaption maintains,
                // not from the radio groups directly.
                trySplitOrder(OptSecurityData, curOrdIptDirection, curOrdIptOffset, tmpHedge, tmpVol, tmpPrice, tmpPriceType1, mtShareholder.InverstorId, mtShareholder.ShareHolderId);
            }
        }

        /// <summary>
        /// 期权报单前价格合理性检测
        /// </summary>
        /// <param name="security"></param>
        /// <param name="price"></param>
        /// <param name="isBuy"></param>
        /// <returns></returns>
        bool CheckOrderPrice(AppOptionSecurityData security, double price, bool isBuy)
        {
            // Skipped unless the OrderPriceCheck setting is the character '1'. When on, a buy
            // above or a sell below the cached last price asks for confirmation. Example: last
            // 0.1500, buy at 0.1600 → prompt; buy at 0.1500 → no prompt. With no cached market
            // there is no check.
            if (PrivateSettingConfigManager.PrivateSetting.OptionConfig.OrderPriceCheck != '1') return true;
            var mk = PresenterHelper.FindOptionCacheMarket(security.SecurityID, security.ExchangeIDType);
            if (mk != null)
            {
                var dr = DialogResult.Yes;
                if (isBuy && price > mk.LastPrice)
                {
                    dr = MessageBox.Show(security.LkDisplayMember + "买入价格高于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？", "提示", MessageBoxButtons.YesNo);
                }
                else if (!isBuy && price < mk.LastPrice)
                {
                    dr = MessageBox.Show(security.LkDisplayMember + "卖出价格低于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？", "提示", MessageBoxButtons.YesNo);
                }
                return (dr == DialogResult.Yes);
            }
            return true;
        }

        /// <summary>
        /// Sends one order or a series of smaller ones. When splitting is on for the side, the
        /// threshold is the security's maximum single volume for limit or market orders, and only
        /// the exact text "限价" counts as limit. When CDVolume is 1, the threshold is the smaller of
        /// StandVolume and that maximum. A volume above a positive threshold is split, through a
        /// dialog or automatically, and the method returns; otherwise the whole volume goes out as
        /// one order.
        /// </summary>
        void trySplitOrder(AppOptionSecurityData security, TTORATstpSPDirectionType dir, TTORATstpSPOffsetFlagType off, TTORATstpSPHedgeFlagType hedge, int vol, double price, string orderPara, string investor, string shareholder)
        {
            if (dir == TTORATstpSPDirectionType.TORA_TSTP_SPD_Buy)
            {
                if (PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.IsRun)
                {
                    int standVolume = 0;
                    var isLimitOrder = (orderPara == "限价");
                    var maxSingleVol = isLimitOrder ?
                        security.MaxLimitOrderBuyVolume :
                        security.MaxMarketOrderBuyVolume;
                    // Example: StandVolume 10, maximum 50, order 25 → threshold 10, so the order
                    // is split; order 8 → single order. A negative StandVolume leaves the
                    // threshold at 0, which turns splitting off.
                    if (PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.CDVolume == 1)
                    {
                        if (PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.StandVolume >= 0)
                        {
                            standVolume = (PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.StandVolume > maxSingleVol
                                                         ? maxSingleVol
                                                         : PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.StandVolume);
                        }
                    }
                    else
                    {
                        standVolume = maxSingleVol;
                    }
                    if (vol > standVolume && standVolume > 0)
                    {
                        bool isCancel = true;
                        var cdBuyList = new List<SetOrderInfo>();
                        var buyList = new List<BizAdapter.SetOrderInfo>();
                        if (PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy.IsShow)
                        {
                            // Cancelling the dialog, or a null list, sends nothing at all, and the
                            // method still returns without falling back to a single order.
                            SplitApartBigOrderUty.Show(security.SecurityName, vol, security, isLimitOrder, true, price, AppAssetType.Option,
                                                       out isCancel, out buyList, false, false);
                            if (!isCancel && buyList != null)
                            {
                                for (int i = 0; i < buyList.Count; i++)
                                {
                                    OptOrderManager.InputOrder(orderPara, security.SecurityID, security.ExchangeIDType, dir, off, hedge, buyList[i].price, buyList[i].OrderVolume, investor, shareholder, "", "", -1);
                                    // Pieces are sent in list order with a 10 ms pause between
                                    // them. The pause blocks the calling thread, which is the UI
                                    // thread for button-driven orders.
                                    Thread.Sleep(10);
                                }
                            }
                        }
                        else
                        {
                            buyList = SplitApartBigOrderUty.GenOptionOrderList(security.SecurityName, vol, security, AppAssetType.Option, isLimitOrder, true, price);
                            if (buyList != null)
                            {
                                for (int i = 0; i < buyList.Count; i++)
                                {
                                    OptOrderManager.InputOrder(orderPara, security.SecurityID, security.ExchangeIDType, dir, off, hedge, buyList[i].price, buyList[i].OrderVolume, investor, shareholder, "", "", -1);
                                    Thread.Sleep(10);
                                }
                            }
                        }
                        return;
                    }
                }
            }
            else if (dir == TTORATstpSPDirectionType.TORA_TSTP_SPD_Sell)
            {
                // Same rules as the buy branch, using the sell maximums and the OptionCD_Sell
                // settings.
                if (PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.IsRun)
                {
                    int standVolume = 0;
                    var isLimitOrder = (orderPara == "限价");
                    var maxSingleVol = isLimitOrder ?
                        security.MaxLimitOrderSellVolume :
                        security.MaxMarketOrderSellVolume;
                    if (PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.CDVolume == 1)
                    {
                        if (PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.StandVolume >= 0)
                        {
                            standVolume = (PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.StandVolume > maxSingleVol
                                                         ? maxSingleVol
                                                         : PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.StandVolume);
                        }
                    }
                    else
                    {
                        standVolume = maxSingleVol;
                    }
                    if (vol > standVolume && standVolume > 0)
                    {
                        bool isCancel = true;
                        var cdSellList = new List<SetOrderInfo>();
                        var sellList = new List<BizAdapter.SetOrderInfo>();
                        if (PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell.IsShow)
                        {
                            SplitApartBigOrderUty.Show(security.SecurityName, vol, security, isLimitOrder, false, price, AppAssetType.Option,
                                                       out isCancel, out sellList, false, false);
                            if (!isCancel && sellList != null)
                            {
                                for (int i = 0; i < sellList.Count; i++)
                                {
                                    OptOrderManager.InputOrder(orderPara, security.SecurityID, security.ExchangeIDType, dir, off, hedge, sellList[i].price, sellList[i].OrderVolume, investor, shareholder, "", "", -1);
                                    Thread.Sleep(10);
                                }
                            }
                        }
                        else
                        {
                            sellList = SplitApartBigOrderUty.GenOptionOrderList(security.SecurityName, vol, security, AppAssetType.Option, isLimitOrder, false, price);
                            if (sellList != null)
                            {
                                for (int i = 0; i < sellList.Count; i++)
                                {
                                    OptOrderManager.InputOrder(orderPara, security.SecurityID, security.ExchangeIDType, dir, off, hedge, sellList[i].price, sellList[i].OrderVolume, investor, shareholder, "", "", -1);
                                    Thread.Sleep(10);
                                }
                            }
                        }
                        return;
                    }
                }
            }
            // Reached when no split applies, including for directions other than buy or sell.
            OptOrderManager.InputOrder(orderPara, security.SecurityID, security.ExchangeIDType, dir, off, hedge, price, vol, investor, shareholder, "", "", -1);
        }

        /// <summary>
        /// Returns the list entry equal to name, or null when that name is not offered for the
        /// current instrument.
        /// </summary>
        string GetUsingCombination(string name)
        {
            return optOPTHUty.UsingCombination.Find(x => x == name);
        }
        /// <summary>
        /// Background loop: once a second, inside securityLocker, it looks up the cached market of
        /// OptSecurityData and passes it to the UI update, unless auto-update is paused. Market
        /// data is read from the cache, not requested here.
        /// </summary>
        void updateMarket()
        {
            while (true)
            {
                if (isDisposedThread) return;
                lock (securityLocker)
                {
                    if (!isStopAutoUpdtMarket)
                    {
                        if (OptSecurityData != null)
                        {
                            AppMarketData market = PresenterHelper.FindOptionCacheMarket(OptSecurityData.SecurityID, OptSecurityData.ExchangeIDType);
                            updateMarket(market);
                        }
                    }
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Background loop that asks the presenter for order-action counts every 10 seconds; the
        /// first request goes out as soon as the thread starts.
        /// </summary>
        void uptOrderActCount()
        {
            while (true)
            {
                if (this.isDisposedThread)
                { return; }
                else
                {
                    this.doRefreshOrderActCount();
                    Thread.Sleep(10000);
                }
            }
        }

        /// <summary>
        /// Marshals to the UI through UpdateGuiByInvoker. A null market hides the book. A market
        /// with a new PrmKey replaces OptMarketData and resets the price to its last price, and a
        /// price editor showing "0" is also filled from the last price. Otherwise the user's price
        /// is left alone while the book refreshes.
        /// </summary>
        void updateMarket(AppMarketData pMarket)
        {
            MethodInvoker m = () =>
            {
                if (pMarket == null)
                {
                    lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    return;
                }
                if (OptMarketData == null || OptMarketData.PrmKey != pMarket.PrmKey)
                {
                    OptMarketData = pMarket;
                    tePrice.Value = (decimal)pMarket.LastPrice;
                    IsGetLastPrice = false;
                }

                if (tePrice.Text == "0")
                {
                    tePrice.Value = (decimal)pMarket.LastPrice;
                    IsGetLastPrice = false;
                }

                lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                marketBook.UpdateSecurityProductType((char)OptSecurityData.ProductIDType);
                // Up/down limit prices are shown in the book only when the security's
                // IsUpDownLimit is 1; OptSecurityData is read inside the delegate.
                marketBook.UpdatePriceAndVolume(pMarket, OptSecurityData.IsUpDownLimit == 1);
                QueryMaxOrderVolume();
            };
            XtraGridHelper.UpdateGuiByInvoker(this, m);
        }
        /// <summary>
        /// Clicking a price in the market book copies it into the price editor, through the same UI
        /// marshalling.
        /// </summary>
        void updatePrice(double val)
        {
            MethodInvoker m = () =>
            {
                tePrice.Value = (decimal)val;
            };
            XtraGridHelper.UpdateGuiByInvoker(this, m);
        }
        /// <summary>
        /// Runs on every direction or offset change. Example: rgDir 1 and rgOffset 0 → caption
        /// "卖开", the down colour, direction sell, offset open.
        /// </summary>
        void updateOrderBtnCaption()
        {
            string[] dirs = { "买", "卖" };
            string[] offs = { "开", "平" };
            TTORATstpSPDirectionType[] tmpDirs = { TTORATstpSPDirectionType.TORA_TSTP_SPD_Buy, TTORATstpSPDirectionType.TORA_TSTP_SPD_Sell };
            TTORATstpSPOffsetFlagType[] tmpOffs = { TTORATstpSPOffsetFlagType.TORA_TSTP_SPOF_Open, TTORATstpSPOffsetFlagType.TORA_TSTP_SPOF_Close };
            Color[] tmpColors = { AppConstantString.AppGridMarketUpForeColor, AppConstantString.AppGridMarketDownForeColor };
            sbtnOrder.Text = dirs[this.rgDir.SelectedIndex] + offs[this.rgOffset.SelectedIndex];
            sbtnOrder.Appearance.BackColor = tmpColors[this.rgDir.SelectedIndex];
            curOrdIptDirection = tmpDirs[this.rgDir.SelectedIndex];
            curOrdIptOffset = tmpOffs[this.rgOffset.SelectedIndex];
        }
        /// <summary>
        /// Refreshes the status bar and title for the newly selected investor, then reloads the
        /// position-driven defaults. The exchange type is pushed to the shareholder control only
        /// when an instrument is selected.
        /// </summary>
        void onMtShareholderInvestorChanged()
        {
            var userId = mtShareholder.InverstorId;
            //持有人

            if (OptSecurityData != null)
            {
                var startShareholder = LoginAccountManager.Default.GetFirstShareholder(AppAssetType.Option, userId, (char)OptSecurityData.ExchangeIDType);
                mtShareholder.UpdateExchangeType((char)OptSecurityData.ExchangeIDType);
            }

            //账户更新
            AppOptionTradingAccountData asset = presenter.GetAssetByInvestor(userId);
            // Status captions use f2 for two decimals and P2 for a percentage; for example, risk
            // 0.1234 gives "风险度:12.34%".
            bsiTotAsset.Caption = string.Format("总资产:{0:f2}", asset.TotAsset);
            bsiUsefulMny.Caption = string.Format("总可用:{0:f2}", asset.UsefulMoney);
            bsiRisk.Caption = string.Format("风险度:{0:P2}", asset.RiskLivePercent);
            bsiFrozenMny.Caption = string.Format("冻结:{0:f2}", asset.FrozenCash);

            this.Text = "演示交易(期权)：" + userId;

            // UpdateVolumeTip sets direction, offset and a suggested volume, then the next line
            // sets the volume text to 0, leaving the volume for the user to enter.
            UpdateVolumeTip(false);
            teVolume.Text = "0";
        }
        /// <summary>
        /// A new security ID triggers a reference-price query, which orderInput later uses for the
        /// circuit-breaker check; choosing the same ID again skips it. OptSecurityData is assigned
        /// before UpdatePriceTick and UpdateVolumeTip, since both read it.
        /// </summary>
        void OnSecurityChanged(AppOptionSecurityData security)
        {
            if (security != null)
            {
                //只有合约ID不一样才初始行情。
                if (OptSecurityData == null || OptSecurityData.SecurityID != security.SecurityID)
                {
                    presenter.QueryOptionRefPrice(security);
                }
                OptSecurityData = security;
                UpdatePriceTick();
                UpdateVolumeTip(false);
                //行情。
                AppMarketData market = PresenterHelper.FindOptionCacheMarket(security.SecurityID, security.ExchangeIDType);
                mtShareholder.UpdateExchangeType((char)security.ExchangeIDType);
                IsGetLastPrice = false;
                updateMarket(market);
            }
            else
            {
                lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Chooses defaults from the holding. With a position, the panel is set to close it (long →
        /// sell, short → buy) for its usable volume; without one, it is buy-open for one trading
        /// unit. A missing investor falls back to the logged-in investor, and a missing shareholder
        /// to that investor's first shareholder on the instrument's exchange.
        /// </summary>
        void UpdateVolumeTip(bool isCheckVolume = false)
        {
            //显示持仓。
            if (OptSecurityData == null) return;

            var userId = mtShareholder.InverstorId;
            var hld = mtShareholder.ShareHolderId;
            if (string.IsNullOrEmpty(userId))
            {
                userId = Global.LoginedOptionInvestorID;
            }
            if (string.IsNullOrEmpty(hld))
            {
                hld = LoginAccountManager.Default.GetFirstShareholder(AppAssetType.Option, userId, (char)OptSecurityData.ExchangeIDType);
            }
            AppOptionPositionData position = presenter.GetPositionBySecurityAndInvestor(OptSecurityData, userId, hld);
            if (position != null)
            {
                OptPositionData = position;
                rgDir.SelectedIndex = position.IsLongPosition() ? 1 : 0;
                rgOffset.SelectedIndex = 1;  //平仓
                teVolume.Value = (decimal)position.UsefulPosition;
            }
            else
            {
                OptPositionData = null;
                rgDir.SelectedIndex = 0; //无平仓，
                rgOffset.SelectedIndex = 0; //无平仓，
                teVolume.Value = (decimal)OptSecurityData.BuyTradingUnit;
            }
        }
        /// <summary>
        /// Sets the price editor's minimum and step to the instrument tick (tick 0.0001 → steps of
        /// 0.0001 starting from 0.0001), then refreshes the price types.
        /// </summary>
        void UpdatePriceTick()
        {
            if (OptSecurityData == null) return;
            this.tePrice.Properties.MinValue = (decimal)OptSecurityData.PriceTick;
            this.tePrice.Properties.MaxValue = decimal.MaxValue;
            this.tePrice.Properties.Increment = (decimal)OptSecurityData.PriceTick;
            this.ReInitPriceType();
        }
        /// <summary>
        /// Rebuilds the combo only when UpdateSecurity reports a change, and then selects the first
        /// price type, replacing the user's previous choice. BeginUpdate and EndUpdate batch the
        /// item changes into one update.
        /// </summary>
        void ReInitPriceType()
        {
            bool bUpdated = optOPTHUty.UpdateSecurity(OptSecurityData);
            if (bUpdated)
            {
                List<string> priceTypes = new List<string>();
                optOPTHUty.UsingCombination.ForEach(x => priceTypes.Add(x));

                cbePriceType.Properties.BeginUpdate();
                this.cbePriceType.Properties.Items.Clear();
                foreach (var priceType in priceTypes)
                {
                    this.cbePriceType.Properties.Items.Add(priceType);
                }
                this.cbePriceType.Properties.EndUpdate();
                this.cbePriceType.SelectedIndex = 0;
            }
        }
        void QueryMaxOrderVolume()
        {

        }
        #region Frm基本行为
        /// <summary>
        /// Lets both loops stop at their next check, stops the grids' GUI timers, and disposes the
        /// presenter, leaving it null.
        /// </summary>
        void OptionTradeFrm_Disposed(object sender, EventArgs e)
        {
            this.isDisposedThread = true;
            optionTradeData.StopUpdateGuiTimer();
            optionLivingOrder.StopUpdateGuiTimer();
            if (presenter != null)
            {
                presenter.Dispose();
                this.presenter = null;
            }
        }


        /// <summary>
        /// Maximizing the window while the data panel is hidden shows the panel again.
        /// </summary>
        private void OptionTradeFrm_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                if (this.mPanelOrderDataPartHidden)
                {
                    this.ZoomBtn_Click(null, null);
                }
            }
        }

        void OptionTradeFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application exit and system shutdown close the form.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            hideFrm();
            // A user close is cancelled and the form is only hidden. The instance, its event
            // subscriptions and its background threads stay alive, and ShowUp brings the same
            // window back.
            e.Cancel = true;
        }
        /// <summary>
        /// 隐藏窗口
        /// </summary>
        void hideFrm()
        {
            // The hidden state is recorded so the next ShowUp calls Show() again.
            this.Hide();
            formDispType = FormDisplayType.Hidden;
        }
        /// <summary>
        /// 标题鼠标离开的时候变化字体
        /// </summary>
        private void LblZoom_MouseLeave(object sender, EventArgs e)
        {
            // A new Font is created on each hover change: 9 pt regular when the mouse leaves, 12
            // pt bold when it enters.
            Font font = new Font("宋体", 9, FontStyle.Regular);
            lblZoom.Font = font;
        }
        /// <summary>
        /// 标题鼠标放上来的时候设置粗体
        /// </summary>
        private void LblZoom_MouseEnter(object sender, EventArgs e)
        {
            Font font = new Font("宋体", 12, FontStyle.Bold);
            this.lblZoom.Font = font;
        }
        /// <summary>
        /// 标题隐藏按钮
        /// </summary>
        private void ZoomBtn_Click(object sender, EventArgs e)
        {
            // Toggles the right-hand panel. Hiding records its width and, in Normal state, narrows
            // the form by that width. Showing widens a Normal form by the recorded width, or sets
            // a maximized form's Width to 1300. Example: with panel width 682 in Normal state, the
            // form shrinks by 682 on hide and grows by 682 on show. The label switches between
            // "<<" and ">>".
            if (this.mPanelOrderDataPartHidden)
            {
                if (this.WindowState == FormWindowState.Normal)
                {
                    this.Width += this.mPanelOrderDataPartWidthBeforeHidden;
                }
                else if (this.WindowState == FormWindowState.Maximized)
                {
                    this.Width = 1300;
                }
                this.pnlOrderDataPart.Show();
                this.mPanelOrderDataPartHidden = false;
                this.lblZoom.Text = "<<";
            }
            else
            {
                this.pnlOrderDataPart.Hide();
                this.mPanelOrderDataPartHidden = true;
                // Width is read after Hide; a hidden control keeps reporting its last width.
                this.mPanelOrderDataPartWidthBeforeHidden = this.pnlOrderDataPart.Width;
                if (this.WindowState == FormWindowState.Normal) this.Width -= this.mPanelOrderDataPartWidthBeforeHidden;
                this.lblZoom.Text = ">>";
            }
        }
        #endregion

        #region 刷新
        /// <summary>
        /// Called both by the page's query button and, every 10 s, by the background loop, so the
        /// request is sent from whichever thread calls it.
        /// </summary>
        private void doRefreshOrderActCount()
        {
            this.presenter.ReqQryOptionOrderActionCount();
        }
        #endregion

        #region 实现 IOptionTradeView接口的自定义功能
        /// <summary>
        /// Replaces the instrument lookup's items with the list the presenter sends.
        /// </summary>
        public void UpdateSecurity(List<AppOptionSecurityData> data)
        {
            securityLke.InitDataSource(data);
        }

        /// <summary>
        /// The grid takes the raw list, and the status bar captions are set through the UI invoker.
        /// Total assets and usable money are summed over all accounts, while risk and frozen cash
        /// come from the first account. Example: accounts with total assets 100000 and 50000 →
        /// "总资产:150000.00".
        /// </summary>
        public void UpdateAssets(List<AppOptionTradingAccountData> data)
        {            
            optionTradeData.UpdateDataSource(data, TradeDataDisplayPageType.Assets);

            MethodInvoker m = () =>
            {
                bsiTotAsset.Caption = string.Format("总资产:{0:f2}", data.Sum(x => x.TotAsset));
                bsiUsefulMny.Caption = string.Format("总可用:{0:f2}", data.Sum(x => x.UsefulMoney));
                bsiRisk.Caption = string.Format("风险度:{0:P2}", data[0].RiskLivePercent);
                bsiFrozenMny.Caption = string.Format("冻结:{0:f2}", data[0].FrozenCash);
                var userId = mtShareholder.InverstorId;
                if (string.IsNullOrEmpty(userId))
                {
                    this.Text = "演示交易(期权)：" + Global.LoginedOptionInvestorID;
                }
                else
                {
                    this.Text = "演示交易(期权)：" + userId;
                }
            };
            XtraGridHelper.UpdateGuiByInvoker(this, m);
        }

        /// <summary>
        /// After each order batch, the living-order grid is refilled from
        /// optionTradeData.AllOrders, so both views are built from the same order set.
        /// </summary>
        public void UpdateOrders(List<AppOptionOrderData> data)
        {
            optionTradeData.UpdateDataSource(data, TradeDataDisplayPageType.Order);
            optionLivingOrder.UpdateDataSource(optionTradeData.AllOrders);
        }

        /// <summary>
        /// UniqueOrder mode merges a single order into the data control before the living orders
        /// are refreshed from it.
        /// </summary>
        public void UpdateOrder(AppOptionOrderData data)
        {
            optionTradeData.UpdateDataSource(data, TradeDataDisplayPageType.UniqueOrder);
            optionLivingOrder.UpdateDataSource(optionTradeData.AllOrders);
        }

        public void UpdateTrades(List<AppOptionTradeData> data)
        {
            optionTradeData.UpdateDataSource(data, TradeDataDisplayPageType.Trade);
        }

        public void UpdateTrade(AppOptionTradeData data)
        {
            optionTradeData.UpdateDataSource(data, TradeDataDisplayPageType.SingleTrade);
        }

        public void UpdatePositions(List<AppOptionPositionData> data)
        {
            optionTradeData.UpdateDataSource(data, TradeDataDisplayPageType.Position);
        }
        /// <summary>
        /// Forwards the counts for the request made by doRefreshOrderActCount to the data control.
        /// </summary>
        public void UpdateOrderActionCount(object data)
        {
            optionTradeData.UpdateOrderActionCount(data);
        }
        #endregion


    }
}
