/*
 * Runs a credit-account order window. The embedded StockOrderInputVw collects security, direction
 * (Buy, Sell, CreditBuy, CreditSell or SmartBuy), price type, price and volume, and the form turns
 * each submission into one or several credit order insert requests. Load creates the
 * CreditOrderPresenter, fills the security list and starts a background loop that every three
 * seconds reads the cached market for mInterestedSecurity and passes it to UpdateMarket. The
 * current direction, mInterestedSecurity, monitorMarket and four boolean flags are shared by the
 * price, market and volume paths, and the flags decide when a maximum-order-volume query goes out.
 * Closing or a credit logout unhooks the account events, stops the loop and disposes the presenter
 * and child views.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using DevExpress.Mvvm;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using System.Threading;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// Serves as the view half of the credit order MVP pair: the presenter pushes markets,
    /// securities and max-volume replies in through the ICreditOrderView members. UpdateMarket is
    /// also called from this form's own refresh thread, so it and the other GUI-touching callbacks
    /// wrap their work in a MethodInvoker and run it through UpdateGuiByInvoker.
    /// </summary>
    public class BatchCreditOrderForm : DevExpress.XtraEditors.XtraForm, ICreditOrderView<CreditOrderPresenter> 
    {
        /// <summary>
        /// Starts as Unknown and becomes ShowByUser the first time ShowUp shows the window.
        /// ShowToast only displays anything in the ShowByUser state, and ShowUp uses it to tell a
        /// first show from a restore.
        /// </summary>
        public FormDisplayType formDispType;

        /// <summary>
        /// Created in the Load handler and disposed and set to null in FormClosing. RunLoad checks
        /// it for null, so it can run safely from a node change that arrives before Load or after
        /// closing.
        /// </summary>
        public CreditOrderPresenter presenter
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the credit securities offered in the security dropdown. ReloadCreditSecurity fills
        /// it only while it is empty, UpdateSecurity replaces it, and rows whose SecurityType is
        /// 'p' or 'U' are always filtered out. SetSellPosition and the sell split logic look up
        /// securities here by SecurityID and ExchangeID.
        /// </summary>
        private readonly List<AppCreditSecurityData> mCreditSecuritySrc = new List<AppCreditSecurityData>(100);

        /// <summary>
        /// Holds the position currently being sold. SetSellPosition sets it, and the sell branch of
        /// UpdateVolumeTip sets it to the matching position or to null. A null value makes an
        /// ordinary (non-credit) sell ask whether to continue without a holding.
        /// </summary>
        private AppCreditPositionData mInterestedPosition = null;
        /// <summary>
        /// Holds the security the window is quoting and ordering. The refresh loop, price type
        /// list, volume queries and UpdateMarket all read it, and every one of them except
        /// UpdateMarket returns early while it is null.
        /// </summary>
        private AppCreditSecurityData mInterestedSecurity = null;
        /// <summary>
        /// Holds the last market snapshot the price field was set from. UpdateMarket compares its
        /// PrmKey with each incoming market to decide whether the price must be reset, and the
        /// credit-sell quota lookup reads its PrmKey.
        /// </summary>
        private AppMarketData monitorMarket = null; 
        /// <summary>
        /// Is static, so every instance of this form shares one lock. The refresh loop holds it
        /// only while it reads the cached market and hands it to UpdateMarket, not during the
        /// three-second sleep.
        /// </summary>
        private static readonly object securityLocker = new object();
        /// <summary>
        /// Remembers the last max-volume request sent to the presenter. UpdateMaxOrderVolume
        /// applies a reply only when the reply's IsEquals reports a match with this value.
        /// </summary>
        private APPCreditMaxOrderFiledData lastMaxOrderFiledData;
        /// <summary>
        /// Holds the refresh loop's thread. Load starts it as a background thread, so it does not
        /// keep the process alive. FormClosing sets this reference to null, but the loop stops only
        /// through isDisposedThread.
        /// </summary>
        private System.Threading.Thread uptMarketThd = null;
        /// <summary>
        /// Set to true in FormClosing. The refresh loop checks it at the top of each pass, so the
        /// loop ends within about one three-second sleep after the window closes.
        /// </summary>
        bool isDisposedThread = false;
        /// <summary>
        /// When true, the refresh loop keeps running but skips the market lookup and the
        /// UpdateMarket call on each pass.
        /// </summary>
        bool isStopAutoUpdtMarket = false;

        /// <summary>
        /// Is created once with the argument false and reused for every click on the smart-buy
        /// settings label. On a credit logout it is closed with AbortClose.
        /// </summary>
        BasketDirectionSettingForm directionSettingForm;

        /// <summary>
        /// InitializeComponent must run before InitGUI because InitGUI subscribes to events on the
        /// child controls it creates. The account event subscriptions made here are removed again
        /// in FormClosing.
        /// </summary>
        public BatchCreditOrderForm()
        {
            InitializeComponent();
            InitGUI();
            formDispType = FormDisplayType.Unknown;

            // Must exist before any price-type event fires, because GetUsingCombination and
            // ReInitPriceType read UsingCombination from it.
            crtOrdPrcTpHelper = new CreditOrderPriceTypeHelper();
            directionSettingForm = new BasketDirectionSettingForm(false);

            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            this.Load += XtraStockOrderForm_Load;
            this.Disposed += XtraStockOrderForm_Disposed;
            FormClosing += XtraCreditOrderForm_FormClosing;

            // Only the message "CRTNodeIDSaved" has an effect, see OnStringMessage.
            Messenger.Default.Register<string>(this, this.OnStringMessage);
        }

        /// <summary>
        /// Ignores node changes for non-credit accounts. For a credit account it runs on the UI
        /// thread and reloads the account-level smart-buy and basket configs before refSmartBuyGui
        /// reads EnableSmartBuy. It then refreshes the input view's lock and investor settings and
        /// rebuilds the node list through RunLoad.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.Credit) return;

            MethodInvoker mi = delegate
            {
                Text = "两融账户：" + Global.LoginedCreditUserId;

                //访问账户级别的两融配置
                CreditSmartBuyConfig.Cfg .Load();
                CreditBasketTradeConfig.Cfg.Load();
                this.creditOrderInputVw.RefLockPriceCfg();
                this.creditOrderInputVw .RefInvsertor();
                this.refSmartBuyGui();

                this.RunLoad();
            };
            this.UpdateGuiByInvoker(mi);
        }

        /// <summary>
        /// Tears the window down in a fixed order. First it unsubscribes the account events so a
        /// later logout or node change cannot reach a closed form. Then it sets isDisposedThread to
        /// stop the refresh loop, and finally it disposes the presenter and both child views and
        /// clears both cached lists.
        /// </summary>
        private void XtraCreditOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Jallazo.Common.Mvp.AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            Jallazo.Common.Mvp.AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;

            isDisposedThread = true;
            if (this.presenter != null)
            {
                this.presenter .Dispose();
                this.presenter = null;
            }
            this.uptMarketThd = null;

            this.creditOrderInputVw?.Dispose();
            this.creditOrderInputVw = null;

            this.marketBook?.Dispose();
            this.marketBook = null;

            this.mCreditSecuritySrc.Clear();
            this.m_PositionQuotaData.Clear();
        }

        /// <summary>
        /// Gives the price-type helper the current security. Only when the helper reports success
        /// is the dropdown replaced with the SOPT_Name of each UsingCombination entry, in list
        /// order. On failure the previous price types stay.
        /// </summary>
        private void ReInitPriceType()
        {
            bool success = crtOrdPrcTpHelper.UpdateSecurity(mInterestedSecurity);
            if (success)
            {
                var priceTypes = new List<string>();
                crtOrdPrcTpHelper.UsingCombination.ForEach(x => priceTypes.Add(x.SOPT_Name));
                creditOrderInputVw.UpdatePriceTypes(priceTypes);
            }
        }

        /// <summary>
        /// Runs from the constructor, before Load, so the presenter does not exist yet. It only
        /// wires the input view, direction buttons, market book and settings label to this form's
        /// handlers and sets the starting colours.
        /// </summary>
        private void InitGUI()
        {
            this.creditOrderInputVw.SetAssetType(AppAssetType.Credit);
            this.creditOrderInputVw.SecurityUpdated += CreditOrderInputVw_SecurityUpdated;
            this.creditOrderInputVw.PriceTypeChanged += CreditOrderInputVw_PriceTypeChanged;
            this.creditOrderInputVw.InvestorChanged += CreditOrderInputVw_InvestorChanged;
            this.creditOrderInputVw.OrderInputSubmited += CreditOrderInputVw_OrderInputSubmited;
            this.creditOrderInputVw.OrderSpintSubmited += CreditOrderInputVw_OrderSpintSubmited;
            this.creditOrderInputVw.OrderInputDismantSubmited += StockOrderInputVw_DismantOrderInputSubmited;
            this.creditOrderInputVw.PriceInputed += CreditOrderInputVw_PriceInputed;
            this.creditOrderInputVw .CrtSellTypeChanged += CreditOrderInputVw_CrtSellTypeChanged;
            this.creditOrderInputVw.PriceLockChanged += CreditOrderInputVw_PriceLockChanged;
            this.creditOrderInputVw.InstLockChanged += CreditOrderInputVw_InstLockChanged;
            this.creditOrderInputVw.NodeSettingClick += StockOrderInputVw_NodeSettingClick;
            this.creditOrderInputVw.NodeIDChanged += CreditOrderInputVw_NodeIDChanged;
            this.creditOrderInputVw.ShareholderIDChanged += CreditOrderInputVw_ShareholderIDChanged;

            this.InitAppFormGUI();

            this.panelBody.BackColor = AppConstantString.AppGridBackColor;
            // The Buy button starts highlighted to match the initial value Buy in
            // curOrderInputDirection.
            this.smbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.smbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            this.smbtnBuyDir.MouseClick += SwitchBuyDirection_MouseClick;
            this.smbtnSellDir.MouseClick += SwitchSellDirection_MouseClick;

            this.smbtnCreditBuyDir.MouseClick += SmbtnCreditBuyDir_MouseClick;
            this.smbtnCreditSellDir.MouseClick += SmbtnCreditSellDir_MouseClick;

            this.btSmartBuy.MouseClick += BtSmartBuy_MouseClick;

            marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
            marketBook .OnSwitchMarketFrontRequested += (sender,e)=> { PresenterHelper.SwitchMarketFront(); };

            lcSmartBuySet.MouseClick += LcSmartBuySet_MouseClick;
        }

        /// <summary>
        /// Rebuilds the security dropdown from a fresh presenter.LoadCreditSecurities call rather
        /// than from mCreditSecuritySrc, so the 'p', 'U' and IsHK filters of ReloadCreditSecurity
        /// do not apply here. The exchange labels each keep the rows with one ExchangeID character,
        /// and the product labels keep stocks, bonds or ETFs. The unlock label restores every row.
        /// An unknown label, or an empty or null source, leaves the list empty.
        /// </summary>
        private void CreditOrderInputVw_InstLockChanged(object sender, string e)
        {
            List<AppCreditSecurityData> securityViewSource = new List<AppCreditSecurityData>();

            List<AppCreditSecurityData> mCreditSecuritySrcTmp = presenter.LoadCreditSecurities();
            if (mCreditSecuritySrcTmp != null && mCreditSecuritySrcTmp.Count > 0)
            {
                // Compares the label text exactly. For example "深交所" keeps only rows whose
                // ExchangeID is '2'.
                if (e == "上交所")
                {
                    securityViewSource.AddRange(mCreditSecuritySrcTmp.Where(x => x.ExchangeID == '1'));
                }
                else if (e == "深交所")
                {
                    securityViewSource.AddRange(mCreditSecuritySrcTmp.Where(x => x.ExchangeID == '2'));
                }
                else if (e == "北交所")
                {
                    securityViewSource.AddRange(mCreditSecuritySrcTmp.Where(x => x.ExchangeID == '4'));
                }
                else if (e == "股票")
                {
                    securityViewSource.AddRange(mCreditSecuritySrcTmp.Where(x => x.IsProductStock()));
                }
                else if (e == "债券")
                {
                    securityViewSource.AddRange(mCreditSecuritySrcTmp.Where(x => x.IsBond()));
                }
                else if (e == "基金")
                {
                    securityViewSource.AddRange(mCreditSecuritySrcTmp.Where(x => x.IsEtf()));
                }
                else if (e == "取消锁定")
                {
                    securityViewSource.AddRange(mCreditSecuritySrcTmp);
                }
            }

            // Runs even when nothing matched, so an unmatched label clears the dropdown.
            creditOrderInputVw.UpdateSecuritySrc(securityViewSource);
        }

        /// <summary>
        /// Shows either the single smart-buy button or the two ordinary buy buttons, following
        /// CreditSmartBuyConfig. It then selects the visible buy direction by calling that button's
        /// click handler with null arguments. Through doSwitchDirection this only refocuses the
        /// input when that direction is already current.
        /// </summary>
        void refSmartBuyGui()
        {
            if (CreditSmartBuyConfig.Cfg.EnableSmartBuy == true)
            {
                this.lciSmartBuy.Visibility = LayoutVisibility.Always;
                this.lciBuyDir.Visibility = this.lciCreditBuyDir.Visibility = LayoutVisibility.Never;
                this.BtSmartBuy_MouseClick(null, null);
            }
            else
            {
                this.lciSmartBuy.Visibility = LayoutVisibility.Never;
                this.lciBuyDir.Visibility = this.lciCreditBuyDir.Visibility = LayoutVisibility.Always;
                this.SwitchBuyDirection_MouseClick(null, null);
            }
        }

        /// <summary>
        /// Loads the dialog from the current config every time before showing it. Only OK applies
        /// anything. When the smart-buy settings changed, IsGetLastPrice is cleared so that the
        /// guard in QueryMaxOrderVolume lets UpdateVolumeTip send a new max-volume query.
        /// </summary>
        private void LcSmartBuySet_MouseClick(object sender, MouseEventArgs e)
        {
            directionSettingForm.InitSmartBuySetByConfig();
            directionSettingForm.TopMost = true;
            if (DialogResult.OK == directionSettingForm.ShowDialog())
            {
                //按新配置刷新买入方向ui
                this.refSmartBuyGui();

                if (directionSettingForm .HasSmartBuyCfgChanged )
                {
                    this.IsGetLastPrice = false;
                    this.UpdateVolumeTip();
                }
            }
        }

        /// <summary>
        /// The unlock label leaves the typed price as it is. Every other lock mode immediately
        /// replaces the price with the locked price.
        /// </summary>
        private void CreditOrderInputVw_PriceLockChanged(object sender, string e)
        {
            if (e == "取消锁定") return;
            updatePriceByLock();
        }

        /// <summary>
        /// Replaces the price with the locked price taken from the cached market of the current
        /// security. When no market is cached, lockedPrice stays 0 and the price field is set to 0.
        /// Nothing happens without a current security.
        /// </summary>
        private void updatePriceByLock()
        {
            if (this.mInterestedSecurity != null)
            {
                double lockedPrice = 0;
                var pMarket = PresenterHelper.FindCacheMarket(mInterestedSecurity.SecurityID, mInterestedSecurity.ExchangeIDStr, true);

                if (pMarket != null)
                {
                    lockedPrice = this.creditOrderInputVw.GetLockedPrice(pMarket);
                }

                this.creditOrderInputVw.UpdatePrice(lockedPrice);
            }
        }

        /// <summary>
        /// Bypasses the flag guards of QueryMaxOrderVolume, so each price entry sends its own
        /// max-volume query.
        /// </summary>
        private void CreditOrderInputVw_PriceInputed(object sender, EventArgs e)
        {
            this.QueryMaxOrderVolumeNoCheck();
        }

        /// <summary>
        /// A click in the market book normally copies the clicked price into the input. Only the
        /// limit price type ("限价") with the lock on needs the question first. Answering No leaves
        /// both the lock and the price unchanged.
        /// </summary>
        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            //如果价格被锁定，则弹出提示语，询问是否关闭价格锁定并填入指定价格
            if ((creditOrderInputVw.InputPriceType.Equals("限价")) && creditOrderInputVw.IsPriceLocked())
            {
                DialogResult result = MessageBox.Show("是否关闭价格锁定并填入指定价格？", "", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    creditOrderInputVw.CancelPriceLock();
                    creditOrderInputVw.UpdatePrice(e);
                }
            }
            else
            {
                creditOrderInputVw.UpdatePrice(e);
            }
        }

        /// <summary>
        /// These handlers ignore their arguments, which is why other methods can call them with
        /// null, null to switch direction from code.
        /// </summary>
        private void SwitchBuyDirection_MouseClick(object sender, MouseEventArgs e) => this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Buy);

        private void SwitchSellDirection_MouseClick(object sender, MouseEventArgs e) => this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Sell);
        private void SmbtnCreditBuyDir_MouseClick(object sender, MouseEventArgs e) => this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_CreditBuy);
        private void SmbtnCreditSellDir_MouseClick(object sender, MouseEventArgs e) => this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_CreditSell);

        private void BtSmartBuy_MouseClick(object sender, MouseEventArgs e) => this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_SmartBuy);

        /// <summary>
        /// Runs on a background thread and handles each parameter in list order. SmartBuy, Buy and
        /// CreditBuy go to BuyOrderInput and both sells go to SellOrderInput, in each case with
        /// isConfimTrade true. That skips the confirmation dialog and the large-order split. Any
        /// other direction is skipped. Message boxes from the shareholder, position, price and
        /// error checks can still appear, and they are shown from this thread.
        /// </summary>
        private void StockOrderInputVw_DismantOrderInputSubmitedBackThread(object submitParaList)
        {
            List<StockOrderInputSubmitPara> list = (List<StockOrderInputSubmitPara>)submitParaList;

            for (int i = 0; i < list.Count; i++)
            {
                var e = list[i];

                switch (e.DirectionType)
                {
                    case TTORATstpDirectionType.TORA_TSTP_D_SmartBuy:
                    case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                    case TTORATstpDirectionType.TORA_TSTP_D_CreditBuy:
                        BuyOrderInput(e, true);
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                    case TTORATstpDirectionType.TORA_TSTP_D_CreditSell:
                        SellOrderInput(e, true);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sends the whole list on one new background thread, so the UI does not wait for the
        /// orders and the orders still go out one after another. A null list sends nothing.
        /// </summary>
        private void StockOrderInputVw_DismantOrderInputSubmited(List<StockOrderInputSubmitPara> submitParaList)
        {
            if (submitParaList != null)
            {
                ParameterizedThreadStart p = new ParameterizedThreadStart(StockOrderInputVw_DismantOrderInputSubmitedBackThread);
                Thread thd = new Thread(p);
                thd.IsBackground = true;
                thd.Start(submitParaList);
            }
        }

        /// <summary>
        /// Handles the split-submit button. Buy-side directions, including SmartBuy, go to
        /// SpitBuyOrderInput, both sells go to SpitSellOrderInput, and any other direction is
        /// ignored.
        /// </summary>
        private void CreditOrderInputVw_OrderSpintSubmited(object sender, EventArgs e)
        {
            var para = this.creditOrderInputVw.GetOrderInputSubmitPara();

            switch (para.DirectionType)
            {
                case TTORATstpDirectionType.TORA_TSTP_D_SmartBuy:
                case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                case TTORATstpDirectionType.TORA_TSTP_D_CreditBuy:
                    SpitBuyOrderInput(para);
                    break;
                case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                case TTORATstpDirectionType.TORA_TSTP_D_CreditSell:
                    SpitSellOrderInput(para);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles the normal submit button. isConfimTrade is false, so the confirmation dialog and
        /// the CreditCD split settings both apply.
        /// </summary>
        private void CreditOrderInputVw_OrderInputSubmited(object sender, EventArgs e)
        {
            var para = this.creditOrderInputVw.GetOrderInputSubmitPara();

            switch (para.DirectionType)
            {
                case TTORATstpDirectionType.TORA_TSTP_D_SmartBuy:
                case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                case TTORATstpDirectionType.TORA_TSTP_D_CreditBuy:
                    BuyOrderInput(para,false);
                    break;
                case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                case TTORATstpDirectionType.TORA_TSTP_D_CreditSell:
                    SellOrderInput(para,false);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Refreshes the maximum volume for the new investor, then resets the volume field to "0"
        /// so a volume typed for the previous investor is not reused.
        /// </summary>
        private void CreditOrderInputVw_InvestorChanged(object sender, EventArgs e)
        {
            UpdateVolumeTip();
            this.creditOrderInputVw.UpdateVolume("0");
        }

        /// <summary>
        /// Tracks whether the selected price type is a limit type and re-queries the maximum volume
        /// only when that changes. Going from limit to market sets isLimitPriceTypeChanaged, so the
        /// non-limit guard in QueryMaxOrderVolume lets exactly one query through. Going from market
        /// to limit clears FirstQueryDone, so the limit guard lets one through. Switching between
        /// two market types clears isLimitPriceTypeChanaged and sends nothing.
        /// </summary>
        private void CreditOrderInputVw_PriceTypeChanged(object sender, EventArgs e)
        {
            bool pre = IsLimitPriceType;
            string priceType = this.creditOrderInputVw.InputPriceType;
            var combination = GetUsingCombination(priceType);
            // An unknown price-type name returns before the title, IsLimitPriceType or any query
            // flag is touched.
            if (combination == null) return;
            this.creditOrderInputVw .UpdatePriceTitle(combination.needProtection, this.monitorMarket);

            if (combination.SOPT_OrderPriceType == MonitorPriceType.TORA_TSTP_OPT_LimitPrice)
            {
                IsLimitPriceType = true;
            }
            else
            {
                IsLimitPriceType = false;
            }

            if (pre != IsLimitPriceType)
            {
                //当走到这个逻辑分支,重置标志位，
                //这个标志位是为了保证第一次进入就会查询一次可用股份，而不是上次使用留下的值
                if (IsLimitPriceType)
                {
                    FirstQueryDone = false;
                }
                else
                {
                    isLimitPriceTypeChanaged = true;
                }

                QueryMaxOrderVolume(curOrderInputDirection);
            }
            else
            {
                isLimitPriceTypeChanaged = false;
            }
        }

        /// <summary>
        /// True while the selected price type is a limit price. It picks which of the two guards
        /// QueryMaxOrderVolume applies, and it starts true.
        /// </summary>
        private bool IsLimitPriceType = true;
        /// <summary>
        /// Allows one max-volume query while a non-limit price type is selected.
        /// QueryMaxOrderVolume clears it after sending.
        /// </summary>
        private bool isLimitPriceTypeChanaged = true;

        /// <summary>
        /// Together with IsGetLastPrice, blocks limit-price max-volume queries once both are true.
        /// Clearing either one allows the next query.
        /// </summary>
        private bool FirstQueryDone=false;       //首次查询是否已经完成
        private bool IsGetLastPrice = false;    //是否得到最后一次价格

        /// <summary>
        /// A null SelectedDataRow casts to null without error. A row of another type is logged and
        /// also becomes null, and OnSecuritySelectionChanged ignores a null security.
        /// </summary>
        private void CreditOrderInputVw_SecurityUpdated(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            AppCreditSecurityData security = null;
            try
            {
                security = (AppCreditSecurityData)e.SelectedDataRow;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }

            OnSecuritySelectionChanged(security);
        }

        /// <summary>
        /// Only resets the caption. It is posted with BeginInvoke and skipped entirely when the
        /// window handle was never created.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            MethodInvoker d = new MethodInvoker(() => {
                this.Text = "两融账户";
            });

            if (IsHandleCreated)
                BeginInvoke(d);
        }

        /// <summary>
        /// Is Buy at start, which matches the button highlighted in InitGUI.
        /// </summary>
        TTORATstpDirectionType curOrderInputDirection = TTORATstpDirectionType.TORA_TSTP_D_Buy;
        /// <summary>
        /// Clicking the current direction again only refocuses the input. A real change recolours
        /// the buttons, clears IsGetLastPrice and sets isLimitPriceTypeChanaged for every direction
        /// except Sell, which leaves both flags unchanged. It then tells the view the new
        /// direction, recomputes the price title and refreshes the volume tip.
        /// </summary>
        private void doSwitchDirection(TTORATstpDirectionType tstpDirectionType)
        {
            if (curOrderInputDirection != tstpDirectionType)
            {
                curOrderInputDirection = tstpDirectionType;

                switch (curOrderInputDirection)
                {
                    case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                        this.smbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                        this.smbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnCreditSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

                        IsGetLastPrice = false;
                        isLimitPriceTypeChanaged = true;
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                        this.smbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnSellDir.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                        this.smbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnCreditSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

                        this.btSmartBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_CreditBuy:
                        this.smbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                        this.smbtnCreditSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

                        IsGetLastPrice = false;
                        isLimitPriceTypeChanaged = true;
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_CreditSell:
                        this.smbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnCreditSellDir.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                        this.btSmartBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;


                        IsGetLastPrice = false;
                        isLimitPriceTypeChanaged = true;
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_SmartBuy:
                        this.btSmartBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                        this.smbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnCreditSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

                        IsGetLastPrice = false;
                        isLimitPriceTypeChanaged = true;
                        break;
                    default:
                        break;
                }

                // The view must get the new direction before UpdateVolumeTip runs, because the
                // max-volume display it updates is tied to a direction.
                creditOrderInputVw.UpdateDirection(curOrderInputDirection, "");

                string priceType = this.creditOrderInputVw.InputPriceType;
                var combination = GetUsingCombination(priceType);
                // An unknown price type returns from the whole method here, so the focus call at
                // the end is skipped too.
                if (combination == null) return;
                this.creditOrderInputVw.UpdatePriceTitle(combination.needProtection, this.monitorMarket);
                UpdateVolumeTip();
            }

            creditOrderInputVw.FocusOnPriceOrVolumeAfterDirectionSwitch();
        }

        /// <summary>
        /// Ignores null. It stores the security first because UpdatePriceTick, UpdateVolumeTip and
        /// UpdateMarket all read mInterestedSecurity. When no market is cached, the flags are
        /// cleared so the next query is not suppressed, and UpdateMarket(null) hides the market
        /// book.
        /// </summary>
        private void OnSecuritySelectionChanged(AppCreditSecurityData security)
        {
            if (security != null)
            {
                this.mInterestedSecurity = security;
                UpdatePriceTick();
                UpdateVolumeTip();

                var pMarket = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
                if (pMarket == null)
                {
                    FirstQueryDone = false;
                    IsGetLastPrice = false;
                }

                this.UpdateMarket(pMarket);
            }
        }

        /// <summary>
        /// Does nothing without a market or when price is 0 or below. A locked price replaces the
        /// given price. A price type with protection replaces it with the upper limit for buy and
        /// smart buy and credit buy and with the lower limit for any other direction. Otherwise the given price is
        /// used.
        /// </summary>
        private void UpdatePriceInput(AppMarketData pMarket, double price=0)
        {
            if (pMarket == null) return;
            // A price of 0 or less leaves the field unchanged even when the price is locked or a
            // protected price type is selected. For example, SetSellPosition with a LastPrice of 0
            // changes nothing here.
            if (price>0)
            {
                if (creditOrderInputVw.IsPriceLocked())
                {
                    price = creditOrderInputVw.GetLockedPrice(pMarket);
                }
                else
                {
                    var combination = GetUsingCombination(creditOrderInputVw.InputPriceType);
                    if (combination != null && combination .needProtection)
                    {
                        if (curOrderInputDirection== TTORATstpDirectionType.TORA_TSTP_D_Buy|| curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_SmartBuy
                            || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_CreditBuy)
                        {
                            price = pMarket.UpperLmtPrice;
                        }
                        else
                        {
                            price = pMarket.LowerLmtPrice;
                        }
                    }
                }

                creditOrderInputVw.UpdatePrice(price);
            }
        }

        /// <summary>
        /// Checks the input in this order: cast the security, require volume &gt; 0 and price &gt;
        /// 0, look up the price type, then run the position prompts. After that the split dialog
        /// decides the pieces. Orders go out only when the dialog returns isSendAll false with a
        /// list. The node is checked after the optional total confirmation and before the first
        /// send.
        /// </summary>
        private void SpitSellOrderInput(StockOrderInputSubmitPara e)
        {
            AppCreditSecurityData security = null;
            try
            {
                security = (AppCreditSecurityData)e.Security;
            }
            catch
            {
                TraceHelper.Default.Error("两融交易:合约转换失败");
            }
            if (security == null) return;

            // A credit sell skips both the no-position prompt and the over-available prompt below.
            bool isCreditSell = (e.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_CreditSell);

            int volume = e.Volume;
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }

            double price = e.Price;
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }

            string priceTypeString = e.PriceType;
            var combination = GetUsingCombination(priceTypeString);
            if (combination == null) return;

            if (mInterestedPosition == null)
            {
                if (!isCreditSell)
                {
                    //多弹一个没有仓位的confim框
                    DialogResult result1 =
                    MessageBox.Show("检测到该股票没有持仓，是否继续执行?",
                        "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result1 != DialogResult.Yes)
                    {
                        return;
                    }
                }
            }
            if (mInterestedPosition != null)
            {
                // Here selling more than AvailablePosition only asks for confirmation, while
                // SellOrderInput rejects the same case with an error.
                if (volume > mInterestedPosition.AvailablePosition)
                {
                    if (!isCreditSell)
                    {
                        //多弹一个超过可用数量的confirm框
                        DialogResult result =
                        MessageBox.Show("检测到卖出数量大于可用数量，是否继续执行?",
                            "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }
            }

            var isFix = combination.SOPT_OrderPriceType == MonitorPriceType.TORA_TSTP_OPT_LimitPrice;
            var isSendAll = true;
            var list = new List<SetOrderInfo>();
            // The dialog fills isSendAll and list through out parameters. When it returns
            // isSendAll true or a null list, the method ends without sending anything.
            SplitApartBigOrderUty.Show(security.SecurityName,
                    volume,
                    security,
                    isFix,
                    false,
                    price,
                    AppAssetType.Credit,
                    out isSendAll,
                    out list,
                    false,
                    isCreditSell);

            if (isSendAll == false && list != null)
            {
                if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Credit.OrderConfim)
                {
                    // Shows the piece count and the summed volume. For example, pieces of 1000,
                    // 1000 and 500 give 3 orders with a total of 2500 shares.
                    int sum =list.Sum(x => x.OrderVolume);
                    DialogResult result = MessageBox.Show(string.Format("{0}共有{1}条委托，总数量{2}股，是否立即委托", security.SecurityName, list.Count, sum), "委托提示", MessageBoxButtons.YesNo);

                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }

                string szNodeID = this.creditOrderInputVw.CurrentNodeID;
                if (string.IsNullOrEmpty(szNodeID))
                {
                    ShowErrMsg("无效的节点");
                    return;
                }
                for (int i = 0; i < list.Count; i++)
                {
                    // Sends each piece with its own volume and price on the calling thread. The 10
                    // ms sleep after each one spaces the requests, so 20 pieces hold the thread
                    // for at least 200 ms.
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(
                        security.SecurityID,
                          security.ExchangeIDStr,
                          (ApiCreditDirectionType)(ushort)e.DirectionType,
                          combination.SOPT_OrderPriceType,
                          combination.SOPT_TimeConditionType,
                          combination.SOPT_VolumeConditionType,
                          list[i].OrderVolume,
                          list[i].price,
                          szNodeID,
                          "myasset",
                          -1,
                                        0,
                          e.InvestorID,
                                        e.ShareholderID,
                                        "",
                                        (char)e.CreditQuotaType);

                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// Works like SpitSellOrderInput for buys, with these differences. It first warns when no
        /// shareholder code is found for the investor on this exchange. It maps SmartBuy to a
        /// concrete direction. It sends through buyInNormalOrSmart, which checks the node on every
        /// piece.
        /// </summary>
        private void SpitBuyOrderInput(StockOrderInputSubmitPara e)
        {

            AppCreditSecurityData security = null;
            try
            {
                security = (AppCreditSecurityData)e.Security;
            }
            catch
            {
                TraceHelper.Default.Error("两融交易:合约转换失败");
            }
            if (security == null) return;

            if (!PresenterHelper.CheckShareholder(AppAssetType.Credit, e.InvestorID, e.ShareholderID, security.ExchangeID))
            {
                if (DialogResult.No == MessageBox.Show("未能获取到登录账户的股东代码，此次下单可能失败，是否继续下单？", "委托申报提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
            }

            //智能买入时的方向转换
            if (e.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_SmartBuy)
            {
                if (CreditSmartBuyConfig.Cfg.EnableSmartBuy == true)
                {
                    if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                    {
                        e.DirectionType = TTORATstpDirectionType.TORA_TSTP_D_Buy;
                    }
                    else
                    {
                        e.DirectionType = TTORATstpDirectionType.TORA_TSTP_D_CreditBuy;
                    }
                }
            }

            // Is computed after the mapping, so a smart buy with a non-zero SmartBuyType counts as
            // a credit buy.
            bool isCreditBuy = (e.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_CreditBuy);

            int volume = e.Volume;
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }

            double price = e.Price;
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }

            string priceTypeString = e.PriceType;
            var combination = GetUsingCombination(priceTypeString);
            if (combination == null) return;

            var isFix = combination.SOPT_OrderPriceType == MonitorPriceType.TORA_TSTP_OPT_LimitPrice;
            var isSendAll = true;
            var list = new List<SetOrderInfo>();
            SplitApartBigOrderUty.Show(security.SecurityName,
                    volume,
                    security,
                    isFix,
                    true,
                    price,
                    AppAssetType.Credit,
                    out isSendAll,
                    out list,
                    false,
                    isCreditBuy);

            if (isSendAll == false && list != null)
            {
                if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Credit.OrderConfim)
                {
                    int sum = list.Sum(x => x.OrderVolume);
                    DialogResult result = MessageBox.Show(string.Format("{0}共有{1}条委托，总数量{2}股，是否立即委托", security.SecurityName, list.Count, sum), "委托提示", MessageBoxButtons.YesNo);

                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }

                for (int i = 0; i < list.Count; i++)
                {
                    buyInNormalOrSmart(
                               security.SecurityID,
                               security.ExchangeID,
                               (ApiCreditDirectionType)e.DirectionType,
                               combination.SOPT_OrderPriceType,
                               combination.SOPT_TimeConditionType,
                               combination.SOPT_VolumeConditionType,
                               list[i].OrderVolume,
                               list[i].price,
                               e.InvestorID,
                               e.ShareholderID);

                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// Places a single buy. It runs the shareholder warning and SmartBuy mapping and validates
        /// volume, price and price type. It builds the confirmation text, which is shown only when
        /// OrderConfim is on and isConfimTrade is false. Limit orders then pass CheckOrderPrice.
        /// With the CreditCD_Buy split enabled, a volume above the split threshold is sent in
        /// pieces; otherwise one order goes out.
        /// </summary>
        private void BuyOrderInput(StockOrderInputSubmitPara para,bool isConfimTrade=false)
        {
            //取到交易类型
            AppCreditSecurityData security = null;
            try
            {
                security = (AppCreditSecurityData)para.Security;
            }
            catch
            {
                TraceHelper.Default.Error("两融交易:合约转换失败");
            }
            if (security == null) return;

            if (!PresenterHelper.CheckShareholder(AppAssetType.Credit, para.InvestorID, para.ShareholderID, security.ExchangeID))
            {
                if (DialogResult.No == MessageBox.Show("未能获取到登录账户的股东代码，此次下单可能失败，是否继续下单？", "委托申报提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
            }

            //智能买入时的方向转换
            if (para.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_SmartBuy)
            {
                if (CreditSmartBuyConfig.Cfg.EnableSmartBuy == true)
                {
                    if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                    {
                        para.DirectionType = TTORATstpDirectionType.TORA_TSTP_D_Buy;
                    }
                    else
                    {
                        para.DirectionType = TTORATstpDirectionType.TORA_TSTP_D_CreditBuy;
                    }
                }
            }

            bool isCreditBuy = (para.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_CreditBuy);

            int volume = para.Volume;
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }

            double price = para.Price;
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }

            string priceTypeString = para.PriceType;
            var combination = GetUsingCombination(priceTypeString);
            if (combination == null) return;

            // Builds the text shown by MessageBoxFrm. Lines are separated by <br>, and colour and
            // size tags highlight the price and volume.
            StringBuilder tipBuilder = new StringBuilder();
            tipBuilder.AppendLine(security.SecurityName + "(" + security.SecurityID + ")<br>");
            tipBuilder.AppendLine(priceTypeString + "<br>");

            // Only limit orders show a price, because other price types are not sent at a fixed
            // price.
            if (combination.SOPT_OrderPriceType == MonitorPriceType.TORA_TSTP_OPT_LimitPrice)
            {
                tipBuilder.AppendLine(string.Format("价格：<color=red><size=+6>{0}</size></color>;数量：<color=blue><size=+6>{1}</size></color>股<br>", price, volume));
            }
            else
            {
                tipBuilder.AppendLine(string.Format("数量：<color=blue><size=+6>{0}</size></color>股<br>", volume));
            }

            tipBuilder.AppendLine("方向：" + para.DirectionType.GetEnumFieldDescription() + "<br>");

            // Starts as Yes so the order proceeds when no confirmation dialog is shown.
            DialogResult result = DialogResult.Yes;

            if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Credit.OrderConfim && !isConfimTrade)
            {
                MessageBoxFrm tip = new MessageBoxFrm("确定下单吗？", tipBuilder.ToString());
                result = tip.ShowDialog();
            }

            if (result == DialogResult.Yes)
            {
                if (combination.SOPT_OrderPriceType == MonitorPriceType.TORA_TSTP_OPT_LimitPrice) //限价单
                {
                    if (!CheckOrderPrice(security, price, true)) return;
                }

                //两融当前委托分拆逻辑
                if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.IsRun && !isConfimTrade)
                {
                    // Derives the split threshold stdVol. With CDVolume 1 it is StandVolume capped
                    // at the security's maximum buy volume for this price kind. For example,
                    // StandVolume 3000 with a maxVol of 1000000 gives 3000, so a 10000-share order
                    // is split. A negative StandVolume leaves 0, which disables splitting. Any
                    // other CDVolume uses maxVol itself.
                    int stdVol = 0;
                    bool isFix = (combination.SOPT_OrderPriceType == MonitorPriceType.TORA_TSTP_OPT_LimitPrice);
                    int maxVol = isFix ? security.MaxLimitOrderBuyVolume : security.MaxMarketOrderBuyVolume;
                    if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.CDVolume == 1)
                    {
                        if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume >= 0)
                        {
                            stdVol = Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume > maxVol? maxVol
                                : Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume  ;
                        }
                    }
                    else
                    {
                        stdVol = maxVol;
                    }

                    // Splits only when the volume exceeds a positive threshold. Otherwise control
                    // falls through to the single order at the end of the method.
                    if (volume > stdVol && stdVol > 0)
                    {
                        bool isSendAll = true;
                        var list = new List<SetOrderInfo>();
                        // IsShow chooses between letting the user edit the pieces in the split
                        // dialog and generating them automatically with GenOrderList.
                        if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.IsShow)
                        {
                            SplitApartBigOrderUty.Show(security.SecurityName,
                                    volume,
                                    security,
                                    isFix,
                                    true,
                                    price,
                                    AppAssetType.Credit,
                                    out isSendAll,
                                    out list,
                                    false,
                                    isCreditBuy);

                            if (isSendAll == false && list != null)
                            {
                                for (int i = 0; i < list.Count; i++)
                                {
                                    buyInNormalOrSmart(
                                       security.SecurityID,
                                       security.ExchangeID,
                                       (ApiCreditDirectionType)para.DirectionType,
                                       combination.SOPT_OrderPriceType,
                                       combination.SOPT_TimeConditionType,
                                       combination.SOPT_VolumeConditionType,
                                       list[i].OrderVolume,
                                       list[i].price,
                                       para.InvestorID,
                                       para.ShareholderID);

                                    Thread.Sleep(10);
                                }
                            }
                        }
                        else
                        {
                            //如果不弹窗，立即分拆下单
                            list = SplitApartBigOrderUty.GenOrderList(
                                    security.SecurityName,
                                    volume,
                                    security,
                                    AppAssetType.Credit,
                                    isFix,
                                    true,
                                    price);

                            if (list != null)
                            {
                                for (int i = 0; i < list.Count; i++)
                                {
                                    buyInNormalOrSmart(
                                      security.SecurityID,
                                      security.ExchangeID,
                                      (ApiCreditDirectionType)para.DirectionType,
                                      combination.SOPT_OrderPriceType,
                                      combination.SOPT_TimeConditionType,
                                      combination.SOPT_VolumeConditionType,
                                      list[i].OrderVolume,
                                      list[i].price,
                                      para.InvestorID,
                                      para.ShareholderID);

                                    Thread.Sleep(10);
                                }
                            }
                        }
                        // Ends the method after any split path so the single-order send below does
                        // not also run. A cancelled split dialog also ends here, with nothing
                        // sent.
                        return;
                    }
                }

                buyInNormalOrSmart(
                               security.SecurityID,
                               security.ExchangeID,
                               (ApiCreditDirectionType)para.DirectionType,
                               combination.SOPT_OrderPriceType,
                               combination.SOPT_TimeConditionType,
                               combination.SOPT_VolumeConditionType,
                               volume,
                               price,
                               para.InvestorID,
                               para.ShareholderID);
            }
        }

        /// <summary>
        /// Sends one credit order on the currently selected node and reports an empty node as an
        /// error. While smart buy is enabled, the passed direction is replaced by Buy for
        /// SmartBuyType 0 or by CreditBuy otherwise, whatever direction the caller gave. Both
        /// branches build the same insert field; they differ only in the integer argument passed to
        /// RequestCreditOrderInsert.
        /// </summary>
        private void buyInNormalOrSmart(string securityID , char chExchangeID,  ApiCreditDirectionType directionType, MonitorPriceType priceType, ApiStockTimeConditionType timeCondition, ApiStockVolumeConditionType volumeCondition, int volume, double price,
            string investorID,string shareholderID)
        {
            string szNodeID = this.creditOrderInputVw.CurrentNodeID;
            if (string.IsNullOrEmpty(szNodeID))
            {
                ShowErrMsg("无效的节点");
                return;
            }

            //智能买转化
            if (CreditSmartBuyConfig.Cfg.EnableSmartBuy == true)
            {
                if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                {
                    directionType = (ApiCreditDirectionType)TTORATstpDirectionType.TORA_TSTP_D_Buy;
                }
                else
                {
                    directionType = (ApiCreditDirectionType)TTORATstpDirectionType.TORA_TSTP_D_CreditBuy;
                }

                CTORATstpInputOrderField smartField = OrderInsertTemplatePresenter.Default.MakeupCreditOrderInsertField(
                               securityID,
                               chExchangeID,
                               directionType,
                               priceType,
                               timeCondition,
                               volumeCondition,
                               volume,
                               price,
                               "myasset",
                               -1,
                               investorID,
                               shareholderID,
                               0,
                               "",
                               '\0');
                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(smartField, AppWorkingFlowType.CreditOrderInsert, -772, szNodeID);
            }
            else
            {
                CTORATstpInputOrderField field = OrderInsertTemplatePresenter.Default.MakeupCreditOrderInsertField(
                               securityID,
                               chExchangeID,
                               directionType,
                               priceType,
                               timeCondition,
                               volumeCondition,
                               volume,
                               price,
                               "myasset",
                               -1,
                               investorID,
                               shareholderID,
                               0,
                               "",
                               '\0');
                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(field, AppWorkingFlowType.CreditOrderInsert, -1, szNodeID);
            }
        }

        /// <summary>
        /// Returns true without checking unless OrderPriceCheck is '1', and also when no market is
        /// cached. A buy priced above the last price, or a sell priced below it, asks for
        /// confirmation. For example, a buy at 10.50 with a last price of 10.40 asks, while an
        /// equal price does not. Only a Yes answer keeps the order.
        /// </summary>
        bool CheckOrderPrice(AppCreditSecurityData security, double price, bool isBuy)
        {
            if (PrivateSettingConfigManager.PrivateSetting.CreditConfig.OrderPriceCheck != '1')
                return true;

            var pMarket = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
            if (pMarket != null)
            {
                DialogResult result = DialogResult.Yes;
                if (isBuy && price > pMarket.LastPrice)
                {
                    result = MessageBox.Show(security.LkDisplayMember + "买入价格高于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？", "提示", MessageBoxButtons.YesNo);
                }
                else if (!isBuy && price < pMarket.LastPrice)
                {
                    result = MessageBox.Show(security.LkDisplayMember + "卖出价格低于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？", "提示", MessageBoxButtons.YesNo);
                }

                if (result != DialogResult.Yes)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Places a single sell, mirroring BuyOrderInput with these differences. A non-credit sell
        /// asks when there is no position and refuses a volume above AvailablePosition. The node is
        /// checked after the confirmation dialog and before its answer is read, so an empty node is
        /// reported even after No. Sends use RequestCreditOrderInsertV2, which carries the node and
        /// the CreditQuotaType.
        /// </summary>
        private void SellOrderInput(StockOrderInputSubmitPara para, bool isConfimTrade = false)
        {
            //取到交易类型
            AppCreditSecurityData security = null;
            try
            {
                security = (AppCreditSecurityData)para.Security;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }
            if (security == null) return;

            // Credit sells skip both position checks below.
            bool isCreditSell = (para.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_CreditSell);

            if (mInterestedPosition == null)
            {
                if (!isCreditSell)
                {
                    //多弹一个没有仓位的confim框
                    DialogResult result1 =
                    MessageBox.Show("检测到该股票没有持仓，是否继续执行?",
                        "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result1 != DialogResult.Yes)
                    {
                        return;
                    }
                }
            }

            int volume = para.Volume;
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }            

            if (mInterestedPosition != null)
            {
                if (volume > mInterestedPosition.AvailablePosition)
                {
                    if (!isCreditSell)
                    {
                        ShowErrMsg("委托量超过可卖量");
                        return;
                    }
                }
            }

            double price = para.Price;
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }

            string priceTypeString = para.PriceType;
            var combination = GetUsingCombination(priceTypeString);
            if (combination == null) return;

            StringBuilder tipBuilder = new StringBuilder();
            tipBuilder.AppendLine(security.SecurityName + "(" + security.SecurityID + ")<br>");
            tipBuilder.AppendLine(priceTypeString + "<br>");

            if (combination.SOPT_OrderPriceType == MonitorPriceType.TORA_TSTP_OPT_LimitPrice)
            {
                tipBuilder.AppendLine(string.Format("价格：<color=green><size=+6>{0}</size></color>;数量：<color=blue><size=+6>{1}</size></color>股<br>", price, volume));
            }
            else
            {
                tipBuilder.AppendLine(string.Format("数量：<color=blue><size=+6>{0}</size></color>股<br>", volume));
            }

            tipBuilder.AppendLine("方向：" + para.DirectionType.GetEnumFieldDescription() + "<br>");

            DialogResult result = DialogResult.Yes;

            if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Credit.OrderConfim && !isConfimTrade)
            {
                MessageBoxFrm tip = new MessageBoxFrm("确定下单吗？", tipBuilder.ToString());
                result = tip.ShowDialog();
            }

            var szNodeID = this.creditOrderInputVw.CurrentNodeID;
            if (string.IsNullOrEmpty(szNodeID))
            {
                ShowErrMsg("无效的节点");
                return;
            }

            if (result == DialogResult.Yes)
            {
                if (combination.SOPT_OrderPriceType == MonitorPriceType.TORA_TSTP_OPT_LimitPrice) //限价单
                {
                    if (!CheckOrderPrice(security, price, false)) return;
                }

                //两融当前委托分拆逻辑
                if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsRun && !isConfimTrade)
                {
                    int stdVol = 0;
                    bool isFix = (combination.SOPT_OrderPriceType == MonitorPriceType.TORA_TSTP_OPT_LimitPrice);
                    // The split threshold uses the maximum sell volume of the matching row in
                    // mCreditSecuritySrc. When the security is not in that list, maxVol is 0 and
                    // stdVol ends at 0 or below, so the order is never split. For example, with
                    // CDVolume 1 and StandVolume 5000, stdVol becomes min(5000, 0) = 0.
                    var sd = mCreditSecuritySrc.Find(x => x.SecurityID == security.SecurityID && x.ExchangeID == security.ExchangeID);
                    int maxVol = sd == null ? 0 : (isFix ? sd.MaxLimitOrderSellVolume : sd.MaxMarketOrderSellVolume);
                    if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.CDVolume == 1)
                    {
                        if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume >= 0)
                        {
                            stdVol = Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume > maxVol ? maxVol
                                : Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume;
                        }
                    }
                    else
                    {
                        if (sd != null)
                        {
                            stdVol = maxVol;
                        }
                    }

                    if (volume > stdVol && stdVol > 0)
                    {
                        bool isSendAll = true;
                        var list = new List<SetOrderInfo>();
                        if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsShow)
                        {
                            SplitApartBigOrderUty.Show(sd.SecurityName,
                                    volume,
                                    sd,
                                    isFix,
                                    false,
                                    price,
                                    AppAssetType.Credit,
                                    out isSendAll,
                                    out list,
                                    false,
                                    isCreditSell);

                            if (isSendAll == false && list != null)
                            {
                                for (int i = 0; i < list.Count; i++)
                                {
                                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(
                                       security.SecurityID,
                                      security.ExchangeIDStr,
                                                     (ApiCreditDirectionType)(ushort)para.DirectionType,
                                                     combination.SOPT_OrderPriceType,
                                                     combination.SOPT_TimeConditionType,
                                                     combination.SOPT_VolumeConditionType,
                                                     list[i].OrderVolume,
                                                     list[i].price,
                                                     szNodeID,
                                                     "myasset",
                                                     -1,
                                                     0,
                                                     para.InvestorID,
                                                     para.ShareholderID,
                                                     "",
                                                     (char)para.CreditQuotaType);

                                    Thread.Sleep(10);
                                }
                            }
                        }
                        else
                        {
                            list = SplitApartBigOrderUty.GenOrderList(
                                    sd.SecurityName,
                                    volume,
                                    sd,
                                    AppAssetType.Credit,
                                    isFix,
                                    false,
                                    price);

                            if (list != null)
                            {
                                for (int i = 0; i < list.Count; i++)
                                {
                                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(
                                       security.SecurityID,
                                      security.ExchangeIDStr,
                                                     (ApiCreditDirectionType)(ushort)para.DirectionType,
                                                     combination.SOPT_OrderPriceType,
                                                     combination.SOPT_TimeConditionType,
                                                     combination.SOPT_VolumeConditionType,
                                                     list[i].OrderVolume,
                                                     list[i].price,
                                                     szNodeID,
                                                     "myasset",
                                                     -1,
                                                     0,
                                                     para.InvestorID,
                                                     para.ShareholderID,
                                                     "",
                                                     (char)para.CreditQuotaType);

                                    Thread.Sleep(10);
                                }
                            }
                        }
                        // Ends the method after any split path so the single order below is not
                        // also sent.
                        return;
                    }
                }

                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(
                               security.SecurityID,
                              security.ExchangeIDStr,
                                             (ApiCreditDirectionType)(ushort)para.DirectionType,
                                             combination.SOPT_OrderPriceType,
                                             combination.SOPT_TimeConditionType,
                                             combination.SOPT_VolumeConditionType,
                                             volume,
                                             price,
                                             szNodeID,
                                             "myasset",
                                             -1,
                                             0,
                                             para.InvestorID,
                                             para.ShareholderID,
                                             "",
                                             (char)para.CreditQuotaType);
            }
        }

        private void XtraStockOrderForm_Disposed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The order here matters. The presenter is created first because ReloadCreditSecurity and
        /// RunLoad use it. The input view is initialised before it is read for the investor ID. The
        /// refresh thread starts only once securities are loaded. refSmartBuyGui runs last so the
        /// buy buttons match the config that is current when the form loads.
        /// </summary>
        void XtraStockOrderForm_Load(object sender, EventArgs e)
        {
            this.presenter = new CreditOrderPresenter(this);
            creditOrderInputVw.Init(AppAssetType.Credit);
            creditOrderInputVw.EnableInstLock();

            // Titles the window with the input view's investor when it has one, else with the
            // logged-in credit user ID.
            var inv = creditOrderInputVw.InvestorID;
            if (string.IsNullOrEmpty(inv))
            {
                this.Text = "两融账户：" + Jallazo.Common.Global.LoginedCreditUserId;
            }
            else
            {
                this.Text = "两融账户：" + inv;
            }

            this.ReloadCreditSecurity();
            this.RunLoad();

            //启动行情刷新线程
            uptMarketThd = new System.Threading.Thread(updateMarket);
            uptMarketThd.IsBackground = true;
            uptMarketThd.Start();

            //主动调用一次，为兼容本窗口延迟加载数据（等数据加载以后再来显示该界面）
            refSmartBuyGui();
        }

        /// <summary>
        /// Returns early until the presenter exists. It passes the broker's credit securities to
        /// the input view, then lists each credit node as "&lt;id&gt;号节点". For example, nodes 1 and
        /// 3 give "1号节点" and "3号节点". Only when exactly one node exists is it preselected through
        /// CurCRTNode. The node picker is made visible even when no nodes are listed.
        /// </summary>
        void RunLoad()
        {
            if (this.presenter == null) return;
            var filters = this.presenter.GetCreditBrokerSecurities();
            if (filters != null && this.creditOrderInputVw != null)
            {
                this.creditOrderInputVw.InitCreditBrokerSecurities(filters);
            }

            if (MtpNodeManger.Dft.CrtNodes != null && !(MtpNodeManger.Dft.CrtNodes.Count < 1))
            {
                var nodeIDList = new List<string>();
                foreach (var nodeInfo in MtpNodeManger.Dft.CrtNodes)
                {
                    nodeIDList.Add(nodeInfo.nodeId + "号节点");
                }

                this.creditOrderInputVw.UpdateNodeSource(nodeIDList);

                if (MtpNodeManger.Dft.CrtNodes.Count == 1)
                {
                    this.creditOrderInputVw.SetNodeValue(MtpNodeManger.Dft.CurCRTNode.nodeId);
                }

                this.SetNodeImage();
            }
            creditOrderInputVw.SetNodeVisibility(true);
        }

        /// <summary>
        /// Loops until isDisposedThread is set. Each pass reads the cached market of the current
        /// security under the shared lock, hands it to UpdateMarket (a null market hides the book),
        /// then sleeps three seconds.
        /// </summary>
        private void updateMarket()
        {
            while (true)
            {
                if (isDisposedThread) return;

                lock (securityLocker)
                {
                    if (!isStopAutoUpdtMarket)
                    {
                        if (mInterestedSecurity != null)
                        {
                            var pMarket = PresenterHelper.FindCacheMarket(mInterestedSecurity.SecurityID, mInterestedSecurity.ExchangeIDStr, true);
                            this.UpdateMarket(pMarket);
                        }
                    }
                }

                System.Threading.Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// Loads only while the list is empty, so later calls from ShowUp keep the existing list
        /// until FormClosing or UpdateSecurity changes it. Besides the 'p' and 'U' types it also
        /// drops IsHK rows, which UpdateSecurity does not.
        /// </summary>
        void ReloadCreditSecurity()
        {
            if (mCreditSecuritySrc.Count <= 0)
            {
                var src = presenter.LoadCreditSecurities();
                if (src != null)
                {
                    src.ForEach(new Action<AppCreditSecurityData>(x =>
                    {
                        if (x.SecurityType != 'p'
                        && x.SecurityType != 'U'
                        && !x.IsHK
                        )//转股合约回购，与普通交易隔离
                        {
                            mCreditSecuritySrc.Add(x);
                        }
                    }));

                    creditOrderInputVw.UpdateSecuritySrc(mCreditSecuritySrc);
                }
            }
        }

        #region IView Members

        /// <summary>
        /// Shows a modal box on whatever thread calls it, including the background send thread.
        /// </summary>
        public void ShowErrMsg(string msg)
        {
            MessageBox.Show(msg, "错误");
        }

        /// <summary>
        /// Does nothing unless the window was opened through ShowUp. The toast is positioned over
        /// the form's bounds and posted with BeginInvoke, so it needs a created handle.
        /// </summary>
        public void ShowToast(string msg)
        {
            if (formDispType == FormDisplayType.ShowByUser)
            {
                BeginInvoke(new EventHandler((object c,EventArgs d)=> {

                    Toast.Show(msg, this.Bounds);

                    this.BringToFront();

                }));
            }
        }

        #endregion

        #region ICreditOrderView Members
        /// <summary>
        /// Runs on the UI thread. A null market hides the market book. With the price locked, the
        /// field follows the locked price and changes only when the value differs. When unlocked,
        /// the price is reset for a new PrmKey, for the first market, or when the field reads "0".
        /// Otherwise a typed price survives the three-second refreshes. It then shows the book and
        /// asks for the maximum volume, which the flags usually suppress.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {

            MethodInvoker mi = new MethodInvoker(() => {

                if (pMarket == null)
                {
                    this.lciMarketBook.Visibility = LayoutVisibility.Never;
                    return;
                }

                if (creditOrderInputVw.IsPriceLocked())
                {
                    var price = pMarket.LastPrice;
                    {
                        price = this.creditOrderInputVw.GetLockedPrice(pMarket);
                    }

                    if (creditOrderInputVw.InputPriceVal != price)
                    {
                        creditOrderInputVw.UpdatePrice(price);
                        
                        IsGetLastPrice = false;
                    }
                }
                else
                {
                    // Only a different security, no previous market, or a zero price resets the
                    // unlocked price.
                    if (this.monitorMarket == null || this.monitorMarket.PrmKey != pMarket.PrmKey || creditOrderInputVw.InputPrice == "0")
                    {
                        this.monitorMarket = pMarket;

                        double initPrice = pMarket.LastPrice;

                        var combination = GetUsingCombination(creditOrderInputVw.InputPriceType);
                        // An unknown price type keeps the last price as the starting price.
                        if (combination != null)
                        {
                            // When the price type needs protection, buy, smart buy and credit buy start
                            // at the upper limit price and every other direction starts at the lower
                            // limit price. Otherwise the start price is the last price.
                            if (combination.needProtection)
                            {
                                if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy 
                                    || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_SmartBuy
                                    || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_CreditBuy)
                                {
                                    initPrice = pMarket.UpperLmtPrice;
                                }
                                else
                                {
                                    initPrice = pMarket.LowerLmtPrice;
                                }
                            }
                        }

                        creditOrderInputVw.UpdatePrice(initPrice);

                        // Clearing IsGetLastPrice and setting isLimitPriceTypeChanaged lets the
                        // QueryMaxOrderVolume call below send one query for the new price.
                        IsGetLastPrice = false;
                        isLimitPriceTypeChanaged = true;
                    }
                }

                this.lciMarketBook.Visibility = LayoutVisibility.Always;
                // Reads ProductID and PrmKey from mInterestedSecurity. Every shown caller sets it
                // before a non-null market arrives.
                this.marketBook.UpdateSecurityProductType(this.mInterestedSecurity.ProductID);

                var isLimited = PresenterHelper.FindCacheMarketIsPriceLimited(this.mInterestedSecurity.PrmKey);
                this.marketBook.UpdatePriceAndVolume(pMarket, isLimited);

                // Runs on every refresh pass. The flags inside QueryMaxOrderVolume keep this from
                // sending a request every three seconds.
                QueryMaxOrderVolume(curOrderInputDirection);
            });

            this.UpdateGuiByInvoker(mi);
        }

        /// <summary>
        /// Uses the synchronous Invoke when called off the UI thread, so the caller waits until the
        /// instrument is set up.
        /// </summary>
        public void SetupStockInstrument(AppMarketData pMarket, double pPrice=0, string pDirTx = "2")
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler((object c, EventArgs d) =>
                {
                    DoSetupStockInstrument(pMarket, pPrice, pDirTx);
                }
                )
                );
            }
            else DoSetupStockInstrument(pMarket, pPrice, pDirTx);
        }

        /// <summary>
        /// Looks up the credit security by the market's PrmKey and, if none is found, only brings
        /// the window forward. pDirTx "0" selects Sell, "1" selects smart buy or Buy depending on
        /// the config, and any other value, including the default "2", keeps the current direction.
        /// It then installs the security and market, rebuilds the price types and sets the price.
        /// It resets all four flags so the following UpdateVolumeTip sends a fresh query.
        /// </summary>
        private void DoSetupStockInstrument(AppMarketData pMarket, double pPrice=0, string pDirTx = "2")
        {
            this.BringToFront();
            AppCreditSecurityData pSecurity =
                PresenterHelper.FindCreditSecurity(pMarket.PrmKey);
            if (pSecurity != null)
            {
                if (pDirTx == "0")
                {
                    SwitchSellDirection_MouseClick(null, null);
                }
                else if (pDirTx == "1")
                {
                    if (CreditSmartBuyConfig.Cfg.EnableSmartBuy == true)
                    {
                        BtSmartBuy_MouseClick(null, null);
                    }
                    else
                    {
                        SwitchBuyDirection_MouseClick(null, null);
                    }
                }

                this.creditOrderInputVw.UpdateSecurity(pSecurity.PrmKey, pSecurity);
                this.mInterestedSecurity = pSecurity;
                this.monitorMarket = pMarket;

                //重新计算价格跳动
                UpdatePriceTick();

                //更新委托价格
                UpdatePriceInput(this.monitorMarket, pPrice);

                // Forces the limit-price state regardless of the selected price type, and clears
                // the other flags so the next query is not suppressed.
                IsLimitPriceType = true;
                FirstQueryDone = false;
                IsGetLastPrice = false;
                isLimitPriceTypeChanaged = true;

                UpdateVolumeTip();
            }
        }

        /// <summary>
        /// Does nothing without a security. Otherwise it rebuilds the price-type list for that
        /// security.
        /// </summary>
        private void UpdatePriceTick()
        {
            if (this.mInterestedSecurity == null) return;

            this.ReInitPriceType();
        }

        /// <summary>
        /// On the first show it displays the window, marks it ShowByUser and reloads securities.
        /// Later calls only restore a minimised window. Either way it resets the shareholder in the
        /// input view and brings the window forward.
        /// </summary>
        public void ShowUp()
        {
            MethodInvoker d = new MethodInvoker(() => {

                if (this.formDispType != FormDisplayType.ShowByUser)
                {
                    Show();
                    this.formDispType = FormDisplayType.ShowByUser;

                    //打开窗口时，使用最新的数据刷新界面
                    ReloadCreditSecurity();
                }
                else
                {
                    //恢复最小化窗口
                    if (WindowState == FormWindowState.Minimized)
                    {
                        WindowState = FormWindowState.Normal;
                    }
                }

                creditOrderInputVw.UpdateShareholder(null);

                BringToFront();
            });

            this.UpdateGuiByInvoker(d);
        }

        /// <summary>
        /// Ignores null. For any non-null list it refreshes the volume tip on the UI thread and
        /// does not read the list itself.
        /// </summary>
        public void UpdateCreditTradingAccount(List<AppCreditRealTimeCreditInfoData> pAsset)
        {
            if (pAsset == null) return;

            MethodInvoker mi = delegate
            {
                UpdateVolumeTip();
            };

            this.UpdateGuiByInvoker(mi);
        }

        public void UpdateCreditTradingAccount(AppCreditTradingAccountData pAsset)
        {

        }

        /// <summary>
        /// Reacts only to a credit-account logout. It clears the smart-buy config and resets the
        /// caption. Close() raises FormClosing, which does the rest of the cleanup. The settings
        /// dialog is then closed too if it still exists.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                CreditSmartBuyConfig.Cfg.Reset();
                this.DisposeGuiDataSource();
                this.Close();
                if (this.directionSettingForm != null && !this.directionSettingForm.IsDisposed)
                {
                    this.directionSettingForm.AbortClose();
                }
            }           
        }

        /// <summary>
        /// Ignores null. Otherwise it replaces the whole security list, dropping 'p' and 'U' types
        /// but not IsHK rows, and pushes it to the dropdown.
        /// </summary>
        public void UpdateSecurity(List<AppCreditSecurityData> data)
        {
            if (data != null)
            {
                mCreditSecuritySrc.Clear();
                data.ForEach(new Action<AppCreditSecurityData>(x =>
                {
                    if (x.SecurityType != 'p' && x.SecurityType != 'U'
                    )//转股合约回购，与普通交易隔离
                    {
                        mCreditSecuritySrc.Add(x);
                    }
                }));

                creditOrderInputVw.UpdateSecuritySrc(mCreditSecuritySrc);
            }
        }

        /// <summary>
        /// Prepares a sell of an existing position. It switches to Sell and stores the position
        /// before looking up the security. If the security is not in mCreditSecuritySrc, nothing
        /// else changes. Otherwise it fills security, investor, shareholder, maximum volume, price,
        /// limit price type, node and volume. The full available quantity is placed in the volume
        /// field.
        /// </summary>
        internal void SetSellPosition(AppCreditPositionData pPosition)
        {
            if (pPosition == null) return;
            this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Sell);
            mInterestedPosition = pPosition;

            //查找SecurityID
            var s = mCreditSecuritySrc.Find(x => x.SecurityID == pPosition.SecurityID && x.ExchangeID == pPosition.ExchangeID);

            if (s != null)
            {
                this.creditOrderInputVw.UpdateSecurity(s.PrmKey, s);
                this.creditOrderInputVw.UpdateInvestorAndShareholder(pPosition.InvestorID, pPosition.ShareholderID);

                this.creditOrderInputVw.UpdateMaxVolumeForPositionClick(pPosition.AvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell, 
                    false);

                this.mInterestedSecurity = s;
                UpdatePriceTick();

                //更新委托价格
                var market = PresenterHelper.FindCacheMarket(pPosition.SecurityID, pPosition.ExchangeIDStr, true);
                // With a cached market, the price starts at the last price. Without one, a stub
                // market holding only security and exchange is kept in monitorMarket for later
                // lookups.
                if (market != null)
                {
                    UpdatePriceInput(market, market.LastPrice);
                    monitorMarket = market;
                    monitorMarket.ExchangeChar = s.ExchangeID;
                }
                else
                {
                    monitorMarket = new AppMarketData();
                    monitorMarket.SecurityId = s.SecurityID;
                    monitorMarket.ExchangeId = s.ExchangeIDStr;
                    monitorMarket.ExchangeChar = s.ExchangeID;
                }

                isLimitPriceTypeChanaged = true;
                IsGetLastPrice = false;

                // Receives the cached market, which may be null. A null market hides the book even
                // when a stub was stored in monitorMarket.
                UpdateMarket(market);

                this.creditOrderInputVw.UpdatePriceType("限价");
                this.creditOrderInputVw.SetNodeValue(pPosition.ServerId);

                this.creditOrderInputVw.UpdateVolume(pPosition.AvailablePosition.ToString());
            }
        }

        /// <summary>
        /// Applies a reply only when it matches the last request sent from QueryMaxOrderVolume or
        /// QueryMaxOrderVolumeNoCheck. The direction shown is the one carried in the reply.
        /// </summary>
        public void UpdateMaxOrderVolume(APPCreditMaxOrderFiledData data)
        {
            if (data != null && data.IsEquals(lastMaxOrderFiledData))
            {
                //无法区分是 TTORATstpDirectionType.TORA_TSTP_D_Sell or TTORATstpDirectionType.TORA_TSTP_D_CreditSell
                this.creditOrderInputVw.UpdateMaxVolume(data.MaxVolume, (TTORATstpDirectionType)data.Direction);
            }
        }

        public void UpdateCreditInterestRate(AppCreditInvestorCreditInterestRateData creditRate)
        {

        }

        public void UpdateCreditBrokerSecurity(List<AppCreditBrokerCreditSecurity> creditPositionQuota)
        {

        }

        public void UpdateCreditPositionQuotas(List<AppCreditPositionQuotaData> creditPositionQuota)
        {
        }

        public void UpdateCreditTransfers(List<AppCreditTransferData> transfers)
        {

        }

        public void UpdateOrderActionCount(object data)
        {
        }

        public void UpdateCreditTrade(AppCreditTradeData data)
        {
        }

        public void UpdatePosition(List<AppCreditPositionData> pPositionColl)
        {

        }

        public void UpdateCreditOrder(AppCreditOrderData data)
        {
        }

        public void UpdateSXED(SXEDGetItem data)
        {
        }

        /// <summary>
        /// Opens the node settings dialog modally for the given asset type, on top of other
        /// windows, using the credit exchange-node map.
        /// </summary>
        private void StockOrderInputVw_NodeSettingClick(object sender, AppAssetType assetType)
        {
            var frm = new SetOrderNodeForm();
            frm.ExchangeNodeDict = Global.CRTExchangeNodeDict;
            frm.AssetType = assetType;
            frm.TopMost = true;
            frm.ShowDialog();
        }

        /// <summary>
        /// Re-queries the maximum volume without the flag guards, then refreshes the tip for the
        /// new node.
        /// </summary>
        private void CreditOrderInputVw_NodeIDChanged(object sender, EventArgs e)
        {
            this.QueryMaxOrderVolumeNoCheck();

            UpdateVolumeTip();
        }

        private void CreditOrderInputVw_ShareholderIDChanged(object sender, EventArgs e)
        {
            UpdateVolumeTip();
        }

        /// <summary>
        /// Shows image 0 when credit exchange nodes are configured and image 1 when the dictionary
        /// is null or empty.
        /// </summary>
        private void SetNodeImage()
        {
            if (Global.CRTExchangeNodeDict != null && Global.CRTExchangeNodeDict.Count > 0)
            {
                this.creditOrderInputVw.SetNodeImage(0);
            }
            else
            {
                this.creditOrderInputVw.SetNodeImage(1);
            }
        }

        /// <summary>
        /// Refreshes the node image when the credit node settings are saved. Every other string is
        /// ignored.
        /// </summary>
        private void OnStringMessage(string obj)
        {
            if (obj.ToString() == "CRTNodeIDSaved")
            {
                this.SetNodeImage();
            }
        }
        #endregion

        #region QueryMaxOrderVolume
        /// <summary>
        /// Chooses how the maximum volume is found. Buy-side directions, and CreditSell with
        /// CrtSellType 0, ask the server through QueryMaxOrderVolume. CreditSell with CrtSellType 1
        /// uses the local quota of the monitored market. Sell and any other case look up the
        /// holding in the presenter's position list. That lookup matches security, exchange,
        /// investor and shareholder, and also updates mInterestedPosition.
        /// </summary>
        private void UpdateVolumeTip()
        {
            if (this.mInterestedSecurity == null) return;

            if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy 
                || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_CreditBuy 
                || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_SmartBuy
                || (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_CreditSell && creditOrderInputVw.CrtSellType == 0))
            {
                QueryMaxOrderVolume(curOrderInputDirection);
            }
            else if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_CreditSell && creditOrderInputVw.CrtSellType == 1)
            {
                int volume = monitorMarket != null ? GetCreiteSellVolume(monitorMarket.PrmKey) : 0;
                creditOrderInputVw.UpdateMaxVolume(volume, curOrderInputDirection);
            }
            else
            {
                // An empty investor falls back to the logged-in credit investor, and an empty
                // shareholder is resolved for that investor, the security's exchange and the
                // current node.
                string investorID = creditOrderInputVw.InvestorID;
                string shareholderID = creditOrderInputVw.ShareholderID;
                if (string.IsNullOrEmpty(investorID))
                {
                    investorID = Global.LoginedCreditInvestorID;
                }
                if (string.IsNullOrEmpty(shareholderID))
                {
                    shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, investorID, (ToraExchangeType)mInterestedSecurity.ExchangeID, creditOrderInputVw.CurrentNodeID);
                }

                var positions = presenter.LoadCreditPositions(true);
                var findPosition = positions.Find(x => x.SecurityID == mInterestedSecurity.SecurityID && x.ExchangeID == mInterestedSecurity.ExchangeID
                    && x.InvestorID == investorID && x.ShareholderID == shareholderID);
                // With no matching holding, both the position and the shown maximum become empty
                // or 0.
                if (findPosition != null)
                {
                    mInterestedPosition = findPosition;
                    creditOrderInputVw.UpdateMaxVolume(findPosition.AvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                }
                else
                {
                    mInterestedPosition = null;
                    creditOrderInputVw.UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                }
            }
        }

        /// <summary>
        /// Sends one max-volume request when the flag guards allow it. For limit types it sends
        /// only until FirstQueryDone and IsGetLastPrice are both true; the first send sets both, so
        /// later calls return until something clears one. For other types it sends only while
        /// isLimitPriceTypeChanaged is set, and clears it after sending. A limit type with a zero
        /// or unparsable price returns without touching the flags. The shown maximum is set to 0
        /// until the reply arrives.
        /// </summary>
        public void QueryMaxOrderVolume(TTORATstpDirectionType orderInputDirection = TTORATstpDirectionType.TORA_TSTP_D_Buy)
        {
            double price;
            double.TryParse(creditOrderInputVw.InputPrice, out price);

            if (this.mInterestedSecurity == null)
            {
                return;
            }

            if (!IsLimitPriceType)
            {
                if (!isLimitPriceTypeChanaged)
                {
                    return;
                }
            }

            if (IsLimitPriceType)
            {
                if (FirstQueryDone && IsGetLastPrice)
                {
                    return;
                }
            }

            string priceTypeString = creditOrderInputVw.InputPriceType;
            var filed = new APPCreditMaxOrderFiledData();
            filed.ExchangeID = this.mInterestedSecurity.ExchangeID;
            filed.SecurityID = this.mInterestedSecurity.SecurityID;

            var combination = GetUsingCombination(priceTypeString);
            if (combination == null) return;

            if (combination.SOPT_OrderPriceType == MonitorPriceType.TORA_TSTP_OPT_LimitPrice)
            {
                if (price == 0)
                {
                    return;
                }
            }

            filed.OrderPriceType = (char)combination.SOPT_OrderPriceType;
            filed.TimeCondition = (char)combination.SOPT_TimeConditionType;
            filed.VolumeCondition = (char)combination.SOPT_VolumeConditionType;

            //智能买时的方向转换
            if (orderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_SmartBuy)
            {
                if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                {
                    orderInputDirection = TTORATstpDirectionType.TORA_TSTP_D_Buy;
                }
                else
                {
                    orderInputDirection = TTORATstpDirectionType.TORA_TSTP_D_CreditBuy;
                }
            }

            filed.Direction = (char)orderInputDirection;
            filed.LimitPrice = price;
            filed.InvestorID = creditOrderInputVw.InvestorID;
            filed.ShareholderID = creditOrderInputVw.ShareholderID;

            presenter.QueryOrderMaxVolume(filed, creditOrderInputVw.CurrentNodeID);
            lastMaxOrderFiledData = filed;
            creditOrderInputVw.UpdateMaxVolume(0,orderInputDirection);

            if (IsLimitPriceType)
            {
                if (!FirstQueryDone)
                {
                    FirstQueryDone = true;
                }
            }

            if (!IsLimitPriceType)
            {
                if (isLimitPriceTypeChanaged)
                {
                    isLimitPriceTypeChanaged = false;
                }
            }

            if (IsLimitPriceType)
            {
                if (FirstQueryDone)
                {
                    if (!IsGetLastPrice)
                    {
                        IsGetLastPrice = true;
                    }
                }
            }
        }

        /// <summary>
        /// Sends a max-volume request without the flag guards or the zero-price check. The
        /// direction starts as '0'. SmartBuy gives '0' or 'i' by SmartBuyType. CreditBuy and
        /// CreditSell use their own enum character, and a plain Sell keeps '0'.
        /// </summary>
        public void QueryMaxOrderVolumeNoCheck()
        {
            if (this.mInterestedSecurity == null)
            {
                return;
            }

            double price;
            double.TryParse(creditOrderInputVw.InputPrice, out price);

            string priceTypeString = creditOrderInputVw.InputPriceType;
            var filed = new APPCreditMaxOrderFiledData();
            filed.ExchangeID = this.mInterestedSecurity.ExchangeID;
            filed.SecurityID = this.mInterestedSecurity.SecurityID;

            var combination = GetUsingCombination(priceTypeString);
            if (combination == null) return;

            filed.OrderPriceType = (char)combination.SOPT_OrderPriceType;
            filed.TimeCondition = (char)combination.SOPT_TimeConditionType;
            filed.VolumeCondition = (char)combination.SOPT_VolumeConditionType;
            filed.Direction = '0';

            if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_SmartBuy)
            {
                if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                {
                    filed.Direction = '0';
                }
                else
                {
                    filed.Direction = 'i';
                }
            }

            if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_CreditBuy
                || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_CreditSell)
            {
                filed.Direction = (char)curOrderInputDirection;
            }

            filed.LimitPrice = price;
            filed.InvestorID = creditOrderInputVw.InvestorID;
            filed.ShareholderID = creditOrderInputVw.ShareholderID;

            presenter.QueryOrderMaxVolume(filed, creditOrderInputVw.CurrentNodeID);
            lastMaxOrderFiledData = filed;
            creditOrderInputVw.UpdateMaxVolume(0, (TTORATstpDirectionType)filed.Direction);
        }
        #endregion

        #region Credit
        /// <summary>
        /// Returns the first combination whose SOPT_Name equals the name, or null. Every caller
        /// returns early on null.
        /// </summary>
        protected CreditOrderPriceTypeCombination GetUsingCombination(string name)
        {
            return crtOrdPrcTpHelper.UsingCombination.Find(x => x.SOPT_Name == name);
        }

        CreditOrderPriceTypeHelper crtOrdPrcTpHelper = null;
        /// <summary>
        /// Switching to CrtSellType 0 sets the flags so QueryMaxOrderVolume sends a fresh server
        /// query. Any other type shows the local quota volume for the monitored market, and does
        /// nothing while no market is monitored.
        /// </summary>
        private void CreditOrderInputVw_CrtSellTypeChanged(object sender, EventArgs e)
        {
            if (creditOrderInputVw.CrtSellType == 0) //普通模式下查询多次敏感，所以在各个地方加上标志位
            {
                isLimitPriceTypeChanaged = true;
                IsGetLastPrice = false;
                QueryMaxOrderVolume(curOrderInputDirection);
            }
            else
            {
                if (monitorMarket != null)
                {
                    var m = GetCreiteSellVolume(monitorMarket.PrmKey);
                    creditOrderInputVw.UpdateMaxVolume(m, curOrderInputDirection);
                }
            }
        }

        /// <summary>
        /// Returns LiveVolume of the first quota row whose PrmScKey matches and whose
        /// CreditQuotaType is '1'. It returns 0 when there is no such row or the list is null.
        /// </summary>
        public int GetCreiteSellVolume(string prmKey)
        {
            if (m_PositionQuotaData != null)
            {
                var creditQuota = m_PositionQuotaData.Find(x => x.PrmScKey == prmKey && x.CreditQuotaType == '1');
                if (creditQuota != null)
                {
                    return creditQuota.LiveVolume;
                }
            }
            return 0;
        }
        #endregion

        /// <summary>
        /// Holds the quota rows searched by GetCreiteSellVolume. FormClosing clears the list.
        /// </summary>
        List<AppCreditPositionQuotaData> m_PositionQuotaData = new List<AppCreditPositionQuotaData>();

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.Panel panelOrderPart;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.BindingSource appCreditSecurityDataBindingSource;
        private DevExpress.XtraEditors.SimpleButton smbtnSellDir;
        private DevExpress.XtraEditors.SimpleButton smbtnBuyDir;
        private DevExpress.XtraLayout.LayoutControlItem lciBuyDir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private Jallazo.SharedControls.MarketBookControl marketBook;
        private Jallazo.SharedControls.StockOrderInputVw creditOrderInputVw;
        private DevExpress.XtraLayout.LayoutControlItem lciCreditOrderInputVw;
        private DevExpress.XtraLayout.LayoutControlItem lciMarketBook;
        private DevExpress.XtraEditors.SimpleButton smbtnCreditSellDir;
        private DevExpress.XtraEditors.SimpleButton smbtnCreditBuyDir;
        private DevExpress.XtraLayout.LayoutControlItem lciCreditBuyDir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btSmartBuy;
        private DevExpress.XtraEditors.LabelControl lcSmartBuySet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem lciSmartBuy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;

        /// <summary>
        /// Disposes the components container before the base form, and only when disposing is true.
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
        /// Builds the control tree: a body panel holding the layout control with the five direction
        /// or smart-buy buttons, the settings label, the order input view and the market book. The
        /// market book item starts hidden until UpdateMarket receives a market. The form scales by
        /// DPI from a 144 dpi base.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchCreditOrderForm));
            this.panelBody = new System.Windows.Forms.Panel();
            this.panelOrderPart = new System.Windows.Forms.Panel();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btSmartBuy = new DevExpress.XtraEditors.SimpleButton();
            this.lcSmartBuySet = new DevExpress.XtraEditors.LabelControl();
            this.smbtnCreditSellDir = new DevExpress.XtraEditors.SimpleButton();
            this.smbtnCreditBuyDir = new DevExpress.XtraEditors.SimpleButton();
            this.marketBook = new Jallazo.SharedControls.MarketBookControl();
            this.creditOrderInputVw = new Jallazo.SharedControls.StockOrderInputVw();
            this.smbtnSellDir = new DevExpress.XtraEditors.SimpleButton();
            this.smbtnBuyDir = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciCreditOrderInputVw = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMarketBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSmartBuy = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBuyDir = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCreditBuyDir = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.appCreditSecurityDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelBody.SuspendLayout();
            this.panelOrderPart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditOrderInputVw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSmartBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBuyDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditBuyDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCreditSecurityDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBody
            // 
            this.panelBody.Controls.Add(this.panelOrderPart);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(0, 0);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(484, 866);
            this.panelBody.TabIndex = 4;
            // 
            // panelOrderPart
            // 
            this.panelOrderPart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelOrderPart.BackColor = System.Drawing.Color.Transparent;
            this.panelOrderPart.Controls.Add(this.layoutControl2);
            this.panelOrderPart.Location = new System.Drawing.Point(3, 3);
            this.panelOrderPart.Name = "panelOrderPart";
            this.panelOrderPart.Size = new System.Drawing.Size(476, 820);
            this.panelOrderPart.TabIndex = 2;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.btSmartBuy);
            this.layoutControl2.Controls.Add(this.lcSmartBuySet);
            this.layoutControl2.Controls.Add(this.smbtnCreditSellDir);
            this.layoutControl2.Controls.Add(this.smbtnCreditBuyDir);
            this.layoutControl2.Controls.Add(this.marketBook);
            this.layoutControl2.Controls.Add(this.creditOrderInputVw);
            this.layoutControl2.Controls.Add(this.smbtnSellDir);
            this.layoutControl2.Controls.Add(this.smbtnBuyDir);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(685, 128, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(476, 800);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btSmartBuy
            // 
            this.btSmartBuy.Location = new System.Drawing.Point(6, 6);
            this.btSmartBuy.MaximumSize = new System.Drawing.Size(90, 33);
            this.btSmartBuy.MinimumSize = new System.Drawing.Size(90, 33);
            this.btSmartBuy.Name = "btSmartBuy";
            this.btSmartBuy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btSmartBuy.Size = new System.Drawing.Size(90, 33);
            this.btSmartBuy.StyleController = this.layoutControl2;
            this.btSmartBuy.TabIndex = 34;
            this.btSmartBuy.Text = "智能买入";
            // 
            // lcSmartBuySet
            // 
            this.lcSmartBuySet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcSmartBuySet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcSmartBuySet.ImageOptions.Image")));
            this.lcSmartBuySet.Location = new System.Drawing.Point(454, 31);
            this.lcSmartBuySet.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lcSmartBuySet.Name = "lcSmartBuySet";
            this.lcSmartBuySet.Size = new System.Drawing.Size(16, 22);
            this.lcSmartBuySet.StyleController = this.layoutControl2;
            this.lcSmartBuySet.TabIndex = 33;
            // 
            // smbtnCreditSellDir
            // 
            this.smbtnCreditSellDir.Location = new System.Drawing.Point(324, 6);
            this.smbtnCreditSellDir.MaximumSize = new System.Drawing.Size(90, 33);
            this.smbtnCreditSellDir.MinimumSize = new System.Drawing.Size(90, 33);
            this.smbtnCreditSellDir.Name = "smbtnCreditSellDir";
            this.smbtnCreditSellDir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtnCreditSellDir.Size = new System.Drawing.Size(90, 33);
            this.smbtnCreditSellDir.StyleController = this.layoutControl2;
            this.smbtnCreditSellDir.TabIndex = 31;
            this.smbtnCreditSellDir.Text = "融券卖出";
            // 
            // smbtnCreditBuyDir
            // 
            this.smbtnCreditBuyDir.Location = new System.Drawing.Point(117, 45);
            this.smbtnCreditBuyDir.MaximumSize = new System.Drawing.Size(90, 33);
            this.smbtnCreditBuyDir.MinimumSize = new System.Drawing.Size(90, 33);
            this.smbtnCreditBuyDir.Name = "smbtnCreditBuyDir";
            this.smbtnCreditBuyDir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtnCreditBuyDir.Size = new System.Drawing.Size(90, 33);
            this.smbtnCreditBuyDir.StyleController = this.layoutControl2;
            this.smbtnCreditBuyDir.TabIndex = 30;
            this.smbtnCreditBuyDir.Text = "融资买入";
            // 
            // marketBook
            // 
            this.marketBook.BackColor = System.Drawing.Color.Transparent;
            this.marketBook.Location = new System.Drawing.Point(6, 548);
            this.marketBook.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.marketBook.Name = "marketBook";
            this.marketBook.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.marketBook.Size = new System.Drawing.Size(464, 225);
            this.marketBook.TabIndex = 29;
            // 
            // creditOrderInputVw
            // 
            this.creditOrderInputVw.Location = new System.Drawing.Point(6, 84);
            this.creditOrderInputVw.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.creditOrderInputVw.Name = "creditOrderInputVw";
            this.creditOrderInputVw.Size = new System.Drawing.Size(454, 458);
            this.creditOrderInputVw.TabIndex = 28;
            // 
            // smbtnSellDir
            // 
            this.smbtnSellDir.Location = new System.Drawing.Point(213, 6);
            this.smbtnSellDir.MaximumSize = new System.Drawing.Size(105, 33);
            this.smbtnSellDir.MinimumSize = new System.Drawing.Size(105, 33);
            this.smbtnSellDir.Name = "smbtnSellDir";
            this.smbtnSellDir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtnSellDir.Size = new System.Drawing.Size(105, 33);
            this.smbtnSellDir.StyleController = this.layoutControl2;
            this.smbtnSellDir.TabIndex = 27;
            this.smbtnSellDir.Text = "担保品卖出";
            // 
            // smbtnBuyDir
            // 
            this.smbtnBuyDir.Location = new System.Drawing.Point(6, 45);
            this.smbtnBuyDir.MaximumSize = new System.Drawing.Size(105, 33);
            this.smbtnBuyDir.MinimumSize = new System.Drawing.Size(105, 33);
            this.smbtnBuyDir.Name = "smbtnBuyDir";
            this.smbtnBuyDir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtnBuyDir.Size = new System.Drawing.Size(105, 33);
            this.smbtnBuyDir.StyleController = this.layoutControl2;
            this.smbtnBuyDir.TabIndex = 26;
            this.smbtnBuyDir.Text = "担保品买入";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.emptySpaceItem5,
            this.lciCreditOrderInputVw,
            this.lciMarketBook,
            this.emptySpaceItem3,
            this.layoutControlItem4,
            this.layoutControlItem45,
            this.lciSmartBuy,
            this.lciBuyDir,
            this.lciCreditBuyDir});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(476, 800);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.smbtnSellDir;
            this.layoutControlItem25.Location = new System.Drawing.Point(207, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(111, 78);
            this.layoutControlItem25.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(414, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(34, 78);
            // 
            // lciCreditOrderInputVw
            // 
            this.lciCreditOrderInputVw.Control = this.creditOrderInputVw;
            this.lciCreditOrderInputVw.Location = new System.Drawing.Point(0, 78);
            this.lciCreditOrderInputVw.MaxSize = new System.Drawing.Size(460, 486);
            this.lciCreditOrderInputVw.MinSize = new System.Drawing.Size(75, 37);
            this.lciCreditOrderInputVw.Name = "layoutControlItem1";
            this.lciCreditOrderInputVw.Size = new System.Drawing.Size(470, 464);
            this.lciCreditOrderInputVw.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCreditOrderInputVw.TextVisible = false;
            // 
            // lciMarketBook
            // 
            this.lciMarketBook.Control = this.marketBook;
            this.lciMarketBook.Location = new System.Drawing.Point(0, 542);
            this.lciMarketBook.Name = "lciMarketBook";
            this.lciMarketBook.Size = new System.Drawing.Size(470, 260);
            this.lciMarketBook.TextVisible = false;
            this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 773);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(470, 20);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.smbtnCreditSellDir;
            this.layoutControlItem4.Location = new System.Drawing.Point(318, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(96, 78);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.lcSmartBuySet;
            this.layoutControlItem45.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem45.Location = new System.Drawing.Point(448, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(22, 78);
            this.layoutControlItem45.TextVisible = false;
            this.layoutControlItem45.TrimClientAreaToControl = false;
            // 
            // lciSmartBuy
            // 
            this.lciSmartBuy.Control = this.btSmartBuy;
            this.lciSmartBuy.Location = new System.Drawing.Point(0, 0);
            this.lciSmartBuy.Name = "lciSmartBuy";
            this.lciSmartBuy.Size = new System.Drawing.Size(207, 39);
            this.lciSmartBuy.TextVisible = false;
            // 
            // lciBuyDir
            // 
            this.lciBuyDir.Control = this.smbtnBuyDir;
            this.lciBuyDir.Location = new System.Drawing.Point(0, 39);
            this.lciBuyDir.Name = "lciBuyDir";
            this.lciBuyDir.Size = new System.Drawing.Size(111, 39);
            this.lciBuyDir.TextVisible = false;
            // 
            // lciCreditBuyDir
            // 
            this.lciCreditBuyDir.Control = this.smbtnCreditBuyDir;
            this.lciCreditBuyDir.Location = new System.Drawing.Point(111, 39);
            this.lciCreditBuyDir.Name = "lciCreditBuyDir";
            this.lciCreditBuyDir.Size = new System.Drawing.Size(96, 39);
            this.lciCreditBuyDir.TextVisible = false;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.Location = new System.Drawing.Point(552, 0);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(206, 23);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.Location = new System.Drawing.Point(359, 0);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(425, 23);
            // 
            // appCreditSecurityDataBindingSource
            // 
            this.appCreditSecurityDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditSecurityData);
            // 
            // BatchCreditOrderForm
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(484, 826);
            this.Controls.Add(this.panelBody);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.IconOptions.ShowIcon = false;
            this.Name = "BatchCreditOrderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "股票下单";
            this.panelBody.ResumeLayout(false);
            this.panelOrderPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditOrderInputVw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSmartBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBuyDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditBuyDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCreditSecurityDataBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
