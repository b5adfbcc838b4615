/*
 * Drives a stock order-entry window that combines a shared order input view, a market depth book
 * and a pair of buy/sell direction buttons. Events from the input view are routed to handlers
 * here, which validate the input, ask for confirmation and send orders through
 * OrderInsertTemplatePresenter.Default. Large orders may be cut into several child orders, either
 * automatically or through SplitApartBigOrderUty. A background thread reads the cached market for
 * the selected security once a second and pushes it to the UI, which refreshes the price, the book
 * and the maximum order volume. Four flags (IsLimitPriceType, FirstQueryDone, IsGetLastPrice,
 * isLimitPriceTypeChanaged) decide whether a max-volume query is sent, so that repeated refreshes
 * do not flood the trading side. The presenter is created in Load and disposed in FormClosing, so
 * handlers that use it only work between those two events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common4;
using Jallazo.SharedControls;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// Acts as the view for StockOrderPresenter, which calls back into UpdateMaxOrderVolume,
    /// UpdateSecurity, UpdateInstrumentLast, ShowToast and the empty IOrderView members further
    /// down.
    /// </summary>
    public class BatchStockOrderForm : XtraForm, Jallazo.Common.Mvp.IStockOrderView<StockOrderPresenter>
    {
        /// <summary>
        /// Starts as Close and becomes Opening on the first ShowUp; ShowToast shows nothing unless
        /// this is Opening, and ShowUp uses it to tell a first show from a repeat.
        /// </summary>
        public FormDisplayType formDispType;
        /// <summary>
        /// Instrument list with the LCOPTION and SHOPTION security types removed. ReLoadSecurity
        /// fills it only while it is empty, and UpdateSecurity replaces it. The buy paths look up
        /// per-instrument maximum buy volumes here, and FormClosing clears it.
        /// </summary>
        private readonly List<AppInstrumentData> stockInstSrc;
        /// <summary>
        /// The request most recently sent by either max-volume query; UpdateMaxOrderVolume drops
        /// any reply that does not match it, so a late answer to an older query cannot overwrite
        /// the current limit.
        /// </summary>
        APPToraMaxOrderFiledData lastMaxOrderFiledData;

        private System.ComponentModel.IContainer components = null;
        private LayoutControl lytCtrlOrderInput;
        private LayoutControlGroup lytCtrlGrpOrderInput;
        private Panel panelOrderPart;
        private BindingSource appInstrumentDataBindingSource;
        private MarketBookControl marketBook;
        private LayoutControlItem lciMarketBook;
        private StockOrderInputVw stockOrderInputVw;
        private LayoutControlItem lciStockOrderInputVw;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton spbtnBuyDir;
        private SimpleButton spbtnSellDir;
        private LayoutControlItem lci_BuyButton;
        private LayoutControlItem lci_SellButton;

        /// <summary>
        /// Last market snapshot used for the price input; UpdateMarket compares its PrmKey with
        /// incoming data to decide whether to keep the price the user typed.
        /// </summary>
        protected AppMarketData monitorMarket = null;
        /// <summary>
        /// Position behind the current sell input; the sell paths copy its ShareHolderID into the
        /// order and compare the volume against its AvailablePosition.
        /// </summary>
        protected AppCommonPositionData monitorPosition = null;
        /// <summary>
        /// Security currently being traded; the polling thread, the price-type combinations and the
        /// max-volume query all read it, and most of them return early while it is null.
        /// </summary>
        protected AppInstrumentData monitorSecurity = null;
        /// <summary>
        /// Used only to ask whether keyboard shortcuts are enabled before B or S submit an order.
        /// </summary>
        protected ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();
        /// <summary>
        /// Holds UsingCombination, the list of price-type combinations allowed for the current
        /// security; every lookup by displayed price-type name goes through GetUsingCombination.
        /// </summary>
        protected StockOrderPriceTypeHelper stockOPTHelper = new StockOrderPriceTypeHelper();

        /// <summary>
        /// Background loop started in Load; FormClosing only drops the reference, and the loop ends
        /// through isDisposedThread.
        /// </summary>
        Thread uptMarketThd = null;
        /// <summary>
        /// Starts as Buy to match the initial button colours set in InitGUI; only doSwitchDirection
        /// changes it.
        /// </summary>
        TTORATstpDirectionType curOrderInputDirection = TTORATstpDirectionType.TORA_TSTP_D_Buy;
        /// <summary>
        /// Together with the three flags below, gates QueryMaxOrderVolume; the trace in that method
        /// shows how they move.
        /// </summary>
        Boolean IsLimitPriceType = true;//是市价单or限价单
        Boolean isLimitPriceTypeChanaged = true;//是市价单or限价单更替
        Boolean FirstQueryDone = false;
        Boolean IsGetLastPrice = false;

        /// <summary>
        /// Static, so the polling loops of every instance of this form take turns on it, not just
        /// the loop of one window.
        /// </summary>
        private static readonly object securityLocker = new object();

        public StockOrderPresenter presenter { get; set; }

        /// <summary>
        /// InitializeComponent must run before InitGUI because InitGUI subscribes to the controls
        /// it creates; the presenter is not built until Load.
        /// </summary>
        public BatchStockOrderForm()
        {
            InitializeComponent();
            InitGUI();

            formDispType = FormDisplayType.Close;
            stockInstSrc = new List<AppInstrumentData>();

            // These handlers live on a shared singleton and are removed again in FormClosing, so
            // that a closed form no longer receives logout or node events.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;

            // KeyPreview lets the form see key presses before the focused child control, which the
            // B/S shortcuts and Escape handling in KeyUp rely on.
            this.KeyPreview = true;
            this.KeyUp += XtraStockOrderForm_KeyUp;
            this.Load += XtraStockOrderForm_Load;
            this.FormClosing += XtraStockOrderForm_FormClosing;
            this.Disposed += XtraStockOrderForm_Disposed;
            this.Shown += XtraStockOrderForm_Shown;

            // Registers with the default messenger for string messages; OnStringMessage only
            // reacts to "STKNodeIDSaved".
            DevExpress.Mvvm.MessengerExtensions.Register<string>(DevExpress.Mvvm.Messenger.Default, this, OnStringMessage);
        }

        /// <summary>
        /// Ignores node changes for other asset types. For stock, it rebuilds the title, price-lock
        /// settings, investor list and node list on the UI thread, since the event may be raised
        /// from another thread.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.Stock)
            {
            }
            else
            {
                MethodInvoker updateGui = () =>
                {
                    // The title prefix depends on Global.LoginApexSys, and the suffix is always
                    // the logged-in stock user id.
                    string realmOne = Global.LoginApexSys ? "MOM" : "普通账户";
                    this.Text = realmOne + "：" + Global.LoginedStockUserId;

                    stockOrderInputVw.RefLockPriceCfg();
                    stockOrderInputVw.RefInvsertor();

                    // RunLoad repopulates the node selector for the new node set; it does nothing
                    // if the presenter was never created.
                    RunLoad();
                };

                XtraGridHelper.UpdateGuiByInvoker(this, updateGui);
            }
        }

        /// <summary>
        /// Closing tears the form down: handlers unhooked, polling stopped, presenter and child
        /// views disposed. Code that runs after this point finds presenter, stockOrderInputVw and
        /// marketBook set to null.
        /// </summary>
        private void XtraStockOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;

            // The polling loop checks this only at the top of each pass, so it can run at most one
            // more one-second cycle after closing.
            isDisposedThread = true;

            if (this.presenter != null)
            {
                this.presenter.Dispose();
                this.presenter = null;
            }

            uptMarketThd = null;

            this.stockOrderInputVw?.Dispose();
            this.stockOrderInputVw = null;

            this.marketBook?.Dispose();
            this.marketBook = null;

            stockInstSrc.Clear();
        }

        /// <summary>
        /// Escape hands off to hideFormBtn_Click, which is an empty virtual here. B and S send the
        /// current input only when shortcuts are enabled and the key matches the selected
        /// direction; pressing S while Buy is selected does nothing.
        /// </summary>
        private void XtraStockOrderForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.hideFormBtn_Click(null, null);
            }
            else
            {
                if (orderCheckPresenter.CheckShortcut())
                {
                    switch (e.KeyCode)
                    {
                        case Keys.B:
                            if (this.curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy)
                            {
                                StockOrderInputSubmitPara Input = this.stockOrderInputVw.GetOrderInputSubmitPara();
                                this.BuyOrderInput(Input);
                            }
                            break;
                        case Keys.S:
                            if (this.curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Sell)
                            {
                                StockOrderInputSubmitPara Input = this.stockOrderInputVw.GetOrderInputSubmitPara();
                                this.SellOrderInput(Input);
                            }
                            break;
                    }
                }

                // Marks every non-Escape key as handled, whether or not it triggered an order.
                e.Handled = true;
            }
        }

        /// <summary>
        /// UpdateSecurity reports whether the set of allowed combinations changed for the new
        /// security; the price-type names in the view are rebuilt only in that case, which keeps
        /// the user's current choice when nothing changed.
        /// </summary>
        protected void ReInitPriceType()
        {
            bool hasUpdated = stockOPTHelper.UpdateSecurity(this.monitorSecurity);

            if (hasUpdated)
            {
                List<string> priceTypes = new List<string>();
                stockOPTHelper.UsingCombination.ForEach(x => priceTypes.Add(x.SOPT_Name));
                this.stockOrderInputVw.UpdatePriceTypes(priceTypes);
            }
        }

        void XtraStockOrderForm_Shown(object sender, EventArgs e)
        {
        }

        #region 初始化界面

        /// <summary>
        /// Wires the input view, market book and direction buttons to the handlers in this class,
        /// and sets colours that do not depend on data.
        /// </summary>
        void InitGUI()
        {
            this.BackColor = AppConstantString.AppGridBackColor;

            //全屏模式切出来，要把这背景填上
            panelOrderPart.BackColor = AppConstantString.AppGridBackColor;

            // The asset type must be set before the view is used, because it controls which
            // securities and price types the view offers.
            stockOrderInputVw.SetAssetType(AppAssetType.Stock);
            stockOrderInputVw.SecurityUpdated += StockOrderInputVw_SecurityUpdated;
            stockOrderInputVw.PriceTypeChanged += StockOrderInputVw_PriceTypeChanged;
            stockOrderInputVw.InvestorChanged += StockOrderInputVw_InvestorChanged;

            stockOrderInputVw.OrderInputSubmited += StockOrderInputVw_OrderInputSubmited;
            stockOrderInputVw.OrderSpintSubmited += StockOrderInputVw_OrderSpintSubmited;

            //拆单操作
            stockOrderInputVw.OrderInputDismantSubmited += StockOrderInputVw_DismantOrderInputSubmited;
            stockOrderInputVw.PriceInputed += StockOrderInputVw_PriceInputed;

            stockOrderInputVw.PriceLockChanged += StockOrderInputVw_PriceLockChanged;
            stockOrderInputVw.InstLockChanged += StockOrderInputVw_InstLockChanged;
            stockOrderInputVw.NodeSettingClick += StockOrderInputVw_NodeSettingClick;
            stockOrderInputVw.NodeIDChanged += StockOrderInputVw_NodeIDChanged;
            this.stockOrderInputVw.ShareholderIDChanged += StockOrderInputVw_ShareholderIDChanged;
            this.lytCtrlGrpOrderInput.AppearanceItemCaption.ForeColor = AppConstantString.MarketGrid_HTML_NormalColor;

            // A price clicked in the book flows into the input view through
            // MarketBook_OnPriceClicked, subject to the price lock.
            marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
            marketBook.OnSwitchMarketFrontRequested += delegate (object sender, EventArgs e)
            {
                PresenterHelper.SwitchMarketFront();
            };

            // The buy button starts highlighted and the sell button grey, in line with the default
            // Buy direction.
            this.spbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.spbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.spbtnBuyDir.MouseClick += SwitchBuyDirection_MouseClick;
            this.spbtnSellDir.MouseClick += SwitchSellDirection_MouseClick;
        }

        /// <summary>
        /// Rebuilds the security lookup from the presenter's full instrument list, filtered by the
        /// lock label. Each exchange label keeps one exchangeId character, the product labels use
        /// IsProductStock, IsBond or IsFund, and "取消锁定" keeps everything. This reads
        /// presenter.LoadSecurity() directly rather than stockInstSrc.
        /// </summary>
        private void StockOrderInputVw_InstLockChanged(object sender, string e)
        {
            List<AppInstrumentData> newList = new List<AppInstrumentData>();

            List<AppInstrumentData> instList = this.presenter.LoadSecurity();
            if (instList != null && instList.Count > 0)
            {
                if (e == "上交所")
                {
                    newList.AddRange(instList.Where(x => x.exchangeId == '1'));
                }
                else if (e == "深交所")
                {
                    newList.AddRange(instList.Where(x => x.exchangeId == '2'));
                }
                else if (e == "北交所")
                {
                    newList.AddRange(instList.Where(x => x.exchangeId == '4'));
                }
                else if (e == "股票")
                {
                    newList.AddRange(instList.Where(x => x.IsProductStock()));
                }
                else if (e == "债券")
                {
                    newList.AddRange(instList.Where(x => x.IsBond()));
                }
                else if (e == "基金")
                {
                    newList.AddRange(instList.Where(x => x.IsFund()));
                }
                else if (e == "取消锁定")
                {
                    newList.AddRange(instList);
                }
            }

            // An unrecognised label, or an empty or null instrument list, pushes an empty list,
            // which leaves the lookup with nothing to choose.
            this.stockOrderInputVw.UpdateSecuritySrc(newList);
        }

        /// <summary>
        /// Cancelling the lock keeps whatever price is in the box; any other lock mode rewrites the
        /// price from the current market.
        /// </summary>
        private void StockOrderInputVw_PriceLockChanged(object sender, string e)
        {
            if (e == "取消锁定")
            {
            }
            else
                updatePriceByLock();
        }

        /// <summary>
        /// Asks the input view for the price that the active lock mode picks from the cached
        /// market. If the security has no cached market yet, 0 is written into the price box.
        /// </summary>
        private void updatePriceByLock()
        {
            if (this.monitorSecurity is not null)
            {
                double newPrice = 0;
                AppMarketData market = PresenterHelper.FindCacheMarket(this.monitorSecurity.SecurityId, this.monitorSecurity.ExchangeId, true);

                if (market is not null)
                {
                    newPrice = this.stockOrderInputVw.GetLockedPrice(market);
                }

                this.stockOrderInputVw.UpdatePrice(newPrice);
            }
        }

        /// <summary>
        /// Each typed price triggers an unconditional max-volume query, because the gated
        /// QueryMaxOrderVolume would skip repeat limit-price queries.
        /// </summary>
        private void StockOrderInputVw_PriceInputed(object sender, EventArgs e)
        {
            this.QueryMaxOrderVolumeNoCheck();
        }

        private void SwitchBuyDirection_MouseClick(object sender, MouseEventArgs e)
        {
            doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Buy);
        }

        private void SwitchSellDirection_MouseClick(object sender, MouseEventArgs e)
        {
            doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Sell);
        }

        /// <summary>
        /// Does nothing but move focus when the direction is already selected. Switching to Buy
        /// clears IsGetLastPrice and sets isLimitPriceTypeChanaged so the next QueryMaxOrderVolume
        /// is not cut short; switching to Sell leaves the flags alone, because UpdateVolumeTip
        /// reads positions instead of querying.
        /// </summary>
        private void doSwitchDirection(TTORATstpDirectionType tstpDirectionType)
        {
            if (this.curOrderInputDirection != tstpDirectionType)
            {
                this.curOrderInputDirection = tstpDirectionType;

                switch (this.curOrderInputDirection)
                {
                    case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                        this.spbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;//有颜色
                        this.spbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

                        IsGetLastPrice = false;//切方向时，所有东西重新获取
                        isLimitPriceTypeChanaged = true;
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                        this.spbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.spbtnSellDir.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                        break;
                }

                this.stockOrderInputVw.UpdateDirection(this.curOrderInputDirection);

                // If the current price-type name no longer matches a combination for this
                // security, the method stops after the direction update and does not refresh the
                // price title or volume tip.
                string inputPriceType = this.stockOrderInputVw.InputPriceType;
                StockOrderPriceTypeCombination curSOPT = this.GetUsingCombination(inputPriceType);

                if (null == curSOPT)
                    return;

                this.stockOrderInputVw.UpdatePriceTitle(curSOPT.needProtection, this.monitorMarket);

                // For Buy this sends a max-volume query; for Sell it looks up the available
                // position.
                this.UpdateVolumeTip();
            }

            // Runs whether or not the direction changed, so clicking the active button still moves
            // focus to the price or volume box.
            this.stockOrderInputVw.FocusOnPriceOrVolumeAfterDirectionSwitch();
        }

        /// <summary>
        /// Returns true at once when today's order data has finished loading
        /// (StockTodayQryFlag.order). Otherwise the user is asked, and only Yes lets the submit go
        /// on.
        /// </summary>
        bool isTradeDataStillProcessingAndContinue()
        {
            DialogResult sel = DialogResult.Yes;
            if (!Global.StockTodayQryFlag.order)
            {
                sel = MessageBox.Show("交易数据仍在传输中，是否继续处理？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            return sel == DialogResult.Yes;
        }

        /// <summary>
        /// The Enter/submit path from the input view. The direction carried in the submit
        /// parameters, not curOrderInputDirection, picks the buy or sell routine.
        /// </summary>
        private void StockOrderInputVw_OrderInputSubmited(object sender, EventArgs e)
        {
            //交易数据没有传完，弹出警告
            if (!isTradeDataStillProcessingAndContinue())
                return;

            StockOrderInputSubmitPara submitPara = this.stockOrderInputVw.GetOrderInputSubmitPara();
            switch (submitPara.DirectionType)
            {
                case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                    this.BuyOrderInput(submitPara);
                    break;
                case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                    this.SellOrderInput(submitPara);
                    break;
            }
        }

        /// <summary>
        /// Worker-thread body for a pre-split list. Each entry is sent in list order, with
        /// noConfimSubmit true, so the per-order confirmation dialog and the automatic split rule
        /// are both skipped for pieces that are already split.
        /// </summary>
        private void StockOrderInputVw_DismantOrderInputSubmitedBackThread(object submitParaList)
        {
            List<StockOrderInputSubmitPara> list = (List<StockOrderInputSubmitPara>)submitParaList;

            for (int i = 0; i < list.Count; i++)
            {
                StockOrderInputSubmitPara submitPara = list[i];
                switch (submitPara.DirectionType)
                {
                    case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                        BuyOrderInput(submitPara, true);
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                        SellOrderInput(submitPara, true);
                        break;
                }
            }
        }

        /// <summary>
        /// A null list is ignored. Otherwise a new background thread sends the pieces, so the 10 ms
        /// pauses between requests do not freeze the window.
        /// </summary>
        private void StockOrderInputVw_DismantOrderInputSubmited(List<StockOrderInputSubmitPara> submitParaList)
        {
            if (submitParaList is not null)
            {
                ParameterizedThreadStart threadStart = new ParameterizedThreadStart(StockOrderInputVw_DismantOrderInputSubmitedBackThread);
                Thread thread = new Thread(threadStart);
                thread.IsBackground = true;
                thread.Start(submitParaList);
            }
        }

        /// <summary>
        /// A new investor may hold a different position or limit, so the tip is refreshed and the
        /// volume box is reset to "0".
        /// </summary>
        private void StockOrderInputVw_InvestorChanged(object sender, EventArgs e)
        {
            UpdateVolumeTip();
            this.stockOrderInputVw.UpdateVolume("0");//清空一下
        }

        /// <summary>
        /// Works out whether the new price type is a limit or a market type, and sends a query only
        /// when that kind flips. Going from limit to market sets isLimitPriceTypeChanaged so the
        /// market-order gate lets one query through. Going from market to limit clears
        /// FirstQueryDone so the limit gate does the same. Changing between two types of the same
        /// kind only clears isLimitPriceTypeChanaged.
        /// </summary>
        private void StockOrderInputVw_PriceTypeChanged(object sender, EventArgs e)
        {
            Boolean IsLimitPriceTypeOld = IsLimitPriceType;//改之前先记一下当前的
            string inputPriceType = this.stockOrderInputVw.InputPriceType;
            StockOrderPriceTypeCombination curSOPT = this.GetUsingCombination(inputPriceType);

            if (null == curSOPT)
                return;

            // The price title depends on needProtection, which is why it is refreshed on every
            // type change, even when no query follows.
            this.stockOrderInputVw.UpdatePriceTitle(curSOPT.needProtection, this.monitorMarket);

            if (curSOPT.SOPT_OrderPriceType == MonitorPriceType.LimitPrice)
            {
                IsLimitPriceType = true;
            }
            else
            {
                IsLimitPriceType = false;

            }

            if (IsLimitPriceTypeOld != IsLimitPriceType)
            {
                //限价和市价不同时查一次，相同时什么都不干
                if (IsLimitPriceType)
                {
                    FirstQueryDone = false;//所有第一次开始，这样才能判断交替
                }
                else
                {
                    isLimitPriceTypeChanaged = true;
                }

                QueryMaxOrderVolume();//交替到查一次吧
            }
            else
                isLimitPriceTypeChanaged = false;
        }

        /// <summary>
        /// SelectedDataRow is cast to AppInstrumentData. A failed cast is logged and null is passed
        /// on, and OnSecuritySelectionChanged then just hides the market book.
        /// </summary>
        private void StockOrderInputVw_SecurityUpdated(object sender, SecurityLookUpEditorClosedEventArgs e)
        {

            AppInstrumentData newSelSecurity = null;
            try
            {
                newSelSecurity = (AppInstrumentData)e.SelectedDataRow;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }


            this.OnSecuritySelectionChanged(newSelSecurity);
        }

        /// <summary>
        /// When the type is "限价" and the price is locked, a clicked book price is applied only if
        /// the user agrees to drop the lock; No leaves both the lock and the price unchanged. In
        /// every other case the clicked price is written straight in.
        /// </summary>
        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            if (stockOrderInputVw.InputPriceType.Equals("限价") && stockOrderInputVw.IsPriceLocked())
            {
                var sel = MessageBox.Show("是否关闭价格锁定并填入指定价格？", "", MessageBoxButtons.YesNo);
                if (sel == DialogResult.Yes)
                {
                    this.stockOrderInputVw.CancelPriceLock();
                    this.stockOrderInputVw.UpdatePrice(e);

                }
            }
            else
                this.stockOrderInputVw.UpdatePrice(e);

        }
        #endregion


        /// <summary>
        /// Only a stock logout closes this form; logouts of other asset types are ignored.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                DisposeGuiDataSource();
                this.Close();
            }
        }

        /// <summary>
        /// The title reset is marshalled to the UI thread, but Hide is called on the calling thread
        /// right after.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            MethodInvoker updateGui = () =>
            {
                this.DoClearGuiData();
            };

            XtraGridHelper.UpdateGuiByInvoker(this, updateGui);
            this.Hide();
        }

        private void DoClearGuiData()
        {
            this.Text = "普通账户";
        }

        /// <summary>
        /// Sets the new security, reloads its price types and refreshes the volume tip. If the
        /// market cache has nothing for it yet, the query flags are reset and a market subscription
        /// is requested. UpdateMarket(null) then hides the book until the polling loop finds data
        /// in the cache.
        /// </summary>
        protected void OnSecuritySelectionChanged(AppInstrumentData security)
        {
            if (security is not null)
            {
                this.monitorSecurity = security;

                this.UpdatePriceTick();
                this.UpdateVolumeTip();

                AppMarketData market = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
                if (market is null)
                {
                    FirstQueryDone = false;
                    IsGetLastPrice = false;
                    this.presenter.SubscribeSimpleMarketData(new AppSimpleMarketData[] { new AppSimpleMarketData(security.SecurityId, security.exchangeId) });
                }

                this.UpdateMarket(market);
            }
            else
            {
                this.lciMarketBook.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// A price of 0 or less changes nothing. With the price locked, the lock mode decides the
        /// price from the market. With a protected price type, the limit price replaces the given
        /// one: a buy at 10.5 with an upper limit of 11.55 becomes 11.55, and a sell uses the lower
        /// limit.
        /// </summary>
        protected void UpdatePriceInput(AppMarketData pMarket, double price = 0)
        {
            if (price > 0)
            {
                if (this.stockOrderInputVw.IsPriceLocked())
                {
                    price = this.stockOrderInputVw.GetLockedPrice(pMarket);
                }
                else
                {
                    StockOrderPriceTypeCombination curSOPT = this.GetUsingCombination(this.stockOrderInputVw.InputPriceType);

                    if (curSOPT != null && curSOPT.needProtection)
                    {
                        if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy)
                            price = pMarket.UpperLmtPrice;
                        else
                            price = pMarket.LowerLmtPrice;
                    }
                }
                this.stockOrderInputVw.UpdatePrice(price);
            }
        }

        /// <summary>
        /// The split-button path: the direction stored in the submit parameters picks
        /// SpitBuyOrderInput or SpitSellOrderInput, and both always open the split dialog.
        /// </summary>
        private void StockOrderInputVw_OrderSpintSubmited(object sender, EventArgs e)
        {
            StockOrderInputSubmitPara submitPara = this.stockOrderInputVw.GetOrderInputSubmitPara();
            switch (submitPara.DirectionType)
            {
                case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                    this.SpitBuyOrderInput(submitPara);
                    break;
                case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                    this.SpitSellOrderInput(submitPara);
                    break;
            }
        }

        /// <summary>
        /// Runs the same checks as SellOrderInput (security cast, volume, price, REITs risk,
        /// position), then always opens the split dialog and ignores the StockCD_Sell settings.
        /// Child orders are sent only when Show reports splitOK as false with a non-null list.
        /// </summary>
        void SpitSellOrderInput(StockOrderInputSubmitPara para)
        {
            AppInstrumentData security = null;
            try
            {
                security = (AppInstrumentData)para.Security;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }

            if (!(security != null)) return;

            int volume = para.Volume;
            if (volume <= 0)
            {
                this.ShowErrMsg("无效委托量");
                return;
            }

            double price = para.Price;

            if (price <= 0)
            {
                this.ShowErrMsg("无效委托价格");
                return;
            }
            if (!this.warnRETTsRisk(security))
                return;

            // Selling without a known position is allowed only after the user agrees.
            if (this.monitorPosition is null)
            {
                if (DialogResult.Yes != MessageBox.Show("检测到该股票没有持仓，是否继续执行?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            // When a position is known, its shareholder id replaces the one typed in the view, and
            // selling more than the available amount needs a second confirmation.
            if (this.monitorPosition is not null)
            {
                para.ShareholderID = this.monitorPosition.ShareHolderID;

                if (volume > this.monitorPosition.AvailablePosition)
                {
                    if (DialogResult.Yes != MessageBox.Show("检测到卖出数量大于可用数量，是否继续执行?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        return;
                    }
                }
            }

            string ordPriceTypeString = para.PriceType;

            StockOrderPriceTypeCombination curSOPT = this.GetUsingCombination(ordPriceTypeString);
            if (null == curSOPT)
                return;

            TTORATstpLotTypeType parslotType = curSOPT.SOPT_LotType;
            // For IsSZHK securities, a volume below OrderBuyUnit under a normal lot type can be
            // turned into an odd-lot order. For example, with OrderBuyUnit 100 a volume of 50
            // triggers the prompt, and Yes switches to RT_LaT_Odd.
            if (security.IsSZHK)
            {
                if (volume < security.OrderBuyUnit)
                {
                    if (parslotType == TTORATstpLotTypeType.RT_LaT_Normal)
                    {
                        if (DialogResult.Yes == MessageBox.Show("交易数量不满足最小交易单元，是否改为零股报单？", "数量检查", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        {
                            parslotType = TTORATstpLotTypeType.RT_LaT_Odd;
                            ordPriceTypeString = "连续交易零股报单";
                        }
                    }
                }
            }

            bool limitOrder = curSOPT.SOPT_OrderPriceType == MonitorPriceType.LimitPrice ? true : false;
            bool splitOK = true;
            List<SetOrderInfo> setOrderInfoList = new List<SetOrderInfo>();

            // The fifth argument is false on the sell paths and true on the buy paths. The dialog
            // returns splitOK and the list of child orders through out parameters.
            SplitApartBigOrderUty.Show(security.SecurityName, volume, (object)security, limitOrder, false, price, AppAssetType.Stock, out splitOK, out setOrderInfoList);
            if (false == splitOK && setOrderInfoList != null)
            {
                // With order confirmation on, a single summary prompt covers the whole split. For
                // example, three pieces of 1000 read "共有3条委托，总数量3000股", and No cancels all of
                // them.
                if (PrivateSettingConfigManager.PrivateSetting.Stock.OrderConfim)
                {
                    var sum = setOrderInfoList.Sum(x => x.OrderVolume);
                    var ret = MessageBox.Show($"{security.SecurityName}共有{setOrderInfoList.Count}条委托，总数量{sum}股，是否立即委托", "委托提示", MessageBoxButtons.YesNo);
                    if (ret == DialogResult.No)
                    {
                        return;
                    }
                }
                //如果不采拆单，数量为0，如果采拆别，则不进如这个判断

                var SelectedStkNode = this.stockOrderInputVw.CurrentNodeID;
                // The node is checked only after the dialogs, so an empty node is reported after
                // the user has already confirmed.
                if (string.IsNullOrEmpty(SelectedStkNode))
                {
                    this.ShowErrMsg("无效的节点");
                    return;
                }

                for (int i = 0; i < setOrderInfoList.Count; i++)
                {
                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security.SecurityId, security.ExchangeId, ApiToraDirectionType.APISTK_OD_Sell, curSOPT.SOPT_OrderPriceType, curSOPT.SOPT_TimeConditionType,
                        curSOPT.SOPT_VolumeConditionType, setOrderInfoList[i].OrderVolume, setOrderInfoList[i].price, SelectedStkNode, "myasset", -1, 0, para.InvestorID, para.ShareholderID, para.CrsDate, parslotType);
                    // Spaces the requests 10 ms apart. The pause runs on the calling thread, so 20
                    // pieces sent from the UI thread block it for about 200 ms.
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// Main sell routine, also called per piece from the batch thread with noConfimSubmit true.
        /// After validation it builds a confirmation text, checks the node and the limit price, and
        /// then either applies the StockCD_Sell split rule or sends one order.
        /// </summary>
        protected virtual void SellOrderInput(StockOrderInputSubmitPara para, bool noConfimSubmit = false)
        {
            AppInstrumentData security = null;
            try
            {
                security = (AppInstrumentData)para.Security;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }

            if (!(security != null)) return;

            int volume = para.Volume;
            if (volume <= 0)
            {
                this.ShowErrMsg("无效委托量");
                return;
            }

            double price = para.Price;

            if (price <= 0)
            {
                this.ShowErrMsg("无效委托价格");
                return;
            }
            if (!this.warnRETTsRisk(security))
                return;

            if (this.monitorPosition is null)
            {
                if (DialogResult.Yes != MessageBox.Show("检测到该股票没有持仓，是否继续执行?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            if (this.monitorPosition is not null)
            {
                para.ShareholderID = this.monitorPosition.ShareHolderID;

                if (volume > this.monitorPosition.AvailablePosition)
                {
                    if (DialogResult.Yes != MessageBox.Show("检测到卖出数量大于可用数量，是否继续执行?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        return;
                    }
                }
            }

            string ordPriceTypeString = para.PriceType;

            StockOrderPriceTypeCombination curSOPT = this.GetUsingCombination(ordPriceTypeString);
            if (null == curSOPT)
                return;

            TTORATstpLotTypeType parslotType = curSOPT.SOPT_LotType;
            if (security.IsSZHK)
            {
                if (volume < security.OrderBuyUnit)
                {
                    if (parslotType == TTORATstpLotTypeType.RT_LaT_Normal)
                    {
                        if (DialogResult.Yes == MessageBox.Show("交易数量不满足最小交易单元，是否改为零股报单？", "数量检查", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        {
                            parslotType = TTORATstpLotTypeType.RT_LaT_Odd;
                            ordPriceTypeString = "连续交易零股报单";
                        }
                    }
                }
            }

            // The markup tags and <br> are shown by MessageBoxFrm. Limit orders show price and
            // volume, other types only volume.
            StringBuilder content = new StringBuilder();
            content.AppendLine(security.SecurityName + "(" + security.SecurityId + ")<br>");
            content.AppendLine(ordPriceTypeString + "<br>");
            if (curSOPT.SOPT_OrderPriceType == MonitorPriceType.LimitPrice)
            {
                content.AppendLine(string.Format("价格：<color=green><size=+6>{0}</size></color>;数量：<color=blue><size=+6>{1}</size></color>股<br>", price, volume));
            }
            else
            {
                content.AppendLine(string.Format("数量：<color=blue><size=+6>{0}</size></color>股<br>", volume));
            }

            content.AppendLine("方向：卖出<br>");

            DialogResult ret = DialogResult.Yes;
            // Without order confirmation, or for batch pieces, ret stays Yes, so the order goes
            // straight on to the node check.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.OrderConfim && noConfimSubmit == false) //先确认
            {
                MessageBoxFrm msgFrm = new MessageBoxFrm("确定下单吗？", content.ToString());
                ret = msgFrm.ShowDialog();
            }

            // The sell paths take CurrentNodeID; an empty node shows an error and nothing is sent.
            var SelectedStkNode = this.stockOrderInputVw.CurrentNodeID;
            if (string.IsNullOrEmpty(SelectedStkNode))
            {
                this.ShowErrMsg("无效的节点");
            }
            else if (ret == DialogResult.Yes)
            {
                // The price-against-last-trade warning applies only to limit orders, since market
                // orders carry no price of their own.
                if (curSOPT.SOPT_OrderPriceType == MonitorPriceType.LimitPrice)
                {
                    if (!CheckOrderPrice(security, price, false))
                        return;
                }

                // Automatic splitting is skipped for batch pieces. The threshold cdVolume is
                // min(StandVolume, security maximum) when CDVolume is 1, and the security maximum
                // otherwise. For example, with StandVolume 5000 and MaxLimitOrderSellVolume
                // 1000000 the threshold is 5000, so a 12000-share limit sell is split. A negative
                // StandVolume leaves cdVolume at 0, which switches splitting off.
                if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun && noConfimSubmit == false) //是否开启拆单设置
                {
                    int cdVolume = 0;
                    bool IsLimitOrder = false;
                    IsLimitOrder = curSOPT.SOPT_OrderPriceType == MonitorPriceType.LimitPrice ? true : false;
                    int securityOrderVolume = IsLimitOrder ? security.MaxLimitOrderSellVolume : security.MaxMarketOrderSellVolume;
                    if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1)  //按个数判断
                    {
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
                        {
                            cdVolume = PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume > securityOrderVolume ? securityOrderVolume : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume;
                        }
                    }
                    else
                    {
                        cdVolume = securityOrderVolume;
                    }

                    //如果超过指定大小，就发拆单委托
                    if (volume > cdVolume && cdVolume > 0)  //等于0就是不计算
                    {
                        bool splitOK = true;
                        List<SetOrderInfo> setOrderInfoList = new List<SetOrderInfo>();

                        // IsShow lets the user edit the pieces in the dialog; otherwise
                        // GenOrderList builds them without any prompt.
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow)
                        {

                            SplitApartBigOrderUty.Show(security.SecurityName, volume, (object)security, IsLimitOrder, false, price, AppAssetType.Stock, out splitOK, out setOrderInfoList, false, false);
                            if (false == splitOK && setOrderInfoList != null)
                            {
                                //如果不采拆单，数量为0，如果采拆别，则不进如这个判断

                                for (int i = 0; i < setOrderInfoList.Count; i++)
                                {
                                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security.SecurityId, security.ExchangeId, ApiToraDirectionType.APISTK_OD_Sell, curSOPT.SOPT_OrderPriceType, curSOPT.SOPT_TimeConditionType,
                                        curSOPT.SOPT_VolumeConditionType, setOrderInfoList[i].OrderVolume, setOrderInfoList[i].price, SelectedStkNode, "myasset", -1, 0, para.InvestorID, para.ShareholderID, para.CrsDate, parslotType);
                                    Thread.Sleep(10);
                                }
                            }
                        }
                        else
                        {
                            setOrderInfoList = SplitApartBigOrderUty.GenOrderList(security.SecurityName, volume, (object)security, AppAssetType.Stock, IsLimitOrder, false, price);
                            if (setOrderInfoList != null)
                            {
                                for (int i = 0; i < setOrderInfoList.Count; i++)
                                {
                                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security.SecurityId, security.ExchangeId, ApiToraDirectionType.APISTK_OD_Sell, curSOPT.SOPT_OrderPriceType, curSOPT.SOPT_TimeConditionType,
                                        curSOPT.SOPT_VolumeConditionType, setOrderInfoList[i].OrderVolume, setOrderInfoList[i].price, SelectedStkNode, "myasset", -1, 0, para.InvestorID, para.ShareholderID, para.CrsDate, parslotType);
                                    Thread.Sleep(10);
                                }
                            }
                        }
                        // Returning here keeps the unsplit order below from being sent as well,
                        // even when the dialog produced no pieces.
                        return;
                    }
                }

                // A single order with the full volume and price, reached when splitting is off,
                // not needed or skipped for a batch piece.
                OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security.SecurityId, security.ExchangeId, ApiToraDirectionType.APISTK_OD_Sell, curSOPT.SOPT_OrderPriceType, curSOPT.SOPT_TimeConditionType,
                    curSOPT.SOPT_VolumeConditionType, volume, price, SelectedStkNode, "myasset", -1, 0, para.InvestorID, para.ShareholderID, para.CrsDate, parslotType);
            }


        }

        /// <summary>
        /// Buy counterpart of SpitSellOrderInput. The shareholder check is skipped under
        /// LoginApexSys, and the security must be present in stockInstSrc or the method returns
        /// without a message. The dialog gets that list entry so it can read the instrument's
        /// maximum buy volumes.
        /// </summary>
        void SpitBuyOrderInput(StockOrderInputSubmitPara para)
        {
            AppInstrumentData security = null;
            try
            {
                security = (AppInstrumentData)para.Security;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }

            if (!(security != null)) return;

            //检查所有方法
            if (!PresenterHelper.CheckShareholder(AppAssetType.Stock, para.InvestorID, para.ShareholderID, security.exchangeId) && !Global.LoginApexSys)
            {
                if (DialogResult.No == MessageBox.Show("未能获取到登录账户的股东代码，此次下单可能失败，是否继续下单？", "委托申报提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
            }

            int volume = para.Volume;
            if (volume <= 0)
            {
                this.ShowErrMsg("无效委托量");
                return;
            }

            double price = para.Price;

            if (price <= 0)
            {
                this.ShowErrMsg("无效委托价格");
                return;
            }
            if (!this.warnRETTsRisk(security))
                return;

            // Matching is by SecurityId and ExchangeId, so an instrument left out of stockInstSrc,
            // such as an option type, cannot be bought through this path.
            AppInstrumentData instList = this.stockInstSrc.Find(x => x.SecurityId == security.SecurityId && x.ExchangeId == security.ExchangeId);
            if (instList is null)
            {
                return;
            }

            string ordPriceTypeString = para.PriceType;
            StockOrderPriceTypeCombination curSOPT = this.GetUsingCombination(ordPriceTypeString);
            if (null == curSOPT)
                return;

            TTORATstpLotTypeType parslotType = curSOPT.SOPT_LotType;
            if (security.IsSZHK)
            {
                if (volume < security.OrderBuyUnit)
                {
                    if (parslotType == TTORATstpLotTypeType.RT_LaT_Normal)
                    {
                        if (DialogResult.Yes == MessageBox.Show("交易数量不满足最小交易单元，是否改为零股报单？", "数量检查", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        {
                            parslotType = TTORATstpLotTypeType.RT_LaT_Odd;
                            ordPriceTypeString = "连续交易零股报单";
                        }
                    }
                }
            }

            bool limitOrder = curSOPT.SOPT_OrderPriceType == MonitorPriceType.LimitPrice ? true : false;
            bool splitOK = true;
            List<SetOrderInfo> setOrderInfoList = new List<SetOrderInfo>();
            SplitApartBigOrderUty.Show(instList.SecurityName, volume, (object)instList, limitOrder, true, price, AppAssetType.Stock, out splitOK, out setOrderInfoList);

            if (false == splitOK && setOrderInfoList != null)
            {
                if (PrivateSettingConfigManager.PrivateSetting.Stock.OrderConfim)
                {
                    var sum = setOrderInfoList.Sum(x => x.OrderVolume);
                    var ret = MessageBox.Show($"{instList.SecurityName}共有{setOrderInfoList.Count}条委托，总数量{sum}股，是否立即委托", "委托提示", MessageBoxButtons.YesNo);
                    if (ret == DialogResult.No)
                    {
                        return;
                    }
                }
                //如果不采拆单，数量为0，如果采拆别，则不进如这个判断

                var SelectedStkNode = this.stockOrderInputVw.CurrentNodeID;
                if (string.IsNullOrEmpty(SelectedStkNode))
                {
                    this.ShowErrMsg("无效的节点");
                    return;
                }

                for (int i = 0; i < setOrderInfoList.Count; i++)
                {
                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security.SecurityId, security.ExchangeId, ApiToraDirectionType.APISTK_OD_Buy, curSOPT.SOPT_OrderPriceType, curSOPT.SOPT_TimeConditionType,
                        curSOPT.SOPT_VolumeConditionType, setOrderInfoList[i].OrderVolume, setOrderInfoList[i].price, SelectedStkNode, "myasset", -1, 0, para.InvestorID, para.ShareholderID, para.CrsDate, parslotType);
                    Thread.Sleep(10);
                }
            }

        }

        /// <summary>
        /// Main buy routine, also called per piece from the batch thread. It mirrors SellOrderInput
        /// except that it checks the shareholder instead of the position, takes the node from
        /// SelectNodeID and reads the split threshold from the stockInstSrc entry.
        /// </summary>
        protected virtual void BuyOrderInput(StockOrderInputSubmitPara para, bool noConfimSubmit = false)
        {
            AppInstrumentData security = null;
            try
            {
                security = (AppInstrumentData)para.Security;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }

            if (!(security != null)) return;

            //检查所有方法
            if (!PresenterHelper.CheckShareholder(AppAssetType.Stock, para.InvestorID, para.ShareholderID, security.exchangeId) && !Global.LoginApexSys)
            {
                if (DialogResult.No == MessageBox.Show("未能获取到登录账户的股东代码，此次下单可能失败，是否继续下单？", "委托申报提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
            }

            int volume = para.Volume;
            if (volume <= 0)
            {
                this.ShowErrMsg("无效委托量");
                return;
            }

            double price = para.Price;

            if (price <= 0)
            {
                this.ShowErrMsg("无效委托价格");
                return;
            }
            if (!this.warnRETTsRisk(security))
                return;

            string ordPriceTypeString = para.PriceType;

            StockOrderPriceTypeCombination curSOPT = this.GetUsingCombination(ordPriceTypeString);
            if (null == curSOPT)
                return;

            TTORATstpLotTypeType parslotType = curSOPT.SOPT_LotType;
            if (security.IsSZHK)
            {
                if (volume < security.OrderBuyUnit)
                {
                    if (parslotType == TTORATstpLotTypeType.RT_LaT_Normal)
                    {
                        if (DialogResult.Yes == MessageBox.Show("交易数量不满足最小交易单元，是否改为零股报单？", "数量检查", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        {
                            parslotType = TTORATstpLotTypeType.RT_LaT_Odd;
                            ordPriceTypeString = "连续交易零股报单";
                        }
                    }
                }
            }

            StringBuilder content = new StringBuilder();
            content.AppendLine(security.SecurityName + "(" + security.SecurityId + ")<br>");
            content.AppendLine(ordPriceTypeString + "<br>");
            if (curSOPT.SOPT_OrderPriceType == MonitorPriceType.LimitPrice)
            {
                content.AppendLine(string.Format("价格：<color=red><size=+6>{0}</size></color>;数量：<color=blue><size=+6>{1}</size></color>股<br>", price, volume));
            }
            else
            {
                content.AppendLine(string.Format("数量：<color=blue><size=+6>{0}</size></color>股<br>", volume));
            }

            content.AppendLine("方向：买入<br>");

            DialogResult ret = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.OrderConfim && noConfimSubmit == false) //先确认
            {
                MessageBoxFrm msgFrm = new MessageBoxFrm("确定下单吗？", content.ToString());
                ret = msgFrm.ShowDialog();
            }

            // The buy path reads SelectNodeID while the sell paths read CurrentNodeID; an empty
            // value stops the order with an error.
            var SelectedStkNode = this.stockOrderInputVw.SelectNodeID;
            if (string.IsNullOrEmpty(SelectedStkNode))
            {
                this.ShowErrMsg("无效的节点");
            }
            else if (ret == DialogResult.Yes)
            {
                if (curSOPT.SOPT_OrderPriceType == MonitorPriceType.LimitPrice)
                {
                    if (!CheckOrderPrice(security, price, true))
                        return;
                }

                //如果是拆别区，则用不中的情况，如果不拆单则走下面的部份
                if (PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.IsRun && noConfimSubmit == false) //是否开启拆单设置
                {
                    int cdVolume = 0;
                    bool IsLimitOrder = false;
                    IsLimitOrder = curSOPT.SOPT_OrderPriceType == MonitorPriceType.LimitPrice ? true : false;

                    //update此合约数量
                    AppInstrumentData instList = this.stockInstSrc.Find(x => x.SecurityId == security.SecurityId && x.ExchangeId == security.ExchangeId);
                    int securityOrderVolume = instList is null ? 0 : (IsLimitOrder ? instList.MaxLimitOrderBuyVolume : instList.MaxMarketOrderBuyVolume);

                    if (PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.CDVolume == 1)  //按个数判断
                    {
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.StandVolume >= 0)
                        {
                            cdVolume = PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.StandVolume > securityOrderVolume ? securityOrderVolume : PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.StandVolume;
                        }
                    }
                    else
                    {
                        if (instList is not null)
                        {
                            cdVolume = securityOrderVolume;
                        }
                    }

                    //如果超过指定大小，就发拆单委托
                    if (volume > cdVolume && cdVolume > 0)  //等于0就是不计算
                    {
                        bool splitOK = true;
                        List<SetOrderInfo> setOrderInfoList = new List<SetOrderInfo>();
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.IsShow)
                        {
                            SplitApartBigOrderUty.Show(instList.SecurityName, volume, (object)instList, IsLimitOrder, true, price, AppAssetType.Stock, out splitOK, out setOrderInfoList, false, false);
                            if (false == splitOK && setOrderInfoList != null)
                            {
                                //如果不采拆单，数量为0，如果采拆别，则不进如这个判断
                                for (int i = 0; i < setOrderInfoList.Count; i++)
                                {
                                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security.SecurityId, security.ExchangeId, ApiToraDirectionType.APISTK_OD_Buy, curSOPT.SOPT_OrderPriceType, curSOPT.SOPT_TimeConditionType,
                                        curSOPT.SOPT_VolumeConditionType, setOrderInfoList[i].OrderVolume, setOrderInfoList[i].price, SelectedStkNode, "myasset", -1, 0, para.InvestorID, para.ShareholderID, para.CrsDate, parslotType);
                                    Thread.Sleep(10);
                                }
                            }
                        }
                        else
                        {
                            // The list entry is passed so GenOrderList can use the instrument's
                            // buy limits when sizing the pieces.
                            setOrderInfoList = SplitApartBigOrderUty.GenOrderList(instList.SecurityName, volume, (object)instList, AppAssetType.Stock, IsLimitOrder, true, price);
                            if (setOrderInfoList != null)
                            {
                                //如果不采拆单，数量为0，如果采拆别，则不进如这个判断
                                for (int i = 0; i < setOrderInfoList.Count; i++)
                                {
                                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security.SecurityId, security.ExchangeId, ApiToraDirectionType.APISTK_OD_Buy, curSOPT.SOPT_OrderPriceType, curSOPT.SOPT_TimeConditionType,
                                        curSOPT.SOPT_VolumeConditionType, setOrderInfoList[i].OrderVolume, setOrderInfoList[i].price, SelectedStkNode, "myasset", -1, 0, para.InvestorID, para.ShareholderID, para.CrsDate, parslotType);
                                    Thread.Sleep(10);
                                }
                            }
                        }
                        // Stops the single full-volume order below from also being sent after the
                        // split path.
                        return;
                    }
                }

                OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security.SecurityId, security.ExchangeId, ApiToraDirectionType.APISTK_OD_Buy, curSOPT.SOPT_OrderPriceType, curSOPT.SOPT_TimeConditionType,
                    curSOPT.SOPT_VolumeConditionType, volume, price, SelectedStkNode, "myasset", -1, 0, para.InvestorID, para.ShareholderID, para.CrsDate, parslotType);
            }
        }

        /// <summary>
        /// Applies only when OrderPriceCheck is '1'. A buy above the cached last price, or a sell
        /// below it, needs a Yes. For example, a buy at 10.20 against a last price of 10.00
        /// prompts. With no cached market the check passes.
        /// </summary>
        bool CheckOrderPrice(AppInstrumentData security, double price, bool isBuy)
        {
            if (PrivateSettingConfigManager.PrivateSetting.StockConfig.OrderPriceCheck != '1')
                return true;

            AppMarketData market = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
            if (market is not null)
            {
                DialogResult hintInfo = DialogResult.Yes;
                if (isBuy && price > market.LastPrice)
                {
                    hintInfo = MessageBox.Show(security.LkDisplayMember + "买入价格高于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？",
                                               "提示", MessageBoxButtons.YesNo);
                }
                else if (!isBuy && price < market.LastPrice)
                {
                    hintInfo = MessageBox.Show(security.LkDisplayMember + "卖出价格低于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？",
                                               "提示", MessageBoxButtons.YesNo);
                }
                return hintInfo == DialogResult.Yes ? true : false;
            }
            else
                return true;
        }

        private void XtraStockOrderForm_Disposed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The presenter is created here, not in the constructor, because it needs the form as its
        /// view. The input view must be initialised before the instrument lock is enabled, and the
        /// securities are loaded before RunLoad fills the nodes. The polling thread starts last,
        /// once the view is ready.
        /// </summary>
        void XtraStockOrderForm_Load(object sender, EventArgs e)
        {

            this.presenter = new StockOrderPresenter(this);
            this.stockOrderInputVw.Init(AppAssetType.Stock);//放在前面，因为radio文字时才能更新;
            this.stockOrderInputVw.EnableInstLock();

            // The title uses the view's investor id when there is one, and falls back to the
            // logged-in stock user id.
            string invisor = this.stockOrderInputVw.InvestorID;
            if (string.IsNullOrEmpty(invisor))
            {
                this.Text = "普通账户：" + Global.LoginedStockUserId;
            }
            else
            {
                this.Text = "普通账户：" + invisor;
            }

            ReLoadSecurity();
            this.RunLoad();

            uptMarketThd = new Thread(updateMarket);
            uptMarketThd.IsBackground = true;
            uptMarketThd.Start();


        }

        /// <summary>
        /// Set by FormClosing; the polling loop returns when it sees this.
        /// </summary>
        Boolean isDisposedThread = false;
        /// <summary>
        /// Lets UpdateInstrumentLast reload the instrument list only the first time it is called.
        /// </summary>
        Boolean isFirstUpdateInstrument = true;
        /// <summary>
        /// While true, the polling loop keeps running but skips the market refresh.
        /// </summary>
        Boolean isStopAutoUpdtMarket = false;
        /// <summary>
        /// Background loop: once a second, under the shared lock, it reads the cached market for
        /// monitorSecurity and passes it to UpdateMarket, which marshals to the UI thread. A null
        /// cache entry hides the market book.
        /// </summary>
        void updateMarket()
        {
            while (true)
            {
                if (isDisposedThread)
                    return;

                lock (securityLocker)
                {
                    if (!isStopAutoUpdtMarket)
                    {
                        if (this.monitorSecurity is not null)
                        {
                            AppMarketData market = PresenterHelper.FindCacheMarket(this.monitorSecurity.SecurityId, this.monitorSecurity.ExchangeId, true);
                            this.UpdateMarket(market);
                        }
                    }
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Does nothing before Load, because the presenter is still null. Each stock node is listed
        /// as its id followed by "号节点". With exactly one node, that node is selected automatically;
        /// with several, the user picks. The node selector is made visible even when there are no
        /// nodes.
        /// </summary>
        void RunLoad()
        {
            if (this.presenter is null) return;

            if (MtpNodeManger.Dft.StkNodes != null && MtpNodeManger.Dft.StkNodes.Count >= 1)
            {
                List<String> nodeStr = new List<string>();

                foreach (var oneNode in MtpNodeManger.Dft.StkNodes)
                {
                    nodeStr.Add(oneNode.nodeId + "号节点");
                }

                this.stockOrderInputVw.UpdateNodeSource(nodeStr);

                if (MtpNodeManger.Dft.StkNodes.Count == 1)
                {
                    this.stockOrderInputVw.SetNodeValue(MtpNodeManger.Dft.CurSTKNode?.nodeId);
                }

                SetNodeImage();
            }


            this.stockOrderInputVw.SetNodeVisibility(true);
        }

        /// <summary>
        /// Invoke is synchronous and needs the window handle, so this runs only after the handle
        /// exists. The view receives the stockInstSrc list object itself.
        /// </summary>
        void UpdateSecurityLookupSource()
        {
            MethodInvoker updateGui = () =>
            {
                this.stockOrderInputVw.UpdateSecuritySrc(this.stockInstSrc);
            };

            Invoke(updateGui);
        }

        #region IStockOrderView 成员

        public void ShowErrMsg(string msg)
        {
            MessageBox.Show(msg, "错误");
        }

        /// <summary>
        /// A message counts as a failure only if it contains "失败"; null counts as success. Toasts
        /// appear only while the form is Opening and the matching success or failure setting is on.
        /// BeginInvoke lets trading callbacks call this from any thread.
        /// </summary>
        public void ShowToast(string msg)
        {
            bool success = true;
            if (msg is not null)
            {
                success = msg.Contains("失败") ? false : true;
            }

            if (success)
            {
                if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.StockTradeResponseTipedByToast_Success)
                {
                    if (this.formDispType == FormDisplayType.Opening)
                    {
                        this.BeginInvoke((EventHandler)delegate (object o, EventArgs e)
                        {
                            Toast.Show(msg, this.Bounds);
                        });
                    }
                }
            }
            else
            {
                if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.StockTradeResponseTipedByToast_Failed)
                {
                    if (this.formDispType == FormDisplayType.Opening)
                    {
                        this.BeginInvoke((EventHandler)delegate (object o, EventArgs e)
                        {
                            Toast.Show(msg, this.Bounds);
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Central market refresh, marshalled to the UI thread. With the price locked, the locked
        /// price is written only if it differs from the box. Otherwise the typed price is kept for
        /// the same security unless the box reads "0"; a new security, or an empty box, takes the
        /// last price (or the limit price for protected types) and resets the query flags. It then
        /// shows the book and runs the gated max-volume query. A non-null market needs
        /// monitorSecurity to be set, because the book update reads it.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            MethodInvoker updateGui = () =>
                {
                    if (pMarket is null)
                    {
                        this.lciMarketBook.Visibility = LayoutVisibility.Never;
                    }
                    else
                    {
                        if (stockOrderInputVw.IsPriceLocked())
                        {
                            double price = pMarket.LastPrice;
                            price = this.stockOrderInputVw.GetLockedPrice(pMarket);

                            if (this.stockOrderInputVw.InputPriceVal != price)
                            {
                                this.stockOrderInputVw.UpdatePrice(price);
                                IsGetLastPrice = false;
                            }
                        }
                        else
                        {
                            // A repeat tick for the same PrmKey with a non-zero price in the box
                            // is left alone, so the polling loop does not overwrite what the user
                            // typed every second.
                            if (this.monitorMarket is not null && this.monitorMarket.PrmKey == pMarket.PrmKey && this.stockOrderInputVw.InputPrice != "0")
                            {
                                //可能是价格变了,什么都不干
                            }
                            else
                            {
                                this.monitorMarket = pMarket;

                                double price = pMarket.LastPrice;
                                StockOrderPriceTypeCombination curSOPT = this.GetUsingCombination(this.stockOrderInputVw.InputPriceType);//还是需要判断一次市价顺价的
                                if (curSOPT != null && curSOPT.needProtection)
                                {
                                    if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy)
                                        price = pMarket.UpperLmtPrice;
                                    else
                                        price = pMarket.LowerLmtPrice;
                                }
                                this.stockOrderInputVw.UpdatePrice(price);

                                IsGetLastPrice = false;//重新获取最新价
                                // A new security or price means the previous maximum volume no
                                // longer applies, so both flags are set to let the next query
                                // through.
                                isLimitPriceTypeChanaged = true;//重新获取最大委托数量
                            }
                        }

                        this.lciMarketBook.Visibility = LayoutVisibility.Always;
                        this.marketBook.UpdateSecurityProductType(this.monitorSecurity.ProductId);
                        Boolean isLimited = PresenterHelper.FindCacheMarketIsPriceLimited(this.monitorSecurity.PrmKey);
                        this.marketBook.UpdatePriceAndVolume(pMarket, isLimited);
                        // Called on every refresh, including each polling tick; the flag gates
                        // inside keep most of these calls from reaching the trading side.
                        this.QueryMaxOrderVolume();
                    }
                };

            XtraGridHelper.UpdateGuiByInvoker(this, updateGui);
        }

        /// <summary>
        /// Can be called from other windows or threads. It marshals only when the handle exists and
        /// another thread is calling; otherwise it runs directly.
        /// </summary>
        public void SetupStockInstrument(AppMarketData pMarket, double pPrice = 0.0, string pDirTx = "2")
        {
            if (this.IsHandleCreated && InvokeRequired)
            {
                BeginInvoke((EventHandler)delegate (object o, EventArgs e)
                    {
                        DoSetupStockInstrument(pMarket, pPrice, pDirTx);
                    });
            }
            else
            {
                DoSetupStockInstrument(pMarket, pPrice, pDirTx);
            }
        }

        /// <summary>
        /// The form comes to the front even if the security cannot be found, but nothing else
        /// happens in that case. pDirTx "0" selects Sell, "1" selects Buy, and any other value,
        /// including the default "2", keeps the current direction. After the price is filled in,
        /// the flags are reset as for a fresh limit order so the next max-volume query goes
        /// through.
        /// </summary>
        private void DoSetupStockInstrument(AppMarketData pMarket, double pPrice = 0.0, string pDirTx = "2")
        {
            this.BringToFront();

            AppInstrumentData instrumentData = PresenterHelper.FindSecurity(pMarket.PrmKey);
            if (instrumentData is not null)
            {
                if (pDirTx == "0")
                {
                    this.SwitchSellDirection_MouseClick(null, null);
                }
                else if (pDirTx == "1")
                {
                    this.SwitchBuyDirection_MouseClick(null, null);
                }

                this.stockOrderInputVw.UpdateSecurity(instrumentData.PrmKey, instrumentData);

                this.monitorSecurity = instrumentData;
                this.monitorMarket = pMarket;

                this.UpdatePriceTick();
                this.UpdatePriceInput(pMarket, pPrice);
                this.IsLimitPriceType = true;//切合约时候
                this.FirstQueryDone = false;
                this.IsGetLastPrice = false;
                this.isLimitPriceTypeChanaged = true;
                this.UpdateVolumeTip();
            }
        }

        /// <summary>
        /// Only reloads price types when a security is selected.
        /// </summary>
        protected void UpdatePriceTick()
        {
            if (this.monitorSecurity is null)
                return;

            this.ReInitPriceType();
        }

        /// <summary>
        /// 显示股票委托界面
        /// </summary>
        /// <param name="bFirstShow">老代码兼容用参数，暂时无用</param>
        public void ShowUp(Boolean bFirstShow = false)
        {
            // The first call shows the form, marks it Opening and loads securities. Later calls
            // only restore a minimised window. Every call clears the shareholder selection and
            // brings the form to the front.
            MethodInvoker updateGui = () =>
            {
                if (this.formDispType != FormDisplayType.Opening)
                {
                    base.Show();
                    this.formDispType = FormDisplayType.Opening;

                    this.ReLoadSecurity();
                }
                else if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)
                {
                    this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                }

                stockOrderInputVw.UpdateShareholder(null);
                this.BringToFront();
            };

            XtraGridHelper.UpdateGuiByInvoker(this, updateGui);
        }

        /// <summary>
        /// Loads only while the list is empty, so repeated shows do not reload it; UpdateSecurity
        /// is the way to replace the contents. It needs the presenter, so it must run after Load.
        /// </summary>
        private void ReLoadSecurity()
        {
            if (stockInstSrc.Count <= 0)
            {
                List<AppInstrumentData> secColl = presenter.LoadSecurity();

                secColl?.ForEach(new Action<AppInstrumentData>(x =>
                {
                    if (x.ToraSecurityType != TTORATstpSecurityTypeType.LCOPTION && x.ToraSecurityType != TTORATstpSecurityTypeType.SHOPTION)
                    {
                        stockInstSrc.Add(x);
                    }
                }));

                this.UpdateSecurityLookupSource();
            }
        }

        /// <summary>
        /// Empty here and virtual, so Escape does nothing unless a subclass overrides it.
        /// </summary>
        protected virtual void hideFormBtn_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// For Buy the tip comes from the max-volume query. For Sell it comes from the position
        /// matching this security, investor and shareholder, with empty ids filled from the login
        /// defaults. Under LoginApexSys the match ignores investor and shareholder, and the first
        /// position for the security wins. With no match, monitorPosition is cleared and the sell
        /// maximum becomes 0.
        /// </summary>
        private void UpdateVolumeTip(bool isCheckVolume = false)
        {
            if (monitorSecurity is null)
                return;

            if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy)
            {
                this.QueryMaxOrderVolume();
            }
            else
            {
                string investorI = this.stockOrderInputVw.InvestorID;
                string shareholder = this.stockOrderInputVw.ShareholderID;

                if (string.IsNullOrEmpty(investorI))
                {
                    investorI = Global.LoginedStockInvestorID;
                }

                if (string.IsNullOrEmpty(shareholder))
                {
                    shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, investorI, (ToraExchangeType)this.monitorSecurity.exchangeId, this.stockOrderInputVw.CurrentNodeID);
                }

                // The position list is searched by SecurityID and ExchangeIdStr against the
                // selected security's SecurityId and ExchangeId.
                List<AppCommonPositionData> appCommonPositionColl = this.presenter.LoadPosition();
                AppCommonPositionData position = appCommonPositionColl.Find(x => x.SecurityID == this.monitorSecurity.SecurityId && x.ExchangeIdStr == this.monitorSecurity.ExchangeId && x.InvestorID == investorI && x.ShareHolderID == shareholder);

                if (Global.LoginApexSys)
                {
                    position = appCommonPositionColl.Find(x => x.SecurityID == this.monitorSecurity.SecurityId && x.ExchangeIdStr == this.monitorSecurity.ExchangeId);
                }

                if (position is not null)
                {
                    this.monitorPosition = position;
                    this.stockOrderInputVw.UpdateMaxVolume(position.AvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell);//做单按钮恢复为活的状态
                }
                else
                {
                    this.monitorPosition = null;
                    this.stockOrderInputVw.UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Sell);//做单按钮恢复为活的状态
                }


            }

        }

        /// <summary>
        /// The presenter's reply is shown only if it matches the last request sent, which drops
        /// answers to superseded queries; a null reply is ignored.
        /// </summary>
        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data)
        {
            if (data is not null && data.IsEquals(this.lastMaxOrderFiledData))
            {
                this.stockOrderInputVw.UpdateMaxVolume(data.MaxVolume, TTORATstpDirectionType.TORA_TSTP_D_Buy);
            }
        }

        /// <summary>
        /// Gated max-volume query. A market type queries only while isLimitPriceTypeChanaged is
        /// set, then clears it. For a limit type starting with FirstQueryDone and IsGetLastPrice
        /// both false, the first call queries and then sets both flags, so later calls return early
        /// until a security, direction or market change clears them. A limit type with a price of 0
        /// or less returns before any flag changes, so the query is retried on the next call.
        /// </summary>
        public void QueryMaxOrderVolume()
        {
            double clickedPrice;
            double.TryParse(this.stockOrderInputVw.InputPrice, out clickedPrice);

            if (monitorMarket is null)
            {
                return;
            }

            // 如果是限价单不是首次依然输入一样的数则直接返回，不查询限价委托量，省的给交易平台造成压力
            // 如果转换到市价单则必须查询市价委托量，所以特意转换检查
            if (!this.IsLimitPriceType && !isLimitPriceTypeChanaged)
            {
                return;
            }

            if (IsLimitPriceType && FirstQueryDone && IsGetLastPrice)
            {
                return;
            }

            string inputPriceType = this.stockOrderInputVw.InputPriceType;

            APPToraMaxOrderFiledData Data = new APPToraMaxOrderFiledData();
            Data.ExchangeID = monitorSecurity.exchangeId;
            Data.SecurityID = monitorSecurity.SecurityId;

            StockOrderPriceTypeCombination curSOPT = this.GetUsingCombination(inputPriceType);
            if (null == curSOPT)
                return;

            if (curSOPT.SOPT_OrderPriceType == MonitorPriceType.LimitPrice)
            {
                if (clickedPrice <= 0.0)
                {
                    return;
                }
            }

            Data.OrderPriceType = (char)curSOPT.SOPT_OrderPriceType;
            Data.TimeCondition = (char)curSOPT.SOPT_TimeConditionType;
            Data.VolumeCondition = (char)curSOPT.SOPT_VolumeConditionType;
            Data.Direction = (char)ApiToraDirectionType.APISTK_OD_Buy;
            Data.LimitPrice = clickedPrice;
            Data.InvestorID = this.stockOrderInputVw.InvestorID;
            Data.ShareholderID = this.stockOrderInputVw.ShareholderID;

            // The current stock node is used unless several nodes exist, in which case the node
            // chosen in the view is used.
            var SelectedStkNode = MtpNodeManger.Dft.CurSTKNode?.nodeId;
            if (MtpNodeManger.Dft.StkNodes.Count > 1)
            {
                SelectedStkNode = this.stockOrderInputVw.CurrentNodeID;
            }


            this.presenter.QueryOrderMaxVolume(Data, SelectedStkNode);
            // Remembered so UpdateMaxOrderVolume can match the reply. The buy maximum is set to 0
            // until that reply arrives.
            this.lastMaxOrderFiledData = Data;
            this.stockOrderInputVw.UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Buy);//做单按钮暂时置灰

            //控制一进来，不查两次keyvaluechanged查的两次最大委托
            if (IsLimitPriceType && !FirstQueryDone)
            {
                FirstQueryDone = true;
            }

            //控制在限价市价切换的时候查一次
            if (!IsLimitPriceType && isLimitPriceTypeChanaged)
            {
                isLimitPriceTypeChanaged = false;
            }

            //控制输入价格的查一次
            if (IsLimitPriceType && FirstQueryDone && !IsGetLastPrice)
            {
                IsGetLastPrice = true;
            }

        }

        /// <summary>
        /// Queued to the UI thread. Only the first call reloads, and ReLoadSecurity itself loads
        /// only while the list is empty.
        /// </summary>
        public void UpdateInstrumentLast()
        {
            this.BeginInvoke((EventHandler)delegate (object o, EventArgs e)
            {
                if (this.isFirstUpdateInstrument)
                {

                    this.ReLoadSecurity();
                    this.isFirstUpdateInstrument = false;
                }
            });
        }

        /// <summary>
        /// Unlike QueryMaxOrderVolume, it ignores the flags and does not require a positive limit
        /// price. Exchange and security come from monitorMarket.ExchangeChar and SecurityId, which
        /// is why SetSellPosition fills those in even when no cached market exists.
        /// </summary>
        public void QueryMaxOrderVolumeNoCheck()
        {
            if (monitorMarket is null)
            {
                return;
            }

            double clickedPrice;
            double.TryParse(this.stockOrderInputVw.InputPrice, out clickedPrice);

            string inputPriceType = this.stockOrderInputVw.InputPriceType;

            APPToraMaxOrderFiledData Data = new APPToraMaxOrderFiledData();
            Data.ExchangeID = monitorMarket.ExchangeChar;
            Data.SecurityID = monitorMarket.SecurityId;

            StockOrderPriceTypeCombination curSOPT = this.GetUsingCombination(inputPriceType);
            if (null == curSOPT)
                return;

            Data.OrderPriceType = (char)curSOPT.SOPT_OrderPriceType;
            Data.TimeCondition = (char)curSOPT.SOPT_TimeConditionType;
            Data.VolumeCondition = (char)curSOPT.SOPT_VolumeConditionType;
            Data.Direction = (char)ApiToraDirectionType.APISTK_OD_Buy;
            Data.LimitPrice = clickedPrice;
            Data.InvestorID = this.stockOrderInputVw.InvestorID;
            Data.ShareholderID = this.stockOrderInputVw.ShareholderID;

            var SelectedStkNode = MtpNodeManger.Dft.CurSTKNode?.nodeId;
            if (MtpNodeManger.Dft.StkNodes.Count > 1)
            {
                SelectedStkNode = this.stockOrderInputVw.CurrentNodeID;
            }

            this.presenter.QueryOrderMaxVolume(Data, SelectedStkNode);
            this.lastMaxOrderFiledData = Data;
            this.stockOrderInputVw.UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Buy);//做单按钮暂时置灰

        }

        /// <summary>
        /// Returns null when the name is not among the current security's combinations; every
        /// caller stops at that point.
        /// </summary>
        protected StockOrderPriceTypeCombination GetUsingCombination(string name)
        {
            return stockOPTHelper.UsingCombination.Find(x => x.SOPT_Name == name);
        }

        /// <summary>
        /// A null list is ignored; otherwise the contents are replaced, with option types filtered
        /// the same way as in ReLoadSecurity.
        /// </summary>
        public void UpdateSecurity(List<AppInstrumentData> data)
        {
            if (data is null) return;

            stockInstSrc.Clear();
            data.ForEach(new Action<AppInstrumentData>(x =>
            {
                if (x.ToraSecurityType != TTORATstpSecurityTypeType.LCOPTION && x.ToraSecurityType != TTORATstpSecurityTypeType.SHOPTION)
                {
                    stockInstSrc.Add(x);
                }
            }));

            UpdateSecurityLookupSource();
        }

        /// <summary>
        /// Warns only when a cached market exists and flags NeedWarnRisk; No cancels the order, and
        /// without a cached market the check passes.
        /// </summary>
        private bool warnRETTsRisk(AppInstrumentData security)
        {
            var market = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
            if (market is not null && market.NeedWarnRisk)
            {
                var msg = new StringBuilder();
                msg.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                msg.AppendLine("是否继续该委托？");
                var dr = MessageBox.Show(msg.ToString(), "买入委托确认",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (dr != DialogResult.Yes)
                {
                    return false;
                }
            }

            return true;
        }


        #region IOrderView 成员

        /// <summary>
        /// The IOrderView members below have empty bodies, so asset, position, order, trade and
        /// today-info updates pushed by the presenter have no effect on this form.
        /// </summary>
        public void UpdateAsset(AppAssetData pAsset)
        {
        }

        public void UpdatePosition(List<AppCommonPositionData> pPositionColl)
        {
        }

        public void UpdateToraOrder(AppToraOrderData data)
        {
        }

        public void UpdateToraTrade(AppCommonFillData data)
        {
        }

        public void UpdateTodayInfo(TodayInfoMethod type)
        {

        }

        public void UpdateOrderActionCount(object data)
        {

        }

        #endregion

        /// <summary>
        /// Opens the node settings as a modal topmost dialog for the given asset type, working on
        /// the shared exchange-node dictionary.
        /// </summary>
        private void StockOrderInputVw_NodeSettingClick(object sender, AppAssetType assetType)
        {
            SetOrderNodeForm frm = new SetOrderNodeForm();
            frm.ExchangeNodeDict = Global.STKExchangeNodeDict;
            frm.AssetType = assetType;
            frm.TopMost = true;
            frm.ShowDialog();
        }

        /// <summary>
        /// Image 0 means at least one exchange-node mapping exists, and image 1 means none.
        /// </summary>
        private void SetNodeImage()
        {
            if (Global.STKExchangeNodeDict != null && Global.STKExchangeNodeDict.Count > 0)
            {
                this.stockOrderInputVw.SetNodeImage(0);
            }
            else
            {
                this.stockOrderInputVw.SetNodeImage(1);

            }
        }

        /// <summary>
        /// Prepares a sell of a clicked position. Direction and monitorPosition change first, so
        /// they stay changed even if the security cannot be found. It then fills in the security,
        /// investor, shareholder, price type "限价", the position's node and its full available
        /// volume.
        /// </summary>
        internal void SetSellPosition(AppCommonPositionData pPosition)
        {

            this.monitorPosition = pPosition;

            //set up direction;
            this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Sell);

            AppInstrumentData security = PresenterHelper.FindSecurity(pPosition.DispPrmKey);
            if (security is not null)
            {
                this.stockOrderInputVw.UpdateSecurity(security.PrmKey, security);
                this.stockOrderInputVw.UpdateInvestorAndShareholder(pPosition.InvestorID, pPosition.ShareHolderID);
                this.stockOrderInputVw.UpdateMaxVolumeForPositionClick(pPosition.AvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell, false);

                this.monitorSecurity = security;
                this.UpdatePriceTick();

                // Without a cached market a bare AppMarketData is built from the security's ids,
                // so QueryMaxOrderVolumeNoCheck and UpdateMarket's same-PrmKey check still have
                // something to work with.
                AppMarketData market = PresenterHelper.FindCacheMarket(pPosition.SecurityID, pPosition.ExchangeIdStr, true);
                if (market is not null)
                {
                    this.UpdatePriceInput(market, market.LastPrice);
                    this.monitorMarket = market;
                    this.monitorMarket.ExchangeChar = security.exchangeId;
                }
                else
                {
                    this.monitorMarket = new AppMarketData();
                    this.monitorMarket.SecurityId = security.SecurityId;
                    this.monitorMarket.ExchangeId = security.ExchangeId;
                    this.monitorMarket.ExchangeChar = security.exchangeId;
                }

                this.isLimitPriceTypeChanaged = true;
                this.IsGetLastPrice = false;

                // The cache lookup result is passed as is, so a missing market hides the book
                // while the synthetic monitorMarket stays in place.
                this.UpdateMarket(market);
                this.stockOrderInputVw.UpdatePriceType("限价");

                this.stockOrderInputVw.SetNodeValue(pPosition.ServerId);

                this.stockOrderInputVw.UpdateVolume(pPosition.AvailablePosition.ToString());


            }
        }

        //切换节点之后的操作
        private void StockOrderInputVw_NodeIDChanged(object sender, EventArgs e)
        {
            // A different node can have a different buy limit and position set, so both are
            // queried again.
            this.QueryMaxOrderVolumeNoCheck();
            this.UpdateVolumeTip();
        }

        /// <summary>
        /// Only the "STKNodeIDSaved" message is handled, by refreshing the node image; other
        /// strings are ignored.
        /// </summary>
        private void OnStringMessage(string obj)
        {
            if (obj.ToString() == "STKNodeIDSaved")
            {
                SetNodeImage();
            }
        }

        /// <summary>
        /// The sell tip matches positions by shareholder, so a new shareholder needs a fresh
        /// lookup.
        /// </summary>
        private void StockOrderInputVw_ShareholderIDChanged(object sender, EventArgs e)
        {
            this.UpdateVolumeTip();
        }

        /// <summary>
        /// Disposes the designer container; the presenter and child views are already released in
        /// FormClosing.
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
        /// Builds the layout: the two direction buttons on top, the order input view below them and
        /// the market book at the bottom. The book item starts with Visibility Never and is shown
        /// only once UpdateMarket receives data.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lytCtrlOrderInput = new DevExpress.XtraLayout.LayoutControl();
            this.stockOrderInputVw = new Jallazo.SharedControls.StockOrderInputVw();
            this.marketBook = new Jallazo.SharedControls.MarketBookControl();
            this.spbtnBuyDir = new DevExpress.XtraEditors.SimpleButton();
            this.spbtnSellDir = new DevExpress.XtraEditors.SimpleButton();
            this.lytCtrlGrpOrderInput = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciMarketBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStockOrderInputVw = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_BuyButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_SellButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.appInstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelOrderPart = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.lytCtrlOrderInput)).BeginInit();
            this.lytCtrlOrderInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lytCtrlGrpOrderInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStockOrderInputVw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BuyButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SellButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).BeginInit();
            this.panelOrderPart.SuspendLayout();
            this.SuspendLayout();
            // 
            // lytCtrlOrderInput
            // 
            this.lytCtrlOrderInput.AllowCustomization = false;
            this.lytCtrlOrderInput.Controls.Add(this.stockOrderInputVw);
            this.lytCtrlOrderInput.Controls.Add(this.marketBook);
            this.lytCtrlOrderInput.Controls.Add(this.spbtnBuyDir);
            this.lytCtrlOrderInput.Controls.Add(this.spbtnSellDir);
            this.lytCtrlOrderInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytCtrlOrderInput.Location = new System.Drawing.Point(0, 0);
            this.lytCtrlOrderInput.Name = "lytCtrlOrderInput";
            this.lytCtrlOrderInput.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(685, 128, 650, 400);
            this.lytCtrlOrderInput.Root = this.lytCtrlGrpOrderInput;
            this.lytCtrlOrderInput.Size = new System.Drawing.Size(450, 772);
            this.lytCtrlOrderInput.TabIndex = 0;
            this.lytCtrlOrderInput.Text = "layoutControl2";
            // 
            // stockOrderInputVw
            // 
            this.stockOrderInputVw.Location = new System.Drawing.Point(13, 52);
            this.stockOrderInputVw.Margin = new System.Windows.Forms.Padding(6);
            this.stockOrderInputVw.Name = "stockOrderInputVw";
            this.stockOrderInputVw.Size = new System.Drawing.Size(424, 483);
            this.stockOrderInputVw.TabIndex = 0;
            // 
            // marketBook
            // 
            this.marketBook.BackColor = System.Drawing.Color.Transparent;
            this.marketBook.Location = new System.Drawing.Point(13, 541);
            this.marketBook.Margin = new System.Windows.Forms.Padding(6);
            this.marketBook.Name = "marketBook";
            this.marketBook.Padding = new System.Windows.Forms.Padding(3);
            this.marketBook.Size = new System.Drawing.Size(424, 250);
            this.marketBook.TabIndex = 30;
            // 
            // spbtnBuyDir
            // 
            this.spbtnBuyDir.Location = new System.Drawing.Point(13, 13);
            this.spbtnBuyDir.MaximumSize = new System.Drawing.Size(75, 33);
            this.spbtnBuyDir.MinimumSize = new System.Drawing.Size(75, 33);
            this.spbtnBuyDir.Name = "spbtnBuyDir";
            this.spbtnBuyDir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.spbtnBuyDir.Size = new System.Drawing.Size(75, 33);
            this.spbtnBuyDir.StyleController = this.lytCtrlOrderInput;
            this.spbtnBuyDir.TabIndex = 35;
            this.spbtnBuyDir.Text = "买入";
            // 
            // spbtnSellDir
            // 
            this.spbtnSellDir.Location = new System.Drawing.Point(94, 13);
            this.spbtnSellDir.MaximumSize = new System.Drawing.Size(75, 33);
            this.spbtnSellDir.MinimumSize = new System.Drawing.Size(75, 33);
            this.spbtnSellDir.Name = "spbtnSellDir";
            this.spbtnSellDir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.spbtnSellDir.Size = new System.Drawing.Size(75, 33);
            this.spbtnSellDir.StyleController = this.lytCtrlOrderInput;
            this.spbtnSellDir.TabIndex = 36;
            this.spbtnSellDir.Text = "卖出";
            // 
            // lytCtrlGrpOrderInput
            // 
            this.lytCtrlGrpOrderInput.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lytCtrlGrpOrderInput.GroupBordersVisible = false;
            this.lytCtrlGrpOrderInput.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciMarketBook,
            this.lciStockOrderInputVw,
            this.lci_BuyButton,
            this.lci_SellButton,
            this.emptySpaceItem1});
            this.lytCtrlGrpOrderInput.Name = "lytCtrlGrpOrderInput";
            this.lytCtrlGrpOrderInput.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.lytCtrlGrpOrderInput.Size = new System.Drawing.Size(450, 908);
            this.lytCtrlGrpOrderInput.TextVisible = false;
            // 
            // lciMarketBook
            // 
            this.lciMarketBook.Control = this.marketBook;
            this.lciMarketBook.Location = new System.Drawing.Point(0, 528);
            this.lciMarketBook.MaxSize = new System.Drawing.Size(0, 250);
            this.lciMarketBook.MinSize = new System.Drawing.Size(234, 250);
            this.lciMarketBook.Name = "lciMarketBook";
            this.lciMarketBook.Size = new System.Drawing.Size(430, 250);
            this.lciMarketBook.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMarketBook.TextVisible = false;
            this.lciMarketBook.Visibility = LayoutVisibility.Never;
            // 
            // lciStockOrderInputVw
            // 
            this.lciStockOrderInputVw.Control = this.stockOrderInputVw;
            this.lciStockOrderInputVw.Location = new System.Drawing.Point(0, 39);
            this.lciStockOrderInputVw.MaxSize = new System.Drawing.Size(652, 729);
            this.lciStockOrderInputVw.MinSize = new System.Drawing.Size(112, 55);
            this.lciStockOrderInputVw.Name = "lciStockOrderInputVw";
            this.lciStockOrderInputVw.Size = new System.Drawing.Size(430, 489);
            this.lciStockOrderInputVw.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciStockOrderInputVw.TextVisible = false;
            // 
            // lci_BuyButton
            // 
            this.lci_BuyButton.Control = this.spbtnBuyDir;
            this.lci_BuyButton.Location = new System.Drawing.Point(0, 0);
            this.lci_BuyButton.Name = "lci_BuyButton";
            this.lci_BuyButton.Size = new System.Drawing.Size(81, 39);
            this.lci_BuyButton.TextVisible = false;
            // 
            // lci_SellButton
            // 
            this.lci_SellButton.Control = this.spbtnSellDir;
            this.lci_SellButton.Location = new System.Drawing.Point(81, 0);
            this.lci_SellButton.Name = "lci_SellButton";
            this.lci_SellButton.Size = new System.Drawing.Size(81, 39);
            this.lci_SellButton.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(162, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(268, 39);
            // 
            // appInstrumentDataBindingSource
            // 
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppInstrumentData);
            // 
            // panelOrderPart
            // 
            this.panelOrderPart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelOrderPart.BackColor = System.Drawing.Color.Transparent;
            this.panelOrderPart.Controls.Add(this.lytCtrlOrderInput);
            this.panelOrderPart.Location = new System.Drawing.Point(3, 3);
            this.panelOrderPart.Name = "panelOrderPart";
            this.panelOrderPart.Size = new System.Drawing.Size(450, 772);
            this.panelOrderPart.TabIndex = 1;
            // 
            // BatchStockOrderForm
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(450, 780);
            this.Controls.Add(this.panelOrderPart);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.IconOptions.ShowIcon = false;
            this.Name = "BatchStockOrderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量委托";
            ((System.ComponentModel.ISupportInitialize)(this.lytCtrlOrderInput)).EndInit();
            this.lytCtrlOrderInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytCtrlGrpOrderInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStockOrderInputVw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BuyButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SellButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).EndInit();
            this.panelOrderPart.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
