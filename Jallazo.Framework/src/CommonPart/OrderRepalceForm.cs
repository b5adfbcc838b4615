/*
 * Runs a small dialog that amends a working stock or credit order, or sends a chase or reverse
 * order built from a stock or credit fill. Each constructor picks one of four modes in
 * mCurOrderType (1 stock order, 2 credit order, 3 stock fill, 4 credit fill). It keeps its own
 * order or fill object, the account and a reference value in mOldAmount. On Load the matching
 * Init*Para method fills the label, price and volume boxes, and a background thread starts polling
 * cached quotes, which only update the price box in modes 1 and 2. The button runs StockOrder,
 * which dispatches by mode to a funds check, an optional split and a send request, then reports
 * through DialogResult and BasketVol.
 */
namespace Jallazo.Framework.CommonPart
{
    #region Using Directives

    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.Utility;

    using Jallazo.BizAdapter;
    using Jallazo.BizAdapter.Mvp;

    using DevExpress.XtraEditors.Controls;
    using Jallazo.Common.structs;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Threading;
    using Jallazo.Common4;

    #endregion

    /// <summary>
    /// After the dialog closes, DialogResult OK means either a send path ran or the trader declined
    /// the funds warning, so OK alone does not prove a request went out. BasketVol tells the
    /// amendment cases apart: it is nonzero only when an amendment path set it after sending.
    /// </summary>
    public class OrderRepalceForm : XtraForm
    {
        /// <summary>
        /// Designer-created controls and layout items. InitializeComponent builds them, so every
        /// constructor calls it before InitGui or anything else touches them.
        /// </summary>
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        /// <summary>
        /// Both the trader and the polling thread write this box. AssignToraMarket posts its writes
        /// through BeginInvoke, and the send paths read it back either through spePrice.Value or by
        /// parsing spePrice.Text.
        /// </summary>
        private SpinEdit spePrice;
        /// <summary>
        /// The N0 mask shows group separators, for example 12,000. The send paths therefore parse
        /// this text with AllowThousands in the current culture.
        /// </summary>
        private SpinEdit speVolume;
        private SimpleButton reqReplaceOrderBtn;
        private LayoutControlItem lciOrderPrice;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LabelControl lbl_Stock;
        private LayoutControlItem layoutControlItem7;
        private EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Its items are built from priceTypes in the same order, and the selected index is used to
        /// index that array directly.
        /// </summary>
        private ComboBoxEdit cbePriceType;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Holds a signed whole number of ticks. SpePriceTick_EditValueChanged copies each change
        /// into PriceTick, which the price calculations read.
        /// </summary>
        private SpinEdit spePriceTick;
        /// <summary>
        /// Hidden and shown together with lciPriceTickTip by CbePriceType_SelectedIndexChanged,
        /// depending on whether the chosen price type uses a tick offset.
        /// </summary>
        private LayoutControlItem lciPriceTick;
        private LabelControl labelControl1;
        private LayoutControlItem lciPriceTickTip;
        
        /// <summary>
        /// 普通委托
        /// </summary>
        private AppToraOrderData EditingOrder = null;
        /// <summary>
        /// 普通账号
        /// </summary>
        private AppAssetData mStockAsset = null;

        /// <summary>
        /// 信用委托
        /// </summary>
        private AppCreditOrderData mCreditEditingOrder = null;
        /// <summary>
        /// 信用账号
        /// </summary>
        private AppCreditTradingAccountData mCreditAsset = null;

        //原始订单价值
        private double mOldAmount = 0.00;
        //当前类别标识，1是Stock的委托，2是Credit的委托，3是Stock的成交单，4是Credit的成交单
        private int mCurOrderType = 0;

        /// <summary>
        /// 普通成交
        /// </summary>
        private AppCommonFillData mStockEditingTrade = null;
        /// <summary>
        /// 信用成交
        /// </summary>
        private AppCreditTradeData mCreditEditingTrade = null;

        /// <summary>
        /// Set only by the chase and reverse constructors, and passed unchanged with the order they
        /// send. It stays empty for amendments.
        /// </summary>
        private string _sinfoToSend = "";

        /// <summary>
        /// StockOrder resets it to 0 before each send. The amendment paths set it to the entered
        /// volume after sending, while chase and reverse sends leave it at 0.
        /// </summary>
        public int BasketVol = 0;
        public DialogResult Rst = DialogResult.Cancel;
        /// <summary>
        /// Read by InitStockOrderPara, InitCreditStockOrderPara and InitStockTradePara when Load
        /// runs. InitCreditTradePara does not read it.
        /// </summary>
        public double LmtPrice = 0;

        /// <summary>
        /// Stays -1 unless a credit constructor receives an ID; it is passed with every credit
        /// request.
        /// </summary>
        private int smartBuyReqID = -1;

        /// <summary>
        /// Constructors without a priceType argument leave the enum's default here.
        /// InitComboxBoxContent then selects an entry, and its SelectedIndexChanged handler
        /// overwrites this field, so after InitGui it always names an entry of priceTypes.
        /// </summary>
        private MonitorPriceType PriceType;
        /// <summary>
        /// Set in InitStockOrderPara for mode 1 only. It stays null in the other modes, so the
        /// stock tick offset and the stock market-style fallback apply only to stock amendments.
        /// </summary>
        private AppInstrumentData stockInstrumentData;
        /// <summary>
        /// Set in InitCreditStockOrderPara for mode 2 only. The credit tick offset and the credit
        /// market-style fallbacks depend on it being non-null.
        /// </summary>
        private AppCreditSecurityData creditInstrumentData;
        /// <summary>
        /// Defines the combo items and their order. A combo index maps back to a type by position,
        /// so reordering this array reorders the combo without breaking the mapping. Types not
        /// listed here, such as Five_FAK or the deeper book levels, cannot be chosen in the combo.
        /// </summary>
        private Enum[] priceTypes = new Enum[]
        {
            MonitorPriceType.UpperLmtPrice,
            MonitorPriceType.AskPrice1,
            MonitorPriceType.LastPrice,
            MonitorPriceType.BidPrice1,
            MonitorPriceType.LowerLmtPrice,
            MonitorPriceType.FiveSame,
            MonitorPriceType.StockOneTrans,
            MonitorPriceType.StockMarketCancel,
            MonitorPriceType.StockFiveCancel,
            MonitorPriceType.Five_FOK,
            MonitorPriceType.MultiGear,
            MonitorPriceType.StockAll
        };

        /// <summary>
        /// Signed tick count added to the base price. For example, 2 with a 0.01 tick adds 0.02. It
        /// comes from the constructor argument and is then kept in step with spePriceTick.
        /// </summary>
        private int PriceTick = 0;

        /// <summary>
        /// Designer component container, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Closes only when the account kind this form works on logs out: stock for types 1 and 3,
        /// credit for types 2 and 4.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            //普通委托窗体，普通账户退出时关闭，信用委托窗体，信用账户退出时关闭
            if (mCurOrderType == 1 || mCurOrderType == 3)
            {
                if (e.LogoutedAccountType == AppAssetType.Stock)
                {
                    this.Close();
                }
            }

            // Modes 1 to 4 each fall into exactly one of the two checks, so a form reacts to at
            // most one account kind.
            if (mCurOrderType == 2 || mCurOrderType == 4)
            {
                if (e.LogoutedAccountType == AppAssetType.Credit)
                {
                    this.Close();
                }
            }

        }


        /// <summary>
        /// Stock amendment with a preset price type and tick offset from the caller. It stores mode
        /// 1, and Load later fills the boxes from EditingOrder.
        /// </summary>
        public OrderRepalceForm(AppToraOrderData pOrder, AppAssetData pAsset, ToraReOrderType orderType, MonitorPriceType priceType, int priceTick)
        {
            // Must come first, because InitGui and the event subscriptions below use the controls
            // it creates.
            InitializeComponent();

            this.PriceType = priceType;
            // PriceType and PriceTick must be set before InitGui, which selects the combo entry
            // and the tick value from them.
            this.PriceTick = priceTick;

            InitGui();

            // The form works on its own instance built from pOrder. Later steps read SecurityID,
            // ExchangeIDStr, Direction, VolumeTotal and LimitPrice from it.
            EditingOrder = new AppToraOrderData(pOrder);
            mStockAsset = pAsset;

            // This is the original order value, used so the funds check counts only the extra
            // cost. For example, 500 at 12.00 gives 6,000.
            mOldAmount = EditingOrder.VolumeTotalOriginal * (double)EditingOrder.LimitPrice;

            // Mode 1 selects InitStockOrderPara on Load, stock quote polling in UpdateMarket, and
            // ReStockOrder in StockOrder.
            this.mCurOrderType = 1;

            // Enter in the price or volume box moves focus like Tab, through TabEnter_KeyDown.
            this.spePrice.KeyDown += TabEnter_KeyDown;
            this.speVolume.KeyDown += TabEnter_KeyDown;
            // Shown makes the dialog TopMost. Load fills the boxes and starts the polling thread,
            // so the order fields must be set before the form is shown.
            this.Shown += XtraToraReplaceForm_Shown;
            this.Load += new EventHandler(XtraReplaceForm_Load);

            //ESC Exit
            this.KeyUp += Form_KeyUp;
        }

        /// <summary>
        /// Credit amendment with a preset price type, tick offset and optional request ID. It
        /// stores mode 2. Unlike the stock version, it does not wire Enter-to-Tab on the price and
        /// volume boxes.
        /// </summary>
        public OrderRepalceForm(AppCreditOrderData pOrder, AppCreditTradingAccountData pAsset, ToraReOrderType OrderType, MonitorPriceType priceType, int priceTick,int reqID = -1)
        {
            InitializeComponent();
            this.PriceType = priceType;
            this.PriceTick = priceTick;

            InitGui();

            mCreditEditingOrder = new AppCreditOrderData(pOrder);
            mCreditAsset = pAsset;

            // For example, 2,000 at 5.50 gives 11,000. ReCreditOrder compares this with the new
            // price times volume in its funds check.
            mOldAmount = mCreditEditingOrder.VolumeTotalOriginal * mCreditEditingOrder.Price;

            this.mCurOrderType = 2;
            // Type 2 is the credit working order; the poller and send path read
            // mCreditEditingOrder for it.
            this.smartBuyReqID = reqID;

            // Escape closing and TopMost are wired here as in the other constructors.
            this.Shown += XtraToraReplaceForm_Shown;
            this.Load += new EventHandler(XtraReplaceForm_Load);

            //ESC Exit
            this.KeyUp += Form_KeyUp;
        }

        /// <summary>
        /// Stock amendment without a preset price type or tick offset. PriceType starts at the enum
        /// default and is replaced by the combo's initial selection, and PriceTick stays 0, so no
        /// tick offset applies until the trader changes it.
        /// </summary>
        public OrderRepalceForm(AppToraOrderData pOrder, AppAssetData pAsset)
        {
            InitializeComponent();

            InitGui();

            EditingOrder = new AppToraOrderData(pOrder);
            mStockAsset = pAsset;

            mOldAmount = EditingOrder.VolumeTotalOriginal * (double)EditingOrder.LimitPrice;

            // Same mode as the preset stock constructor, so Load, polling and sending follow the
            // same paths.
            this.mCurOrderType = 1;

            this.spePrice.KeyDown += TabEnter_KeyDown;
            this.speVolume.KeyDown += TabEnter_KeyDown;
            this.Shown += XtraToraReplaceForm_Shown;
            this.Load += new EventHandler(XtraReplaceForm_Load);

            //ESC Exit
            this.KeyUp += Form_KeyUp;
        }

        /// <summary>
        /// Credit amendment without a preset price type or tick offset. This overload does not
        /// subscribe Form_KeyUp or Enter-to-Tab, so Escape does not close a form built this way.
        /// </summary>
        public OrderRepalceForm(AppCreditOrderData pOrder, AppCreditTradingAccountData pAsset,int reqID =-1)
        {
            InitializeComponent();
            InitGui();

            mCreditEditingOrder = new AppCreditOrderData(pOrder);
            mCreditAsset = pAsset;

            // Same reference value as the preset credit constructor, for example 1,000 at 8.00
            // gives 8,000.
            mOldAmount = mCreditEditingOrder.VolumeTotalOriginal * mCreditEditingOrder.Price;

            this.mCurOrderType = 2;
            this.smartBuyReqID = reqID;

            this.Shown += XtraToraReplaceForm_Shown;
            this.Load += new EventHandler(XtraReplaceForm_Load);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this also sees keys from the child editors.
        /// Escape closes the form, and every other key is marked handled.
        /// </summary>
        private void Form_KeyUp(object sender, KeyEventArgs e)
        {
            // Because KeyPreview is on, this sees Escape even while a spin box has focus.
            if (e.KeyCode == Keys.Escape)
            {
                // The handler ignores its arguments, so null is passed for both.
                HideFormBtn_Click(null, null);
            }
            else
                e.Handled = true;
        }
        /// <summary>
        /// Close without a DialogResult leaves a modal caller with Cancel.
        /// </summary>
        private void HideFormBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Chase order from a stock fill. It stores mode 3, the fill and the extra info string, and
        /// renames the title and button. It never polls quotes, because UpdateMarket finds no quote
        /// for modes 3 and 4.
        /// </summary>
        public OrderRepalceForm(AppCommonFillData pTrade, AppAssetData pAsset, string sinfo = "")
        {
            InitializeComponent();

            InitGui();

            // Later steps read SecurityId, ExchangeIdStr, Direction, FillPrice, FillAmount,
            // ServerId, InvestorId and ShareHolderId from this instance.
            mStockEditingTrade = new AppCommonFillData(pTrade);
            mStockAsset = pAsset;

            // For chase and reverse orders the reference value is the fill value.
            mOldAmount = pTrade.FillAmount * (double)pTrade.FillPrice;

            this.mCurOrderType = 3;
            _sinfoToSend = sinfo;
            this.spePrice.KeyDown += TabEnter_KeyDown;
            this.speVolume.KeyDown += TabEnter_KeyDown;
            // The same caption goes on the title and the button. InitFormCaption, if called before
            // the form is shown, replaces both.
            this.Text = "追单";
            this.reqReplaceOrderBtn.Text = "追单";
            // Chase forms skip the lock-volume setting: price comes first in tab order and both
            // boxes stay editable.
            RgVisableIndex_Tora();
            this.Shown += XtraToraReplaceForm_Shown;
            this.Load += new EventHandler(XtraReplaceForm_Load);

            //ESC Exit
            this.KeyUp += Form_KeyUp;
        }

        /// <summary>
        /// Chase order from a credit fill. It stores mode 4 and the optional request ID that the
        /// credit send carries.
        /// </summary>
        public OrderRepalceForm(AppCreditTradeData pTrade, AppCreditTradingAccountData pAsset, string sinfo = "", int reqID = -1)
        {
            InitializeComponent();
            InitGui();
            _sinfoToSend = sinfo;

            mCreditEditingTrade = new AppCreditTradeData(pTrade);
            mCreditAsset = pAsset;

            // For example, a fill of 300 at 15.20 gives 4,560. The mode 4 funds check subtracts
            // this from the new price times volume.
            mOldAmount = pTrade.Volume * (double)pTrade.Price;

            this.mCurOrderType = 4;
            this.smartBuyReqID = reqID;

            this.spePrice.KeyDown += TabEnter_KeyDown;
            this.speVolume.KeyDown += TabEnter_KeyDown;
            this.Text = "追单";
            this.reqReplaceOrderBtn.Text = "追单";
            RgVisableIndex_Tora();
            this.Shown += XtraToraReplaceForm_Shown;
            this.Load += new EventHandler(XtraReplaceForm_Load);

            //ESC Exit
            this.KeyUp += Form_KeyUp;
        }

        /// <summary>
        /// Reverse order from a stock fill. It uses mode 3 like the chase constructor and differs
        /// only in the caption and in not wiring Enter-to-Tab.
        /// </summary>
        public OrderRepalceForm(AppCommonFillData pTrade, AppAssetData pAsset,bool isReverTrade, string sinfo = "")
        {
            InitializeComponent();

            InitGui();

            mStockEditingTrade = new AppCommonFillData(pTrade);
            mStockAsset = pAsset;

            mOldAmount =  pTrade.FillAmount * (double)pTrade.FillPrice;

            // Mode 3 means StockOrder sends a GFD limit order at the typed price for this fill's
            // direction.
            this.mCurOrderType = 3;
            _sinfoToSend = sinfo;
            this.Text = "反向单";
            this.reqReplaceOrderBtn.Text = "反向单";
            RgVisableIndex_Tora();
            this.Shown += XtraToraReplaceForm_Shown;
            this.Load += new EventHandler(XtraReplaceForm_Load);

            //ESC Exit
            this.KeyUp += Form_KeyUp;
        }

        /// <summary>
        /// Reverse order from a credit fill. It uses mode 4 like the credit chase constructor, with
        /// its own caption and no Enter-to-Tab.
        /// </summary>
        public OrderRepalceForm(AppCreditTradeData pTrade, AppCreditTradingAccountData pAsset,bool isReverTrade, string sinfo = "",int reqID = -1)
        {
            InitializeComponent();
            InitGui();
            _sinfoToSend = sinfo;

            mCreditEditingTrade = new AppCreditTradeData(pTrade);
            mCreditAsset = pAsset;

            mOldAmount = pTrade.Volume * (double)pTrade.Price;

            // Mode 4 sends through MakeupCreditOrderInsertField and RequestCreditOrderInsert,
            // using the fill's direction, investor and shareholder.
            this.mCurOrderType = 4;
            this.smartBuyReqID = reqID;
            this.Text = "反向单";
            this.reqReplaceOrderBtn.Text = "反向单";
            RgVisableIndex_Tora();
            this.Shown += XtraToraReplaceForm_Shown;
            this.Load += new EventHandler(XtraReplaceForm_Load);

            //ESC Exit
            this.KeyUp += Form_KeyUp;
        }
        /// <summary>
        /// Shared setup run by every constructor before the order or fill fields are set. It styles
        /// the controls, fills the price-type combo and subscribes to account logout.
        /// </summary>
        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);

            // Button and editor colors come from shared constants, so every form of this kind
            // looks the same.
            this.reqReplaceOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.reqReplaceOrderBtn.ForeColor = System.Drawing.Color.White;

            this.spePrice.BackColor = AppConstantString.AppGridBackColor;
            this.speVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spePriceTick.BackColor = AppConstantString.AppGridBackColor;
            this.cbePriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbePriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // Subscribed before the combo is filled, so the initial selection in
            // InitComboxBoxContent already applies the price-box enabling and tick visibility.
            this.cbePriceType.SelectedIndexChanged += CbePriceType_SelectedIndexChanged;
           
            // No order or fill field is set yet when this runs, so the selection handler it
            // triggers touches only controls, PriceType and PriceTick.
            InitComboxBoxContent(this.cbePriceType, priceTypes);

            // Every open dialog subscribes, so one logout closes all matching dialogs.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;


        }

        /// <summary>
        /// Runs on each combo selection, including the first one made by InitComboxBoxContent. It
        /// decides whether the price box is editable and whether the tick row is visible.
        /// </summary>
        private void CbePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index indexes priceTypes directly, so the combo items must stay in the
            // same order as that array.
            MonitorPriceType type = (MonitorPriceType)priceTypes[this.cbePriceType.SelectedIndex];

            // Only FiveSame and FiveReverse let the trader type a price. For every other type the
            // poller or the send path supplies it.
            switch (type)
            {
                case MonitorPriceType.FiveReverse:
                case MonitorPriceType.FiveSame:
                    this.spePrice.Enabled = true;
                    break;
                default:
                   this.spePrice.Enabled = false;
                    break;
            }

            // The poller and the send paths read this field. After a change, the next poll (within
            // 1.5 s) and the next send use the new type.
            this.PriceType = type;

            // Types with a fixed limit price or a market-style instruction ignore the tick offset,
            // so its box and label are hidden. The book-level and last-price types show them and
            // reload the stored PriceTick.
            switch (type)
            {
                case MonitorPriceType.StockOneTrans:
                case MonitorPriceType.Five_FAK:
                case MonitorPriceType.Five_FOK:
                case MonitorPriceType.StockFiveCancel:
                case MonitorPriceType.StockMarketCancel:
                case MonitorPriceType.StockAll:
                case MonitorPriceType.UpperLmtPrice:
                case MonitorPriceType.LowerLmtPrice:
                case MonitorPriceType.MultiGear:                   
                case MonitorPriceType.FiveReverse:
                case MonitorPriceType.FiveSame:
                    
                    this.lciPriceTick.Visibility = this.lciPriceTickTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    
                    break;
                default:
                    this.lciPriceTick.Visibility = this.lciPriceTickTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // Setting the value fires SpePriceTick_EditValueChanged, which writes it back
                    // to PriceTick.
                    this.spePriceTick.Value = PriceTick;
                    break;
            }
        }

        /// <summary>
        /// Fills the combo with one "index-description" item per value and then selects the entry
        /// for the current PriceType. With the 12 values here, the prefixes run from 0 to 11.
        /// </summary>
        private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
        {
            // BeginUpdate and EndUpdate batch the clear and the adds into one repaint.
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();

            for (int i = 0; i < values.Length; i++)
            {
                // Each item is prefixed with its index, e.g. "0-" for the first.
                cbe.Properties.Items.Add(string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(values[i])));
            }

            cbe.Properties.EndUpdate();

            // Limitpr has no entry in the list, so it opens on FiveSame, the entry with an
            // editable price. A type not in the list opens on the first entry.
            MonitorPriceType type = this.PriceType;
            if (this.PriceType == MonitorPriceType.Limitpr)
            {
                type = MonitorPriceType.FiveSame;
            }

            // A negative result means the type is not in the array, which the check below treats
            // as not found.
            int index = DescriptionHelper.FindIndex<Enum>(priceTypes, type);
            if (index >= 0)
            {
                // Setting SelectedIndex fires CbePriceType_SelectedIndexChanged, which writes
                // PriceType back and sets the price box and the tick row.
                this.cbePriceType.SelectedIndex = index;
            }
            else
            {
                // Falls back to the first entry, UpperLmtPrice, so an unknown type opens on the
                // limit-up price with no tick offset.
                this.cbePriceType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Attached in every constructor and runs each time the form is first shown.
        /// </summary>
        private void XtraToraReplaceForm_Shown(object sender, EventArgs e)
        {
            // Keeps the dialog above other windows once visible; the split path clears this
            // temporarily.
            this.TopMost = true;
        }

        /// <summary>
        /// Must be called before Load for lmtPrice to reach the price box. A value of 0 keeps the
        /// order's or fill's price.
        /// </summary>
        public void InitFormCaption(string caption, double lmtPrice = 0.00)
        {
            // The chained assignment gives the title and the button the same text. LmtPrice is
            // read only when Load runs the Init*Para methods.
            this.Text = this.reqReplaceOrderBtn.Text = caption;
            LmtPrice = lmtPrice;
        }

        /// <summary>
        /// Used only for mode 1 on Load. It reads the stock trading settings and sets tab order,
        /// volume editing and focus.
        /// </summary>
        private void RgVisableIndexByTradeSet_Tora()
        {
            #region 如果余单价不锁定
            // A setting of 0 locks the remaining volume. The volume box is disabled, volume comes
            // before price in tab order, and focus goes to the price. Any other value lets the
            // volume be edited.
            if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.LivingOrderReplace_LockRestVolume == 0)
            {
                // With the volume locked, volume is given the lower tab index but is disabled, so
                // Tab moves from the price box to the button.
                this.spePrice.TabIndex = 4;
                this.speVolume.TabIndex = 3;
                this.reqReplaceOrderBtn.TabIndex = 5;
                this.spePrice.Focus();
                //改余单数量不可除
                this.speVolume.Enabled = false;
            }
            else
            {
                // With the volume unlocked, the tab order runs price, volume, button.
                this.spePrice.TabIndex = 3;
                this.speVolume.TabIndex = 4;
                this.reqReplaceOrderBtn.TabIndex = 5;
                this.speVolume.Enabled = true;
                this.spePrice.Focus();
            }
            #endregion
        }

        /// <summary>
        /// Used only for mode 2 on Load, mirroring the stock version with the credit settings.
        /// </summary>
        private void RgVisableIndexByTradeSet_Credit()
        {
            #region 如果余单价不锁定
            // Same rule, read from the credit trading settings.
            if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit.LivingOrderReplace_LockRestVolume == 0)
            {
                this.spePrice.TabIndex = 4;
                this.speVolume.TabIndex = 3;
                this.reqReplaceOrderBtn.TabIndex = 5;
                this.spePrice.Focus();
                //改余单数量不可除
                this.speVolume.Enabled = false;
            }
            else
            {
                this.spePrice.TabIndex = 3;
                this.speVolume.TabIndex = 4;
                this.reqReplaceOrderBtn.TabIndex = 5;
                this.speVolume.Enabled = true;
                this.spePrice.Focus();
            }
            #endregion
        }

        /// <summary>
        /// Chase and reverse orders always allow editing both fields, with price first in tab
        /// order.
        /// </summary>
        private void RgVisableIndex_Tora()
        {
            this.spePrice.TabIndex = 3;
            this.speVolume.TabIndex = 4;
            this.reqReplaceOrderBtn.TabIndex = 5;
            this.spePrice.Focus();
        }
        /// <summary>
        /// Returns true when the stock setting is 0. It reads only the stock settings, never the
        /// credit ones.
        /// </summary>
        private Boolean IsLivingOrderReplace_LockPrice()
        {
            return PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.LivingOrderReplace_LockRestVolume == 0 ? true : false;
        }
        /// <summary>
        /// The null guard returns early in modes other than 1, where EditingOrder is never set.
        /// </summary>
        private void InitStockOrderPara()
        {
            if (this.EditingOrder == null)
                return;

            // The label shows the code with the direction in brackets, for example "600000[Buy]"
            // if DirectionStr were "Buy".
            this.lbl_Stock.Text = EditingOrder.SecurityID + "[" + EditingOrder.DirectionStr + "]";
            // A nonzero LmtPrice overrides the order's own limit price.
            this.spePrice.Text = LmtPrice != 0 ? LmtPrice.ToString() : EditingOrder.LimitPrice.ToString();
            // Shows VolumeTotal from the order as is. The credit version instead derives the
            // remainder from the original and traded volumes.
            this.speVolume.Text = EditingOrder.VolumeTotal.ToString();

            // AssignToraMarket and GetToraOrderPrice need this for the tick size and the
            // limit-price fallback. If it is not found, no tick offset is applied.
            stockInstrumentData = PresenterHelper.FindSecurity(EditingOrder.DispPrmKey);
        }

        /// <summary>
        /// The null guard returns early in modes other than 2.
        /// </summary>
        private void InitCreditStockOrderPara()
        {
            if (this.mCreditEditingOrder == null)
                return;

            // Looked up as "SecurityID.ExchangeIDStr". It drives the credit tick offset and
            // fallbacks.
            creditInstrumentData = PresenterHelper.FindCreditSecurity(mCreditEditingOrder.SecurityID + "." + mCreditEditingOrder.ExchangeIDStr);

            // Shows the code and name separated by two spaces.
            this.lbl_Stock.Text = mCreditEditingOrder.SecurityID + "  " +mCreditEditingOrder.SecurityName;
            this.spePrice.Text = mCreditEditingOrder.Price.ToString();
            // Overrides the order price with a nonzero LmtPrice, after the order price has been
            // written.
            if (LmtPrice != 0)
            {
                this.spePrice.Text = LmtPrice.ToString();
            }
            // Shows the untraded remainder, but a fully traded order shows its original volume so
            // the box never starts at 0. For example, 1,000 ordered with 300 traded gives 700.
            if (mCreditEditingOrder.VolumeTraded == mCreditEditingOrder.VolumeTotalOriginal)
            {
                this.speVolume.Text = mCreditEditingOrder.VolumeTotalOriginal.ToString();
            }
            else
            {
                this.speVolume.Text = (mCreditEditingOrder.VolumeTotalOriginal - mCreditEditingOrder.VolumeTraded).ToString();
            }
        }

        /// <summary>
        /// Fills the boxes from a stock fill for chase and reverse orders. A nonzero LmtPrice
        /// replaces the fill price.
        /// </summary>
        private void InitStockTradePara()
        {
            if (this.mStockEditingTrade == null)
                return;

            this.lbl_Stock.Text = mStockEditingTrade.SecurityId + "  " + mStockEditingTrade.SecurityName;
            this.spePrice.Text = mStockEditingTrade.FillPrice.ToString();
            if (LmtPrice != 0)
            {
                this.spePrice.Text = LmtPrice.ToString();
            }
            // The full fill amount is offered as the volume. For example, a fill of 800 shows 800.
            this.speVolume.Text = mStockEditingTrade.FillAmount.ToString();
        }

        /// <summary>
        /// Fills the boxes from a credit fill. The price is the fill price, and LmtPrice is not
        /// applied here.
        /// </summary>
        private void InitCreditTradePara()
        {
            if (this.mCreditEditingTrade == null)
                return;

            this.lbl_Stock.Text = mCreditEditingTrade.SecurityID + "  " + mCreditEditingTrade.SecurityName;
            this.spePrice.Text = mCreditEditingTrade.Price.ToString();
            this.speVolume.Text = mCreditEditingTrade.Volume.ToString();
        }

        /// <summary>
        /// Fills the boxes for the current mode, applies the tab-order rules for the amendment
        /// modes, and then starts the quote poller.
        /// </summary>
        private void XtraReplaceForm_Load(object sender, EventArgs e)
        {
            switch (mCurOrderType)
            {
                case 1:
                    InitStockOrderPara();
                    RgVisableIndexByTradeSet_Tora();
                    break;
                case 2:
                    InitCreditStockOrderPara();
                    RgVisableIndexByTradeSet_Credit();
                    break;
                // Chase and reverse modes set their tab order in the constructor, so only the
                // boxes are filled here.
                case 3:
                    InitStockTradePara();
                    break;
                case 4:
                    InitCreditTradePara();
                    break;
                // Every constructor sets mode 1 to 4, so none of them reaches this branch.
                default:
                    break;
            }

            // Started on Load, after the Init*Para methods have set the instrument fields that
            // AssignToraMarket needs for tick offsets and fallbacks. As a background thread it
            // does not keep the process alive.
            Thread thd = new Thread(new ThreadStart(UpdateMarket));
            thd.IsBackground = true;
            thd.Start();
        }

        /// <summary>
        /// Written on the UI thread by StockOrder and Dispose, and read on each pass of the polling
        /// thread.
        /// </summary>
        private bool BreakMarketThd = false;           
        /// <summary>
        /// Polls the cached quote every 1.5 s and refreshes the price box until BreakMarketThd is
        /// set, either by sending an amendment or by Dispose. It reads EditingOrder or
        /// mCreditEditingOrder, so it must only start after a constructor has set them.
        /// </summary>
        private void UpdateMarket()
        {
            // Exits only through the flag check, so the thread lives until the flag is set.
            while (true)
            {
                if (BreakMarketThd)
                {
                    return;
                }

                // Stays null for modes 3 and 4, so AssignToraMarket returns at once and those
                // forms keep their opening price.
                AppMarketData market = null;
                switch (mCurOrderType)
                {
                    case 1:
                        // Reads the cached quote by code and exchange; it does not wait for a
                        // fresh one. A null result leaves the box unchanged for this pass.
                        market = PresenterHelper.FindCacheMarket(EditingOrder.SecurityID, EditingOrder.ExchangeIDStr, true);
                        
                        break;
                    case 2:
                        market = PresenterHelper.FindCacheMarket(mCreditEditingOrder.SecurityID, mCreditEditingOrder.ExchangeIDStr, true);
                        break;
                }
                
                AssignToraMarket(market);

                // The first pass runs at once on thread start, and each later pass follows 1.5 s
                // after the previous one.
                Thread.Sleep(1500);
            }
        }        

        /// <summary>
        /// Computes a display price from a quote and the current PriceType and PriceTick, then
        /// posts it to the price box. It is public, so any caller with a quote can push a refresh.
        /// The rules match GetToraOrderPrice and GetCreditOrderPrice, except that both instrument
        /// fields are checked here.
        /// </summary>
        public void AssignToraMarket(AppMarketData market)
        {
            // UpdateMarket only looks up quotes for types 1 and 2. Types 3 and 4 pass null here,
            // so their opening price is never overwritten.
            if (market == null)
                return;

            // A copy of the offset used only as a switch. Cases that set it to 0 suppress the
            // offset below.
            int nums = PriceTick;

            double exePrice = 0;

            switch (PriceType)
            {
                #region 顺向
                case MonitorPriceType.AskPrice5:                            //顺向申买五价
                    exePrice = market.AskPrice5;
                    break;
                case MonitorPriceType.AskPrice4:                            //顺向申买四价                
                    exePrice = market.AskPrice4;
                    break;
                case MonitorPriceType.AskPrice3:                            //顺向申买三价                
                    exePrice = market.AskPrice3;
                    break;
                case MonitorPriceType.AskPrice2:                            //顺向申买二价                                
                    exePrice = market.AskPrice2;
                    break;
                case MonitorPriceType.AskPrice1:                            //顺向申买一价               
                    exePrice = market.AskPrice1;
                    break;               
                case MonitorPriceType.LastPrice:                                   //最新价
                    exePrice = market.LastPrice;
                    break;
                case MonitorPriceType.BidPrice1:                            //顺向申卖一价               
                    exePrice = market.BidPrice1;
                    break;
                case MonitorPriceType.BidPrice2:                        //顺向申卖二价                               
                    exePrice = market.BidPrice2;
                    break;
                case MonitorPriceType.BidPrice3:                        //顺向申卖三价                 
                    exePrice = market.BidPrice3;
                    break;
                case MonitorPriceType.BidPrice4:                        //顺向申卖四价                  
                    exePrice = market.BidPrice4;
                    break;
                case MonitorPriceType.BidPrice5:                        //顺向申卖五价                 
                    exePrice = market.BidPrice5;
                    break;
                #endregion
                // The limit-up price is shown as is. For example, with a limit-up of 11.00 and
                // PriceTick 3 the box still shows 11.00.
                case MonitorPriceType.UpperLmtPrice:                               //涨停价
                    nums = 0;
                    exePrice = market.UpperLmtPrice;
                    break;
                case MonitorPriceType.LowerLmtPrice:                               //跌停价
                    nums = 0;
                    exePrice = market.LowerLmtPrice;
                    break;
                case MonitorPriceType.StockMarketCancel:
                case MonitorPriceType.StockFiveCancel:
                case MonitorPriceType.Five_FAK:
                case MonitorPriceType.Five_FOK:
                case MonitorPriceType.StockOneTrans:
                    nums = 0;
                    // exePrice is still 0 here, so market-style types always get a protective
                    // price. Instruments under price limits use the limit-up price for buys and
                    // the limit-down price otherwise. Other stock instruments use 10% around the
                    // pre-close, so a pre-close of 20.00 gives 22.00 on a buy and 18.00 on a sell.
                    // Credit instruments use 10% around the last price. For stock only '0' counts
                    // as a buy, and for credit both '0' and 'i' do.
                    if (exePrice <= 0)
                    {
                        if (this.stockInstrumentData != null)
                        {
                            if (stockInstrumentData.IsLimitPrice())
                                exePrice = (EditingOrder.Direction == '0') ? market.UpperLmtPrice : market.LowerLmtPrice;
                            else
                                exePrice = (EditingOrder.Direction == '0') ? stockInstrumentData.PreClosePrice * 1.10 : stockInstrumentData.PreClosePrice * 0.90;
                        }
                        if(this.creditInstrumentData != null)
                        {
                            if (creditInstrumentData.IsLimitPrice())
                            {
                                if (mCreditEditingOrder.Direction == '0' || mCreditEditingOrder.Direction == 'i')
                                {
                                    exePrice = market.UpperLmtPrice;
                                }
                                else
                                {
                                    exePrice = market.LowerLmtPrice;
                                }
                            }
                            else
                            {
                                if (mCreditEditingOrder.Direction == '0' || mCreditEditingOrder.Direction == 'i')
                                {
                                    exePrice = market.LastPrice * 1.10;
                                }
                                else
                                {
                                    exePrice = market.LastPrice * 0.90;
                                }
                            }
                        }
                    }
                    break;
                // The last price is shown for display only. ReStockOrder and ReCreditOrder send
                // these types as AnyPrice with IOC.
                case MonitorPriceType.MultiGear:
                case MonitorPriceType.StockAll:
                    exePrice = market.LastPrice;
                    nums = 0;
                    break;
                // The trader's typed price is kept, and the poller leaves the box alone for these
                // types.
                case MonitorPriceType.FiveReverse:       
                case MonitorPriceType.FiveSame:
                    return;
                default:
                    // Covers any type not listed above, for example Limitpr, which the combo never
                    // offers.
                    exePrice = market.LastPrice;
                    break;
            }

            // Any type whose quote field is zero or empty falls back to the last price, for
            // example an empty fifth level.
            if (exePrice <= 0)
            {
                exePrice = market.LastPrice;
            }

            double tickpr = 0.00;
            // Adds the signed tick offset to the base price. For example, base 10.00 with
            // instrument tick 0.01 and PriceTick 3 gives 10.03, and PriceTick -2 gives 9.98. nums
            // only gates this step, while the offset itself reads PriceTick. The cases that zero
            // nums get no offset: limit-up, limit-down, market-style and multi-gear. Only one
            // instrument field is set per form, so at most one of these two blocks applies.
            if (stockInstrumentData != null && nums != 0)
            {
                tickpr = (double)stockInstrumentData.PriceTick * PriceTick;
                exePrice += tickpr;
            }
            if(creditInstrumentData != null && nums != 0)
            {
                tickpr = (double)creditInstrumentData.PriceTick * PriceTick;
                exePrice += tickpr;
            }

            // This runs on the polling thread. The check skips the update once the form is
            // disposed or before its handle exists, and BeginInvoke moves the assignment onto the
            // UI thread.
            if (this.IsDisposed || !this.IsHandleCreated)
                return;

            // The lambda captures the local exePrice, so each posted update carries the price
            // computed on that pass.
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                spePrice.Value = (decimal)exePrice;
            }));

            
        }

        /// <summary>
        /// Recomputes the amendment price from the cached quote at send time, using the same rules
        /// as AssignToraMarket. The sent price can therefore differ from the one last shown.
        /// </summary>
        private double GetToraOrderPrice()
        {
            // Called only from ReStockOrder, which runs in mode 1, so the stock branch is the one
            // taken. The else branch reads the credit order.
            AppMarketData market = null;
            if (mCurOrderType == 1)
            {
                market = PresenterHelper.FindCacheMarket(EditingOrder.SecurityID, EditingOrder.ExchangeIDStr, true);
            }
            else
            {
                market = PresenterHelper.FindCacheMarket(mCreditEditingOrder.SecurityID, mCreditEditingOrder.ExchangeIDStr, true);
            }

            // Without a cached quote it returns 0.0, and ReStockOrder uses that value unchanged in
            // its funds check and request.
            if (market == null)
                return 0.0;

            int nums = PriceTick;

            double exePrice = 0;

            // Same price selection as AssignToraMarket, evaluated once at send time on the UI
            // thread.
            switch (PriceType)
            {
                #region 顺向
                case MonitorPriceType.AskPrice5:                            //顺向申买五价
                    exePrice = market.AskPrice5;
                    break;
                case MonitorPriceType.AskPrice4:                            //顺向申买四价                
                    exePrice = market.AskPrice4;
                    break;
                case MonitorPriceType.AskPrice3:                            //顺向申买三价                
                    exePrice = market.AskPrice3;
                    break;
                case MonitorPriceType.AskPrice2:                            //顺向申买二价                                
                    exePrice = market.AskPrice2;
                    break;
                case MonitorPriceType.AskPrice1:                            //顺向申买一价               
                    exePrice = market.AskPrice1;
                    break;
                case MonitorPriceType.LastPrice:                                   //最新价
                    exePrice = market.LastPrice;
                    break;
                case MonitorPriceType.BidPrice1:                            //顺向申卖一价               
                    exePrice = market.BidPrice1;
                    break;
                case MonitorPriceType.BidPrice2:                        //顺向申卖二价                               
                    exePrice = market.BidPrice2;
                    break;
                case MonitorPriceType.BidPrice3:                        //顺向申卖三价                 
                    exePrice = market.BidPrice3;
                    break;
                case MonitorPriceType.BidPrice4:                        //顺向申卖四价                  
                    exePrice = market.BidPrice4;
                    break;
                case MonitorPriceType.BidPrice5:                        //顺向申卖五价                 
                    exePrice = market.BidPrice5;
                    break;
                #endregion
                case MonitorPriceType.UpperLmtPrice:                               //涨停价
                    nums = 0;
                    exePrice = market.UpperLmtPrice;
                    break;
                case MonitorPriceType.LowerLmtPrice:                               //跌停价
                    nums = 0;
                    exePrice = market.LowerLmtPrice;
                    break;
                case MonitorPriceType.StockMarketCancel:
                case MonitorPriceType.StockFiveCancel:
                case MonitorPriceType.Five_FAK:
                case MonitorPriceType.Five_FOK:
                case MonitorPriceType.StockOneTrans:

                    // Only the stock instrument is consulted for the protective price here. For
                    // example, a buy with pre-close 20.00 on a non-limit instrument gives 22.00.
                    nums = 0;
                    if (exePrice <= 0)
                    {
                        if (this.stockInstrumentData != null)
                        {
                            if (stockInstrumentData.IsLimitPrice())
                                exePrice = (EditingOrder.Direction == '0') ? market.UpperLmtPrice : market.LowerLmtPrice;
                            else
                                exePrice = (EditingOrder.Direction == '0') ? stockInstrumentData.PreClosePrice * 1.10 : stockInstrumentData.PreClosePrice * 0.90;
                        }
                    }
                    break;
                case MonitorPriceType.MultiGear:
                case MonitorPriceType.StockAll:
                    exePrice = market.LastPrice;
                    nums = 0;
                    break;
                case MonitorPriceType.FiveReverse:
                case MonitorPriceType.FiveSame:
                    // Uses the typed price as is, with no tick offset.
                    return (double)spePrice.Value;                
                default:
                    exePrice = market.LastPrice;
                    break;
            }

            // As in AssignToraMarket, a zero or empty quote field falls back to the last price.
            if (exePrice <= 0)
            {
                exePrice = market.LastPrice;
            }

            double tickpr = 0.00;
            // Only the stock instrument's tick is applied here; GetCreditOrderPrice applies the
            // credit one.
            if (stockInstrumentData != null && nums != 0)
            {
                tickpr = (double)stockInstrumentData.PriceTick * PriceTick;
                exePrice += tickpr;
            }
            // The result is not rounded to the tick. For example, 10.00 with tick 0.01 and
            // PriceTick 3 returns 10.03 as a double.
            return exePrice;
        }

        /// <summary>
        /// Credit counterpart of GetToraOrderPrice, using only the credit instrument for fallbacks
        /// and ticks.
        /// </summary>
        private double GetCreditOrderPrice()
        {
            // Called only from ReCreditOrder in mode 2, so the credit order's quote is the one
            // looked up.
            AppMarketData market = null;
            if (mCurOrderType == 1)
            {
                market = PresenterHelper.FindCacheMarket(EditingOrder.SecurityID, EditingOrder.ExchangeIDStr, true);
            }
            else
            {
                market = PresenterHelper.FindCacheMarket(mCreditEditingOrder.SecurityID, mCreditEditingOrder.ExchangeIDStr, true);
            }

            // As in the stock version, a missing quote yields 0.0, and the caller uses it
            // unchanged.
            if (market == null)
                return 0.0;

            int nums = PriceTick;

            double exePrice = 0;

            switch (PriceType)
            {
                #region 顺向
                case MonitorPriceType.AskPrice5:                            //顺向申买五价
                    exePrice = market.AskPrice5;
                    break;
                case MonitorPriceType.AskPrice4:                            //顺向申买四价                
                    exePrice = market.AskPrice4;
                    break;
                case MonitorPriceType.AskPrice3:                            //顺向申买三价                
                    exePrice = market.AskPrice3;
                    break;
                case MonitorPriceType.AskPrice2:                            //顺向申买二价                                
                    exePrice = market.AskPrice2;
                    break;
                case MonitorPriceType.AskPrice1:                            //顺向申买一价               
                    exePrice = market.AskPrice1;
                    break;
                case MonitorPriceType.LastPrice:                                   //最新价
                    exePrice = market.LastPrice;
                    break;
                case MonitorPriceType.BidPrice1:                            //顺向申卖一价               
                    exePrice = market.BidPrice1;
                    break;
                case MonitorPriceType.BidPrice2:                        //顺向申卖二价                               
                    exePrice = market.BidPrice2;
                    break;
                case MonitorPriceType.BidPrice3:                        //顺向申卖三价                 
                    exePrice = market.BidPrice3;
                    break;
                case MonitorPriceType.BidPrice4:                        //顺向申卖四价                  
                    exePrice = market.BidPrice4;
                    break;
                case MonitorPriceType.BidPrice5:                        //顺向申卖五价                 
                    exePrice = market.BidPrice5;
                    break;
                #endregion
                case MonitorPriceType.UpperLmtPrice:                               //涨停价
                    nums = 0;
                    exePrice = market.UpperLmtPrice;
                    break;
                case MonitorPriceType.LowerLmtPrice:                               //跌停价
                    nums = 0;
                    exePrice = market.LowerLmtPrice;
                    break;
                case MonitorPriceType.StockMarketCancel:
                case MonitorPriceType.StockFiveCancel:
                case MonitorPriceType.Five_FAK:
                case MonitorPriceType.Five_FOK:
                case MonitorPriceType.StockOneTrans:

                    nums = 0;
                    if (exePrice <= 0)
                    {
                        if (this.creditInstrumentData != null)
                        {
                            // In the credit fallback, directions '0' and 'i' buy and every
                            // other direction sells. For non-limit instruments, a last price of 8.00
                            // gives 8.80 on a buy and 7.20 on a sell.
                            if (creditInstrumentData.IsLimitPrice())
                                exePrice = (mCreditEditingOrder.Direction == '0' || mCreditEditingOrder.Direction == 'i') ? market.UpperLmtPrice : market.LowerLmtPrice;
                            else
                                exePrice = (mCreditEditingOrder.Direction == '0' || mCreditEditingOrder.Direction == 'i') ? market.LastPrice * 1.10 : market.LastPrice * 0.90;
                        }
                    }
                    break;
                case MonitorPriceType.MultiGear:
                case MonitorPriceType.StockAll:
                    exePrice = market.LastPrice;
                    nums = 0;
                    break;
                case MonitorPriceType.FiveReverse:
                case MonitorPriceType.FiveSame:
                    // Returns the typed price without a tick offset, the same as the stock
                    // version.
                    return (double)spePrice.Value;
                default:
                    exePrice = market.LastPrice;
                    break;
            }

            if (exePrice <= 0)
            {
                exePrice = market.LastPrice;
            }

            double tickpr = 0.00;
            // Only the credit instrument's tick applies. For example, base 8.00 with tick 0.01 and
            // PriceTick -1 returns 7.99.
            if (creditInstrumentData != null && nums != 0)
            {
                tickpr = (double)creditInstrumentData.PriceTick * PriceTick;
                exePrice += tickpr;
            }
            return exePrice;
        }

        /// <summary>
        /// Enter moves focus as Tab does, so the trader can step through the fields with Enter.
        /// </summary>
        private void TabEnter_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys pass through unchanged. Form_KeyUp later handles Escape on key release.
            if (e.KeyCode == Keys.Return)
                System.Windows.Forms.SendKeys.Send("{Tab}");
        }

        #region 改单及追单实现
        /// <summary>
        /// Sends the stock amendment. It reads the volume, recomputes the price from the quote,
        /// maps the price type to order conditions, runs the funds check for buys, looks up the
        /// instrument, and sends either one request or one request per split piece. DialogResult
        /// becomes OK when a request path ran or the trader declined.
        /// </summary>
        private void ReStockOrder()
        {
            int volume = 0;
            // StockOrder has already rejected a volume of 0, so this parse yields the same
            // positive value.
            int.TryParse(speVolume.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out volume);
            // The price comes from the quote at this moment, or from the box for FiveSame and
            // FiveReverse, not from the value the poller last showed.
            double price = GetToraOrderPrice();

            double tradeAmount = 0.00;
            bool isBuy = false;

            // Reset first, so a declined or failed request leaves BasketVol at 0.
            BasketVol = 0;
            // It stays true only for the default limit mapping. Every other case below sets it to
            // false before it reaches the split dialog.
            bool isLmtPrice = true;    // 限价  涨跌停不能打开竞价窗口

            MonitorPriceType OrderPriceType;//FOK,5档限价
            ApiStockTimeConditionType TimeCondition;//FOK,5档限价
            ApiStockVolumeConditionType VolumeCondition;//FOK,5档限价

            // Maps the dialog's price type onto the three order fields: price type, time condition
            // and volume condition. Five_FOK and Five_FAK both go out as Five_FAK with IOC, while
            // StockFiveCancel goes out as Five_FAK with GFD. MultiGear and StockAll go out as
            // AnyPrice with IOC, and only StockAll requires complete volume. Every other type,
            // including FiveSame and the book levels, is a plain GFD limit order.
            switch (PriceType)
            {
                case MonitorPriceType.Five_FOK:
                    {
                        TimeCondition = ApiStockTimeConditionType.IOC;
                        OrderPriceType = MonitorPriceType.Five_FAK;
                        VolumeCondition = ApiStockVolumeConditionType.AnyNumber;
                        isLmtPrice = false;
                        break;
                    }
                case MonitorPriceType.StockFiveCancel:
                    {
                        TimeCondition = ApiStockTimeConditionType.GFD;
                        OrderPriceType = MonitorPriceType.Five_FAK;
                        VolumeCondition = ApiStockVolumeConditionType.AnyNumber;
                        isLmtPrice = false;
                        break;
                    }
                case MonitorPriceType.StockOneTrans:
                    {
                        TimeCondition = ApiStockTimeConditionType.GFD;
                        OrderPriceType = MonitorPriceType.StockOneTrans;
                        VolumeCondition = ApiStockVolumeConditionType.AnyNumber;
                        isLmtPrice = false;
                        break;
                    }
                case MonitorPriceType.StockMarketCancel:
                    {
                        TimeCondition = ApiStockTimeConditionType.GFD;
                        OrderPriceType = MonitorPriceType.StockMarketCancel;
                        VolumeCondition = ApiStockVolumeConditionType.AnyNumber;
                        isLmtPrice = false;
                        break;
                    }
                case MonitorPriceType.Five_FAK:
                    {
                        TimeCondition = ApiStockTimeConditionType.IOC;
                        OrderPriceType = MonitorPriceType.Five_FAK;
                        VolumeCondition = ApiStockVolumeConditionType.AnyNumber;
                        isLmtPrice = false;
                        break;
                    }
                case MonitorPriceType.MultiGear:
                    {
                        TimeCondition = ApiStockTimeConditionType.IOC;
                        OrderPriceType = MonitorPriceType.AnyPrice;
                        VolumeCondition = ApiStockVolumeConditionType.AnyNumber;
                        isLmtPrice = false;
                        break;
                    }
                case MonitorPriceType.StockAll:
                    {
                        TimeCondition = ApiStockTimeConditionType.IOC;
                        OrderPriceType = MonitorPriceType.AnyPrice;
                        VolumeCondition = ApiStockVolumeConditionType.CompleteVolume;
                        isLmtPrice = false;
                        break;
                    }
                default:
                    {
                        TimeCondition = ApiStockTimeConditionType.GFD;
                        OrderPriceType = MonitorPriceType.Limitpr;
                        VolumeCondition = ApiStockVolumeConditionType.AnyNumber;
                        break;
                    }
            }

            // Only direction '0' counts as a buy for stock, so the funds check runs for buys
            // alone.
            isBuy = EditingOrder.Direction == '0';

            if (isBuy)
            {
                if (mStockAsset != null)
                    tradeAmount = mStockAsset.AssetAvailable;

                // Only the extra cost over the original order is checked against available funds.
                // For example, an original 1,000 at 10.00 gives mOldAmount 10,000. Amending to
                // 1,000 at 10.50 needs 500 more, so the warning appears only if AssetAvailable is
                // below 500. With no asset the limit is 0, so any increase warns.
                if (price * volume - mOldAmount > tradeAmount)
                {

                    // "Yes" continues to the send, while "No" ends the dialog without sending.
                    DialogResult dr = MessageBox.Show("改单资金可能不足，是否继续？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dr == DialogResult.No)
                    {
                        // Declining sends nothing, but the dialog still closes with OK.
                        this.DialogResult = DialogResult.OK;
                        return;
                    }
                }
            }

            // If the instrument is not found, a message is shown and no DialogResult is set.
            if (PresenterHelper.FindSecurity(EditingOrder.SecurityID + "." + EditingOrder.ExchangeIDStr) is AppInstrumentData security)
            {
                // Orders above the instrument's per-order limit for their side go through the
                // split dialog, and each piece is sent at the same price. If the trader drops the
                // split or no pieces come back, nothing is sent.
                if (NeedSplitApart(security, AppAssetType.Stock, EditingOrder.Direction, volume))
                {
                    // TopMost is cleared while the split dialog is open so that dialog is not
                    // hidden behind this form, then restored.
                    TopMost = false;
                    // The split dialog returns drop and the list of pieces. The direction sent is
                    // EditingOrder.Direction cast through int to ApiToraDirectionType, which keeps
                    // the character code.
                    SplitApartBigOrderUty.Show(EditingOrder.SecurityID, volume, security, isLmtPrice, isBuy, price, AppAssetType.Stock, out bool drop, out List<SetOrderInfo> infos, false, false);
                    this.BringToFront();
                    TopMost = true;

                    // Each piece reuses the same order object, conditions and price, and only the
                    // volume differs. BasketVol stays 0 on this path.
                    if (!drop && infos != null)
                        infos.ForEach(x => OrderInsertTemplatePresenter.Default.RequestOrderReInsertByVolume(EditingOrder,
                            security,
                            (ApiToraDirectionType)(int)EditingOrder.Direction, OrderPriceType,
                            TimeCondition,
                            VolumeCondition,
                            x.OrderVolume,
                            price));
                }
                else
                {
                    // Unsplit orders go out as one request with the full entered volume.
                    OrderInsertTemplatePresenter.Default.RequestOrderReInsertByVolume(EditingOrder, security,
                        (ApiToraDirectionType)(int)EditingOrder.Direction, OrderPriceType, TimeCondition, VolumeCondition, volume, price);
                    BasketVol = volume;
                }

                // Reached after both the split and the unsplit paths, including when the trader
                // dropped the split, so OK does not prove that anything was sent.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // No DialogResult is set here, so the form stays open for another try.
                MessageBox.Show("未找到合约.");
            }
        }
        /// <summary>
        /// Sends the credit amendment with the same steps as ReStockOrder. It uses
        /// GetCreditOrderPrice, UsefulMoney for the funds check, the credit instrument lookup and
        /// smartBuyReqID on every request. The split dialog here always receives true for its
        /// limit-price argument.
        /// </summary>
        private void ReCreditOrder()
        {
            int volume = 0;
            // The volume is parsed the same way as in ReStockOrder and was already checked to be
            // positive in StockOrder.
            int.TryParse(speVolume.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out volume);
            double price = GetCreditOrderPrice();

            double tradeAmount = 0.00;
            bool isBuy = false;

            BasketVol = 0;

            MonitorPriceType OrderPriceType;//FOK,5档限价
            ApiStockTimeConditionType TimeCondition;//FOK,5档限价
            ApiStockVolumeConditionType VolumeCondition;//FOK,5档限价

            // The same price-type mapping as ReStockOrder. There is no isLmtPrice flag here,
            // because the split call below passes true directly.
            switch (PriceType)
            {
                case MonitorPriceType.Five_FOK:
                    {
                        TimeCondition = ApiStockTimeConditionType.IOC;
                        OrderPriceType = MonitorPriceType.Five_FAK;
                        VolumeCondition = ApiStockVolumeConditionType.AnyNumber;
                        break;
                    }
                case MonitorPriceType.StockFiveCancel:
                    {
                        TimeCondition = ApiStockTimeConditionType.GFD;
                        OrderPriceType = MonitorPriceType.Five_FAK;
                        VolumeCondition = ApiStockVolumeConditionType.AnyNumber;
                        break;
                    }
                case MonitorPriceType.StockOneTrans:
                    {
                        TimeCondition = ApiStockTimeConditionType.GFD;
                        OrderPriceType = MonitorPriceType.StockOneTrans;
                        VolumeCondition = ApiStockVolumeConditionType.AnyNumber;
                        break;
                    }
                case MonitorPriceType.StockMarketCancel:
                    {
                        TimeCondition = ApiStockTimeConditionType.GFD;
                        OrderPriceType = MonitorPriceType.StockMarketCancel;
                        VolumeCondition = ApiStockVolumeConditionType.AnyNumber;
                        break;
                    }
                case MonitorPriceType.Five_FAK:
                    {
                        TimeCondition = ApiStockTimeConditionType.IOC;
                        OrderPriceType = MonitorPriceType.Five_FAK;
                        VolumeCondition = ApiStockVolumeConditionType.AnyNumber;
                        break;
                    }
                case MonitorPriceType.MultiGear:
                    {
                        TimeCondition = ApiStockTimeConditionType.IOC;
                        OrderPriceType = MonitorPriceType.AnyPrice;
                        VolumeCondition = ApiStockVolumeConditionType.AnyNumber;
                        break;
                    }
                case MonitorPriceType.StockAll:
                    {
                        TimeCondition = ApiStockTimeConditionType.IOC;
                        OrderPriceType = MonitorPriceType.AnyPrice;
                        VolumeCondition = ApiStockVolumeConditionType.CompleteVolume;
                        break;
                    }
                default:
                    {
                        TimeCondition = ApiStockTimeConditionType.GFD;
                        OrderPriceType = MonitorPriceType.Limitpr;
                        VolumeCondition = ApiStockVolumeConditionType.AnyNumber;
                        break;
                    }
            }

            // Credit direction 'i' counts as a buy for the funds check and the split dialog.
            isBuy = mCreditEditingOrder.Direction == '0'
                || mCreditEditingOrder.Direction == 'i';

            if (isBuy)
            {
                // Credit accounts are checked against UsefulMoney rather than AssetAvailable.
                if (this.mCreditAsset != null)
                    tradeAmount = this.mCreditAsset.UsefulMoney;

                if (price * volume - mOldAmount > tradeAmount)
                {

                    DialogResult dr = MessageBox.Show("改单资金可能不足，是否继续？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dr == DialogResult.No)
                    {
                        this.DialogResult = DialogResult.OK;
                        return;
                    }
                }
            }

            // The instrument is looked up as "SecurityID.ExchangeIDStr", the same key
            // InitCreditStockOrderPara used.
            if (PresenterHelper.FindCreditSecurity(mCreditEditingOrder.SecurityID + "." + mCreditEditingOrder.ExchangeIDStr) is AppCreditSecurityData security)
            {
                // NeedSplitApart uses the buy-side limit for '0' and 'i', and the sell-side limit
                // otherwise.
                if (NeedSplitApart(security, AppAssetType.Credit, mCreditEditingOrder.Direction, volume))
                {
                    TopMost = false;
                    // Directions 'i' and 'j' are passed to the split dialog as noOffCloseToday.
                    bool isNoOffCloseToday = mCreditEditingOrder.Direction == 'i'
                        || mCreditEditingOrder.Direction == 'j';

                    bool isBuy2 = isBuy || mCreditEditingOrder.Direction == 'i';
                    SplitApartBigOrderUty.Show(mCreditEditingOrder.SecurityID, volume, security, true, isBuy2, price, AppAssetType.Credit, out bool drop, out List<SetOrderInfo> infos, false, isNoOffCloseToday);
                    this.BringToFront();
                    TopMost = true;

                    if (!drop && infos != null)
                    {
                        infos.ForEach(x => OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsertV2(
                            mCreditEditingOrder,
                            security,
                            (ApiCreditDirectionType)(int)mCreditEditingOrder.Direction,
                            OrderPriceType,
                            TimeCondition,
                            VolumeCondition,
                            x.OrderVolume,
                            price,
                            false,
                            smartBuyReqID                            
                            ));

                        // BasketVol reports the total requested volume, not the size of any single
                        // piece.
                        BasketVol = volume;
                    }
                }
                else
                {
                    // Both the single and the split requests pass false and smartBuyReqID as their
                    // last two arguments.
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsertV2(mCreditEditingOrder, security,
                        (ApiCreditDirectionType)(int)mCreditEditingOrder.Direction, OrderPriceType, TimeCondition, VolumeCondition, volume, price
                        , false, this.smartBuyReqID
                        );
                    BasketVol = volume;
                }

                // As in the stock path, OK is set whether or not the trader dropped the split.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // The form stays open with no DialogResult, so the trader can retry or press
                // Escape.
                MessageBox.Show("未找到合约.");
            }
        }
        /// <summary>
        /// Entry point from the button. It validates the volume, parses the typed price, resets
        /// BasketVol and dispatches on the mode. Modes 1 and 2 stop the poller and delegate, while
        /// modes 3 and 4 run their own funds check and send.
        /// </summary>
        private void StockOrder()
        {
            int volume = 0;
            // Because of the AllowThousands flag, a volume shown as 1,200 parses to 1200.
            int.TryParse(speVolume.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out volume);

            // A non-numeric volume parses to 0 and is rejected here, before any type-specific path
            // runs.
            if (!(volume > 0))
            {
                MessageBox.Show("无效的委托数量.", "错误");
                return;
            }

            // Only the trade cases 3 and 4 use this typed price; amendments recompute theirs in
            // GetToraOrderPrice or GetCreditOrderPrice.
            double price = 0.00;
            // double.TryParse uses the current culture. A failed parse leaves price at 0, and the
            // trade cases then send 0 as the limit price.
            double.TryParse(spePrice.Text, out price);

            double tradeAmount = 0.00;

            BasketVol = 0;

            switch (mCurOrderType)
            {
                case 1:
                    // Stops the poller before the amendment is built. For FiveSame and FiveReverse
                    // the price is taken from the box; for the other types it is recomputed from
                    // the cached quote.
                    BreakMarketThd = true;
                    ReStockOrder();                            
                    break;
                // Same as mode 1. The flag is set before the credit amendment is built, so the
                // poller stops writing to the price box.
                case 2:
                    BreakMarketThd = true;
                    ReCreditOrder();
                    break;
                case 3:
                    {
                        // Only direction '0' is funds-checked. mOldAmount is the fill value, so
                        // re-sending the same size at the fill price never warns.
                        if (mStockEditingTrade.Direction == '0')
                        {
                            // With no account the limit is 0, so any cost above the fill value
                            // warns. For example, a fill of 100 at 10.00 re-sent as 200 at 10.00
                            // needs 1,000 more.
                            if (mStockAsset != null)
                                tradeAmount = mStockAsset.AssetAvailable;

                            if (price * volume - mOldAmount > tradeAmount)
                            {
                                DialogResult dr = MessageBox.Show("资金可能不足，是否继续？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (dr == DialogResult.No)
                                {
                                    this.DialogResult = DialogResult.OK;
                                    return;
                                }
                            }
                        }

                        // The fill is matched to an instrument by "SecurityId.ExchangeIdStr".
                        // Without a match, nothing is sent and the form stays open.
                        if (PresenterHelper.FindSecurity(mStockEditingTrade.SecurityId + "." + mStockEditingTrade.ExchangeIdStr) is AppInstrumentData security)
                        {

                            // Chase and reverse orders always go out as a GFD limit order at the
                            // typed price, whatever price type the combo shows.
                            ApiStockTimeConditionType TimeCondition = ApiStockTimeConditionType.GFD;
                            MonitorPriceType OrderPriceType = MonitorPriceType.Limitpr;
                            ApiStockVolumeConditionType VolumeCondition = ApiStockVolumeConditionType.AnyNumber;

                            // The order uses the fill's ServerId, InvestorId and ShareHolderId
                            // with an even lot type, so it goes to the same account as the fill.
                            OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security.SecurityId, security.ExchangeId,
                                (ApiToraDirectionType)(int)mStockEditingTrade.Direction, OrderPriceType, TimeCondition, VolumeCondition, volume, price,
                                mStockEditingTrade.ServerId,
                                _sinfoToSend,
                                requestID: -1,
                                iInfo: 0,
                                investorID: mStockEditingTrade.InvestorId,
                                shareholder: mStockEditingTrade.ShareHolderId,
                                gtDate: "",
                                lotType: TTORATstpLotTypeType.Even
                            );
                            // OK is set only after the request call returns normally.
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            MessageBox.Show("未找到合约.");
                        }
                        break;
                    }
                case 4:
                    {
                        // Only direction '0' is funds-checked here. The amendment paths also treat
                        // 'i' as a buy, but this check does not.
                        if (mCreditEditingTrade.Direction == '0')
                        {
                            if (mCreditAsset != null)
                                tradeAmount = mCreditAsset.UsefulMoney;

                            if (price * volume - mOldAmount > tradeAmount)
                            {

                                DialogResult dr = MessageBox.Show("改单资金可能不足，是否继续？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (dr == DialogResult.No)
                                {
                                    this.DialogResult = DialogResult.OK;
                                    return;
                                }
                            }
                        }

                        MonitorPriceType OrderPriceType = MonitorPriceType.Limitpr;
                        ApiStockTimeConditionType TimeCondition = ApiStockTimeConditionType.GFD;
                        ApiStockVolumeConditionType VolumeCondition = ApiStockVolumeConditionType.AnyNumber;

                        // No instrument lookup happens in this mode, so the order field is built
                        // straight from the fill's code, exchange, direction, investor and
                        // shareholder.
                        CTORATstpInputOrderField newOrder = OrderInsertTemplatePresenter.Default.MakeupCreditOrderInsertField(mCreditEditingTrade.SecurityID, mCreditEditingTrade.ExchangeID,
                                (ApiCreditDirectionType)(int)mCreditEditingTrade.Direction, OrderPriceType, TimeCondition, VolumeCondition, volume, price,

                                _sinfoToSend,
                                -1,
                                mCreditEditingTrade.InvestorID,
                                mCreditEditingTrade.ShareholderID
                                , 0
                                , ""
                                , '\0'
                                );
                        // Credit trade orders go through the FakeBatch workflow and carry
                        // smartBuyReqID, which is -1 unless the caller passed one.
                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(newOrder, AppWorkingFlowType.FakeBatch, smartBuyReqID, "");
                        // This mode always ends with OK once the request call returns, since there
                        // is no lookup that can fail first.
                        this.DialogResult = DialogResult.OK;
                        break;
                    }
                // Modes outside 1 to 4 do nothing, and the dialog stays open.
                default:
                    break;
            }

        }
        #endregion

        /// <summary>
        /// 判断拆分大单
        /// </summary>
        private bool NeedSplitApart(object data, AppAssetType assetType, char direction, int orderVolume)
        {
            // For any asset type other than Stock or Credit, maxVol stays 0, so every positive
            // volume counts as needing a split.
            int maxVol = 0;
            switch (assetType)
            {
                case AppAssetType.Stock:
                    AppInstrumentData stockInst = data as AppInstrumentData;
                    if (direction == '0')
                    {
                        // For stock only '0' uses the buy-side limit, matching the isBuy rule in
                        // ReStockOrder.
                        maxVol = stockInst.MaxLimitOrderBuyVolume;
                    }
                    else
                    {
                        maxVol = stockInst.MaxLimitOrderSellVolume;
                    }
                    break;
                case AppAssetType.Credit:
                    AppCreditSecurityData security = data as AppCreditSecurityData;
                    // Credit direction 'i' uses the buy-side limit along with '0'.
                    if (direction == '0'
                        || direction == 'i')
                    {
                        maxVol = security.MaxLimitOrderBuyVolume;
                    }
                    else
                    {
                        maxVol = security.MaxLimitOrderSellVolume;
                    }
                    break;
                default:
                    break;
            }

            // The comparison is strictly greater, so a volume equal to the maximum is sent as one
            // order.
            if (orderVolume > maxVol)
                return true;

            // For example, with a maximum of 1,000,000, a volume of 1,200,000 returns true, while
            // exactly 1,000,000 returns false.
            return false;
        }

        /// <summary>
        /// Wired to the button's Click in InitializeComponent. All sending starts here.
        /// </summary>
        private void ReqReplaceOrderBtn_Click(object sender, EventArgs e)
        {
            StockOrder();
        }


        /// <summary>
        /// IsFloatValue is off, so the cast to int keeps the whole value. For example, -2 stores
        /// -2, and the next price calculation moves two ticks down.
        /// </summary>
        private void SpePriceTick_EditValueChanged(object sender, EventArgs e)
        {
            this.PriceTick = (int)this.spePriceTick.Value;
        }

        #region Windows 窗体设计器生成的代码


        /// <summary>
        /// Called when the form closes or is disposed. Setting the flag first tells the poller to
        /// stop, and base.Dispose then releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Stops the polling thread, which exits on its next pass up to 1.5 s later;
            // AssignToraMarket also checks IsDisposed.
            BreakMarketThd = true;
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: a label row, the price-type combo, the tick spin with its
        /// label, price and volume spins, empty space, and the send button. It turns on KeyPreview,
        /// which Form_KeyUp relies on, and wires the button click and the tick change events.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Stock = new DevExpress.XtraEditors.LabelControl();
            this.spePrice = new DevExpress.XtraEditors.SpinEdit();
            this.speVolume = new DevExpress.XtraEditors.SpinEdit();
            this.reqReplaceOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.cbePriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spePriceTick = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciOrderPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceTick = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceTickTip = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePriceTick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTickTip)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.lbl_Stock);
            this.layoutControl1.Controls.Add(this.spePrice);
            this.layoutControl1.Controls.Add(this.speVolume);
            this.layoutControl1.Controls.Add(this.reqReplaceOrderBtn);
            this.layoutControl1.Controls.Add(this.cbePriceType);
            this.layoutControl1.Controls.Add(this.spePriceTick);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(305, 194);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(270, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 14);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Tick";
            // 
            // lbl_Stock
            // 
            this.lbl_Stock.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Stock.Appearance.Options.UseFont = true;
            this.lbl_Stock.Location = new System.Drawing.Point(63, 12);
            this.lbl_Stock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbl_Stock.Name = "lbl_Stock";
            this.lbl_Stock.Size = new System.Drawing.Size(230, 14);
            this.lbl_Stock.StyleController = this.layoutControl1;
            this.lbl_Stock.TabIndex = 0;
            // 
            // spePrice
            // 
            this.spePrice.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spePrice.Location = new System.Drawing.Point(63, 78);
            this.spePrice.Name = "spePrice";
            this.spePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spePrice.Properties.Appearance.Options.UseFont = true;
            this.spePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.spePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spePrice.Properties.Increment = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            this.spePrice.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spePrice.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spePrice.Size = new System.Drawing.Size(230, 20);
            this.spePrice.StyleController = this.layoutControl1;
            this.spePrice.TabIndex = 7;
            // 
            // speVolume
            // 
            this.speVolume.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.speVolume.Location = new System.Drawing.Point(63, 102);
            this.speVolume.Name = "speVolume";
            this.speVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.speVolume.Properties.Appearance.Options.UseFont = true;
            this.speVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.speVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.speVolume.Properties.IsFloatValue = false;
            this.speVolume.Properties.Mask.EditMask = "N0";
            this.speVolume.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.speVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speVolume.Size = new System.Drawing.Size(230, 20);
            this.speVolume.StyleController = this.layoutControl1;
            this.speVolume.TabIndex = 8;
            // 
            // reqReplaceOrderBtn
            // 
            this.reqReplaceOrderBtn.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.reqReplaceOrderBtn.Appearance.Options.UseFont = true;
            this.reqReplaceOrderBtn.Location = new System.Drawing.Point(12, 152);
            this.reqReplaceOrderBtn.MaximumSize = new System.Drawing.Size(0, 30);
            this.reqReplaceOrderBtn.MinimumSize = new System.Drawing.Size(0, 30);
            this.reqReplaceOrderBtn.Name = "reqReplaceOrderBtn";
            this.reqReplaceOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqReplaceOrderBtn.Size = new System.Drawing.Size(281, 30);
            this.reqReplaceOrderBtn.StyleController = this.layoutControl1;
            this.reqReplaceOrderBtn.TabIndex = 5;
            this.reqReplaceOrderBtn.Text = "改单";
            this.reqReplaceOrderBtn.Click += new System.EventHandler(this.ReqReplaceOrderBtn_Click);
            // 
            // cbePriceType
            // 
            this.cbePriceType.EditValue = "";
            this.cbePriceType.EnterMoveNextControl = true;
            this.cbePriceType.Location = new System.Drawing.Point(63, 30);
            this.cbePriceType.Name = "cbePriceType";
            this.cbePriceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbePriceType.Properties.Appearance.Options.UseFont = true;
            this.cbePriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbePriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbePriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbePriceType.Size = new System.Drawing.Size(230, 20);
            this.cbePriceType.StyleController = this.layoutControl1;
            this.cbePriceType.TabIndex = 5;
            // 
            // spePriceTick
            // 
            this.spePriceTick.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spePriceTick.Location = new System.Drawing.Point(63, 54);
            this.spePriceTick.Name = "spePriceTick";
            this.spePriceTick.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spePriceTick.Properties.Appearance.Options.UseFont = true;
            this.spePriceTick.Properties.Appearance.Options.UseTextOptions = true;
            this.spePriceTick.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spePriceTick.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spePriceTick.Properties.IsFloatValue = false;
            this.spePriceTick.Properties.Mask.EditMask = "N00";
            this.spePriceTick.Size = new System.Drawing.Size(203, 20);
            this.spePriceTick.StyleController = this.layoutControl1;
            this.spePriceTick.TabIndex = 8;
            this.spePriceTick.EditValueChanged += new System.EventHandler(this.SpePriceTick_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciOrderPrice,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.lciPriceTick,
            this.lciPriceTickTip});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(305, 194);
            this.Root.TextVisible = false;
            // 
            // lciOrderPrice
            // 
            this.lciOrderPrice.Control = this.spePrice;
            this.lciOrderPrice.Location = new System.Drawing.Point(0, 66);
            this.lciOrderPrice.Name = "lciOrderPrice";
            this.lciOrderPrice.Size = new System.Drawing.Size(285, 24);
            this.lciOrderPrice.Text = "委托价格";
            this.lciOrderPrice.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.speVolume;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(285, 24);
            this.layoutControlItem5.Text = "委托数量";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.reqReplaceOrderBtn;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(285, 34);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lbl_Stock;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(285, 18);
            this.layoutControlItem7.Text = "证券代码";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 114);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(285, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cbePriceType;
            this.layoutControlItem2.CustomizationFormText = "价格类型";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(285, 24);
            this.layoutControlItem2.Text = "价格类型";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciPriceTick
            // 
            this.lciPriceTick.Control = this.spePriceTick;
            this.lciPriceTick.CustomizationFormText = "委托数量";
            this.lciPriceTick.Location = new System.Drawing.Point(0, 42);
            this.lciPriceTick.Name = "lciPriceTick";
            this.lciPriceTick.Size = new System.Drawing.Size(258, 24);
            this.lciPriceTick.Text = "价格浮动";
            this.lciPriceTick.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciPriceTickTip
            // 
            this.lciPriceTickTip.Control = this.labelControl1;
            this.lciPriceTickTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciPriceTickTip.Location = new System.Drawing.Point(258, 42);
            this.lciPriceTickTip.Name = "lciPriceTickTip";
            this.lciPriceTickTip.Size = new System.Drawing.Size(27, 24);
            this.lciPriceTickTip.Text = "Tick";
            this.lciPriceTickTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciPriceTickTip.TextVisible = false;
            this.lciPriceTickTip.TrimClientAreaToControl = false;
            // 
            // OrderRepalceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(305, 194);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "OrderRepalceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "改单";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePriceTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTickTip)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
