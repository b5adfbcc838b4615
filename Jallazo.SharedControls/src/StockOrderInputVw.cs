/*
 * Drives an order-entry panel for stock or credit orders that a host window sets up through Init
 * and then feeds with securities, quotes, sides, maximum volumes and account data, most of them
 * marshalled onto the UI thread by UpdateGuiByIvk. Price, volume and amount are linked: a volume
 * or price edit refreshes the split-volume hint, the estimated-cost label and, in amount mode, the
 * amount, while an amount edit is turned back into a whole-lot volume. The handlers detach one
 * another around each programmatic write so these updates do not loop. Choosing a security sets
 * lot size, tick, price types, shareholder and node. Context menus and saved settings add price,
 * instrument-class, input-mode and volume-fraction locks, and events let the host submit a single
 * order from GetOrderInputSubmitPara or a split list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common4;
using Jallazo.Common.Utility;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.CrossDllMessage;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// Order-entry panel for one asset type, set by Init. It keeps price, volume and amount in
    /// step, applies price, volume-mode and fraction locks, and raises events for the host to
    /// submit orders.
    /// </summary>
    public class StockOrderInputVw : UserControl
    {
        /// <summary>
        /// Last stock security set by updateIptProp. It supplies the board minimums in
        /// HandlePercentCalculate.
        /// </summary>
        Jallazo.Common.MetaData.AppInstrumentData Mysecurity;
        /// <summary>
        /// Last credit security set by updateIptProp. Only the credit branch assigns it, so it
        /// stays null while the panel handles stock data, and the credit board check in
        /// HandlePercentCalculate is then skipped.
        /// </summary>
        Jallazo.Common.MetaData.AppCreditSecurityData MyCreditsecurity;

        /// <summary>
        /// Set by Init or SetAssetType. Almost every branch tests it and casts
        /// lkueSecurity.SelectedData to AppInstrumentData for STOCK or AppCreditSecurityData for
        /// CREDIT, so the lookup's data must be of the class that matches this value or those casts
        /// fail.
        /// </summary>
        AppAssetType assetType;

        /// <summary>
        /// Raised from the lookup-close handler after the new security's lot, tick and price types
        /// are applied and the split hint is rechecked. It passes the lookup's own event args
        /// through unchanged.
        /// </summary>
        public event System.EventHandler<SecurityLookUpEditorClosedEventArgs> SecurityUpdated;
        /// <summary>
        /// Raised in three places: a price edit while a limit type is selected, the price box
        /// losing focus for any type, and an investor change while a security is selected.
        /// </summary>
        public event System.EventHandler PriceInputed;
        /// <summary>
        /// Raised after the date row and lock-setting icon have been updated for the new price
        /// type, and before the estimate is refreshed.
        /// </summary>
        public event System.EventHandler PriceTypeChanged;
        public event System.EventHandler InvestorChanged;
        /// <summary>
        /// Raised by a mouse click on the direction button with only the mouse args. The order
        /// fields are read separately through GetOrderInputSubmitPara.
        /// </summary>
        public event System.EventHandler OrderInputSubmited;
        /// <summary>
        /// Raised when the split hint label is clicked. The label is visible only while the volume
        /// exceeds the split threshold computed in TeVolume_EditValueChanged.
        /// </summary>
        public event System.EventHandler OrderSpintSubmited;
        /// <summary>
        /// Forwards any change of the quota-type radio group, whether it comes from the user or
        /// from UpdateCrtSellType.
        /// </summary>
        public event System.EventHandler CrtSellTypeChanged;
        /// <summary>
        /// Receives the split child orders built by OrderInputSubmitParaList from the split
        /// dialog's output.
        /// </summary>
        public event EventStockDismagtHandler OrderInputDismantSubmited;
        /// <summary>
        /// Carries the chosen price-lock menu text with a null sender. "取消锁定" means the price was
        /// unlocked.
        /// </summary>
        public event System.EventHandler<string> PriceLockChanged;
        public event System.EventHandler<string> InstLockChanged;
        /// <summary>
        /// Raised on every shareholder selection change and also forced by UpdateShareholder after
        /// it reloads the list.
        /// </summary>
        public event System.EventHandler ShareholderIDChanged;
        /// <summary>
        /// Raised before CbNode_SelectedIndexChanged reloads the shareholder list, so listeners see
        /// the new node before the shareholder changes.
        /// </summary>
        public event System.EventHandler NodeIDChanged;


        /// <summary>
        /// Cross-day date sent with each order. GetOrderInputSubmitPara and
        /// OrderInputSubmitParaList both copy it, so non-cross-day orders carry an empty date.
        /// </summary>
        public string CrsDate
        {
          get 
            {
                // Empty unless a cross-day price type made the date row visible. Otherwise it
                // returns the date as yyyyMMdd.
                if (lciCrsDate.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    return deCrsDate.DateTime.ToString("yyyyMMdd");
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// Node used by UpdateShareholder to build the default-shareholder key.
        /// LblDismant_MouseClick refuses to open the split dialog when it is empty.
        /// </summary>
        public string CurrentNodeID
        {
            get
            {
                if(assetType == AppAssetType.STOCK)
                {
                    if (Global.IsSTKMultiNode)
                    {
                        // In multi-node mode the node ID is the combo text with the "号节点" suffix
                        // removed, whether or not it matches a known node.
                        return cbeNode.Text.Replace("号节点","");
                    }
                    else
                    {
                        // In single-node mode the configured current node is used, regardless of
                        // the combo.
                        return Common.MtpNodeManger.Dft.CurSTKNode.nodeId;
                    }
                    
                }else if(assetType == AppAssetType.CREDIT)
                {
                    // Credit mirrors the stock branch but reads the credit multi-node flag and the
                    // configured credit node.
                    if (Global.IsCRTMultiNode)
                    {
                        return cbeNode.Text.Replace("号节点", "");
                    }
                    else
                    {
                        return Common.MtpNodeManger.Dft.CurCRTNode.nodeId;
                    }
                    
                }
                // Other asset types have no node.
                return string.Empty;
            }
        }
        /// <summary>
        /// Validated counterpart of CurrentNodeID for outside callers. The combo text is stripped
        /// of its suffix and then looked up in the node list for the panel's asset type.
        /// </summary>
        public string SelectNodeID
        {
            get
            {
                if (assetType == AppAssetType.STOCK)
                {

                    // Unlike CurrentNodeID, this returns a value only when the combo text matches
                    // a known node. Otherwise it returns empty.
                    StandardAuthResponse_MarketItem_SelectedMarketItem node = Jallazo.Common.MtpNodeManger.Dft.StkNodes.FirstOrDefault(m => m.nodeId == cbeNode.Text.Replace("号节点", ""));
                    if (node != null)
                    { 
                        return node.nodeId;
                    }
                }
                else if (assetType == AppAssetType.CREDIT)
                {
                    // The credit list is searched the same way, and other asset types fall through
                    // to the empty result.
                    StandardAuthResponse_MarketItem_SelectedMarketItem node = Jallazo.Common.MtpNodeManger.Dft.CrtNodes.FirstOrDefault(m => m.nodeId == cbeNode.Text.Replace("号节点", ""));
                    if (node != null)
                    { 
                        return node.nodeId;
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads the combo text, which is whatever UpdateShareholder, InitShareHolderByInvertId or
        /// UpdateInvestorAndShareholder last put there. It is copied as-is into every submitted
        /// order.
        /// </summary>
        public string ShareholderID
        { 
            get
            {
                return mtShareholder.Text;
            }
        }

        /// <summary>
        /// Read straight after the investor combo is filled, for example by InitInvestors passing
        /// it on to InitShareHolderByInvertId and by UpdateShareholder when fetching the filtered
        /// list.
        /// </summary>
        public string InvestorID
        { 
            get
            {
                return mtInvsetorId.Text;
            }
        }

        // 两融火流星页面 (HLXOrderForm_V2.InitControlDataBinding) 重新绑定前清除绑定的两个账号下拉框: 投资者、股东
        public ComboBoxEdit cmbHgtID => mtInvsetorId;
        public ComboBoxEdit cmbGzyID => mtShareholder;

        /// <summary>
        /// Raw text rather than the numeric value. LblDismant_MouseClick uses it to reject an empty
        /// price before opening the split dialog.
        /// </summary>
        public string InputPrice
        {
            get { return tePrice.Text; }
        }

        /// <summary>
        /// Numeric form of the price box, taken from the spin edit's decimal value and cast to
        /// double.
        /// </summary>
        public double InputPriceVal
        {
            get { return (double)tePrice.Value; }
        }
        /// <summary>
        /// Display name of the price type. GetUsingCombination and GetCreditUsingCombination match
        /// combinations by exactly this text.
        /// </summary>
        public string InputPriceType
        {
            get { return cbePriceType.Text; }
        }
        /// <summary>
        /// 0 is the "普通" radio item and 1 the "专项" item. GetOrderInputSubmitPara maps 1 to the
        /// special credit quota.
        /// </summary>
        public int CrtSellType
        {
            get { return rg_CrtSellType.SelectedIndex; }
        }

        /// <summary>
        /// Current order side, starting as Buy. It is assigned only inside UpdateDirection's
        /// UI-thread invoker. Sizing, default prices, the lock-price config, credit rows and split
        /// thresholds all read it.
        /// </summary>
        TTORATstpDirectionType directionType = TTORATstpDirectionType.Buy;

        /// <summary>
        /// Public switch. When false, both the pyramid-split tip row and the split-volume hint stay
        /// hidden whatever the volume and settings are.
        /// </summary>
        public bool AlwaysShowTips = true;

        /// <summary>
        /// Source of the stock price-type combinations. ReInitPriceType fills the combo from its
        /// UsingCombination list, and GetUsingCombination searches that same list when an order is
        /// built.
        /// </summary>
        protected StockOrderPriceTypeHelper stockOPTHelper = new StockOrderPriceTypeHelper();
        /// <summary>
        /// Credit counterpart of stockOPTHelper, used by the credit overload of ReInitPriceType and
        /// by GetCreditUsingCombination.
        /// </summary>
        protected CreditOrderPriceTypeHelper creditOPTHelper = new CreditOrderPriceTypeHelper();

        /// <summary>
        /// Price-lock menu labels. They are ordered as bid 1–5, ask 1–5, then the upper and lower
        /// limits, the same order as the price array built in GetLockedPrice.
        /// </summary>
        string[] itemsInMenu = new string[] { "买一价", "买二价", "买三价", "买四价","买五价",
                             "卖一价", "卖二价", "卖三价", "卖四价", "卖五价",
                             "涨停价", "跌停价" };
        /// <summary>
        /// "取消锁定" means no price is locked.
        /// </summary>
        public string lockItem = "取消锁定";
        /// <summary>
        /// -1 means no locked menu item. Otherwise it holds the Tag of the locked item.
        /// </summary>
        private int priceTagWhenLocked = -1;


        /// <summary>
        /// 标的品种锁定菜单（上交所、深交所、北交所、股票、债券、基金）
        /// </summary>
        string[] itemsInMenu_instLock = new string[] { "上交所",
                                                       "深交所",
                                                       "北交所",
                                               "-",
                                                       "股票",
                                                       "债券",
                                                       "基金" };
        /// <summary>
        /// Label of the locked instrument class. "取消锁定" is the unlocked state, and
        /// refMenuItems_InstLock adds the unlock entry only when this differs from it.
        /// </summary>
        public string lockItem_instLock = "取消锁定";

        /// <summary>
        /// 下单数量方式锁定菜单（委托数量、委托金额）
        /// </summary>
        string[] itemsInMenu_volumeLock = new string[] { "按数量下单",
                                                         "按金额下单" };
        /// <summary>
        /// Holds one of itemsInMenu_volumeLock, or empty before a saved mode is read.
        /// </summary>
        string lockItem_volumeLock = "";



        /// <summary>
        /// Price-lock menu. refMenuItems replaces it with a new strip after every lock change, so
        /// its check marks follow lockItem.
        /// </summary>
        ContextMenuStrip menu;
        /// <summary>
        /// Menu-level lock flag: doLock sets it true and doUnlock sets it false. IsPriceLocked does
        /// not consult it.
        /// </summary>
        bool isPriceLocked = false;

        /// <summary>
        /// 标的品种锁定菜单
        /// </summary>
        ContextMenuStrip menu_instLock;
        /// <summary>
        /// Instrument-lock flag: doInstLock sets it true and doInstUnlock sets it false.
        /// </summary>
        bool isInstLocked = false;

        /// <summary>
        /// 下单数量方式锁定菜单
        /// </summary>
        ContextMenuStrip menu_volumeLock;

        /// <summary>
        /// 加载价格&买入数量锁定设置数据
        /// </summary>
        public Jallazo.Common.MetaData.LockPriceConfig lockPriceCfg;

        /// <summary>
        /// Creates the controls only. Apart from the click handlers wired inside
        /// InitializeComponent, no handlers, menus or lists exist until Init runs.
        /// </summary>
        public StockOrderInputVw()
        {
            InitializeComponent();


        }

        /// <summary>
        /// -1 means no fraction chosen or locked. Dividers otherwise run 1–5.
        /// </summary>
        bool isPercentLocked = false;
        /// <summary>
        /// Divider of the fraction button last applied by CkbtnPercent_CheckedChanged.
        /// PercentLock_Click copies it into lockedPercentDivider when the lock is switched on.
        /// </summary>
        int currPercentDivider = -1;
        /// <summary>
        /// Divider re-applied by HandlePercentCalculate when the security changes, the maximum
        /// volume changes, or a position is clicked on a sell, as long as the fraction lock is on.
        /// </summary>
        int lockedPercentDivider = -1;

        /// <summary>
        /// Must be called once after construction. Handlers are attached here, so calling it again
        /// would attach them twice.
        /// </summary>
        public void Init(AppAssetType appAssetType)
        {
            // Stored first because InitCreditOption, InitInvestors and the volume-lock config
            // calls below all branch on it.
            assetType = appAssetType;

            this.BackColor = AppConstantString.AppGridBackColor;
            // Closing the lookup is the main path for a security chosen by the user. It resets the
            // price, applies the security and rebuilds the shareholder and node selections.
            this.lkueSecurity.Init(appAssetType);
            lkueSecurity.OnLookUpEditorClosed += LkueSecurity_OnLookUpEditorClosed;
            this.cbePriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbePriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbePriceType.SelectedIndexChanged += CbePriceType_SelectedIndexChanged;

            this.deCrsDate.BackColor = AppConstantString.AppGridBackColor;
            this.tePrice.BackColor = AppConstantString.AppGridBackColor;
            this.teVolume.BackColor = AppConstantString.AppGridBackColor;
            this.rg_CrtSellType.BackColor = AppConstantString.AppGridBackColor;
            // Bounding the volume to 0..int.MaxValue keeps the (int) casts on teVolume.Value
            // elsewhere within range.
            teVolume.Properties.MinValue = 0M;
            teVolume.Properties.MaxValue = int.MaxValue;
            // Volume and price edits are the two triggers that refresh the split hint, the
            // estimate label and the amount.
            teVolume.EditValueChanged += TeVolume_EditValueChanged;
            this.tePrice.EditValueChanged += TePrice_EditValueChanged;

            this.smbtnDirection.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.smbtnDirection.MouseClick += SmbtnDirection_MouseClick;

            // -1 starts all five fraction buttons in the grey, unselected colour.
            updateCheckButtonBackColor(-1);

            // All five fraction buttons share one handler. It works out which button is checked
            // from their states, not from the sender.
            this.ckbtnAll.CheckedChanged += CkbtnPercent_CheckedChanged;
            this.ckbtnHalf.CheckedChanged += CkbtnPercent_CheckedChanged;
            this.ckbtnOneThird.CheckedChanged += CkbtnPercent_CheckedChanged;
            this.ckbtnQuarter.CheckedChanged += CkbtnPercent_CheckedChanged;
            this.ckbtnOneFive.CheckedChanged += CkbtnPercent_CheckedChanged;
            // Clicking the available-volume label copies the maximum into the volume box and then
            // checks "全部".
            this.lbMaxVolume.MouseClick += LbMaxVolume_MouseClick;
            this.se_money.BackColor = AppConstantString.AppGridBackColor;
            this.se_money.Properties.MinValue = 0M;
            // The amount has no practical upper bound. Only negatives are excluded.
            this.se_money.Properties.MaxValue = decimal.MaxValue;
            this.se_money.EditValueChanged += Se_money_EditValueChanged;

            this.mtShareholder.BackColor = AppConstantString.AppBackColor;
            this.mtShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.mtShareholder.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.mtShareholder.SelectedIndexChanged += MtShareholder_SelectedIndexChanged;

            this.mtInvsetorId.BackColor = AppConstantString.AppBackColor;
            this.mtInvsetorId.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.mtInvsetorId.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.mtInvsetorId.SelectedIndexChanged += MtInvsetorId_SelectedIndexChanged;

            this.cbeNode.BackColor = AppConstantString.AppGridBackColor;
            this.cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeNode.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.cbeNode.SelectedIndexChanged += CbNode_SelectedIndexChanged;


            // Enter moves through price type, date and price like Tab. The volume box uses a
            // different handler that jumps to the submit button instead.
            this.cbePriceType.KeyDown += EnterSwitchToNextControl;
            this.deCrsDate.KeyDown += EnterSwitchToNextControl;
            this.tePrice.KeyDown += EnterSwitchToNextControl;
            // On leaving the price box, PriceInputed is raised for any price type, unlike the edit
            // handler, which reports limit prices only.
            this.tePrice.Leave += TePrice_Leave;
            this.teVolume.KeyDown += EnterSwitchToInputBtn;
            this.lblDismant.MouseClick += LblDismant_MouseClick;
            this.lblCredit.MouseClick += LblCredit_MouseClick;
            this.lcSpitVolume.MouseClick += LcSpitVolume_MouseClick;
            // Quota-type changes are forwarded to the host through CrtSellTypeChanged.
            this.rg_CrtSellType.SelectedIndexChanged += Rg_CrtSellType_SelectedIndexChanged;
            // Runs after assetType is set, since the credit rows depend on it.
            this.InitCreditOption();

            if (assetType == AppAssetType.CREDIT)
            {
                // Credit panels start with the collateral-buy caption because directionType starts
                // as Buy. UpdateDirection rewrites it per side later.
                this.smbtnDirection.Text = "担保品买入";
            }

            // The price-lock icon starts hidden, but its menu is still built and its click handler
            // attached below.
            lci_priceLock.Visibility = LayoutVisibility.Never;
            this.pricelock.MouseClick += Pricelock_MouseClick;
            refMenuItems();

            // The instrument-lock icon stays hidden until a host calls EnableInstLock.
            lci_instLock.Visibility = LayoutVisibility.Never;
            this.instLock.MouseClick += InstLock_MouseClick;
            refMenuItems_InstLock();


            // Investor whose saved input mode is read. Stock panels use the stock login and all
            // other asset types use the credit login.
            string invetor = "";
            if (appAssetType == AppAssetType.STOCK)
            {
                invetor = Global.LoginedStockInvestorID;
            }
            else
            {
                invetor = Global.LoginedCreditInvestorID;
            }

            // A saved mode is read before the menu is built, so the right item starts checked.
            // With no saved setting, lockItem_volumeLock stays empty.
            VolumeLockConfigItem volumeLockConfigItem = VolumeLockConfig.Dft.Read(invetor, appAssetType);
            if (volumeLockConfigItem != null)
            {
                // Any saved type other than "v" selects amount mode.
                if (volumeLockConfigItem.VolumeLockType == "v")
                {
                    lockItem_volumeLock = itemsInMenu_volumeLock[0];
                }
                else
                {
                    lockItem_volumeLock = itemsInMenu_volumeLock[1];
                }
            }

            // Clicking the mode icon opens the quantity/amount menu.
            this.volumeLock.MouseClick += Lock_MouseClick;
            refMenuItems_volumeLock();

            // Applies the layout for the mode and saves it.
            doUpdateVolumeLockStatus();

            // Loads the lock-price config for the starting side, Buy, and sets the lock-setting
            // icon to match.
            this.RefLockPriceCfg();
            // Runs last, so the investor and shareholder lists are filled once everything else is
            // set up.
            InitInvestors();
        }

        /// <summary>
        /// Fills the investor combo from the logged-in accounts of the panel's asset type, selects
        /// the current account and loads its shareholders. RefInvsertor calls it again to refresh.
        /// </summary>
        void InitInvestors()
        {
            List<string> appCreditInvestors = new List<string>();

            // Other asset types leave the list empty, which skips all the updates below.
            if (assetType == AppAssetType.STOCK)
            {
                appCreditInvestors = LoginAccountManager.Default.GetInvestors(AppAssetType.STOCK,true);
            }
            else if(assetType == AppAssetType.CREDIT)
            {
                appCreditInvestors = LoginAccountManager.Default.GetInvestors(AppAssetType.CREDIT, true);
            }

            // A null or empty investor list leaves both combos as they were.
            if(appCreditInvestors != null && appCreditInvestors.Count > 0)
            {
                // BeginUpdate/EndUpdate wrap the clear and refill so the combo redraws once.
                this.mtInvsetorId.Properties.BeginUpdate();
                this.mtInvsetorId.Properties.Items.Clear();
                this.mtInvsetorId.Properties.Items.AddRange(appCreditInvestors);
                this.mtInvsetorId.Properties.EndUpdate();

                if (assetType == AppAssetType.STOCK)
                {
                    // The current investor comes from the account manager, not from the first list
                    // item.
                    mtInvsetorId.Text = LoginAccountManager.Default.CurrentInvestorID;
                }
                else if (assetType == AppAssetType.CREDIT)
                {
                    mtInvsetorId.Text = LoginAccountManager.Default.CurrentCreditInverstorId;
                }

                // The investor row is shown only when there is more than one investor.
                if (appCreditInvestors.Count > 1)
                {
                    lciMtInvsetorId.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    lciMtInvsetorId.Visibility = LayoutVisibility.Never;
                }

                // Loads the full shareholder list for the investor, unfiltered by exchange.
                InitShareHolderByInvertId(mtInvsetorId.Text);
            }
        }

        /// <summary>
        /// Loads all shareholder accounts of an investor with no exchange filter and picks the
        /// first. UpdateShareholder falls back to it when no exchange is known.
        /// </summary>
        void InitShareHolderByInvertId(string inverId)
        {
            List<string> shareHolder = new List<string>();
            // Other asset types pass an empty list, which clears the combo.
            if (assetType == AppAssetType.STOCK)
            {
                shareHolder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, inverId);
            }
            else if (assetType == AppAssetType.CREDIT)
            {
                shareHolder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CREDIT, inverId);

            }

            this.mtShareholder.Properties.BeginUpdate();
            this.mtShareholder.Properties.Items.Clear();
            this.mtShareholder.Properties.Items.AddRange(shareHolder);
            this.mtShareholder.Properties.EndUpdate();

            // Picks the first entry without looking at the saved default shareholder, unlike
            // UpdateShareholder.
            this.mtShareholder.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the shareholder choice for a newly selected investor, filtered by the current
        /// security's exchange when a security is chosen.
        /// </summary>
        private void MtInvsetorId_SelectedIndexChanged(object sender, EventArgs e)
        {
            object security = lkueSecurity.SelectedData;

            // With a security selected, shareholders are filtered to its exchange. Without one,
            // the full list is loaded.
            if (security != null)
            {
                UpdateShareholder(security);

                // Notified so listeners re-query with the new investor.
                PriceInputed?.Invoke(this, e);
            }
            else 
            {
                // Same unfiltered load as InitShareHolderByInvertId, but the investor is read
                // through InvestorID and the asset type is passed straight through.
                var stockShareholder = LoginAccountManager.Default.GetStockShareholder(assetType, this.InvestorID);

                this.mtShareholder.Properties.BeginUpdate();
                this.mtShareholder.Properties.Items.Clear();
                this.mtShareholder.Properties.Items.AddRange(stockShareholder);
                this.mtShareholder.Properties.EndUpdate();

                this.mtShareholder.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Forwards the selection so the host can react to the shareholder change.
        /// </summary>
        private void MtShareholder_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShareholderIDChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Converts an amount typed in amount mode into a volume of whole steps at the effective
        /// price for the current price type and side.
        /// </summary>
        private void Se_money_EditValueChanged(object sender, EventArgs e)
        {
            // Unhooks the volume handler while the volume is derived from the amount. Otherwise
            // calcMoney would multiply the rounded-down volume back out and overwrite the amount
            // the user is typing.
            teVolume.EditValueChanged -= TeVolume_EditValueChanged;
            object security = lkueSecurity.SelectedData;
            if (security != null)
            {
                // The price type decides both the step size used below and whether the entered
                // price or a limit price is used.
                string priceType = cbePriceType.Text;
                // Fallback lot size. It is replaced in both asset-type branches and only survives
                // for another asset type.
                int volume = 100;
                double upperPrice = (double)tePrice.Value;
                double lowerPrice = (double)tePrice.Value;
                if (assetType == AppAssetType.STOCK)
                {
                    Common.MetaData.AppInstrumentData monitorSecurity = (Common.MetaData.AppInstrumentData)security;
                    if (priceType == "限价")
                    {
                        // The minimum order volume for the price type is used as the rounding
                        // step. A limit order and a market order can therefore round differently.
                        volume = monitorSecurity.MinLimitOrderBuyVolume;
                    }
                    else
                    {
                        volume = monitorSecurity.MinMarketOrderBuyVolume;
                    }
                    if(monitorSecurity.IsSHHK || monitorSecurity.IsSZHK)
                    {
                        // For the two HK-connect flags the step is raised to at least the buy
                        // unit, so the result stays a multiple of the HK lot.
                        volume = Math.Max(volume,monitorSecurity.OrderBuyUnit);
                    }
                    // The limit prices are read in both branches but are used only when the price
                    // type is not "限价".
                    upperPrice = monitorSecurity.UpperLimitPriceEx;
                    lowerPrice = monitorSecurity.LowerLimitPriceEx;
                }
                else if (assetType == AppAssetType.CREDIT)
                {
                    Common.MetaData.AppCreditSecurityData monitorSecurity = (Common.MetaData.AppCreditSecurityData)security;
                    if (priceType == "限价")
                    {
                        volume = monitorSecurity.MinLimitOrderBuyVolume;
                    }
                    else
                    {
                        volume = monitorSecurity.MinMarketOrderBuyVolume;
                    }
                    upperPrice = monitorSecurity.UpperLimitPriceEx;
                    lowerPrice = monitorSecurity.LowerLimitPriceEx;
                }
                // Both values are decimals from the spin edits, converted to double for the
                // arithmetic.
                var mon = (double)this.se_money.Value;
                var price = (double)this.tePrice.Value;
                // Non-limit orders have no entered price. Buys are sized at the upper limit and
                // sells at the lower limit, so the amount is converted at the worst price the
                // order could fill at.
                if (priceType != "限价")
                {
                    if (directionType == TTORATstpDirectionType.Buy || directionType == TTORATstpDirectionType.CreditBuy || directionType == TTORATstpDirectionType.CreditSmartEnable)
                    {
                        price = upperPrice;
                    }
                    else
                    {
                        price = lowerPrice;
                    }
                }
                // Guards both the division by price and the modulo by lot size. If no price is
                // known yet, or the lot is 0, the volume stays as it was.
                if (price > 0 && volume > 0)
                {
                    // Floors the amount into whole lots. For example, 10000 at 12.34 gives 810
                    // shares; 810 / 100 * 100 gives 800. Integer division truncates, so the volume
                    // never costs more than the entered amount.
                    var vol = (int)(mon / price);
                    vol = vol / volume * volume;
                    // The split hint and estimate are not recomputed for this write because
                    // TeVolume_EditValueChanged is detached at this point.
                    teVolume.Value = vol;
                }
            }
            // Re-hooks the volume handler on every path, including when no security is selected.
            teVolume.EditValueChanged += TeVolume_EditValueChanged;
        }

        //根据输入的下单数量计算投入金额    利用的数据：下单方案、用户输入下单数量、涨停跌停   
        void calcMoney()
        {
            // Runs only in amount mode. In quantity mode the money spin edit is hidden and the
            // estimate label is used instead.
            if (lockItem_volumeLock != "按金额下单") { return; }
            // Unhooks the amount handler so writing the amount does not convert it back into a
            // volume and loop.
            this.se_money.EditValueChanged -= Se_money_EditValueChanged;
            // Uses the same effective-price rule as Se_money_EditValueChanged, so converting an
            // amount to a volume and back goes through one price.
            object security = lkueSecurity.SelectedData;
            if (security != null)
            {
                string priceType = cbePriceType.Text;
                var price = (double)this.tePrice.Value;
                var upperPrice = (double)this.tePrice.Value;
                var lowerPrice = (double)this.tePrice.Value;
                if (assetType == AppAssetType.STOCK)
                {
                    Common.MetaData.AppInstrumentData monitorSecurity = (Common.MetaData.AppInstrumentData)security;
                    upperPrice = monitorSecurity.UpperLimitPriceEx;
                    lowerPrice = monitorSecurity.LowerLimitPriceEx;
                }
                else if (assetType == AppAssetType.CREDIT)
                {
                    Common.MetaData.AppCreditSecurityData monitorSecurity = (Common.MetaData.AppCreditSecurityData)security;
                    upperPrice = monitorSecurity.UpperLimitPriceEx;
                    lowerPrice = monitorSecurity.LowerLimitPriceEx;
                }
                // For example, a market buy with an upper limit of 11.00 and 800 shares gives
                // 8800.00, whatever is in the price box.
                if (priceType != "限价")
                {
                    if (directionType == TTORATstpDirectionType.Buy || directionType == TTORATstpDirectionType.CreditBuy || directionType == TTORATstpDirectionType.CreditSmartEnable)
                    {
                        price = upperPrice;
                    }
                    else
                    {
                        price = lowerPrice;
                    }
                }
                // Volume times the effective price. For example, 800 * 12.34 = 9872.00.
                double money = (int)teVolume.Value * price;
                // Writing the amount does not trigger a volume recalculation because the amount
                // handler is detached above.
                se_money.Value = (decimal)money;
            }
            // Re-attached on every path, including when no security is selected.
            this.se_money.EditValueChanged += Se_money_EditValueChanged;
        }

        //根据输入的下单数量计算预估金额(下单价*下单量）    利用的数据：下单方案、用户输入下单数量、股票买1-卖1价、涨停跌停
        void calcEstMoney()
        {
            // Runs only in quantity mode, which is the counterpart of calcMoney.
            if (lockItem_volumeLock != "按数量下单") { return; }
            object security = lkueSecurity.SelectedData;
            if (security != null)
            {
                // Stock and credit securities expose the ID and exchange under different property
                // names, hence the two lookups.
                Jallazo.Common.MetaData.AppMarketData market = null;
                if (assetType == AppAssetType.STOCK)
                {
                    Jallazo.Common.MetaData.AppInstrumentData monitorSecurity = (Jallazo.Common.MetaData.AppInstrumentData)security;
                    
                    market = PresenterHelper.FindCacheMarket(monitorSecurity.SecurityId, monitorSecurity.ExchangeId, true);
                }
                else if (assetType == AppAssetType.CREDIT)
                {
                    Jallazo.Common.MetaData.AppCreditSecurityData monitorSecurity = (Jallazo.Common.MetaData.AppCreditSecurityData)security;
                    market = PresenterHelper.FindCacheMarket(monitorSecurity.SecurityID, monitorSecurity.ExchangeIDStr, true);
                }

                // With no cached quote for the security, the label keeps its previous text.
                if (market != null)
                {
                    double money = 0;
                    // The price type's display text is matched by substring, so any name
                    // containing one of the phrases below takes that branch.
                    string priceType = cbePriceType.Text;
                    // "本方最优" prices at this side's best quote: bid 1 for buys, ask 1 for sells.
                    if (priceType.Contains("本方最优"))
                    {
                        if (directionType == TTORATstpDirectionType.Buy || directionType == TTORATstpDirectionType.CreditBuy || directionType == TTORATstpDirectionType.CreditSmartEnable)
                        {
                            money = (double)teVolume.Value * market.BidPrice1;
                        }
                        else
                        {
                            money = (double)teVolume.Value * market.AskPrice1;
                        }
                    }
                    else if (priceType.Contains("对手方最优"))
                    {
                        if (directionType == TTORATstpDirectionType.Buy || directionType == TTORATstpDirectionType.CreditBuy || directionType == TTORATstpDirectionType.CreditSmartEnable)
                        {
                            money = (double)teVolume.Value * market.AskPrice1;
                        }
                        else
                        {
                            money = (double)teVolume.Value * market.BidPrice1;
                        }
                    }
                    else if(priceType.Contains("五档") ||priceType.Contains("立即成交") || priceType.Contains("全额成交"))
                    {
                        // These market-style types have no own price, so the last traded price
                        // stands in for the estimate.
                        money = (double)teVolume.Value * market.LastPrice;
                    }
                    else
                    {
                        // Any other type, including "限价", multiplies the entered price by the
                        // volume.
                        money = (double)(tePrice.Value * teVolume.Value);
                    }
                    if (security is Jallazo.Common.MetaData.AppInstrumentData instrument)
                    {
                        // HK securities are converted with the stored midpoint rate. A rate of 0
                        // is treated as unset and leaves the amount unconverted.
                        if (instrument.IsHKStock() && Global.MidPointRateHK!=0) { 
                            money = money * Global.MidPointRateHK;
                        }
                    }
                    string str = "";
                    // The thresholds are strict. For example, 123456.78 shows as "12.35万", but
                    // exactly 10000 shows as "10000.00".
                    if (money > 100000000)
                    {
                        str = ((money / 100000000)).ToString("f2") + "亿";
                    }
                    else if (money > 10000)
                    {
                        str = ((money / 10000)).ToString("f2") + "万";
                    }
                    else
                    {
                        str = ((money)).ToString("f2");
                    }
                    lcEstMoney.Text = str;
                }
            }
        }

        #region 下单数量方式锁定（数量/金额）
        /// <summary>
        /// Opens the mode menu at the click point on the icon label.
        /// </summary>
        private void Lock_MouseClick(object sender, MouseEventArgs e)
        {
            menu_volumeLock.Show((LabelControl)sender, e.Location);
        }

        /// <summary>
        /// Builds a new menu strip each time instead of updating check marks in place. The previous
        /// strip is replaced by the new one.
        /// </summary>
        void refMenuItems_volumeLock()
        {
            menu_volumeLock = new ContextMenuStrip();
            int index = 0;
            foreach (var arg in itemsInMenu_volumeLock)
            {
                ToolStripMenuItem mi = new ToolStripMenuItem(arg);
                // The Tag records the position, but Mi_Click_VolumeLock selects the mode by the
                // item text.
                mi.Tag = index;


                // Exactly one item is checked when the text matches a mode. With an empty mode
                // none is.
                if (arg == lockItem_volumeLock)
                {
                    mi.Checked = true;
                }
                else
                {
                    mi.Checked = false;
                }

                //将mi添加到menu中
                menu_volumeLock.Items.Add(mi);

                // Each item gets the same click handler, which tells the modes apart by text.
                mi.Click += Mi_Click_VolumeLock;
                index++;
            }
        }

        /// <summary>
        /// Takes the clicked text as the new mode. It is one of the two menu labels, so
        /// doUpdateVolumeLockStatus takes a defined branch.
        /// </summary>
        private void Mi_Click_VolumeLock(object sender, EventArgs e)
        {
            string item = ((ToolStripMenuItem)sender).Text;

            lockItem_volumeLock = item;

            doUpdateVolumeLockStatus();

            // The menu is rebuilt so the check mark follows the new mode.
            refMenuItems_volumeLock();
        }

        /// <summary>
        /// 下单数量输入方式锁定（数量/金额）
        /// </summary>
        private void doUpdateVolumeLockStatus()
        {
            // A fresh config item is written on every call, including the one from Init, so the
            // mode read at start-up is written back immediately.
            VolumeLockConfigItem volumeLockConfigItem = new VolumeLockConfigItem
            {
                InvestorID = Global.LoginedStockInvestorID
            };
            // "v" and "m" are the codes Init reads back. "v" selects quantity and anything else
            // selects amount.
            if (lockItem_volumeLock == "按数量下单")
            {
                volumeLockConfigItem.VolumeLockType = "v";
                lci_money.Visibility = LayoutVisibility.Never;
                lciEstMoney.Visibility = LayoutVisibility.Always;
                DevExpress.XtraLayout.ILayoutControl ilc = lci_volumeLock.Owner;
                // BeginUpdate/EndUpdate batch the move so the layout is recalculated once.
                ilc.BeginUpdate();
                // The mode icon moves beside whichever input is active: the volume box or the
                // amount box.
                lci_volumeLock.Move(layoutControlItem5, DevExpress.XtraLayout.Utils.InsertType.Right);
                ilc.EndUpdate();
            }
            else
            {
                // An empty mode, as on a first start with no saved setting, also takes this branch
                // and is saved as "m". lockItem_volumeLock stays empty, though, so calcMoney
                // returns at once and no menu item is checked.
                volumeLockConfigItem.VolumeLockType = "m";
                lci_money.Visibility = LayoutVisibility.Always;
                lciEstMoney.Visibility = LayoutVisibility.Never;
                // Runs after lockItem_volumeLock is set, since calcMoney returns early unless
                // amount mode is active.
                calcMoney();
                DevExpress.XtraLayout.ILayoutControl ilc = lci_volumeLock.Owner;
                ilc.BeginUpdate();
                lci_volumeLock.Move(lci_money, DevExpress.XtraLayout.Utils.InsertType.Right);
                ilc.EndUpdate();
            }

            // Saved under the panel's asset type, so stock and credit panels keep separate modes.
            VolumeLockConfig.Dft.Dump(volumeLockConfigItem, assetType);
        }
        #endregion

        #region 标的品种锁定（上交所、深交所、北交所、股票、债券、基金）


        /// <summary>
        /// show 标的品种锁定设置菜单
        /// </summary>
        public void EnableInstLock()
        {
            // Shows the icon only. Its menu was already built in Init.
            lci_instLock.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Builds the exchange and product lock menu, with the currently locked label checked and
        /// an unlock entry while a lock is active.
        /// </summary>
        void refMenuItems_InstLock()
        {
            menu_instLock = new ContextMenuStrip();
            int index = 0;
            foreach (var arg in itemsInMenu_instLock)
            {
                ToolStripMenuItem mi = new ToolStripMenuItem(arg);
                // The Tag is kept, but Mi_Click_InstLock uses the item text.
                mi.Tag = index;

                // "-" becomes a separator. index still advances, so later Tags keep their position
                // in itemsInMenu_instLock.
                if (arg == "-")
                {
                    ToolStripSeparator separator = new ToolStripSeparator();
                    this.menu_instLock.Items.Add(separator);
                    index++;
                    continue;
                }

                if (arg == lockItem_instLock)
                {
                    mi.Checked = true;
                }
                else
                {
                    mi.Checked = false;
                }

                //将mi添加到menu中
                menu_instLock.Items.Add(mi);
                // Every class item shares one handler, and the unlock entry below uses it too.
                mi.Click += Mi_Click_InstLock;

                index++;
            }

            // "取消锁定" is offered only while a lock is active. Its Tag is the array length.
            if (lockItem_instLock != "取消锁定")
            {
                ToolStripSeparator separator = new ToolStripSeparator();
                this.menu_instLock.Items.Add(separator);


                ToolStripMenuItem mi = new ToolStripMenuItem("取消锁定");
                mi.Tag = index;
                //将mi添加到menu中
                menu_instLock.Items.Add(mi);
                mi.Click += Mi_Click_InstLock;
            }
        }

        /// <summary>
        /// Picking another class while one is locked relocks with the new label. Picking "取消锁定"
        /// unlocks.
        /// </summary>
        private void Mi_Click_InstLock(object sender, EventArgs e)
        {
            string item = ((ToolStripMenuItem)sender).Text;

            lockItem_instLock = item;

            if (lockItem_instLock != "取消锁定")
            {
                doInstLock();
            }
            else
            {
                doInstUnlock();
            }

            // Listeners receive a null sender and the chosen label. "取消锁定" means unlocked.
            this.InstLockChanged?.Invoke(null, lockItem_instLock);
        }

        void doInstLock()
        {
            // Image 0 of imageCollection1 is the lock icon and image 1 the open one.
            instLock.ImageOptions.ImageIndex = 0;

            refMenuItems_InstLock();

            this.isInstLocked = true;
        }

        /// <summary>
        /// Resets the label itself, so the rebuilt menu has no checked item and no unlock entry.
        /// </summary>
        void doInstUnlock()
        {
            lockItem_instLock = "取消锁定";

            instLock.ImageOptions.ImageIndex = 1;
            refMenuItems_InstLock();

            this.isInstLocked = false;
        }

        /// <summary>
        /// Opens the instrument menu at the click point on the icon.
        /// </summary>
        private void InstLock_MouseClick(object sender, MouseEventArgs e)
        {
            menu_instLock.Show((LabelControl)sender, e.Location);
        }

        #endregion  标的品种锁定（上交所、深交所、北交所、股票、债券、基金）

        #region 价格锁定

        /// <summary>
        /// Builds the twelve price items, with the locked one checked, plus an unlock entry while a
        /// price is locked.
        /// </summary>
        void refMenuItems()
        {
            menu = new ContextMenuStrip();

            int index = 0;
            foreach (var arg in itemsInMenu)
            {
                ToolStripMenuItem mi = new ToolStripMenuItem(arg);
                // The separator before "涨停价" does not advance index, so the Tags stay 0–11 and
                // match itemsInMenu positions.
                mi.Tag = index;
                // A separator splits the ten quote prices from the two limit prices.
                if (arg == "涨停价")
                {
                    ToolStripSeparator separator = new ToolStripSeparator();
                    this.menu.Items.Add(separator);
                }
                if (arg == lockItem)
                {
                    mi.Checked = true;
                }
                else
                {
                    mi.Checked = false;
                }
                index++;

                //将mi添加到menu中
                menu.Items.Add(mi);
                mi.Click += Mi_Click;
            }

            // The unlock entry appears only while a price is locked.
            if (lockItem != "取消锁定")
            {
                ToolStripSeparator separator = new ToolStripSeparator();
                this.menu.Items.Add(separator);

                ToolStripMenuItem mi = new ToolStripMenuItem("取消锁定");
                // index is 12 here, one past the last price. Mi_Click recognises the unlock entry
                // by its text, not by this Tag.
                mi.Tag = index;
                //将mi添加到menu中
                menu.Items.Add(mi);
                mi.Click += Mi_Click;
            }
        }

        /// <summary>
        /// Sets lockItem and the locked Tag from the clicked item, then applies or clears the lock
        /// and notifies listeners.
        /// </summary>
        private void Mi_Click(object sender, EventArgs e)
        {
            string item = ((ToolStripMenuItem)sender).Text;

            lockItem = item;
            if (lockItem != "取消锁定")
            {
                // The Tag is the index into itemsInMenu and so into the price array in
                // GetLockedPrice.
                priceTagWhenLocked = (int)((ToolStripMenuItem)sender).Tag;
                doLock();
            }
            else
            {
                priceTagWhenLocked = -1;
                doUnlock();
            }

            // Listeners get the label, not the Tag or the price.
            this.PriceLockChanged?.Invoke(null, lockItem);
        }

        private void Pricelock_MouseClick(object sender, MouseEventArgs e)
        {
            menu.Show((LabelControl)sender, e.Location);
        }

        /// <summary>
        /// Disables typing in the price box, shows the lock icon and rebuilds the menu so the
        /// unlock entry appears.
        /// </summary>
        void doLock()
        {
            // A locked price cannot be typed over.
            this.tePrice.Enabled = false;

            pricelock.ImageOptions.ImageIndex = 0;

            tePrice.Enabled = false;
            // Rebuilt after lockItem was set in Mi_Click, so the chosen price shows as checked.
            refMenuItems();

            isPriceLocked = true;
        }

        void doUnlock()
        {
            this.tePrice.Enabled = true;

            // Reset before the rebuild, so no price stays checked and the unlock entry disappears.
            lockItem = "取消锁定";

            pricelock.ImageOptions.ImageIndex = 1;
            refMenuItems();

            isPriceLocked = false;
        }

        /// <summary>
        /// Reports the saved lock-price config, not the isPriceLocked menu state.
        /// </summary>
        public bool IsPriceLocked()
        {
            // lockPriceCfg is loaded in Init through RefLockPriceCfg and reloaded on each
            // direction change, so this reflects the current asset type and side.
            return lockPriceCfg.EnableLockPrice;
        }

        /// <summary>
        /// Returns the order price for a quote: the configured level plus FloatTicks ticks while
        /// lock-price is enabled, otherwise the last price.
        /// </summary>
        public double GetLockedPrice(AppMarketData market)
        {
            // With no quote there is nothing to lock to, so 0 is returned.
            if (market == null)
            {
                return 0;
            }

            // The order matches itemsInMenu: bid 1–5, ask 1–5, upper limit, lower limit. A menu
            // Tag or PriceTypeIndex is therefore a direct index into this array.
            var marketPrices = new double[]{market.BidPrice1, market.BidPrice2,
                market.BidPrice3,market.BidPrice4,market.BidPrice5,market.AskPrice1,market.AskPrice2,market.AskPrice3,
                market.AskPrice4,market.AskPrice5,market.UpperLmtPrice,market.LowerLmtPrice};

            // With no loaded config, or with lock-price disabled, the last traded price is
            // returned.
            if (lockPriceCfg != null && lockPriceCfg.EnableLockPrice == true)
            {
                // Default tick used when no security is selected.
                double btTick = 0.01;
                // The tick comes from the selected security and is read as the matching class for
                // the asset type.
                if (this.lkueSecurity.SelectedData != null)
                {
                    if (this.assetType == AppAssetType.STOCK)
                    {
                        btTick = (double)((AppInstrumentData)this.lkueSecurity.SelectedData).PriceTick;
                    }
                    else if (assetType == AppAssetType.CREDIT)
                    {
                        btTick = (double)((AppCreditSecurityData)this.lkueSecurity.SelectedData).PriceTick;
                    }
                }
                int index = lockPriceCfg.PriceTypeIndex;
                // An out-of-range index falls through to the last price. For example, ask 1 of
                // 10.00 with FloatTicks 2 and tick 0.01 gives 10.02.
                if (index >= 0 && index < marketPrices.Length)
                    return marketPrices[lockPriceCfg.PriceTypeIndex] + lockPriceCfg.FloatTicks * btTick;
            }
            return market.LastPrice;
        }
        #endregion
        /// <summary>
        /// Regenerates the stock combinations. The next ReInitPriceType call reads them through
        /// UsingCombination.
        /// </summary>
        public void InitstockOPTHelper()
        {
            this.stockOPTHelper.GenOPTWithPriceCombinations();
        }

        /// <summary>
        /// Credit counterpart of InitstockOPTHelper.
        /// </summary>
        public void InitCreditOPTHelper()
        {
            this.creditOPTHelper.GenOPTWithPriceCombinations();
        }

        /// <summary>
        /// Forwards the radio-group change to the host.
        /// </summary>
        private void Rg_CrtSellType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CrtSellTypeChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Forwards a click on the split hint to the host.
        /// </summary>
        private void LcSpitVolume_MouseClick(object sender, MouseEventArgs e)
        {
            OrderSpintSubmited?.Invoke(this, e);
        }

        /// <summary>
        /// Refreshes the price-type combo for a stock security from the helper's current
        /// combinations.
        /// </summary>
        protected void ReInitPriceType(AppInstrumentData monitorSecurity)
        {
            // The list is rebuilt only when the helper reports a change, so the selected price
            // type survives reselection of a similar security.
            if (stockOPTHelper.UpdateSecurity(monitorSecurity))
            {
                List<string> priceTypes = new List<string>();
                this.stockOPTHelper.UsingCombination.ForEach(x => priceTypes.Add(x.SOPT_Name));

                this.cbePriceType.Properties.BeginUpdate();
                this.cbePriceType.Properties.Items.Clear();

                this.cbePriceType.Properties.Items.AddRange(priceTypes);
                this.cbePriceType.Properties.EndUpdate();
                this.cbePriceType.SelectedIndex = 0;
                // Reset because UpdatePriceTitle can leave the caption as "保护价".
                this.lciPrice.Text = "价格"; 
            }
        }

        /// <summary>
        /// Refreshes the price-type combo for a credit security. The list depends on the side as
        /// well as on the security.
        /// </summary>
        protected void ReInitPriceType(AppCreditSecurityData monitorSecurity, bool isDirectionTypeChanged = false)
        {
            // A margin short sell only offers "限价". That branch returns before the helper is
            // consulted.
            if (this.directionType == TTORATstpDirectionType.CreditSell)
            {
                this.cbePriceType.Properties.BeginUpdate();
                this.cbePriceType.Properties.Items.Clear();

                // The single "限价" entry is added directly, without any combination from
                // creditOPTHelper.
                this.cbePriceType.Properties.Items.Add("限价");
                this.cbePriceType.Properties.EndUpdate();
                this.cbePriceType.SelectedIndex = 0;
                return;
            }
            // A direction change forces a rebuild even when the security is the same.
            if (creditOPTHelper.UpdateSecurity(monitorSecurity) || isDirectionTypeChanged)
            {
                List<string> priceTypes = new List<string>();
                this.creditOPTHelper.UsingCombination.ForEach(x => priceTypes.Add(x.SOPT_Name));

                this.cbePriceType.Properties.BeginUpdate();
                this.cbePriceType.Properties.Items.Clear();
                // "盘后定价交易" is dropped from the list for margin buys.
                if (this.directionType == TTORATstpDirectionType.CreditBuy)
                {
                    this.cbePriceType.Properties.Items.AddRange(priceTypes.FindAll(x => x != "盘后定价交易"));
                }
                else
                {
                    this.cbePriceType.Properties.Items.AddRange(priceTypes);
                }

                this.cbePriceType.Properties.EndUpdate();
                this.cbePriceType.SelectedIndex = 0;
                this.lciPrice.Text = "价格";
            }
        }

        /// <summary>
        /// Decides for the panel's asset type whether the volume exceeds the split threshold from
        /// the per-side settings and the security's maxima, then refreshes the estimate and amount.
        /// </summary>
        private void TeVolume_EditValueChanged(object sender, EventArgs e)
        {
            switch (this.assetType)
            {
                case AppAssetType.STOCK:
                    // Split threshold for the current side. It stays 0 when splitting is not
                    // configured.
                    int v = 0;
                    object sc = lkueSecurity.SelectedData;
                    if (sc == null)
                    {
                        this.lcSpitVolumeTip.Visibility = LayoutVisibility.Never;
                        return;
                    }
                    AppInstrumentData curSc = (AppInstrumentData)sc;
                    // The combination found for the combo text supplies the order price type. When
                    // no combination matches the text, the hint is hidden.
                    StockOrderPriceTypeCombination usingCombination = this.GetUsingCombination(InputPriceType);
                    if (usingCombination == null)
                    {
                        this.lcSpitVolumeTip.Visibility = LayoutVisibility.Never;
                        return;
                    }
                    int cfgV = 0;
                    // Limit and market orders have separate per-order maxima.
                    bool isLimitPrice = usingCombination.SOPT_OrderPriceType == MonitorPriceType.LimitPrice;
                    // The hint is computed only when splitting is enabled for this direction.
                    // Otherwise it is hidden.
                    if (this.directionType == TTORATstpDirectionType.Buy && PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.IsRun)
                    {
                        cfgV = isLimitPrice ? curSc.MaxLimitOrderBuyVolume : curSc.MaxMarketOrderBuyVolume;
                        // With CDVolume 1 and a non-negative StandVolume, the threshold is
                        // StandVolume capped at the per-order maximum. Otherwise it is the maximum
                        // itself.
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.CDVolume == 1 && PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.StandVolume >= 0)
                        {
                            v = PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.StandVolume > cfgV ? cfgV : PrivateSettingConfigManager.PrivateSetting.StockCD_Buy.StandVolume;
                        }
                        else
                        {
                            v = cfgV;
                        }
                    }
                    else if (this.directionType == TTORATstpDirectionType.Sell && PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun)
                    {
                        // Sell mirrors buy but uses the sell maxima and the sell split settings.
                        cfgV = isLimitPrice ? curSc.MaxLimitOrderSellVolume : curSc.MaxMarketOrderSellVolume;
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1 && PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
                        {
                            v = PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume > cfgV ? cfgV : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume;
                        }
                        else
                        {
                            v = cfgV;
                        }
                    }
                    else
                    {
                        // Splitting is off for this side, or the side is neither Buy nor Sell, so
                        // the hint is hidden.
                        this.lcSpitVolumeTip.Visibility = LayoutVisibility.Never;
                        return;
                    }
                    // The split hint shows only when the volume exceeds a positive threshold. For
                    // example, StandVolume 50000 with a per-order max of 1000000 gives 50000, so
                    // 60000 shows the hint. A threshold of 0 never shows it.
                    if ((int)teVolume.Value > v && v > 0 && AlwaysShowTips == true)
                    {
                        this.lcSpitVolumeTip.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        this.lcSpitVolumeTip.Visibility = LayoutVisibility.Never;
                    }
                    break;
                case AppAssetType.CREDIT:
                    // Credit follows the same steps with the credit split settings and the credit
                    // security's maxima.
                    int xv = 0;
                    object xc = lkueSecurity.SelectedData;
                    if (xc == null)
                    {
                        this.lcSpitVolumeTip.Visibility = LayoutVisibility.Never;
                        return;
                    }
                    AppCreditSecurityData curCc = (AppCreditSecurityData)xc;
                    CreditOrderPriceTypeCombination usingCc = this.GetCreditUsingCombination(InputPriceType);
                    if (usingCc == null)
                    {
                        this.lcSpitVolumeTip.Visibility = LayoutVisibility.Never;
                        return;
                    }
                    int ccgV = 0;
                    // true selects the limit-order maxima and false the market-order maxima, as in
                    // the stock branch.
                    bool aa = usingCc.SOPT_OrderPriceType == MonitorPriceType.LimitPrice;
                    TTORATstpDirectionType tempDirectionType = this.directionType;
                    // Smart buy is measured against cash-buy or margin-buy limits, depending on
                    // the smart-buy setting.
                    if (this.directionType == TTORATstpDirectionType.CreditSmartEnable)
                    {
                        if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                        {
                            tempDirectionType = TTORATstpDirectionType.Buy;
                        }
                        else
                        {
                            tempDirectionType = TTORATstpDirectionType.CreditBuy;
                        }
                    }
                    if ((tempDirectionType == TTORATstpDirectionType.Buy || tempDirectionType == TTORATstpDirectionType.CreditBuy) && PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.IsRun)
                    {
                        ccgV = aa ? curCc.MaxLimitOrderBuyVolume : curCc.MaxMarketOrderBuyVolume;
                        if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.CDVolume == 1 && PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume >= 0)
                        {
                            xv = PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume > ccgV ? ccgV : PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume;
                        }
                        else
                        {
                            xv = ccgV;
                        }
                    }
                    else if ((this.directionType == TTORATstpDirectionType.Sell || this.directionType == TTORATstpDirectionType.CreditSell) && PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsRun)
                    {
                        // Smart buy never reaches this branch, since it is mapped to a buy side
                        // above and this check reads the real direction.
                        ccgV = aa ? curCc.MaxLimitOrderSellVolume : curCc.MaxMarketOrderSellVolume;
                        if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.CDVolume == 1 && PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume >= 0)
                        {
                            xv = PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume > ccgV ? ccgV : PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume;
                        }
                        else
                        {
                            xv = ccgV;
                        }
                    }
                    else
                    {
                        this.lcSpitVolumeTip.Visibility = LayoutVisibility.Never;
                        return;
                    }
                    if ((int)teVolume.Value > xv && xv > 0 && AlwaysShowTips == true)
                    {
                        this.lcSpitVolumeTip.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        this.lcSpitVolumeTip.Visibility = LayoutVisibility.Never;
                    }
                    break;
                // Other asset types skip the hint and go straight to the recalculations.
                default:
                    break;
            }
            // Reached only through break. The early returns above leave the estimate and amount as
            // they were.
            calcEstMoney();
            calcMoney();
        }

        /// <summary>
        /// Returns null when no current combination has this name.
        /// </summary>
        public StockOrderPriceTypeCombination GetUsingCombination(string name)
        {
            return stockOPTHelper.UsingCombination.Find(x => x.SOPT_Name == name);
        }

        /// <summary>
        /// Credit counterpart of GetUsingCombination, and it also returns null on no match.
        /// </summary>
        public CreditOrderPriceTypeCombination GetCreditUsingCombination(string name)
        {
            return creditOPTHelper.UsingCombination.Find(x => x.SOPT_Name == name);
        }

        /// <summary>
        /// Stays null until InitCreditBrokerSecurities is called. Until then LblCredit_MouseClick
        /// opens nothing.
        /// </summary>
        List<AppCreditBrokerCreditSecurity> brokerCreditSecurityList = null;
        /// <summary>
        /// Keeps the caller's list by reference rather than copying it.
        /// </summary>
        public void InitCreditBrokerSecurities(List<AppCreditBrokerCreditSecurity> dataLists)
        {
            this.brokerCreditSecurityList = dataLists;
        }

        /// <summary>
        /// Sets the credit rows from the asset type and side. It runs from Init, on every price
        /// edit, and after direction and host-driven security changes.
        /// </summary>
        private void InitCreditOption()
        {
            // The credit order-form link row is always hidden here.
            this.lcCredit.Visibility = LayoutVisibility.Never;
            // Non-credit panels hide both credit rows whatever the direction.
            if (this.assetType != AppAssetType.CREDIT)
            {
                this.lciCreditBuyRate.Visibility = LayoutVisibility.Never;
                this.lciCrtSellType.Visibility = LayoutVisibility.Never;
                return;
            }
            // Both credit-buy directions show the rate row. Only margin short sell also shows the
            // quota-type radio group.
            if (directionType == TTORATstpDirectionType.CreditBuy || directionType==TTORATstpDirectionType.CreditSmartEnable)
            {
                this.lciCreditBuyRate.Visibility = LayoutVisibility.Always;
                this.lciCrtSellType.Visibility = LayoutVisibility.Never;
            }
            else if (directionType == TTORATstpDirectionType.CreditSell)
            {
                this.lciCreditBuyRate.Visibility = LayoutVisibility.Always;
                this.lciCrtSellType.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lciCreditBuyRate.Visibility = LayoutVisibility.Never;
                this.lciCrtSellType.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Handles a price change: it notifies listeners for limit prices, refreshes the credit
        /// rows and money labels, and adjusts the HK tick.
        /// </summary>
        private void TePrice_EditValueChanged(object sender, EventArgs e)
        {
            object security = lkueSecurity.SelectedData;
            if (security != null)
            {
                // PriceInputed fires on edits only for limit orders. Prices set for other order
                // types are not reported.
                var priceTypeText = cbePriceType.SelectedItem?.ToString();
                if (!string.IsNullOrEmpty(priceTypeText) && priceTypeText.Equals("限价"))
                {
                    this.PriceInputed?.Invoke(this, e);
                }
            }

            // Credit option rows are refreshed on every price edit.
            InitCreditOption();
            calcEstMoney();
            calcMoney();

            // The security may be null here. InitHKPriceTick returns for null, for credit panels
            // and for non-HK securities.
            InitHKPriceTick(security);
        }

        /// <summary>
        /// Only stock panels can have HK-connect securities here, so other asset types return at
        /// once.
        /// </summary>
        private void InitHKPriceTick(object data)
        {
            if (assetType != AppAssetType.STOCK)
            {
                return;
            }
            // as leaves null for other data types, which skips the update.
            AppInstrumentData monitorSecurity = data as AppInstrumentData;
            if (monitorSecurity != null)
            {
                if (monitorSecurity.IsSHHK || monitorSecurity.IsSZHK)
                {
                    // HK price steps depend on the price level, so the spin increment is
                    // recomputed from the current price.
                    var tick = (decimal)PresenterHelper.GetHKPriceTick((double)tePrice.Value, monitorSecurity.exchangeId);
                    this.tePrice.Properties.Increment = tick;
                }
            }
        }

        /// <summary>
        /// Raised on leaving the price box for any price type, so a host can re-query after manual
        /// entry.
        /// </summary>
        private void TePrice_Leave(object sender, EventArgs e)
        {
            this.PriceInputed?.Invoke(this, e);
        }

        /// <summary>
        /// Shared by the price-type, date and price editors.
        /// </summary>
        private void EnterSwitchToNextControl(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Enter acts as Tab through the price type, date and price fields.
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Handles keys in the volume box: Enter jumps to the submit button, any key clears the
        /// fraction buttons, and digits or backspace also drop the fraction lock.
        /// </summary>
        private void EnterSwitchToInputBtn(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Enter on the volume moves focus to the submit button, not to the next field.
                this.smbtnDirection.Focus();
            }
            // Any key in the volume box clears the fraction buttons.
            disableCkBtn2();

            // Typing a digit or backspace means a manual volume, so the percent lock is released.
            if ((e.KeyCode >= System.Windows.Forms.Keys.D0 && e.KeyCode <= System.Windows.Forms.Keys.D9)
            || (e.KeyCode >= System.Windows.Forms.Keys.NumPad0 && e.KeyCode <= System.Windows.Forms.Keys.NumPad9)
            || e.KeyCode == System.Windows.Forms.Keys.Back)
            {
                this.lcPercentLock.ImageOptions.ImageIndex = 1;
                isPercentLocked = false;
                lockedPercentDivider = -1;
            }
        }

        /// <summary>
        /// Bound to MouseClick, so only mouse clicks on the button raise OrderInputSubmited.
        /// </summary>
        private void SmbtnDirection_MouseClick(object sender, MouseEventArgs e)
        {
            OrderInputSubmited?.Invoke(this, e);
        }

        private void MtShareholder_InvestorChanged(object sender, EventArgs e)
        {
            InvestorChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Adjusts rows for the chosen price type, then notifies listeners and refreshes the
        /// estimate.
        /// </summary>
        private void CbePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The date row and CrsDate are active only for cross-day ("跨日") price types.
            if (this.cbePriceType.Text.Contains("跨日"))
            {
                this.lciCrsDate.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lciCrsDate.Visibility = LayoutVisibility.Never;
            }

            // The lock-price setting icon only applies to limit orders.
            if(this.cbePriceType.Text == "限价")
            {
                this.lci_priceLockSet.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lci_priceLockSet.Visibility = LayoutVisibility.Never;
            }

            // Listeners run after the row visibility has changed.
            PriceTypeChanged?.Invoke(this, e);
            // Only the estimate is refreshed here. In amount mode the amount waits for the next
            // price or volume edit.
            calcEstMoney();
        }

        /// <summary>
        /// Pre-fills the price and sets the price label for a new quote, depending on whether price
        /// protection applies and on the exchange.
        /// </summary>
        public void UpdatePriceTitle(bool ndProtect,AppMarketData market)
        {
            double lastPrice = 0;
            double upperLimitPrice = 0;
            double lowerLimitPice = 0;
            // Without a quote this stays SH and all prices stay 0.
            ToraExchangeType exchangeType = ToraExchangeType.ToraExchange_SH;
            if(market != null)
            {
                lastPrice = market.LastPrice;
                upperLimitPrice = market.UpperLmtPrice;
                lowerLimitPice = market.LowerLmtPrice;
                // ExchangeChar is cast to the exchange enum. With protection on, a value that
                // matches none of the cases below leaves the price and label unchanged.
                exchangeType =(ToraExchangeType)market.ExchangeChar;
            }
            // Without price protection, the price box shows the last price, or 0 when there is no
            // quote.
            if (ndProtect == false)
            {
                this.lciPrice.Visibility = LayoutVisibility.Always;
                this.lciPrice.Text = "价格";
                tePrice.Value = (decimal)lastPrice;
                return;
            }
            // For example, a protected buy with an upper limit of 11.00 on SH pre-fills 11.00, and
            // a protected sell with a lower limit of 9.00 pre-fills 9.00.
            switch (exchangeType)
            {
                case ToraExchangeType.ToraExchange_SH:
                case ToraExchangeType.ToraExchange_BSE:
                    // With protection on SH or BSE, buys default to the upper limit and sells to
                    // the lower limit. Buy, CreditBuy and smart buy count as buys here.
                    if (((TTORATstpDirectionType.Buy == this.directionType)||(TTORATstpDirectionType.CreditBuy == this.directionType)||(TTORATstpDirectionType.CreditSmartEnable == this.directionType)))
                    {
                        tePrice.Value = (decimal)upperLimitPrice;
                    }
                    else
                    {
                        tePrice.Value = (decimal)lowerLimitPice;
                    }
                    // The protection display setting is read per asset type. Other asset types
                    // keep 0.
                    int position = 0;
                    switch (assetType)
                    {
                        case AppAssetType.STOCK:
                            position = PrivateSettingConfigManager.PrivateSetting.Stock.ProtectionPriceInputType;
                            break;
                        case AppAssetType.CREDIT:
                            position = PrivateSettingConfigManager.PrivateSetting.Credit.ProtectionPriceInputType;
                            break;
                        default:
                            break;
                    }
                    // Setting 0 shows the price box relabelled "保护价". Any other setting hides it.
                    if(position == 0)//普通保护价
                    {
                        this.lciPrice.Visibility = LayoutVisibility.Always;
                        this.lciPrice.Text = "保护价";
                    }
                    else
                    {
                        this.lciPrice.Visibility = LayoutVisibility.Never;
                    }
                    break;
                // For SZ the price box is hidden whenever protection is on.
                case ToraExchangeType.ToraExchange_SZ:
                    // Unlike SH and BSE, no price is written for SZ, so the price box keeps its
                    // previous value while hidden.
                    this.lciPrice.Visibility = LayoutVisibility.Never;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Copies the available volume into the volume box and selects "全部".
        /// </summary>
        private void LbMaxVolume_MouseClick(object sender, MouseEventArgs e)
        {
            // Checking "全部" afterwards raises the percent handler, which refills the volume with
            // divider 1 unless a fraction is locked.
            teVolume.Text = this.maxVolume.ToString();
            // If "全部" is already checked no change event fires, so the raw maximum written above
            // stays in the box.
            this.ckbtnAll.Checked = true;
        }

        /// <summary>
        /// Replaces the lookup's candidate list. The current selection and inputs are left as they
        /// are.
        /// </summary>
        public void UpdateSecuritySrc(object securitySrc)
        {
            this.lkueSecurity.InitDataSource(securitySrc);
        }


        /// <summary>
        /// Unchecks all five buttons and greys them. It is called only through disableCkBtn2, which
        /// detaches the percent handler first.
        /// </summary>
        void disableCkBtn()
        {
            ckbtnAll.Checked = false;
            ckbtnHalf.Checked = false;
            ckbtnOneThird.Checked = false;
            ckbtnQuarter.Checked = false;
            ckbtnOneFive.Checked = false;
            updateCheckButtonBackColor(-1);
        }

        void disableCkBtn2()
        {
            // Unhooks the percent handler while clearing the buttons. Otherwise each cleared
            // button would rerun the percent calculation.
            ckbtnAll.CheckedChanged -= CkbtnPercent_CheckedChanged;
            ckbtnHalf.CheckedChanged -= CkbtnPercent_CheckedChanged;
            ckbtnOneThird.CheckedChanged -= CkbtnPercent_CheckedChanged;
            ckbtnQuarter.CheckedChanged -= CkbtnPercent_CheckedChanged;
            ckbtnOneFive.CheckedChanged -= CkbtnPercent_CheckedChanged;
            disableCkBtn();
            ckbtnAll.CheckedChanged += CkbtnPercent_CheckedChanged;
            ckbtnHalf.CheckedChanged += CkbtnPercent_CheckedChanged;
            ckbtnOneThird.CheckedChanged += CkbtnPercent_CheckedChanged;
            ckbtnQuarter.CheckedChanged += CkbtnPercent_CheckedChanged;
            ckbtnOneFive.CheckedChanged += CkbtnPercent_CheckedChanged;
        }

        /// <summary>
        /// Applies the chosen fraction of the available volume, unless a fraction is locked.
        /// </summary>
        private void CkbtnPercent_CheckedChanged(object sender, EventArgs e)
        {
            // While a fraction is locked, button changes do not recompute. The locked divider is
            // applied from other events instead.
            if (isPercentLocked) return;
            // Stays 1 when no button is checked, so the full available volume is applied.
            int divider = 1;
            if (ckbtnAll.Checked)
            {
                divider = 1;
            }
            else if (ckbtnHalf.Checked)
            {
                divider = 2;
            }
            else if (ckbtnOneThird.Checked)
            {
                divider = 3;
            }
            else if (ckbtnQuarter.Checked)
            {
                divider = 4;
            }
            else if (ckbtnOneFive.Checked)
            {
                divider = 5;
            }
            // Remembered so PercentLock_Click can lock the latest choice.
            currPercentDivider = divider;

            // Divider 1–5 maps to button index 0–4 in updateCheckButtonBackColor.
            this.updateCheckButtonBackColor(divider - 1);

            HandlePercentCalculate(divider);
        }

        /// <summary>
        /// Greys all five buttons, then highlights the one at btnID, where 0 is "全部" and 4 is
        /// "1/5".
        /// </summary>
        void updateCheckButtonBackColor(int btnID)
        {
            var btns = new CheckButton[] { ckbtnAll, ckbtnHalf, ckbtnOneThird, ckbtnQuarter, ckbtnOneFive };
            foreach (var curbtn in btns)
            {
                curbtn.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            }
            // -1 greys every button.
            if (btnID >= 0)
            {
                btns[btnID].Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }

        /// <summary>
        /// Applies a security picked in the lookup: it resets the price, sets the inputs, notifies
        /// listeners, reloads shareholders and node, and resets or re-applies the volume.
        /// </summary>
        private void LkueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            // The price is reset before updateIptProp, so the new security's tick and mask are
            // applied to a cleared value.
            tePrice.Value = 0M;
            updateIptProp(e.SelectedDataRow);
            // Recomputes the split hint for the new security with the current volume.
            TeVolume_EditValueChanged(null, null);

            // Listeners see the security after the panel has applied its lot, tick and price
            // types.
            SecurityUpdated?.Invoke(this, e);

            // Refreshes the amount for the default lot when amount mode is active.
            calcMoney();

            // Reloads shareholders for the new security's exchange using the lookup's current
            // selection.
            UpdateShareholder(lkueSecurity.SelectedData);

            // A locked fraction is re-applied to the new security. Otherwise the default lot set
            // by updateIptProp is cleared to 0.
            if (isPercentLocked && lockedPercentDivider != -1)
            {
                HandlePercentCalculate(lockedPercentDivider);
            }
            else
            {
                teVolume.Text = "0";
            }

            // Runs last. A node change raises CbNode_SelectedIndexChanged, which reloads the
            // shareholder list for the new node.
            SetNodeValueBySecurity();
        }

        /// <summary>
        /// Checks the inputs, opens the split dialog with the current price and volume, and
        /// forwards the dialog's orders as one list.
        /// </summary>
        private void LblDismant_MouseClick(object sender, MouseEventArgs e)
        {
            var sc = lkueSecurity.SelectedData;
            if (sc == null)
            {
                MessageBox.Show("股票代码不正确...");
                return;
            }
            // Splitting needs an entered limit price.
            if (string.IsNullOrEmpty(this.InputPrice) || !this.InputPriceType.Equals("限价"))
            {
                MessageBox.Show("金字塔拆单委托价格类型仅支持限价...");
                return;
            }
            if (this.teVolume.Value <= 0)
            {
                MessageBox.Show("数量不正确...");
                return;
            }

            // Refuses when no node can be resolved for the current asset type.
            if(string.IsNullOrEmpty(this.CurrentNodeID))
            {
                MessageBox.Show("无效的节点");
                return;
            }

            // Stock and credit branches differ only in the security class handed to the dialog.
            if (assetType == AppAssetType.STOCK)
            {
                AppInstrumentData instrument = (AppInstrumentData)sc;
                double newPrice;
                double.TryParse(tePrice.Text, out newPrice);
                // An empty or non-positive price falls back to the previous close for the split
                // dialog.
                if (newPrice <= 0)
                {
                    newPrice = instrument.PreClosePrice;
                }
                int newVolume;
                // A volume that cannot be parsed becomes 0 here. The Value check above has already
                // rejected non-positive values.
                int.TryParse(teVolume.Text, out newVolume);
                StockDismantForm frmDismant = new StockDismantForm(newPrice, newVolume, this.directionType, instrument);
                // Only DialogResult.Yes submits. Any other way of closing the dialog drops the
                // split.
                if (frmDismant.ShowDialog() == DialogResult.Yes)
                {
                    var datasrc = frmDismant.OrderSrc;
                    // A null order list from the dialog submits nothing.
                    if (datasrc != null)
                    {
                        this.OrderInputSubmitParaList(datasrc);
                    }
                }
            }
            else if (assetType == AppAssetType.CREDIT)
            {
                // Credit counterpart of the stock branch, with the same previous-close fallback.
                AppCreditSecurityData instrument = (AppCreditSecurityData)sc;
                double newPrice;
                double.TryParse(tePrice.Text, out newPrice);
                if (newPrice <= 0)
                {
                    newPrice = instrument.PreClosePrice;
                }
                int newVolume;
                int.TryParse(teVolume.Text, out newVolume);
                StockDismantForm frmDismant = new StockDismantForm(newPrice, newVolume, this.directionType, instrument);
                if (frmDismant.ShowDialog() == DialogResult.Yes)
                {
                    var datasrc = frmDismant.OrderSrc;
                    if (datasrc != null)
                    {
                        this.OrderInputSubmitParaList(datasrc);
                    }
                }
            }

        }

        /// <summary>
        /// Opens the credit order form for the selected security when the broker's list allows the
        /// current side.
        /// </summary>
        private void LblCredit_MouseClick(object sender, MouseEventArgs e)
        {
            bool canOpenOrderForm = false;
            string secPrmKey = "";
            // Without a broker list, or without a selected security, canOpenOrderForm stays false
            // and nothing opens.
            if (brokerCreditSecurityList != null)
            {
                var sc = lkueSecurity.SelectedData;
                if (sc != null)
                {
                    AppCreditSecurityData security = (AppCreditSecurityData)sc;
                    // Matches by security and exchange against the broker's credit-security list.
                    var temp = brokerCreditSecurityList.Find(x => x.SecurityID == security.SecurityID && x.ExchangeID == security.ExchangeID);
                    if (temp != null)
                    {
                        secPrmKey = security.PrmKey;
                        // The order form opens only when the broker marks the direction with "是".
                        // Other directions never open it.
                        if (directionType == TTORATstpDirectionType.Buy)
                        {
                            canOpenOrderForm = temp.CreditBuyBoolStr.Equals("是");
                        }
                        else if (directionType == TTORATstpDirectionType.Sell)
                        {
                            canOpenOrderForm = temp.CreditSellBoolStr.Equals("是");
                        }
                    }
                }
            }
            if (canOpenOrderForm)
            {
                // The request goes out as a cross-DLL message carrying the security key and side,
                // not as an event of this control.
                NtfyOrderFormMsg ntfyOrderFormMsg = new NtfyOrderFormMsg(CrossDllMessageType.NtfyOrderForm);
                ntfyOrderFormMsg.secPrmKey = secPrmKey;
                ntfyOrderFormMsg.directionType = directionType;
                CrossDllMessageHandler.Instance.SendMessage(ntfyOrderFormMsg);
            }
        }

        /// <summary>
        /// Applies a new security's lot size, price tick, display precision and price types to the
        /// inputs, and remembers the security for the board checks in HandlePercentCalculate.
        /// </summary>
        void updateIptProp(object data)
        {
            // Runs before the null check, so clearing the security also hides the tip row.
            if (data != null && AlwaysShowTips == true)
            {
                this.lciTips.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lciTips.Visibility = LayoutVisibility.Never;
            }
            if (data == null)
            {
                return;
            }
            try
            {
                if (assetType == AppAssetType.STOCK)
                {

                    // Stored for HandlePercentCalculate's minimum-volume check on BSE and SHKC
                    // boards.
                    AppInstrumentData monitorSecurity = (AppInstrumentData)data;
                    Mysecurity = monitorSecurity;
                    // A default of one lot is filled in only when the volume is empty, so a typed
                    // volume is kept.
                    if (teVolume.Value == 0)
                    {
                        teVolume.Value = (decimal)monitorSecurity.OrderBuyUnit;
                    }
                    // The spin arrows step by one lot.
                    this.teVolume.Properties.Increment = monitorSecurity.OrderBuyUnit;
                    // Remembered for whole-lot rounding in HandlePercentCalculate.
                    buyUnitVol = monitorSecurity.OrderBuyUnit;
                    decimal tick = monitorSecurity.PriceTick;
                    // The spin arrows step the price by one tick.
                    tePrice.Properties.Increment = tick;
                    // A tick of 1 or more keeps the existing mask.
                    if (tick < 1.0M)
                    {
                        string tickStr = tick.ToString();
                        if (tickStr.IndexOf('.') >= 0)
                        {
                            // Decimal places come from the tick text. "0.01" has length 4, so the
                            // mask becomes "f2"; "0.001" gives "f3".
                            tePrice.Properties.EditMask = string.Format("f{0}", tickStr.Length - 2);
                            tePrice.Properties.DisplayFormat.FormatString = string.Format("f{0}", tickStr.Length - 2);
                        }
                    }

                    // Rebuilds the price-type list for the new security.
                    ReInitPriceType(monitorSecurity);
                }
                else if (assetType == AppAssetType.CREDIT)
                {
                    // Credit mirrors the stock branch with BuyTradingUnit as the lot and a double
                    // tick.
                    AppCreditSecurityData monitorSecurity = (AppCreditSecurityData)data;
                    MyCreditsecurity = monitorSecurity;
                    if (teVolume.Value == 0)
                    {
                        teVolume.Value = (decimal)monitorSecurity.BuyTradingUnit;
                    }
                    this.teVolume.Properties.Increment = monitorSecurity.BuyTradingUnit;
                    buyUnitVol = monitorSecurity.BuyTradingUnit;
                    // The mask is derived from the tick text in the same way as the stock branch.
                    double tick = monitorSecurity.PriceTick;
                    tePrice.Properties.Increment = (decimal)tick;
                    if (tick < 1.0)
                    {
                        string tickStr = tick.ToString();
                        if (tickStr.IndexOf('.') >= 0)
                        {
                            tePrice.Properties.EditMask = string.Format("f{0}", tickStr.Length - 2);
                            tePrice.Properties.DisplayFormat.FormatString = string.Format("f{0}", tickStr.Length - 2);
                        }
                    }
                    ReInitPriceType(monitorSecurity);
                }
            }
            catch
            {
            }
        }

        public void UpdateExchangeForMtShareholder(ToraExchangeType exchangeType)
        {
        }

        /// <summary>
        /// Switches the order side, restyles the submit button and the available-volume caption,
        /// rechecks the split hint, and refreshes credit rates, rows, price types and the lock
        /// config.
        /// </summary>
        public void UpdateDirection(TTORATstpDirectionType tstpDirectionType, string text = "")
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                // The whole update runs on the UI thread, so directionType changes together with
                // the controls that depend on it.
                directionType = tstpDirectionType;

                // An empty text keeps the default caption for the side, and stock and credit
                // panels use different default captions for Buy and Sell.
                switch (directionType)
                {


                    case TTORATstpDirectionType.Buy:
                        if (assetType == AppAssetType.STOCK)
                        {
                            // A non-empty caption overrides the default button text.
                            smbtnDirection.Text = "" != text ? text : "买入";
                        }
                        else
                        {
                            smbtnDirection.Text = "" != text ? text : "担保品买入";
                        }
                        smbtnDirection.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                        lciMaxVolume.Text = "可买";
                        // Called with null args to re-evaluate the split hint for the new side.
                        TeVolume_EditValueChanged(null, null);
                        break;
                    case TTORATstpDirectionType.Sell:
                        if (assetType == AppAssetType.STOCK)
                        {
                            smbtnDirection.Text = "" != text ? text : "卖出";
                        }
                        else
                        {
                            smbtnDirection.Text = "" != text ? text : "担保品卖出";
                        }
                        smbtnDirection.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                        lciMaxVolume.Text = "可卖";
                        TeVolume_EditValueChanged(null, null);
                        break;
                    // Credit sides have no stock variant, so their captions do not depend on
                    // assetType.
                    case TTORATstpDirectionType.CreditBuy:
                        smbtnDirection.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                        smbtnDirection.Text = "" != text ? text : "融资买入";
                        lciMaxVolume.Text = "可买";
                        TeVolume_EditValueChanged(null, null);
                        // Shows the interest or fee rate that matches the new credit side.
                        UpdateRate();
                        break;
                    case TTORATstpDirectionType.CreditSell:
                        smbtnDirection.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                        smbtnDirection.Text = "" != text ? text : "融券卖出";
                        lciMaxVolume.Text = "可卖";
                        TeVolume_EditValueChanged(null, null);
                        UpdateRate();
                        break;
                    case TTORATstpDirectionType.CreditSmartEnable:
                        smbtnDirection.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                        smbtnDirection.Text = "" != text ? text : "智能买入";
                        lciMaxVolume.Text = "可买";
                        TeVolume_EditValueChanged(null, null);
                        UpdateRate();
                        break;
                    default:
                        break;
                }
                // Credit rows, the credit price types and the lock-price config all depend on
                // direction, so they are refreshed after it changes.
                this.InitCreditOption();
                // Stock panels keep their price types. Only the credit list depends on the side.
                if (this.lkueSecurity.SelectedData != null&& assetType == AppAssetType.CREDIT)
                {
                    this.ReInitPriceType((AppCreditSecurityData)this.lkueSecurity.SelectedData, true); 
                }
                // Lock-price settings are stored per asset type and direction.
                RefLockPriceCfg();
            });

            // Runs synchronously, so the new side is in effect when UpdateDirection returns.
            UpdateGuiByIvk(mi);


        }

        /// <summary>
        /// Sets a security pushed by the host. Unlike the lookup-close path, it does not itself
        /// reset the price or volume, recheck the split hint or raise SecurityUpdated.
        /// </summary>
        public void UpdateSecurity(string securityKey, object security)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                // The lookup is set before updateIptProp, so defaults, shareholder and node are
                // derived from the same security.
                lkueSecurity.SetupEditValue(securityKey);
                updateIptProp(security);
                this.InitCreditOption();

                this.UpdateShareholder(security);
                SetNodeValueBySecurity();

            });

            UpdateGuiByIvk(mi);
        }

        /// <summary>
        /// A changed value goes through TePrice_EditValueChanged, like a typed edit.
        /// </summary>
        public void UpdatePrice(double priceTx)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                tePrice.Value = (decimal)priceTx;
            });

            UpdateGuiByIvk(mi);
        }

        /// <summary>
        /// Latest available volume for the current direction, as shown in lbMaxVolume.
        /// </summary>
        int maxVolume = 0;

        /// <summary>
        /// Lot size of the current security. It stays 0 until one is selected, which skips lot
        /// rounding.
        /// </summary>
        int buyUnitVol;

        /// <summary>
        /// Takes text, which the spin edit parses. A changed value then refreshes the hint and the
        /// money labels through the volume handler.
        /// </summary>
        public void UpdateVolume(string volumeTx)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                teVolume.Text = volumeTx;
            });

            UpdateGuiByIvk(mi);
        }

        /// <summary>
        /// Fills the combo straight from the caller's list and bypasses the helpers.
        /// GetUsingCombination still finds only names the helper also holds.
        /// </summary>
        public void UpdatePriceTypes(List<string> priceTypes)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                this.cbePriceType.Properties.BeginUpdate();
                this.cbePriceType.Properties.Items.Clear();
                foreach (var priceType in priceTypes)
                {
                    this.cbePriceType.Properties.Items.Add(priceType);
                }
                this.cbePriceType.Properties.EndUpdate();
                // The first supplied type becomes the active one.
                this.cbePriceType.SelectedIndex = 0;
            });

            UpdateGuiByIvk(mi);
        }

        /// <summary>
        /// Selects an investor and shareholder by value without marshalling to the UI thread.
        /// </summary>
        public void UpdateInvestorAndShareholder(string investorID, string shareholderID)
        {
            // Not marshaled, so it must be called on the UI thread.
            mtInvsetorId.EditValue = investorID;
            // Set after the investor, so a shareholder reload raised by the investor change does
            // not replace it.
            mtShareholder.EditValue = shareholderID;
        }

        /// <summary>
        /// Shows a new available volume for the current side and then follows it with the locked
        /// fraction or clears the fraction buttons.
        /// </summary>
        public void UpdateMaxVolume(int maxVol, TTORATstpDirectionType tstpDirectionType)
        {
            // Shares are shown as "股" by default, and special-unit securities as "张".
            string unitTx = "股";
            var sc = lkueSecurity.SelectedData;
            if (sc == null)
            {
                return;
            }
            if (assetType == AppAssetType.STOCK)
            {
                AppInstrumentData monitorSecurity = (AppInstrumentData)sc;
                if (monitorSecurity.IsSpecialUnit())
                {
                    unitTx = "张";
                }
            }
            else if (assetType == AppAssetType.CREDIT)
            {
                AppCreditSecurityData monitorSecurity = (AppCreditSecurityData)sc;
                if (monitorSecurity.IsSpecialUnit())
                {
                    unitTx = "张";
                }
            }
            // The reported side is compared with an effective side, because smart buy is mapped to
            // cash buy or margin buy first.
            TTORATstpDirectionType temp = this.directionType;
            // Smart buy reports its maximum under cash-buy or margin-buy, depending on the
            // setting. It is compared under that direction.
            if (this.directionType == TTORATstpDirectionType.CreditSmartEnable)
            {
                if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                {
                    temp = TTORATstpDirectionType.Buy;
                }
                else
                {
                    temp = TTORATstpDirectionType.CreditBuy;
                }
            }
            // Updates for another direction, or with an unchanged maximum, are ignored.
            if (tstpDirectionType == temp)
            {
                // An unchanged maximum skips the label update and leaves the volume alone.
                if (maxVol != maxVolume)
                {
                    // With a locked fraction the volume follows the new maximum. Otherwise the
                    // fraction buttons are cleared and the volume is left alone.
                    if (isPercentLocked && lockedPercentDivider != -1)
                    {
                        maxVolume = maxVol;

                        // Marshals with Invoke directly, so the control handle must already exist.
                        this.Invoke(new EventHandler((object a, EventArgs b) =>
                        {
                            lbMaxVolume.Text = string.Format("{0}", maxVolume) + "  " + unitTx;
                            HandlePercentCalculate(lockedPercentDivider);
                        }));
                    }
                    else
                    {
                        maxVolume = maxVol;
                        this.Invoke(new EventHandler((object a, EventArgs b) =>
                        {
                            lbMaxVolume.Text = string.Format("{0}", maxVolume) + "  " + unitTx;
                            disableCkBtn2();
                        }));
                    }
                }
            }
        }

        /// <summary>
        /// Like UpdateMaxVolume but triggered by a position click: it compares the real side, can
        /// force a refresh with checkVol false, and on sells resets the volume.
        /// </summary>
        public void UpdateMaxVolumeForPositionClick(int maxVol, TTORATstpDirectionType tstpDirectionType, bool checkVol = true)
        {
            string unitTx = "股";
            var sc = lkueSecurity.SelectedData;
            if (sc == null)
            {
                return;
            }
            if (assetType == AppAssetType.STOCK)
            {
                AppInstrumentData monitorSecurity = (AppInstrumentData)sc;
                if (monitorSecurity.IsSpecialUnit())
                {
                    unitTx = "张";
                }
            }
            else if (assetType == AppAssetType.CREDIT)
            {
                AppCreditSecurityData monitorSecurity = (AppCreditSecurityData)sc;
                if (monitorSecurity.IsSpecialUnit())
                {
                    unitTx = "张";
                }
            }
            // Smart buy is not mapped here, so it matches only a reported CreditSmartEnable.
            if (tstpDirectionType == this.directionType)
            {
                // checkVol false forces a refresh even when the maximum is unchanged.
                if (checkVol && maxVol == maxVolume)
                {
                    return;
                }
                // Stored before marshalling, so the invoker reads the new value.
                maxVolume = maxVol;
                MethodInvoker mi = new MethodInvoker(() =>
                {
                    lbMaxVolume.Text = string.Format("{0}", maxVolume) + "  " + unitTx;
                    // On sells a position click resets the volume, to the locked fraction of the
                    // new holding or to 0.
                    if (this.directionType == TTORATstpDirectionType.Sell || this.directionType == TTORATstpDirectionType.CreditSell)
                    {
                        if (isPercentLocked && lockedPercentDivider != -1)
                        {
                            HandlePercentCalculate(lockedPercentDivider);
                        }
                        else
                        {
                            teVolume.Text = "0";
                        }
                    }
                });
                UpdateGuiByIvk(mi);
            }
        }

        /// <summary>
        /// Collects the panel's side, accounts, security, price type, date, price, volume, quota
        /// and combination into one order request.
        /// </summary>
        public StockOrderInputSubmitPara GetOrderInputSubmitPara()
        {
            double priceTx;
            // An unparsable price or volume is submitted as 0.
            double.TryParse(tePrice.Text, out priceTx);


            int volumeTx;
            // TryParse leaves 0 for text it cannot parse, so such input is sent as volume 0.
            int.TryParse(teVolume.Text, out volumeTx);

            object sc = null;
            ApiCreditQuotaType creditQuotaType = ApiCreditQuotaType.Normal;
            if (assetType == AppAssetType.STOCK)
            {
                // Null when the combo text matches no combination. PriceType still carries the
                // text.
                sc = this.GetUsingCombination(this.cbePriceType.Text);
            }
            else if (assetType == AppAssetType.CREDIT)
            {
                sc = this.GetCreditUsingCombination(this.cbePriceType.Text);
                // Only credit orders read the radio group. Index 1 selects the special quota;
                // stock orders stay Normal.
                if (this.rg_CrtSellType.SelectedIndex == 1)
                {
                    creditQuotaType = ApiCreditQuotaType.Special;
                }
            }
            // Security is the lookup's selected object as it is, which may be null.
            StockOrderInputSubmitPara para = new StockOrderInputSubmitPara
            {
                DirectionType = directionType,
                InvestorID = this.InvestorID,
                ShareholderID = this.ShareholderID,
                Security = lkueSecurity.SelectedData,
                PriceType = cbePriceType.Text,
                CrsDate = this.CrsDate,
                Price = priceTx,
                Volume = volumeTx,
                CreditQuotaType = creditQuotaType,
                OrderPriceTypeCombination = sc,

            };
            return para;
        }

        /// <summary>
        /// Wraps each split row into an order that copies the panel's fields. Unlike
        /// GetOrderInputSubmitPara, it sets no combination and reads the quota radio group for
        /// stock panels too.
        /// </summary>
        public void OrderInputSubmitParaList(List<APPStockDismantOrderData> orderParaList)
        {
            List<StockOrderInputSubmitPara> paralist = new List<StockOrderInputSubmitPara>();
            if (orderParaList != null)
            {
                for (int i = 0; i < orderParaList.Count; i++)
                {
                    // Each split child copies the panel's account, security and price type. Only
                    // price and volume come from the split row.
                    StockOrderInputSubmitPara para = new StockOrderInputSubmitPara
                    {
                        DirectionType = directionType,
                        InvestorID = this.InvestorID,
                        ShareholderID = this.ShareholderID,
                        Security = lkueSecurity.SelectedData,
                        PriceType = cbePriceType.Text,
                        CrsDate = this.CrsDate,
                        Price = orderParaList[i].OrderPrice,
                        Volume = orderParaList[i].OrderVolume,
                        CreditQuotaType = rg_CrtSellType.SelectedIndex == 0 ? ApiCreditQuotaType.Normal : ApiCreditQuotaType.Special
                    };
                    // Rows are kept in the dialog's order.
                    paralist.Add(para);
                }
                // Raised once with the whole list, even when the dialog returned an empty list.
                OrderInputDismantSubmited(paralist);
            }


        }



        /// <summary>
        /// Runs the invoker on the UI thread, through Invoke from other threads and directly
        /// otherwise.
        /// </summary>
        private void UpdateGuiByIvk(MethodInvoker mi)
        {
            // Synchronous, so callers see the update applied before they continue.
            if (this.InvokeRequired)
            {
                this.Invoke(mi);
            }
            else
            {
                mi();
            }
        }




        /// <summary>
        /// Last rate pushed by the host. UpdateRate shows "0.00%" until one arrives.
        /// </summary>
        AppCreditInvestorCreditInterestRateData mCreditRate;
        /// <summary>
        /// Stores the rate and refreshes the label when possible.
        /// </summary>
        public void UpdateCreditInterestRate(AppCreditInvestorCreditInterestRateData creditRate)
        {
            mCreditRate = creditRate;
            // The rate is always stored. The label is refreshed only once the handle exists;
            // before that, the stored rate appears on the next UpdateRate.
            if (this.IsHandleCreated)
            {
                MethodInvoker mi = new MethodInvoker(() =>
                {
                    UpdateRate();
                });
                if (this.InvokeRequired)
                {
                    // Asynchronous, so the caller's thread does not wait for the UI.
                    this.BeginInvoke(mi);
                }
                else
                {
                    mi();
                }
            }
        }

        /// <summary>
        /// Sets the rate caption and value for the current credit side.
        /// </summary>
        public void UpdateRate()
        {
            // Smart buy shows the margin-buy rate. Directions other than credit buy and credit
            // sell leave the label as it was.
            if (directionType == TTORATstpDirectionType.CreditBuy || directionType == TTORATstpDirectionType.CreditSmartEnable)
            {
                lciCreditBuyRate.Text = "融资利率";
                if (mCreditRate != null)
                {
                    // "P2" formats a fraction as a percentage. For example, 0.0345 becomes
                    // "3.45%".
                    lcCreditBuyRate.Text = mCreditRate.InterestRate.ToString("P2") ?? "";
                }
                else
                {
                    // For example, margin buy without a stored rate shows "融资利率" with "0.00%".
                    lcCreditBuyRate.Text = "0.00%";
                }
            }
            else if (directionType == TTORATstpDirectionType.CreditSell)
            {
                lciCreditBuyRate.Text = "融券利率";
                if (mCreditRate != null)
                {
                    lcCreditBuyRate.Text = mCreditRate.FeeRate.ToString("P2") ?? "";
                }
                else
                {
                    lcCreditBuyRate.Text = "0.00%";
                }
            }

        }

        /// <summary>
        /// Sets the radio index from a quota char, which raises CrtSellTypeChanged when the index
        /// changes.
        /// </summary>
        public void UpdateCrtSellType(char creditQuotaType)
        {
            // Normal maps to index 0. Any other quota type maps to 1.
            this.rg_CrtSellType.SelectedIndex = creditQuotaType == (char)ApiCreditQuotaType.Normal ? 0 : 1;
        }

        /// <summary>
        /// Moves focus to the field the user most likely edits next for the current price type, and
        /// selects its text for overtyping.
        /// </summary>
        public void FocusOnPriceOrVolumeAfterDirectionSwitch()
        {
            // Limit orders start at the price field. Other types need only a volume.
            if (this.cbePriceType.Text == "限价")
            {
                this.tePrice.Focus();
                this.tePrice.SelectAll();
            }
            else
            {
                this.teVolume.Focus();
                this.teVolume.SelectAll();
            }
        }



        /// <summary>
        /// Opens the lock-price dialog for the current side, with the selected security's tick or
        /// 0.01 when none is selected.
        /// </summary>
        private void lcLockPriceSet_Click(object sender, EventArgs e)
        {
            double btTick = 0.01;
            if (this.lkueSecurity.SelectedData != null)
            {
                if (this.assetType == AppAssetType.STOCK)
                {
                    btTick = (double)((AppInstrumentData)this.lkueSecurity.SelectedData).PriceTick;
                }
                else if (assetType == AppAssetType.CREDIT)
                {
                    btTick = (double)((AppCreditSecurityData)this.lkueSecurity.SelectedData).PriceTick;
                }
            }
            // The dialog is given the asset type and tick, so it can show offsets in price terms.
            LockPriceConfigForm lockPriceConfigForm = new LockPriceConfigForm(false) { AssetType = this.assetType, tick = btTick };
            // The dialog starts from the settings of the current side.
            lockPriceConfigForm.InitLockPriceSet(this.directionType);

            lockPriceConfigForm.TopMost = true;
            lockPriceConfigForm.ShowDialog();

            // Reloaded after the dialog closes, so saved changes take effect at once.
            RefLockPriceCfg();
        }

        /// <summary>
        /// 刷新价格锁定设置
        /// </summary>
        public void RefLockPriceCfg()
        {
            // Load fills the shared LockPriceConfig.Cfg for this asset type and direction.
            // lockPriceCfg then refers to that shared instance.
            Jallazo.Common.MetaData.LockPriceConfig.Cfg.Load(this.assetType, this.directionType);
            this.lockPriceCfg = Jallazo.Common.MetaData.LockPriceConfig.Cfg;
            // Image index 0 shows the lock icon, 1 the unlocked one.
            if (this.lockPriceCfg.EnableLockPrice)
            {
                this.lcLockPriceSet.ImageOptions.ImageIndex = 0;
            }
            else
            {
                this.lcLockPriceSet.ImageOptions.ImageIndex = 1;
            }
        }

        /// <summary>
        /// 刷新资金账号
        /// </summary>
        public void RefInvsertor()
        {
            // Investors are reloaded first, so UpdateShareholder filters by the newly selected
            // investor.
            this.InitInvestors();
            if (this.lkueSecurity.SelectedData != null)
            {
                // Both branches pass the same object. The casts check that it is the class
                // expected for the asset type.
                if (assetType == AppAssetType.STOCK)
                {
                    AppInstrumentData monitorSecurity = (AppInstrumentData)this.lkueSecurity.SelectedData;
                    this.UpdateShareholder(monitorSecurity);
                }
                else if (assetType == AppAssetType.CREDIT)
                {
                    AppCreditSecurityData monitorSecurity = (AppCreditSecurityData)this.lkueSecurity.SelectedData;
                    this.UpdateShareholder(monitorSecurity);
                }
            }
        }

        /// <summary>
        /// 根据投资者代码和证券信息更新股东账号
        /// </summary>
        public void UpdateShareholder(object security = null)
        {
            // Resolves the security, then builds the shareholder list for its exchange and selects
            // the saved default or the first entry. Without an exchange it falls back to the
            // unfiltered list.
            object sc = security;
            // With no argument, uses the security currently in the lookup.
            if (sc == null)
            {
                sc = lkueSecurity.SelectedData;
            }
            string userid = string.Empty;
            string nodeid = string.Empty;
            // A blank char marks "no exchange" and stays blank for a null security or one of the
            // wrong class.
            char exchangid = ' ';
            if (assetType == AppAssetType.STOCK && sc != null)
            {
                AppInstrumentData instrument = sc as AppInstrumentData;
                if (instrument != null)
                {
                    // The user and node IDs are needed only to form the default-shareholder key.
                    userid = Global.LoginedStockUserId;
                    nodeid = CurrentNodeID;
                    exchangid = instrument.exchangeId;
                }
            }
            else if (assetType == AppAssetType.CREDIT && sc != null)
            {
                var instrument = sc as AppCreditSecurityData;
                if (instrument != null)
                {
                    userid = Global.LoginedCreditUserId;
                    nodeid = CurrentNodeID;
                    exchangid = instrument.ExchangeID;
                }
            }

            // A blank exchange means there is no usable security. The unfiltered shareholder list
            // for the investor is loaded instead.
            if (exchangid != ' ')
            {
                // The list is restricted to the current investor and the security's exchange.
                List<string> stockShareholder = LoginAccountManager.Default.GetStockShareholderAll(assetType, this.InvestorID, exchangid);

                this.mtShareholder.Properties.BeginUpdate();
                this.mtShareholder.Properties.Items.Clear();
                this.mtShareholder.Properties.Items.AddRange(stockShareholder);
                this.mtShareholder.Properties.EndUpdate();

                if (!string.IsNullOrEmpty(userid) && !string.IsNullOrEmpty(nodeid))
                {
                    // Default-shareholder key, for example
                    // "STOCK_<user>_<investor>_<node>_<exchange>". A default saved for one node or
                    // exchange does not apply to another.
                    var key = string.Format("{0}_{1}_{2}_{3}_{4}", this.assetType, userid, this.InvestorID, nodeid, exchangid);
                    string shareholderID = string.Empty;
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                    {
                        shareholderID = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
                    }
                    // The saved default is used only while it is still in the freshly loaded list.
                    // Otherwise the first shareholder is selected.
                    if (!string.IsNullOrEmpty(shareholderID) && stockShareholder.Contains(shareholderID))
                    {
                        this.mtShareholder.EditValue = shareholderID;
                    }
                    else
                    {
                        this.mtShareholder.SelectedIndex = 0;
                        // Raised by hand so ShareholderIDChanged fires even when index 0 was
                        // already selected.
                        MtShareholder_SelectedIndexChanged(null, null);
                    }
                }
                else
                {
                    // Without a user or node ID no saved default can be looked up, so the first
                    // shareholder is taken.
                    this.mtShareholder.SelectedIndex = 0;
                    MtShareholder_SelectedIndexChanged(null, null);
                }

                // The shareholder row is shown only when there is a real choice.
                if (stockShareholder.Count > 1)
                {
                    this.lciMtShareholder.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    this.lciMtShareholder.Visibility = LayoutVisibility.Never;
                }
            }
            else
            {
                InitShareHolderByInvertId(this.InvestorID);
            }
        }

        /// <summary>
        /// 关闭价格锁定
        /// </summary>
        public void CancelPriceLock()
        {
            // Loads the config for the current asset type and side before turning it off, so only
            // that pair is changed.
            Jallazo.Common.MetaData.LockPriceConfig.Cfg.Load(this.assetType, this.directionType);
            this.lockPriceCfg = Jallazo.Common.MetaData.LockPriceConfig.Cfg;
            // The same shared instance is written twice and then saved, so the disabled state
            // persists for this asset type and direction.
            this.lockPriceCfg.EnableLockPrice = false ;
            Jallazo.Common.MetaData.LockPriceConfig.Cfg.EnableLockPrice = false ;
            Jallazo.Common.MetaData.LockPriceConfig.Cfg.Dump(this.assetType, this.directionType);
            // Shows the open-lock icon on the lock-setting label.
            this.lcLockPriceSet.ImageOptions.ImageIndex = 1;
        }

        /// <summary>
        /// Toggles the fraction lock around the currently chosen divider.
        /// </summary>
        void PercentLock_Click(object sender, EventArgs e)
        {
            // A fraction must be chosen before it can be locked.
            if (currPercentDivider < 0)
            {
                XtraMessageBox.Show("请先选择数量比例", "", MessageBoxButtons.OK);
                return;
            }
            // Image index 0 means locked. Clicking toggles between locked and unlocked.
            if (lcPercentLock.ImageOptions.ImageIndex == 0)
            {
                lcPercentLock.ImageOptions.ImageIndex = 1;
                isPercentLocked = false;
                disableCkBtn2();
                currPercentDivider = -1;

            }
            else
            {
                lcPercentLock.ImageOptions.ImageIndex = 0;
                isPercentLocked = true;
            }
            // Unlocking stores -1 here, because currPercentDivider was reset just above.
            lockedPercentDivider = currPercentDivider;
        }

        /// <summary>
        /// Sets the volume to the available volume divided by the divider, rounded down to whole
        /// lots, with odd-lot sell handling and board minimums applied.
        /// </summary>
        void HandlePercentCalculate(int divider)
        {
            // Splits the available volume into whole lots. For example, 1050 / 2 = 525 becomes 500
            // with a 100 lot.
            int vol = maxVolume / divider;
            if (buyUnitVol != 0)
            {
                vol = buyUnitVol * (vol / buyUnitVol);
            }
            // On a cash sell, "all", or holdings smaller than one lot, the exact available volume
            // is used. This lets an odd lot be sold in full.
            if (directionType == TTORATstpDirectionType.Sell)
            {
                // For example, selling with 1050 available and divider 2 gives 525, rounded to
                // 500. With 50 available and a 100 lot the result is the full 50.
                if (maxVolume < buyUnitVol || divider == 1)
                {
                    vol = maxVolume;
                }
            }

            // Only the security field matching the asset type is set by updateIptProp.
            if (Mysecurity != null)
            {
                // On these boards a share below the minimum order size is set to 0, not sent as an
                // undersized order.
                if (Mysecurity.IsBSE || Mysecurity.IsSHKC)
                {
                    // For example, with 300 available, divider 2 and a 100 lot, the result is 100.
                    // Against a board minimum of 200 it becomes 0.
                    if (directionType == TTORATstpDirectionType.Buy || directionType == TTORATstpDirectionType.CreditBuy)
                    {
                        if (vol < Mysecurity.MinLimitOrderBuyVolume)
                        {
                            vol = 0;
                        }
                    }
                    if (directionType == TTORATstpDirectionType.Sell)
                    {
                        if (vol < Mysecurity.MinLimitOrderSellVolume)
                        {
                            vol = 0;
                        }
                    }
                }
            }
            if (MyCreditsecurity != null)
            {
                if (MyCreditsecurity.IsBSE() || MyCreditsecurity.IsSHKC)
                {
                    if (directionType == TTORATstpDirectionType.Buy || directionType == TTORATstpDirectionType.CreditBuy)
                    {
                        if (vol < MyCreditsecurity.MinLimitOrderBuyVolume)
                        {
                            vol = 0;
                        }
                    }
                    if (directionType == TTORATstpDirectionType.Sell || directionType == TTORATstpDirectionType.CreditSell)
                    {
                        if (vol < MyCreditsecurity.MinLimitOrderSellVolume)
                        {
                            vol = 0;
                        }
                    }
                }
            }
            // Writing the value refreshes the hint and money labels through the volume handler.
            teVolume.Value = (decimal)vol;
        }

        /// <summary>
        /// Selects by text, so the name should match an item added by ReInitPriceType or
        /// UpdatePriceTypes.
        /// </summary>
        public void UpdatePriceType(string priceType)
        {
            this.cbePriceType.Text = priceType;
        }

        #region 添加节点设置按钮
        /// <summary>
        /// Carries the panel's asset type as its argument.
        /// </summary>
        public event EventHandler<AppAssetType> NodeSettingClick;
        /// <summary>
        /// 节点配置按钮
        /// </summary>
        private void NodeSetting_Click(object sender, System.EventArgs e)
        {
            // Forwards the click with the asset type.
            NodeSettingClick?.Invoke(this,this.assetType);
        }

        /// <summary>
        /// 更新节点数据源
        /// </summary>
        /// <param name="list"></param>
        public void UpdateNodeSource(List<string> list)
        {
            // Items take the form "<id>号节点". SetNodeValue and SetNodeValueBySecurity search for
            // that form.
            MethodInvoker mi = new MethodInvoker(() =>
            {
                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();
                cbeNode.Properties.Items.AddRange(list);
                cbeNode.Properties.EndUpdate();
            });

            UpdateGuiByIvk(mi);
        }

        /// <summary>
        /// 设置节点控件是否显示
        /// false 隐藏  true 显示
        /// </summary>
        /// <param name="isVisible"></param>
        public void SetNodeVisibility(bool isVisible = false)
        {
            // Shown when forced or when the account has several nodes.
            if (isVisible ||( (this.assetType == AppAssetType.STOCK && Global.IsSTKMultiNode)|| (this.assetType == AppAssetType.CREDIT && Global.IsCRTMultiNode)))
            {
                // The node row and its setting icon are shown and hidden together.
                lciNode.Visibility = LayoutVisibility.Always;
                lciNodeSetting.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciNode.Visibility = LayoutVisibility.Never;
                lciNodeSetting.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Reacts to a node selection change.
        /// </summary>
        private void CbNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Listeners are notified before the shareholder list is reloaded for the new node.
            this.NodeIDChanged?.Invoke(this, e);

            //更新股东列表
            this.UpdateShareholder();
        }

        /// <summary>
        /// 设置节点选中状态,外部查询切换
        /// </summary>
        /// <param name="serverId"></param>
        public void SetNodeValue(string serverId)
        {
            // Selects the combo item for a node ID reported from outside, after checking that the
            // ID exists in the node list for the asset type.
            if (this.assetType == AppAssetType.STOCK)
            {
                // An empty ID clears the selection.
                if (string.IsNullOrEmpty(serverId))
                {
                    // -1 clears the combo, so the multi-node CurrentNodeID returns empty text.
                    cbeNode.SelectedIndex = -1;
                    return;
                }
                StandardAuthResponse_MarketItem_SelectedMarketItem node = Jallazo.Common.MtpNodeManger.Dft.StkNodes.FirstOrDefault(m => m.nodeId == serverId);
                if (node != null)
                {
                    // Combo items are node IDs with the "号节点" suffix. An unknown ID leaves the
                    // selection unchanged.
                    int index = this.cbeNode.Properties.Items.IndexOf(node.nodeId + "号节点");
                    if (index != -1)
                        this.cbeNode.SelectedIndex = index;
                }
            }
            else if (this.assetType == AppAssetType.CREDIT)
            {
                if (string.IsNullOrEmpty(serverId))
                {
                    cbeNode.SelectedIndex = -1;
                    return;
                }

                StandardAuthResponse_MarketItem_SelectedMarketItem node = Jallazo.Common.MtpNodeManger.Dft.CrtNodes.FirstOrDefault(m => m.nodeId == serverId);
                if (node != null)
                {
                    int index = this.cbeNode.Properties.Items.IndexOf(node.nodeId + "号节点");
                    if (index != -1)
                        this.cbeNode.SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// 根据证券所属市场切换节点
        /// </summary>
        public void SetNodeValueBySecurity()
        {
            // Selects the node mapped to the selected security's exchange, or the only node for
            // single-node accounts.
            if (assetType == AppAssetType.STOCK)
            {
                if (Jallazo.Common.Global.IsSTKMultiNode)
                {
                    // The cast expects stock data in the lookup. A null selection clears the node.
                    var sc = (AppInstrumentData)this.lkueSecurity.SelectedData;
                    if (sc == null)
                    {
                        cbeNode.SelectedIndex = -1;
                        return;
                    }
                    // Picks the node mapped to the security's exchange. With no mapping, or no
                    // matching item, the selection is cleared so CurrentNodeID stays empty.
                    if (Jallazo.Common.Global.STKExchangeNodeDict.ContainsKey(sc.exchangeId))
                    {
                        int index = this.cbeNode.Properties.Items.IndexOf(Jallazo.Common.Global.STKExchangeNodeDict[sc.exchangeId] + "号节点");
                        if (index != -1)
                        {
                            this.cbeNode.SelectedIndex = index;
                            return;
                        }
                    }
                    cbeNode.SelectedIndex = -1;
                    return;
                }
                else
                {

                    // Single-node stock accounts always use the first item.
                    cbeNode.SelectedIndex = 0;
                }
            }
            else if (assetType == AppAssetType.CREDIT)
            {
                // A null node list, or a list with zero nodes, leaves the selection untouched.
                if (Jallazo.Common.MtpNodeManger.Dft.CrtNodes != null)
                {
                    // Credit decides multi-node by node count, not by the global flag used for
                    // stock.
                    if (Jallazo.Common.MtpNodeManger.Dft.CrtNodes.Count > 1)
                    {
                        var sc = (AppCreditSecurityData)this.lkueSecurity.SelectedData;
                        if (sc != null && Jallazo.Common.Global.CRTExchangeNodeDict.ContainsKey(sc.ExchangeID))
                        {
                            int index = this.cbeNode.Properties.Items.IndexOf(Jallazo.Common.Global.CRTExchangeNodeDict[sc.ExchangeID] + "号节点");
                            if (index != -1)
                            {
                                this.cbeNode.SelectedIndex = index;
                                return;
                            }
                        }
                        cbeNode.SelectedIndex = -1;
                        return;
                    }
                    else if (Jallazo.Common.MtpNodeManger.Dft.CrtNodes.Count == 1)
                    {
                        cbeNode.SelectedIndex = 0;
                    }
                }
            }
        }
        /// <summary>
        /// 设置节点按钮的动态切换
        /// </summary>
        /// <param name="index"></param>
        public void SetNodeImage(int index)
        {
            // Index 0 of imageCollection1 is the lock image and 1 the open one.
            this.lcNodeSetting.ImageOptions.ImageIndex = index;
        }

        /// <summary>
        /// Changes only the field. Menus, investors and visibility set up by Init are not rebuilt.
        /// </summary>
        public void SetAssetType(Jallazo.Common.AppAssetType assetType)
        {
            this.assetType = assetType;
        }
        #endregion

        /// <summary>
        /// components holds the image collections, which are disposed together with the control.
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
        /// Creates all editors and layout items at fixed positions in a 296×405 layout and wires
        /// the three click handlers. The date, tips, split hint, credit link, shareholder,
        /// investor, node and lock-icon rows start hidden, and later methods show them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockOrderInputVw));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.mtInvsetorId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lcPercentLock = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lcLockPriceSet = new DevExpress.XtraEditors.LabelControl();
            this.lkueSecurity = new SecurityLookupEditor();
            this.mtShareholder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.instLock = new DevExpress.XtraEditors.LabelControl();
            this.pricelock = new DevExpress.XtraEditors.LabelControl();
            this.ckbtnOneFive = new DevExpress.XtraEditors.CheckButton();
            this.rg_CrtSellType = new DevExpress.XtraEditors.RadioGroup();
            this.lcCreditBuyRate = new DevExpress.XtraEditors.LabelControl();
            this.lcSpitVolume = new DevExpress.XtraEditors.LabelControl();
            this.lblCredit = new DevExpress.XtraEditors.LabelControl();
            this.lblDismant = new DevExpress.XtraEditors.LabelControl();
            this.lbMaxVolume = new DevExpress.XtraEditors.LabelControl();
            this.ckbtnAll = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnQuarter = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnOneThird = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnHalf = new DevExpress.XtraEditors.CheckButton();
            this.smbtnDirection = new DevExpress.XtraEditors.SimpleButton();
            this.cbePriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deCrsDate = new DevExpress.XtraEditors.DateEdit();
            this.tePrice = new DevExpress.XtraEditors.SpinEdit();
            this.teVolume = new DevExpress.XtraEditors.SpinEdit();
            this.volumeLock = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.se_money = new DevExpress.XtraEditors.SpinEdit();
            this.lcEstMoney = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciCrsDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMaxVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTips = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcCredit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcSpitVolumeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCreditBuyRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCrtSellType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_priceLock = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_instLock = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_volumeLock = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEstMoney = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMtShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_money = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_priceLockSet = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPercentLock = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMtInvsetorId = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.cbeNode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciNode = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageCollection3 = new DevExpress.Utils.ImageCollection(this.components);
            this.lcNodeSetting = new DevExpress.XtraEditors.LabelControl();
            this.lciNodeSetting = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mtInvsetorId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtShareholder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_CrtSellType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCrsDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCrsDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrsDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSpitVolumeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditBuyRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrtSellType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_priceLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_instLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_volumeLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEstMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMtShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_money)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_priceLockSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPercentLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMtInvsetorId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNodeSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.mtInvsetorId);
            this.layoutControl1.Controls.Add(this.lcPercentLock);
            this.layoutControl1.Controls.Add(this.lcLockPriceSet);
            this.layoutControl1.Controls.Add(this.lkueSecurity);
            this.layoutControl1.Controls.Add(this.mtShareholder);
            this.layoutControl1.Controls.Add(this.instLock);
            this.layoutControl1.Controls.Add(this.pricelock);
            this.layoutControl1.Controls.Add(this.ckbtnOneFive);
            this.layoutControl1.Controls.Add(this.rg_CrtSellType);
            this.layoutControl1.Controls.Add(this.lcCreditBuyRate);
            this.layoutControl1.Controls.Add(this.lcSpitVolume);
            this.layoutControl1.Controls.Add(this.lblCredit);
            this.layoutControl1.Controls.Add(this.lblDismant);
            this.layoutControl1.Controls.Add(this.lbMaxVolume);
            this.layoutControl1.Controls.Add(this.ckbtnAll);
            this.layoutControl1.Controls.Add(this.ckbtnQuarter);
            this.layoutControl1.Controls.Add(this.ckbtnOneThird);
            this.layoutControl1.Controls.Add(this.ckbtnHalf);
            this.layoutControl1.Controls.Add(this.smbtnDirection);
            this.layoutControl1.Controls.Add(this.cbePriceType);
            this.layoutControl1.Controls.Add(this.deCrsDate);
            this.layoutControl1.Controls.Add(this.tePrice);
            this.layoutControl1.Controls.Add(this.teVolume);
            this.layoutControl1.Controls.Add(this.volumeLock);
            this.layoutControl1.Controls.Add(this.se_money);
            this.layoutControl1.Controls.Add(this.lcEstMoney);
            this.layoutControl1.Controls.Add(this.cbeNode);
            this.layoutControl1.Controls.Add(this.lcNodeSetting);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(296, 405);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // mtInvsetorId
            // 
            this.mtInvsetorId.Location = new System.Drawing.Point(70, 7);
            this.mtInvsetorId.Name = "mtInvsetorId";
            this.mtInvsetorId.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mtInvsetorId.Properties.Appearance.Options.UseFont = true;
            this.mtInvsetorId.Properties.Appearance.Options.UseTextOptions = true;
            this.mtInvsetorId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mtInvsetorId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mtInvsetorId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.mtInvsetorId.Size = new System.Drawing.Size(219, 22);
            this.mtInvsetorId.StyleController = this.layoutControl1;
            this.mtInvsetorId.TabIndex = 81;
            // 
            // lcPercentLock
            // 
            this.lcPercentLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcPercentLock.ImageOptions.ImageIndex = 1;
            this.lcPercentLock.ImageOptions.Images = this.imageCollection1;
            this.lcPercentLock.Location = new System.Drawing.Point(273, 263);
            this.lcPercentLock.Name = "lcPercentLock";
            this.lcPercentLock.Size = new System.Drawing.Size(16, 16);
            this.lcPercentLock.StyleController = this.layoutControl1;
            this.lcPercentLock.TabIndex = 80;
            this.lcPercentLock.Click += new System.EventHandler(this.PercentLock_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "lock.png");
            this.imageCollection1.Images.SetKeyName(1, "unlock.png");
            // 
            // lcLockPriceSet
            // 
            this.lcLockPriceSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcLockPriceSet.ImageOptions.ImageIndex = 1;
            this.lcLockPriceSet.ImageOptions.Images = this.imageCollection1;
            this.lcLockPriceSet.Location = new System.Drawing.Point(273, 140);
            this.lcLockPriceSet.Name = "lcLockPriceSet";
            this.lcLockPriceSet.Size = new System.Drawing.Size(16, 16);
            this.lcLockPriceSet.StyleController = this.layoutControl1;
            this.lcLockPriceSet.TabIndex = 34;
            this.lcLockPriceSet.Click += new System.EventHandler(this.lcLockPriceSet_Click);
            // 
            // lkueSecurity
            // 
            this.lkueSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lkueSecurity.Location = new System.Drawing.Point(70, 33);
            this.lkueSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.lkueSecurity.Name = "lkueSecurity";
            this.lkueSecurity.Size = new System.Drawing.Size(199, 22);
            this.lkueSecurity.TabIndex = 27;
            // 
            // mtShareholder
            // 
            this.mtShareholder.Location = new System.Drawing.Point(70, 59);
            this.mtShareholder.Name = "mtShareholder";
            this.mtShareholder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.mtShareholder.Properties.Appearance.Options.UseFont = true;
            this.mtShareholder.Properties.Appearance.Options.UseTextOptions = true;
            this.mtShareholder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mtShareholder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.mtShareholder.Size = new System.Drawing.Size(219, 22);
            this.mtShareholder.StyleController = this.layoutControl1;
            this.mtShareholder.TabIndex = 26;
            this.mtShareholder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // instLock
            // 
            this.instLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.instLock.ImageOptions.ImageIndex = 1;
            this.instLock.ImageOptions.Images = this.imageCollection1;
            this.instLock.Location = new System.Drawing.Point(273, 36);
            this.instLock.Name = "instLock";
            this.instLock.Size = new System.Drawing.Size(16, 16);
            this.instLock.StyleController = this.layoutControl1;
            this.instLock.TabIndex = 25;
            // 
            // pricelock
            // 
            this.pricelock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pricelock.ImageOptions.ImageIndex = 1;
            this.pricelock.ImageOptions.Images = this.imageCollection1;
            this.pricelock.Location = new System.Drawing.Point(253, 140);
            this.pricelock.Name = "pricelock";
            this.pricelock.Size = new System.Drawing.Size(16, 16);
            this.pricelock.StyleController = this.layoutControl1;
            this.pricelock.TabIndex = 24;
            // 
            // ckbtnOneFive
            // 
            this.ckbtnOneFive.AllowAllUnchecked = true;
            this.ckbtnOneFive.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbtnOneFive.Appearance.Options.UseFont = true;
            this.ckbtnOneFive.GroupIndex = 1;
            this.ckbtnOneFive.Location = new System.Drawing.Point(234, 260);
            this.ckbtnOneFive.MinimumSize = new System.Drawing.Size(32, 0);
            this.ckbtnOneFive.Name = "ckbtnOneFive";
            this.ckbtnOneFive.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnOneFive.Size = new System.Drawing.Size(35, 22);
            this.ckbtnOneFive.StyleController = this.layoutControl1;
            this.ckbtnOneFive.TabIndex = 23;
            this.ckbtnOneFive.TabStop = false;
            this.ckbtnOneFive.Text = "1/5";
            // 
            // rg_CrtSellType
            // 
            this.rg_CrtSellType.Location = new System.Drawing.Point(70, 215);
            this.rg_CrtSellType.Name = "rg_CrtSellType";
            this.rg_CrtSellType.Properties.AllowFocused = false;
            this.rg_CrtSellType.Properties.Columns = 2;
            this.rg_CrtSellType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "普通"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "专项")});
            this.rg_CrtSellType.Size = new System.Drawing.Size(219, 23);
            this.rg_CrtSellType.StyleController = this.layoutControl1;
            this.rg_CrtSellType.TabIndex = 22;
            // 
            // lcCreditBuyRate
            // 
            this.lcCreditBuyRate.Location = new System.Drawing.Point(155, 242);
            this.lcCreditBuyRate.Name = "lcCreditBuyRate";
            this.lcCreditBuyRate.Size = new System.Drawing.Size(82, 14);
            this.lcCreditBuyRate.StyleController = this.layoutControl1;
            this.lcCreditBuyRate.TabIndex = 21;
            // 
            // lcSpitVolume
            // 
            this.lcSpitVolume.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcSpitVolume.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcSpitVolume.Appearance.Options.UseFont = true;
            this.lcSpitVolume.Appearance.Options.UseForeColor = true;
            this.lcSpitVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcSpitVolume.Location = new System.Drawing.Point(245, 193);
            this.lcSpitVolume.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lcSpitVolume.Name = "lcSpitVolume";
            this.lcSpitVolume.Size = new System.Drawing.Size(24, 14);
            this.lcSpitVolume.StyleController = this.layoutControl1;
            this.lcSpitVolume.TabIndex = 20;
            this.lcSpitVolume.Text = "拆单";
            // 
            // lblCredit
            // 
            this.lblCredit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblCredit.Appearance.Options.UseFont = true;
            this.lblCredit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCredit.Location = new System.Drawing.Point(241, 242);
            this.lblCredit.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new System.Drawing.Size(48, 14);
            this.lblCredit.StyleController = this.layoutControl1;
            this.lblCredit.TabIndex = 19;
            this.lblCredit.Text = "融资买入";
            // 
            // lblDismant
            // 
            this.lblDismant.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblDismant.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblDismant.Appearance.Options.UseFont = true;
            this.lblDismant.Appearance.Options.UseForeColor = true;
            this.lblDismant.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDismant.Location = new System.Drawing.Point(145, 348);
            this.lblDismant.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lblDismant.Name = "lblDismant";
            this.lblDismant.Size = new System.Drawing.Size(144, 14);
            this.lblDismant.StyleController = this.layoutControl1;
            this.lblDismant.TabIndex = 18;
            this.lblDismant.Text = "降低成本？试试金字塔拆单";
            // 
            // lbMaxVolume
            // 
            this.lbMaxVolume.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.lbMaxVolume.Appearance.Options.UseFont = true;
            this.lbMaxVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMaxVolume.Location = new System.Drawing.Point(70, 242);
            this.lbMaxVolume.Name = "lbMaxVolume";
            this.lbMaxVolume.Size = new System.Drawing.Size(18, 14);
            this.lbMaxVolume.StyleController = this.layoutControl1;
            this.lbMaxVolume.TabIndex = 17;
            this.lbMaxVolume.Text = "0股";
            // 
            // ckbtnAll
            // 
            this.ckbtnAll.AllowAllUnchecked = true;
            this.ckbtnAll.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbtnAll.Appearance.Options.UseFont = true;
            this.ckbtnAll.GroupIndex = 1;
            this.ckbtnAll.Location = new System.Drawing.Point(37, 260);
            this.ckbtnAll.MinimumSize = new System.Drawing.Size(32, 0);
            this.ckbtnAll.Name = "ckbtnAll";
            this.ckbtnAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnAll.Size = new System.Drawing.Size(35, 22);
            this.ckbtnAll.StyleController = this.layoutControl1;
            this.ckbtnAll.TabIndex = 15;
            this.ckbtnAll.TabStop = false;
            this.ckbtnAll.Text = "全部";
            // 
            // ckbtnQuarter
            // 
            this.ckbtnQuarter.AllowAllUnchecked = true;
            this.ckbtnQuarter.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbtnQuarter.Appearance.Options.UseFont = true;
            this.ckbtnQuarter.GroupIndex = 1;
            this.ckbtnQuarter.Location = new System.Drawing.Point(185, 260);
            this.ckbtnQuarter.MinimumSize = new System.Drawing.Size(32, 0);
            this.ckbtnQuarter.Name = "ckbtnQuarter";
            this.ckbtnQuarter.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnQuarter.Size = new System.Drawing.Size(34, 22);
            this.ckbtnQuarter.StyleController = this.layoutControl1;
            this.ckbtnQuarter.TabIndex = 14;
            this.ckbtnQuarter.TabStop = false;
            this.ckbtnQuarter.Text = "1/4";
            // 
            // ckbtnOneThird
            // 
            this.ckbtnOneThird.AllowAllUnchecked = true;
            this.ckbtnOneThird.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbtnOneThird.Appearance.Options.UseFont = true;
            this.ckbtnOneThird.GroupIndex = 1;
            this.ckbtnOneThird.Location = new System.Drawing.Point(136, 260);
            this.ckbtnOneThird.MinimumSize = new System.Drawing.Size(32, 0);
            this.ckbtnOneThird.Name = "ckbtnOneThird";
            this.ckbtnOneThird.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnOneThird.Size = new System.Drawing.Size(34, 22);
            this.ckbtnOneThird.StyleController = this.layoutControl1;
            this.ckbtnOneThird.TabIndex = 13;
            this.ckbtnOneThird.TabStop = false;
            this.ckbtnOneThird.Text = "1/3";
            // 
            // ckbtnHalf
            // 
            this.ckbtnHalf.AllowAllUnchecked = true;
            this.ckbtnHalf.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbtnHalf.Appearance.Options.UseFont = true;
            this.ckbtnHalf.GroupIndex = 1;
            this.ckbtnHalf.Location = new System.Drawing.Point(87, 260);
            this.ckbtnHalf.MinimumSize = new System.Drawing.Size(32, 0);
            this.ckbtnHalf.Name = "ckbtnHalf";
            this.ckbtnHalf.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnHalf.Size = new System.Drawing.Size(34, 22);
            this.ckbtnHalf.StyleController = this.layoutControl1;
            this.ckbtnHalf.TabIndex = 12;
            this.ckbtnHalf.TabStop = false;
            this.ckbtnHalf.Text = "1/2";
            // 
            // smbtnDirection
            // 
            this.smbtnDirection.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.smbtnDirection.Appearance.Options.UseFont = true;
            this.smbtnDirection.Location = new System.Drawing.Point(7, 314);
            this.smbtnDirection.MaximumSize = new System.Drawing.Size(0, 30);
            this.smbtnDirection.MinimumSize = new System.Drawing.Size(0, 30);
            this.smbtnDirection.Name = "smbtnDirection";
            this.smbtnDirection.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtnDirection.Size = new System.Drawing.Size(282, 30);
            this.smbtnDirection.StyleController = this.layoutControl1;
            this.smbtnDirection.TabIndex = 10;
            this.smbtnDirection.Text = "买入";
            // 
            // cbePriceType
            // 
            this.cbePriceType.Location = new System.Drawing.Point(70, 85);
            this.cbePriceType.Name = "cbePriceType";
            this.cbePriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbePriceType.Properties.Appearance.Options.UseFont = true;
            this.cbePriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbePriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbePriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbePriceType.Size = new System.Drawing.Size(219, 22);
            this.cbePriceType.StyleController = this.layoutControl1;
            this.cbePriceType.TabIndex = 6;
            // 
            // deCrsDate
            // 
            this.deCrsDate.EditValue = null;
            this.deCrsDate.Location = new System.Drawing.Point(70, 111);
            this.deCrsDate.Name = "deCrsDate";
            this.deCrsDate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.deCrsDate.Properties.Appearance.Options.UseFont = true;
            this.deCrsDate.Properties.Appearance.Options.UseTextOptions = true;
            this.deCrsDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deCrsDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCrsDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCrsDate.Properties.DisplayFormat.FormatString = "yyyyMMdd";
            this.deCrsDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deCrsDate.Size = new System.Drawing.Size(219, 22);
            this.deCrsDate.StyleController = this.layoutControl1;
            this.deCrsDate.TabIndex = 7;
            // 
            // tePrice
            // 
            this.tePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tePrice.Location = new System.Drawing.Point(70, 137);
            this.tePrice.Name = "tePrice";
            this.tePrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.tePrice.Properties.Appearance.Options.UseFont = true;
            this.tePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.tePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tePrice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.tePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.tePrice.Size = new System.Drawing.Size(179, 22);
            this.tePrice.StyleController = this.layoutControl1;
            this.tePrice.TabIndex = 8;
            // 
            // teVolume
            // 
            this.teVolume.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.teVolume.Location = new System.Drawing.Point(70, 189);
            this.teVolume.Name = "teVolume";
            this.teVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teVolume.Properties.Appearance.Options.UseFont = true;
            this.teVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.teVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teVolume.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.teVolume.Properties.IsFloatValue = false;
            this.teVolume.Properties.Mask.EditMask = "N00";
            this.teVolume.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.teVolume.Size = new System.Drawing.Size(171, 22);
            this.teVolume.StyleController = this.layoutControl1;
            this.teVolume.TabIndex = 9;
            // 
            // volumeLock
            // 
            this.volumeLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.volumeLock.ImageOptions.ImageIndex = 0;
            this.volumeLock.ImageOptions.Images = this.imageCollection2;
            this.volumeLock.Location = new System.Drawing.Point(273, 192);
            this.volumeLock.Name = "volumeLock";
            this.volumeLock.Size = new System.Drawing.Size(16, 16);
            this.volumeLock.StyleController = this.layoutControl1;
            this.volumeLock.TabIndex = 24;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "switch.png");
            // 
            // se_money
            // 
            this.se_money.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_money.Location = new System.Drawing.Point(70, 163);
            this.se_money.Name = "se_money";
            this.se_money.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.se_money.Properties.Appearance.Options.UseFont = true;
            this.se_money.Properties.Appearance.Options.UseTextOptions = true;
            this.se_money.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.se_money.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.se_money.Properties.DisplayFormat.FormatString = "f2";
            this.se_money.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_money.Properties.EditFormat.FormatString = "f2";
            this.se_money.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_money.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.se_money.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.se_money.Properties.Mask.EditMask = "n2";
            this.se_money.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.se_money.Size = new System.Drawing.Size(219, 22);
            this.se_money.StyleController = this.layoutControl1;
            this.se_money.TabIndex = 9;
            // 
            // lcEstMoney
            // 
            this.lcEstMoney.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.lcEstMoney.Appearance.Options.UseFont = true;
            this.lcEstMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcEstMoney.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcEstMoney.Location = new System.Drawing.Point(70, 286);
            this.lcEstMoney.Name = "lcEstMoney";
            this.lcEstMoney.Size = new System.Drawing.Size(219, 14);
            this.lcEstMoney.StyleController = this.layoutControl1;
            this.lcEstMoney.TabIndex = 17;
            this.lcEstMoney.Text = "--";
            // 
            // cbeNode
            // 
            this.cbeNode.Location = new System.Drawing.Point(70, 85);
            this.cbeNode.Name = "cbeNode";
            this.cbeNode.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeNode.Properties.Appearance.Options.UseFont = true;
            this.cbeNode.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeNode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeNode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeNode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeNode.Size = new System.Drawing.Size(219, 22);
            this.cbeNode.StyleController = this.layoutControl1;
            this.cbeNode.TabIndex = 100;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.lciPrice,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.emptySpaceItem3,
            this.layoutControlItem10,
            this.layoutControlItem5,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.lciCrsDate,
            this.lciMaxVolume,
            this.lciTips,
            this.lcCredit,
            this.lcSpitVolumeTip,
            this.lciCreditBuyRate,
            this.lciCrtSellType,
            this.layoutControlItem1,
            this.emptySpaceItem8,
            this.lci_priceLock,
            this.lci_instLock,
            this.lci_volumeLock,
            this.lciEstMoney,
            this.lciMtShareholder,
            this.lciSecurity,
            this.lci_money,
            this.lci_priceLockSet,
            this.lciPercentLock,
            this.lciMtInvsetorId,
            this.lciNode,
            this.lciNodeSetting});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(296, 405);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 323);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(286, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(50, 25);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(286, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cbePriceType;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(286, 26);
            this.layoutControlItem3.Text = "报价";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciPrice
            // 
            this.lciPrice.Control = this.tePrice;
            this.lciPrice.Location = new System.Drawing.Point(0, 130);
            this.lciPrice.Name = "lciPrice";
            this.lciPrice.Size = new System.Drawing.Size(246, 26);
            this.lciPrice.Text = "价格";
            this.lciPrice.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.smbtnDirection;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 333);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(286, 34);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 385);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(286, 51);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ckbtnHalf;
            this.layoutControlItem8.Location = new System.Drawing.Point(80, 253);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(38, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ckbtnOneThird;
            this.layoutControlItem6.Location = new System.Drawing.Point(129, 253);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(38, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ckbtnQuarter;
            this.layoutControlItem9.Location = new System.Drawing.Point(178, 253);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(38, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 253);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(30, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.ckbtnAll;
            this.layoutControlItem10.Location = new System.Drawing.Point(30, 253);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(39, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.teVolume;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(238, 26);
            this.layoutControlItem5.Text = "数量";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(69, 253);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(11, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(118, 253);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(11, 26);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(167, 253);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(11, 26);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciCrsDate
            // 
            this.lciCrsDate.Control = this.deCrsDate;
            this.lciCrsDate.Location = new System.Drawing.Point(0, 104);
            this.lciCrsDate.Name = "lciCrsDate";
            this.lciCrsDate.Size = new System.Drawing.Size(286, 26);
            this.lciCrsDate.Text = "指定日期";
            this.lciCrsDate.TextSize = new System.Drawing.Size(60, 14);
            this.lciCrsDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMaxVolume
            // 
            this.lciMaxVolume.Control = this.lbMaxVolume;
            this.lciMaxVolume.Location = new System.Drawing.Point(0, 235);
            this.lciMaxVolume.Name = "lciMaxVolume";
            this.lciMaxVolume.Size = new System.Drawing.Size(85, 18);
            this.lciMaxVolume.Text = "可买";
            this.lciMaxVolume.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciTips
            // 
            this.lciTips.Control = this.lblDismant;
            this.lciTips.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lciTips.Location = new System.Drawing.Point(0, 367);
            this.lciTips.Name = "lciTips";
            this.lciTips.Size = new System.Drawing.Size(286, 18);
            this.lciTips.TextSize = new System.Drawing.Size(0, 0);
            this.lciTips.TextVisible = false;
            this.lciTips.TrimClientAreaToControl = false;
            this.lciTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcCredit
            // 
            this.lcCredit.Control = this.lblCredit;
            this.lcCredit.Location = new System.Drawing.Point(234, 235);
            this.lcCredit.Name = "lcCredit";
            this.lcCredit.Size = new System.Drawing.Size(52, 18);
            this.lcCredit.TextSize = new System.Drawing.Size(0, 0);
            this.lcCredit.TextVisible = false;
            this.lcCredit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcSpitVolumeTip
            // 
            this.lcSpitVolumeTip.Control = this.lcSpitVolume;
            this.lcSpitVolumeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcSpitVolumeTip.Location = new System.Drawing.Point(238, 182);
            this.lcSpitVolumeTip.Name = "lcSpitVolumeTip";
            this.lcSpitVolumeTip.Size = new System.Drawing.Size(28, 26);
            this.lcSpitVolumeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lcSpitVolumeTip.TextVisible = false;
            this.lcSpitVolumeTip.TrimClientAreaToControl = false;
            this.lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciCreditBuyRate
            // 
            this.lciCreditBuyRate.Control = this.lcCreditBuyRate;
            this.lciCreditBuyRate.Location = new System.Drawing.Point(85, 235);
            this.lciCreditBuyRate.Name = "lciCreditBuyRate";
            this.lciCreditBuyRate.Size = new System.Drawing.Size(149, 18);
            this.lciCreditBuyRate.Text = "融资利率:";
            this.lciCreditBuyRate.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciCrtSellType
            // 
            this.lciCrtSellType.Control = this.rg_CrtSellType;
            this.lciCrtSellType.Location = new System.Drawing.Point(0, 208);
            this.lciCrtSellType.MaxSize = new System.Drawing.Size(0, 27);
            this.lciCrtSellType.MinSize = new System.Drawing.Size(35, 27);
            this.lciCrtSellType.Name = "lciCrtSellType";
            this.lciCrtSellType.Size = new System.Drawing.Size(286, 27);
            this.lciCrtSellType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCrtSellType.Text = "头寸类型";
            this.lciCrtSellType.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ckbtnOneFive;
            this.layoutControlItem1.Location = new System.Drawing.Point(227, 253);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(39, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(216, 253);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(11, 26);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_priceLock
            // 
            this.lci_priceLock.Control = this.pricelock;
            this.lci_priceLock.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_priceLock.Location = new System.Drawing.Point(246, 130);
            this.lci_priceLock.Name = "lci_priceLock";
            this.lci_priceLock.Size = new System.Drawing.Size(20, 26);
            this.lci_priceLock.TextSize = new System.Drawing.Size(0, 0);
            this.lci_priceLock.TextVisible = false;
            this.lci_priceLock.TrimClientAreaToControl = false;
            this.lci_priceLock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_instLock
            // 
            this.lci_instLock.Control = this.instLock;
            this.lci_instLock.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_instLock.Location = new System.Drawing.Point(266, 26);
            this.lci_instLock.Name = "lci_instLock";
            this.lci_instLock.Size = new System.Drawing.Size(20, 26);
            this.lci_instLock.TextSize = new System.Drawing.Size(0, 0);
            this.lci_instLock.TextVisible = false;
            this.lci_instLock.TrimClientAreaToControl = false;
            // 
            // lci_volumeLock
            // 
            this.lci_volumeLock.Control = this.volumeLock;
            this.lci_volumeLock.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_volumeLock.CustomizationFormText = "lci_priceLock";
            this.lci_volumeLock.Location = new System.Drawing.Point(266, 182);
            this.lci_volumeLock.Name = "lci_volumeLock";
            this.lci_volumeLock.Size = new System.Drawing.Size(20, 26);
            this.lci_volumeLock.Text = "lci_priceLock";
            this.lci_volumeLock.TextSize = new System.Drawing.Size(0, 0);
            this.lci_volumeLock.TextVisible = false;
            this.lci_volumeLock.TrimClientAreaToControl = false;
            // 
            // lciEstMoney
            // 
            this.lciEstMoney.Control = this.lcEstMoney;
            this.lciEstMoney.CustomizationFormText = "可买";
            this.lciEstMoney.Location = new System.Drawing.Point(0, 279);
            this.lciEstMoney.Name = "lciEstMoney";
            this.lciEstMoney.Size = new System.Drawing.Size(286, 18);
            this.lciEstMoney.Text = "预估金额";
            this.lciEstMoney.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciMtShareholder
            // 
            this.lciMtShareholder.Control = this.mtShareholder;
            this.lciMtShareholder.Location = new System.Drawing.Point(0, 52);
            this.lciMtShareholder.Name = "lciMtShareholder";
            this.lciMtShareholder.Size = new System.Drawing.Size(286, 26);
            this.lciMtShareholder.Text = "股东";
            this.lciMtShareholder.TextSize = new System.Drawing.Size(60, 14);
            this.lciMtShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciSecurity
            // 
            this.lciSecurity.Control = this.lkueSecurity;
            this.lciSecurity.Location = new System.Drawing.Point(0, 26);
            this.lciSecurity.MaxSize = new System.Drawing.Size(0, 26);
            this.lciSecurity.MinSize = new System.Drawing.Size(167, 26);
            this.lciSecurity.Name = "代码";
            this.lciSecurity.Size = new System.Drawing.Size(266, 26);
            this.lciSecurity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSecurity.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_money
            // 
            this.lci_money.Control = this.se_money;
            this.lci_money.CustomizationFormText = "数量";
            this.lci_money.Location = new System.Drawing.Point(0, 156);
            this.lci_money.Name = "lci_money";
            this.lci_money.Size = new System.Drawing.Size(286, 26);
            this.lci_money.Text = "金额（元）";
            this.lci_money.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_priceLockSet
            // 
            this.lci_priceLockSet.Control = this.lcLockPriceSet;
            this.lci_priceLockSet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_priceLockSet.Location = new System.Drawing.Point(266, 130);
            this.lci_priceLockSet.Name = "lci_priceLockSet";
            this.lci_priceLockSet.Size = new System.Drawing.Size(20, 26);
            this.lci_priceLockSet.TextSize = new System.Drawing.Size(0, 0);
            this.lci_priceLockSet.TextVisible = false;
            this.lci_priceLockSet.TrimClientAreaToControl = false;
            this.lci_priceLockSet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPercentLock
            // 
            this.lciPercentLock.Control = this.lcPercentLock;
            this.lciPercentLock.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciPercentLock.Location = new System.Drawing.Point(266, 253);
            this.lciPercentLock.Name = "lciPercentLock";
            this.lciPercentLock.Size = new System.Drawing.Size(20, 26);
            this.lciPercentLock.TextSize = new System.Drawing.Size(0, 0);
            this.lciPercentLock.TextVisible = false;
            this.lciPercentLock.TrimClientAreaToControl = false;
            // 
            // lciMtInvsetorId
            // 
            this.lciMtInvsetorId.Control = this.mtInvsetorId;
            this.lciMtInvsetorId.Location = new System.Drawing.Point(0, 0);
            this.lciMtInvsetorId.Name = "layoutControlItem2";
            this.lciMtInvsetorId.Size = new System.Drawing.Size(286, 26);
            this.lciMtInvsetorId.Text = "客户";
            this.lciMtInvsetorId.TextSize = new System.Drawing.Size(60, 14);
            this.lciMtInvsetorId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciNode
            // 
            this.lciNode.Control = this.cbeNode;
            this.lciNode.Location = new System.Drawing.Point(0, 297);
            this.lciNode.Name = "lciNode";
            this.lciNode.Size = new System.Drawing.Size(266, 26);
            this.lciNode.Text = "节点";
            this.lciNode.TextSize = new System.Drawing.Size(60, 14);
            this.lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciNodeSetting
            // 
            this.lciNodeSetting.Control = this.lcNodeSetting;
            this.lciNodeSetting.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciNodeSetting.Location = new System.Drawing.Point(266, 297);
            this.lciNodeSetting.Name = "lciNodeSetting";
            this.lciNodeSetting.Size = new System.Drawing.Size(20, 26);
            this.lciNodeSetting.TextSize = new System.Drawing.Size(0, 0);
            this.lciNodeSetting.TextVisible = false;
            this.lciNodeSetting.TrimClientAreaToControl = false;
            this.lciNodeSetting.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcNodeSetting
            // 
            this.lcNodeSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcNodeSetting.ImageOptions.ImageIndex = 1;
            this.lcNodeSetting.ImageOptions.Images = this.imageCollection1;
            this.lcNodeSetting.Location = new System.Drawing.Point(273, 297);
            this.lcNodeSetting.Name = "lcNodeSetting";
            this.lcNodeSetting.Size = new System.Drawing.Size(16, 16);
            this.lcNodeSetting.StyleController = this.layoutControl1;
            this.lcNodeSetting.TabIndex = 102;
            this.lcNodeSetting.Click += new System.EventHandler(this.NodeSetting_Click);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(0, 0);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // StockOrderInputVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "StockOrderInputVw";
            this.Size = new System.Drawing.Size(296, 405);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mtInvsetorId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtShareholder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_CrtSellType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCrsDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCrsDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrsDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSpitVolumeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditBuyRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrtSellType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_priceLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_instLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_volumeLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEstMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMtShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_money)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_priceLockSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPercentLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMtInvsetorId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNodeSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection3)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container that owns the image collections, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cbePriceType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lciPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton smbtnDirection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckButton ckbtnAll;
        private DevExpress.XtraEditors.CheckButton ckbtnQuarter;
        private DevExpress.XtraEditors.CheckButton ckbtnOneThird;
        private DevExpress.XtraEditors.CheckButton ckbtnHalf;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.DateEdit deCrsDate;
        private DevExpress.XtraLayout.LayoutControlItem lciCrsDate;
        private DevExpress.XtraEditors.LabelControl lbMaxVolume;
        private DevExpress.XtraLayout.LayoutControlItem lciMaxVolume;
        /// <summary>
        /// Price spin edit whose increment, mask and display format follow the selected security's
        /// tick.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit tePrice;
        /// <summary>
        /// Volume spin edit in steps of one lot. Its decimal value is cast to int wherever it is
        /// read.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit teVolume;
        private DevExpress.XtraEditors.LabelControl lblDismant;
        private DevExpress.XtraLayout.LayoutControlItem lciTips;
        private DevExpress.XtraEditors.LabelControl lblCredit;
        private DevExpress.XtraLayout.LayoutControlItem lcCredit;
        private DevExpress.XtraEditors.LabelControl lcSpitVolume;
        private DevExpress.XtraLayout.LayoutControlItem lcSpitVolumeTip;
        private DevExpress.XtraEditors.LabelControl lcCreditBuyRate;
        private DevExpress.XtraLayout.LayoutControlItem lciCreditBuyRate;
        private DevExpress.XtraEditors.RadioGroup rg_CrtSellType;
        private DevExpress.XtraLayout.LayoutControlItem lciCrtSellType;
        private DevExpress.XtraEditors.CheckButton ckbtnOneFive;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.LabelControl pricelock;
        /// <summary>
        /// Image 0 is the lock icon and image 1 the open icon, shared by every lock label.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraLayout.LayoutControlItem lci_priceLock;
        private DevExpress.XtraEditors.LabelControl instLock;
        private DevExpress.XtraLayout.LayoutControlItem lci_instLock;
        private DevExpress.XtraEditors.LabelControl volumeLock;
        /// <summary>
        /// Holds the single icon at index 0 for the input-mode label.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraLayout.LayoutControlItem lci_volumeLock;
        /// <summary>
        /// Amount input, shown only in amount mode and linked to the volume through
        /// Se_money_EditValueChanged and calcMoney.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit se_money;
        private DevExpress.XtraLayout.LayoutControlItem lci_money;
        private DevExpress.XtraEditors.LabelControl lcEstMoney;
        private DevExpress.XtraLayout.LayoutControlItem lciEstMoney;
        private DevExpress.XtraEditors.ComboBoxEdit mtShareholder;
        private DevExpress.XtraLayout.LayoutControlItem lciMtShareholder;
        /// <summary>
        /// Security lookup whose SelectedData is the security object that all the casts in this
        /// control read.
        /// </summary>
        private SecurityLookupEditor lkueSecurity;
        private DevExpress.XtraLayout.LayoutControlItem lciSecurity;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LabelControl lcLockPriceSet;
        private DevExpress.XtraLayout.LayoutControlItem lci_priceLockSet;
        private DevExpress.XtraEditors.LabelControl lcPercentLock;
        private DevExpress.XtraLayout.LayoutControlItem lciPercentLock;
        private DevExpress.XtraEditors.ComboBoxEdit mtInvsetorId;
        private DevExpress.XtraLayout.LayoutControlItem lciMtInvsetorId;
        /// <summary>
        /// Node combo whose items carry the "号节点" suffix, which is removed when node IDs are read.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeNode;
        private DevExpress.XtraLayout.LayoutControlItem lciNode;
        private DevExpress.XtraEditors.LabelControl lcNodeSetting;
        private DevExpress.XtraLayout.LayoutControlItem lciNodeSetting;
        private DevExpress.Utils.ImageCollection imageCollection3;

    }
}
