/*
 * This partial class of a WinForms user control holds the state and setup code for entering
 * conditional orders on a credit account, for either a single security or a basket. Callers pick
 * one of two Ini overloads: each stores the order type, function, presenter and default trigger
 * type, builds the GUI, fills the combo boxes and subscribes to account-node changes. The basket
 * overload also fixes showType to 2 and sets the basket flag. On Load, basket content is loaded on
 * a thread-pool task, two background threads start running updateMarket and updateTip, and then
 * defaults and the security list are shown. Each combo-box refill keeps the earlier choice by
 * matching its text, or falls back to the first item. The rest of the partial declares the
 * DevExpress editors and layout items that this logic reads and fills.
 */
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrlV2 : System.Windows.Forms.UserControl
    {
        #region 变量
        /// <summary>
        /// Set by both Ini overloads from their ctPresenter argument, so it is null until one of
        /// them has run.
        /// </summary>
        public ConditionalTradePresenter presenter;
        /// <summary>
        /// 是否篮子合同类型下单报文
        /// 区分普通委托单和篮子合同委托单
        /// </summary>
        private bool isBasket = false;

        /// <summary>
        /// Public to read, but only code inside this class can assign it.
        /// </summary>
        public CondOrderService CondOrderService { get; private set; }

        public event EventHandler<CondOrderCreateEventArgs> OnCreateCondOrder;
        public event EventHandler OnDirectionChanged;

        private int condOrderCaseID;
        private double triggerPrice;
        private Common4.TTORATstpContingentConditionType[] priceTriggerTypes = null;
        private CreditOrderPriceTypeHelper creditOPTHelper;
        /// <summary>
        /// Both thread fields are created and started in the Load handler, one running updateMarket
        /// and one running updateTip. They are marked IsBackground, so they do not keep the process
        /// alive once the foreground threads end.
        /// </summary>
        private System.Threading.Thread uptMarketThd;
        private System.Threading.Thread uptTipThd;

        private bool isDisposedThread = false;

        protected AppMarketData monitorMarket;
        /// <summary>
        /// Fixed table of seven trigger order price types, built once per control instance.
        /// </summary>
        private Common4.TTORATstpTriggerOrderPriceTypeType[] TrgOrderPriceTypes = new Common4.TTORATstpTriggerOrderPriceTypeType[]
        {
            Common4.TTORATstpTriggerOrderPriceTypeType.LastPriceTPLP,
            Common4.TTORATstpTriggerOrderPriceTypeType.BuyPriceBid1Queue,
            Common4.TTORATstpTriggerOrderPriceTypeType.BuyPriceAskOne,
            Common4.TTORATstpTriggerOrderPriceTypeType.SellPriceAsk1Queue,
            Common4.TTORATstpTriggerOrderPriceTypeType.SellPriceBidOne,
            Common4.TTORATstpTriggerOrderPriceTypeType.QueueQtyPriceBidQL2,
            Common4.TTORATstpTriggerOrderPriceTypeType.QueueQtyPriceAskQL2
        };

        /// <summary>
        /// Starts as the price-condition trigger, which matches the initial value of PriceCondType
        /// below.
        /// </summary>
        private CondTriggerType CurCondTrgType = CondTriggerType.PriceCondTrigger;
        /// <summary>
        /// 根据下单方向，条件单类型来确定的条件触发类型
        /// </summary>
        private CondTriggerType CondTrgType;
        /// <summary>
        /// Preset trigger kinds for the stop-profit/loss, price-condition and limit-condition
        /// cases, given fixed values at construction.
        /// </summary>
        private CondTriggerType StopProfitLossType = CondTriggerType.ClosePositionTrigger;
        private CondTriggerType PriceCondType = CondTriggerType.PriceCondTrigger;
        private CondTriggerType LimitCondType = CondTriggerType.TriggeringPriceTrigger;
        /// <summary>
        /// 条件类型
        /// </summary>
        private CondOrderType condOrderType = CondOrderType.MultiType;

        /// <summary>
        /// Comes from the pCondTriggerType argument of either Ini overload and stays UnKnown when
        /// the caller leaves that argument at its default.
        /// </summary>
        private CondTriggerType defaultCondTrgType;

        /// <summary>
        /// Public so callers can set the order direction. InitCondCase reads it to decide which
        /// backhand trigger cases to list.
        /// </summary>
        public Common4.TTORATstpDirectionType condOrderDirection;
        /// <summary>
        /// The order of this array must match the items in cbeBasketOrderPolicy, because
        /// TgtOrderPolicyType looks up this array by the combo's SelectedIndex. The non-basket Ini
        /// overload fills the combo from this array.
        /// </summary>
        private Enum[] basketPolicys = new Enum[] {
            BasketTradePolicyType.AutomationOpen,
            BasketTradePolicyType.AutomationClose,
            BasketTradePolicyType.ManualShort,
            BasketTradePolicyType.ManualLong,
        };
        /// <summary>
        /// Two-entry subset used when the basket combo shows the holdings entry. The basket Ini
        /// overload fills the policy combo from this array instead of the four-entry one.
        /// </summary>
        private Enum[] holdingbasketPolicys = new Enum[] {
            BasketTradePolicyType.AutomationClose,
            BasketTradePolicyType.ManualLong,
        };

        /// <summary>
        /// Starts as AutomationOpen, the first entry of basketPolicys.
        /// </summary>
        private BasketTradePolicyType PreOrderPolicyType = BasketTradePolicyType.AutomationOpen;

        /// <summary>
        /// 当下单方式是篮子类型时，用户选择的篮子数据源
        /// </summary>
        private readonly Dictionary<string, GBasketData> basketSrc = new Dictionary<string, GBasketData>();
        /// <summary>
        /// Set only by the non-basket Ini overload from pMonitorPosition. It stays null when the
        /// caller passes none.
        /// </summary>
        private AppCreditPositionData monitorPosition;
        private bool showCacheSpot = false;

        private string basketName;
        private int maxVolume;
        private List<string> orderSysId = new List<string>();
        private AppConditionalOrderData monitorCondOrder;
        private CondOrderFunc condOrderFunc;

        /// <summary>
        /// Cached max-order result. The node-change handler clears it to null before refreshing the
        /// volume tip, so no figures from the previous account are reused.
        /// </summary>
        private APPCreditMaxOrderFiledData lastMaxOrderFiledData;
        /// <summary>
        /// 界面样式：
        /// 0：下单
        /// 1：平仓
        /// 2：篮子
        /// </summary>
        private int showType = 0;

        /// <summary>
        /// 条件单监控的篮子
        /// </summary>
        private GBasketData monitorBasketData;
        #endregion

        /// <summary>
        /// The setter calls DoIsBasketChanged after storing the value. The basket Ini overload
        /// writes the field directly, so it sets the flag without triggering that call.
        /// </summary>
        public bool IsBasket {
            get { return isBasket; }
            set
            {
                isBasket = value;
                DoIsBasketChanged();
            }
        }

        /// <summary>
        /// Returns null when nothing is selected in lueSecurity. Otherwise it casts the selection,
        /// and the cast throws InvalidCastException if the selected object is of some other type.
        /// </summary>
        private AppCreditSecurityData LKCreditSecurity {
            get
            {
                if (lueSecurity.SelectedData != null)
                    return (AppCreditSecurityData)lueSecurity.SelectedData;
                else
                    return null;
            }
        }

        /// <summary>
        /// Adds the composited extended window style (0x2000000), which makes Windows paint this
        /// control and all its children bottom-to-top with double buffering. This cuts flicker when
        /// many layout items are redrawn at once.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                const int WF_EX_COMPOSITED = 0x2000000;
                cp.ExStyle = cp.ExStyle | WF_EX_COMPOSITED;
                return cp;
            }
        }

        public CondBasePriceType CondBasePriceType
        {
            get
            {
                // Turns the displayed description text back into its enum value. The combo must
                // have a selected item, because ToString is called on SelectedItem without a null
                // check.
                return DescriptionHelper.GetEnumByDescription<CondBasePriceType>(cbeCondPriceType.SelectedItem.ToString());
            }
        }

        public CondBasePriceType CrossCondType
        {
            get
            {
                // Same description-to-enum lookup as CondBasePriceType, here applied to the
                // cross-condition combo. It also needs a selected item.
                return DescriptionHelper.GetEnumByDescription<CondBasePriceType>(cbeCrossCondType.SelectedItem.ToString());
            }
        }

        public CondBasePriceType ReboundCondType
        {
            get
            {
                // Same lookup for the rebound-condition combo, and it also needs a selected item.
                return DescriptionHelper.GetEnumByDescription<CondBasePriceType>(cbeReboundCondType.SelectedItem.ToString());
            }
        }

        public CondBasePriceType DynamicCondType
        {
            get
            {
                // Same lookup for the dynamic-condition combo, and it also needs a selected item.
                return DescriptionHelper.GetEnumByDescription<CondBasePriceType>(cbeDynamicCondType.SelectedItem.ToString());
            }
        }

        public string SelectedOrderPriceType
        {
            get
            {
                // Unlike the properties above, this uses a null-conditional call, so it returns
                // null when no order price type is selected.
                return cbeOrderPriceType.SelectedItem?.ToString();
            }
        }

        public CondTriggerType CondCase
        {
            get
            {
                // With no selection, null is passed on to GetEnumByDescription instead of throwing
                // here.
                return DescriptionHelper.GetEnumByDescription<CondTriggerType>(cbeCondCase.SelectedItem?.ToString());
            }
        }

        private BasketTradePolicyType TgtOrderPolicyType
        {
            get
            {
                // The list is chosen by the visible text of the basket combo. For example, with
                // the holdings text shown and SelectedIndex 1, the result is ManualLong; with any
                // other text and SelectedIndex 1, it is AutomationClose.
                if (cmb_allBasket.Text == "我的持仓")
                {
                    return (BasketTradePolicyType)holdingbasketPolicys[cbeBasketOrderPolicy.SelectedIndex];
                }
                // A SelectedIndex of -1 (no selection), or one past the end of the chosen array,
                // throws IndexOutOfRangeException.
                return (BasketTradePolicyType)basketPolicys[cbeBasketOrderPolicy.SelectedIndex];
            }
        }

        /// <summary>
        /// 初始化条件单
        /// </summary>
        /// <param name="pShowType">0 所有功能 1 平仓 2 篮子 </param>
        public void Ini(ConditionalTradePresenter ctPresenter, CondOrderType pCondOrderType, CondOrderFunc pCondOrderFunc = CondOrderFunc.AllFunction, int pShowType = 0, AppCreditPositionData pMonitorPosition = null, AppConditionalOrderData pMonitorCondOrder = null, CondTriggerType pCondTriggerType = CondTriggerType.UnKnown)
        {
            // All arguments are stored before IniGui and the Init helpers run, because
            // InitCondBasePriceType and InitCondCase read condOrderType and isBasket to decide
            // which items to list.
            this.condOrderType = pCondOrderType;
            this.presenter = ctPresenter;
            this.monitorPosition =pMonitorPosition;
            this.monitorCondOrder = pMonitorCondOrder;
            this.condOrderFunc = pCondOrderFunc;
            this.showType = pShowType;
            this.defaultCondTrgType = pCondTriggerType;

            this.IniGui();
            // The order price type helper is created only after IniGui has returned.
            creditOPTHelper = new CreditOrderPriceTypeHelper();
            multiShareholder.Ini(lciMultiShareholder, AppAssetType.CREDIT);
            lueSecurity.Init(AppAssetType.CREDIT);
            // Loads the credit securities into lueSecurity only when the helper returns an array.
            // If it returns null, the lookup keeps whatever data source it already had.
            AppCreditSecurityData[] creditSecurityData = PresenterHelper.GetLkCreditSecurity();
            if (creditSecurityData != null)
            {
                lueSecurity.InitDataSource(creditSecurityData.ToList());
            }
            // InitCondBasePriceType ends by running the condition-price-type selection handler.
            // Its layout changes are therefore applied before the policy, dynamic-type and
            // cache-spot combos are filled and UpdateLayoutForCase runs.
            InitCondBasePriceType();
            InitComboxBoxContent(cbeBasketOrderPolicy, basketPolicys);
            InitDynamicCondType();
            InitCacheSpot();
            UpdateLayoutForCase();

            // Only this overload subscribes to credit instrument updates and sets up lueSecurity.
            // The basket overload does neither.
            InstrumentDataUpdatePresenter.Instance.creditupdateInstrument += ReloadInstrumentData;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        /// <summary>
        /// 初始化条件单
        /// </summary>
        /// <param name="pCondOrderType">篮子条件单类型</param>
        /// <param name="pBasketData">现券篮子数据</param>
        /// <param name="pCondOrderFunc">条件单功能</param>
        public void Ini(ConditionalTradePresenter ctPresenter, CondOrderType pCondOrderType, GBasketData pBasketData, CondOrderFunc pCondOrderFunc= CondOrderFunc.AllFunction, CondTriggerType pCondTriggerType = CondTriggerType.UnKnown)
        {
            // Unlike the first overload, this one leaves monitorPosition and monitorCondOrder
            // untouched and keeps the basket to monitor in monitorBasketData.
            this.condOrderType = pCondOrderType;
            this.presenter = ctPresenter;
            this.condOrderFunc = pCondOrderFunc;
            // Writes the field directly rather than the IsBasket property, so DoIsBasketChanged is
            // not called during basket initialisation.
            this.isBasket = true;
            this.showType = 2;
            this.defaultCondTrgType = pCondTriggerType;

            this.monitorBasketData = pBasketData;
            this.IniGui();
            creditOPTHelper = new CreditOrderPriceTypeHelper();
            multiShareholder.Ini(lciMultiShareholder, AppAssetType.CREDIT);
            InitCondBasePriceType();
            // Fills the policy combo with the two holdings policies instead of all four.
            InitComboxBoxContent(cbeBasketOrderPolicy, holdingbasketPolicys);
            InitDynamicCondType();
            InitCacheSpot();
            UpdateLayoutForCase();

            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        /// <summary>
        /// Reacts only to credit-account node changes and ignores every other asset type. It clears
        /// the cached max-order data, refreshes the volume tip with false, and then reloads the
        /// security source.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if(e.AccountType == AppAssetType.CREDIT)
            {
                lastMaxOrderFiledData = null;
                UpdateVolumeTip(false);
                this.InitSecurityDataSource();
            }
        }

        private void ConditionalInputCtrlV2_Load(object sender, EventArgs e)
        {
            // Sets the default trigger time to the current local time.
            this.teTriggerTime.EditValue = System.DateTime.Now;

            // Basket content loads on a thread-pool thread, so the Load handler returns without
            // waiting for it. The steps below can therefore run before that loading has finished.
            Task.Run(() => { this.LoadBasketContent(); });

            // The market and tip updaters each get their own background thread, started before the
            // default data is shown.
            uptMarketThd = new System.Threading.Thread(updateMarket);
            uptMarketThd.IsBackground = true;
            uptMarketThd.Start();

            uptTipThd = new System.Threading.Thread(updateTip);
            uptTipThd.IsBackground = true;
            uptTipThd.Start();

            this.ShowDefaultData();

            // The security source is loaded last, after ShowDefaultData.
            this.InitSecurityDataSource();
        }

        private void InitCondBasePriceType()
        {
            // Saves the current text so the same entry can be selected again after the list is
            // rebuilt, if it still exists.
            string preSelectedItem = cbeCondPriceType.Text;
            // BeginUpdate and EndUpdate bracket the rebuild so the list changes are applied as one
            // batch.
            cbeCondPriceType.Properties.BeginUpdate();
            cbeCondPriceType.Properties.Items.Clear();

            //临时调整：
            //篮子的补仓和清仓以及自身条件都不支持放量
            if (condOrderType == CondOrderType.OpenType || condOrderType == CondOrderType.CLearType)
            {
                // For open and clear order types, a basket gets three choices (trigger price,
                // linkage, sink price). A single security also gets the volume-delay choice,
                // placed first, for four choices in total.
                if (isBasket)
                {
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.PriceType_Trigger));
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.Linkage));
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.SinkPrice));
                }
                else
                {
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.VolumeDelay));
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.PriceType_Trigger));
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.Linkage));
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.SinkPrice));
                }
            }
            else
            {
                //目标下单
                if (isBasket)
                {
                    // For the other order types, a basket gets only the trigger-price choice,
                    // while a single security gets volume delay followed by trigger price.
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.PriceType_Trigger));
                }
                else
                {
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.VolumeDelay));
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.PriceType_Trigger));
                }
            }
            
            cbeCondPriceType.Properties.EndUpdate();
            // Example: if trigger price was selected for a single security (index 1) and the list
            // is rebuilt for a basket, the same text is found at index 0 and selected there. Text
            // that is no longer listed falls back to index 0.
            int preSelectedIndex = cbeCondPriceType.Properties.Items.IndexOf(preSelectedItem);
            if (preSelectedIndex >= 0)
            {
                cbeCondPriceType.SelectedIndex = preSelectedIndex;
            }
            else
            {
                cbeCondPriceType.SelectedIndex = 0;
            }

            // The handler is called directly with null arguments because assigning an unchanged
            // SelectedIndex raises no change event, yet the layout for the current choice still
            // has to be applied. The handler must therefore accept a null sender and null event
            // args.
            this.CbeCondPriceType_SelectedIndexChanged(null, null);
        }

        private void InitTriggerType()
        {
            // Keeps the earlier choice across the rebuild. The list always holds exactly two
            // items, price trigger then time trigger, so any unmatched text falls back to price
            // trigger.
            string preSelectedItem = cbeTriggerType.Text;

            cbeTriggerType.Properties.BeginUpdate();
            cbeTriggerType.Properties.Items.Clear();

            cbeTriggerType.Properties.Items.Add("价格触发");
            cbeTriggerType.Properties.Items.Add("时间触发");

            cbeTriggerType.Properties.EndUpdate();

            int preSelectedIndex = cbeTriggerType.Properties.Items.IndexOf(preSelectedItem);
            if (preSelectedIndex >= 0)
            {
                cbeTriggerType.SelectedIndex = preSelectedIndex;
            }
            else
            {
                cbeTriggerType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 初始化清仓条件单触发类型
        /// (止损，止盈，现价止损，现价止盈)
        /// </summary>
        private void InitCondCase()
        {
            // The earlier choice is kept only if its description text is still in the new list.
            // Otherwise the first item is selected.
            string preSelectedItem = cbeCondCase.Text;
            
            cbeCondCase.Properties.BeginUpdate();
            cbeCondCase.Properties.Items.Clear();
            // The clear type lists three cases: price condition, triggering price and close
            // position.
            if (this.condOrderType == CondOrderType.CLearType)
            {
                this.cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.PriceCondTrigger));
                this.cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.TriggeringPriceTrigger));
                this.cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.ClosePositionTrigger));
            }
            else if (this.condOrderType == CondOrderType.BackhandType)
            {
                // The direction is checked twice so that, for the Borrow and GuaranteedLoan
                // directions, the list reads price, loss, profit, profit price, loss price, then
                // close-position limit price, which is six items. Any other direction gives only
                // profit, profit price and close-position limit price.
                if (this.condOrderDirection == Common4.TTORATstpDirectionType.Borrow || this.condOrderDirection == Common4.TTORATstpDirectionType.GuaranteedLoan)
                {
                    //参考市面上证券/期货类软件的条件单
                    this.cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.PriceTrigger));
                    this.cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.LossTrigger));
                }
                this.cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.ProfitTrigger));
                this.cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.ProfitPriceTrigger));
                if (this.condOrderDirection == Common4.TTORATstpDirectionType.Borrow || this.condOrderDirection == Common4.TTORATstpDirectionType.GuaranteedLoan)
                {
                    //反手拆借时，把卖券还款的现价止损条件单也列到UI中
                    this.cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.LossPriceTrigger));
                }
                this.cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.ClosePositionLimitPriceTrigger));
            }
            else if (CondOrderType.OpenType == condOrderType)
            {
                // The open type lists five credit-loan cases, the amount and rate variants with
                // and without price.
                this.cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.CreditLoanAmountTrigger));
                this.cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.CreditLoanAmountPriceTrigger));
                this.cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.CreditLoanRateTrigger));
                this.cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.CreditLoanRatePriceTrigger));
                this.cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.CreditLoanRateFieldTrigger));
            }
            // An order type not covered by the branches above leaves the list empty before
            // EndUpdate.
            cbeCondCase.Properties.EndUpdate();

            int preSelectedIndex = cbeCondCase.Properties.Items.IndexOf(preSelectedItem);
            if (preSelectedIndex >= 0)
            {
                cbeCondCase.SelectedIndex = preSelectedIndex;
            }
            else
            {
                cbeCondCase.SelectedIndex = 0;
            }
        }

        #region 控件
        /// <summary>
        /// Container for the designer's components, such as the tooltip controllers declared below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.ToolTipController toolTipCtrl;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.Utils.ToolTipController toolTipController2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LabelControl lcVolumeTrgCond2;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit teQueVolume;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl lcVolumeTrgCond;
        private DevExpress.XtraEditors.LabelControl teMonitorPrice;
        private DevExpress.XtraEditors.LabelControl lcCrossPriceTip;
        private DevExpress.XtraEditors.LabelControl lcReboundPriceTip;
        private DevExpress.XtraEditors.LabelControl lcPriceTip;
        private DevExpress.XtraEditors.LabelControl lcPositionCost;
        private DevExpress.XtraEditors.LabelControl lcMaxVolume;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lcCondCaseTip;
        private DevExpress.XtraEditors.LabelControl lcQueAmount;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cbeCacheSpot;
        private DevExpress.XtraEditors.LabelControl lcUnit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lcCondOrderHelp;
        private DevExpress.XtraEditors.LabelControl lcReboundRateUnit;
        private DevExpress.XtraEditors.LabelControl lcCrossRateUnit;
        private DevExpress.XtraEditors.SpinEdit seReboundPrice;
        private DevExpress.XtraEditors.SimpleButton btnCondSell;
        private DevExpress.XtraEditors.SimpleButton btnCondBuy;
        private DevExpress.XtraEditors.SpinEdit seCrossPrice;
        private DevExpress.XtraEditors.LabelControl lcGotoPosMan;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl lcLine3;
        private DevExpress.XtraEditors.LabelControl lcLine1;
        private DevExpress.XtraEditors.LabelControl lcLine2;
        private DevExpress.XtraEditors.LabelControl lcTriggerPriceTips;
        private DevExpress.XtraEditors.LabelControl lcPrice;
        private DevExpress.XtraEditors.LabelControl lcTriggerPriceTip;
        /// <summary>
        /// The condition-price-type combo rebuilt by InitCondBasePriceType and read by the
        /// CondBasePriceType property.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeCondPriceType;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lcTick;
        private DevExpress.XtraEditors.SpinEdit sePriceTicks;
        private Jallazo.SharedControls.MarketBookControlOfUserControl marketBook;
        private Jallazo.SharedControls.MultiShareholderCtrl multiShareholder;
        private DevExpress.XtraEditors.TimeEdit teTriggerTime;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTriggerPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeOrderPriceType;
        private DevExpress.XtraEditors.TextEdit teTriggerPrice;
        private DevExpress.XtraEditors.TextEdit teOrderPrice;
        private DevExpress.XtraEditors.TextEdit teOrderVolume;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.XtraEditors.LabelControl lcOrderPriceTypeTip;
        /// <summary>
        /// Read through LKCreditSecurity. Only the non-basket Ini overload initialises it and loads
        /// its data source.
        /// </summary>
        private Jallazo.SharedControls.SecurityLookupEditor lueSecurity;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit teProtectPrice;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTriggerType;
        /// <summary>
        /// Its visible text decides which policy array TgtOrderPolicyType indexes.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_allBasket;
        private DevExpress.XtraEditors.SimpleButton btn_ManageSport;
        private DevExpress.XtraEditors.CheckEdit ceAutoAdjustIncrease;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Filled from basketPolicys or holdingbasketPolicys depending on the Ini overload. Its
        /// SelectedIndex is used to index into one of those arrays.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeBasketOrderPolicy;
        private DevExpress.XtraEditors.SpinEdit seBasketVolume;
        /// <summary>
        /// Rebuilt by InitCondCase and read by the CondCase property.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeCondCase;
        private DevExpress.XtraEditors.SpinEdit seReboundTick;
        private DevExpress.XtraEditors.LabelControl lcReboundTickUnit;
        private DevExpress.XtraEditors.ComboBoxEdit cbeCrossCondType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeReboundCondType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDynamicCondType;
        private DevExpress.XtraEditors.LabelControl lcMonitorPriceTip;
        private DevExpress.XtraEditors.TimeEdit teStartTime;
        private DevExpress.XtraEditors.TimeEdit teEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckButton ckbtnHalf;
        private DevExpress.XtraEditors.CheckButton ckbtnOneThird;
        private DevExpress.XtraEditors.CheckButton ckbtnQuarter;
        private DevExpress.XtraEditors.CheckButton ckbtnAll;
        private DevExpress.XtraEditors.CheckButton ckbtnOneFive;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerPriceType;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerTime;
        private DevExpress.XtraLayout.LayoutControlItem lciOrderPriceType;
        private DevExpress.XtraLayout.LayoutControlItem lciOrderPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciOrderVolume;
        private DevExpress.XtraLayout.LayoutControlItem lciBtnBuy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem lciOrderPriceTypeTip;
        /// <summary>
        /// Passed to multiShareholder.Ini in both overloads together with the credit asset type.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciMultiShareholder;
        private DevExpress.XtraLayout.LayoutControlItem lciMarketBook;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceTicks;
        private DevExpress.XtraLayout.LayoutControlItem lciTick;
        private DevExpress.XtraLayout.LayoutControlItem lciTickCount;
        private DevExpress.XtraLayout.LayoutControlItem lciProtectPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciProtectPriceTip;
        private DevExpress.XtraLayout.LayoutControlItem lciCondPriceType;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerPriceTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem lciGotoPosMan;
        private DevExpress.XtraLayout.LayoutControlItem lciCondBuy;
        private DevExpress.XtraLayout.LayoutControlItem lciCondSell;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem lciCondOrderHelp;
        private DevExpress.XtraLayout.LayoutControlItem lciAutoAdjustIncrease;
        private DevExpress.XtraLayout.LayoutControlItem lciAutoAdjustIncreaseTip;
        private DevExpress.XtraLayout.LayoutControlItem lciBasketOrderPolicy;
        private DevExpress.XtraLayout.LayoutControlItem lciBasketVol;
        private DevExpress.XtraLayout.LayoutControlItem lciReboundCondType;
        private DevExpress.XtraLayout.LayoutControlItem lciReboundPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciReboundPriceUnit;
        private DevExpress.XtraLayout.LayoutControlItem lciDynamicCondType;
        private DevExpress.XtraLayout.LayoutControlItem lciReboundTickUnit;
        private DevExpress.XtraLayout.LayoutControlItem lciReboundTick;
        private DevExpress.XtraLayout.LayoutControlItem lciMonitorPriceTip;
        private DevExpress.XtraLayout.LayoutControlItem lciBasketVolUnit;
        private DevExpress.XtraLayout.LayoutControlItem lciStartTime;
        private DevExpress.XtraLayout.LayoutControlItem lciTimeLine;
        private DevExpress.XtraLayout.LayoutControlItem lciEndTime;
        private DevExpress.XtraLayout.LayoutControlItem lciTimeTip;
        private DevExpress.XtraLayout.LayoutControlItem lciVolumeUnit;
        private DevExpress.XtraLayout.LayoutControlItem lciCacheSpot;
        private DevExpress.XtraLayout.LayoutControlItem lciCondCase;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerType;
        private DevExpress.XtraLayout.LayoutControlItem lciCacheSpotTip;
        private DevExpress.XtraLayout.LayoutControlItem lciSecurity;
        private DevExpress.XtraLayout.LayoutControlItem lciBasket;
        private DevExpress.XtraLayout.LayoutControlItem lciBasetSet;
        private DevExpress.XtraLayout.LayoutControlItem lciCondCaseTip;
        private DevExpress.XtraLayout.LayoutControlItem lcickbtnAll;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem lcickbtnHalf;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lcickbtnOneThird;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem lcickbtnQuarter;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem lcickbtnOneFive;
        private DevExpress.XtraLayout.LayoutControlItem lcickbtnTip;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem lciMaxVolume;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerPriceText;
        private DevExpress.XtraLayout.LayoutControlItem lciSuffix;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerPriceTips;
        private DevExpress.XtraLayout.LayoutControlItem lciPositionCost;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceTip;
        private DevExpress.XtraLayout.LayoutControlItem lciReboundPriceTip;
        private DevExpress.XtraLayout.LayoutControlItem lciCrossCondType;
        private DevExpress.XtraLayout.LayoutControlItem lciCrossPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciCrossPriceUnit;
        private DevExpress.XtraLayout.LayoutControlItem lciCrossPriceTip;
        private DevExpress.XtraLayout.LayoutControlItem lciMonitorPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciVolumeTrgCond;
        private DevExpress.XtraLayout.LayoutControlItem lciVolumeTrgCondTip;
        private DevExpress.XtraLayout.LayoutControlItem lciQueVolume;
        private DevExpress.XtraLayout.LayoutControlItem lciVolumeTrgUnit;
        private DevExpress.XtraLayout.LayoutControlItem lciQueAmount;
        private DevExpress.XtraLayout.LayoutControlItem lciVolumeTrgCond2;
        private DevExpress.XtraEditors.SimpleButton btnCondCreditBuy;
        private DevExpress.XtraLayout.LayoutControlItem lciCondCreditBuy;
        private DevExpress.XtraEditors.SimpleButton btnCondCancel;
        private DevExpress.XtraLayout.LayoutControlItem lciCondCancel;
        /// <summary>
        /// Two cancel-order pickers, a plain lookup and a grid lookup with its own grid view, each
        /// hosted in a separate layout item suffixed Normal or Basket.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lue_CancelOrder;
        private DevExpress.XtraLayout.LayoutControlItem lci_CancelOrder_Normal;
        private DevExpress.XtraEditors.GridLookUpEdit glue_CancelOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView glue_CancelOrderGridView;
        private DevExpress.XtraLayout.LayoutControlItem lci_CancelOrder_Basket;
        #endregion
    }
}
