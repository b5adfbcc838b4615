/*
 * A WinForms user control, written as a partial class, collects the inputs for conditional orders
 * on a credit account, either for one security or for a basket. One of the two Ini overloads must
 * run first. Each stores the order type, presenter, function and display mode in fields, builds
 * the GUI and the combo boxes from those fields, and subscribes to node-change notifications. When
 * the control first loads, it loads basket content on the thread pool, starts two background
 * threads that run updateMarket and updateTip, and then fills the security, node and display-mode
 * state. Properties turn the combo-box captions back into enum values through DescriptionHelper,
 * and a credit-node change resets the cached maximum-order data before reloading the lists.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using BizAdapter = Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq.Expressions;
using Jallazo.Common4;

namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        #region 变量

        /// <summary>
        /// Presenter passed in by Ini; both Ini overloads replace it, so the control is bound to
        /// whichever presenter the last Ini call supplied.
        /// </summary>
        public BizAdapter.ConditionalTradePresenter presenter;

        /// <summary>
        /// Backing field for IsBasket. The basket Ini overload writes it directly, so
        /// DoIsBasketChanged does not run on that path.
        /// </summary>
        private bool isBasket;

        private int condOrderCaseID;
        private double triggerPrice;

        /// <summary>
        /// The six contingent-condition types, read as a stop-price test on the last, ask or bid
        /// price, each in a less-or-equal and a greater-or-equal form.
        /// </summary>
        TTORATstpContingentConditionType[] priceTriggerTypes = new[] {
            TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserEqualStopPrice,
            TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterEqualStopPrice,
            TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceLesserEqualStopPrice,
            TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceGreaterEqualStopPrice,
            TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceLesserEqualStopPrice,
            TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceGreaterEqualStopPrice
        };

        /// <summary>
        /// Created in each Ini overload after IniGui, so it is null until one of them has run.
        /// </summary>
        CreditOrderPriceTypeHelper creditOPTHelper;

        /// <summary>
        /// Started in the Load handler as background threads, which means they do not keep the
        /// process alive once the foreground threads end.
        /// </summary>
        Thread uptMarketThd, uptTipThd;

        private bool isDisposedThread;

        protected AppMarketData monitorMarket;

        /// <summary>
        /// The two trigger order-price choices: the order's own price or the market price.
        /// </summary>
        TTORATstpTriggerOrderPriceTypeType[] TrgOrderPriceTypes = new TTORATstpTriggerOrderPriceTypeType[2]
                {
                   TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_GTOP_OrderPrice,
                   TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_GTOP_MarketPrice
                };

        private CondTriggerType CurCondTrgType;
        /// <summary>
        /// Static, so this lock is shared by every instance of the control rather than being one
        /// per instance.
        /// </summary>
        private static readonly object securityLocker = new object();
        /// <summary>
        /// Also static and shared by all instances, separate from securityLocker, so code locking
        /// one does not block code locking the other.
        /// </summary>
        private static readonly object updateTipLock = new object();
        private CondTriggerType CondTrgType = CondTriggerType.PriceCondType;
        private CondTriggerType StopProfitLossType = CondTriggerType.StopProfitLossType;
        private CondTriggerType PriceCondType = CondTriggerType.PriceCondType;
        private CondTriggerType LimitCondType = CondTriggerType.LimitCondType;

        private CondOrderType condOrderType;
        private CondTriggerType defaultCondTrgType;

        /// <summary>
        /// Public and set from outside. InitCondCase reads it to decide whether the buy-only risk
        /// cases are listed, so it must be assigned before that method runs.
        /// </summary>
        public TTORATstpDirectionType condOrderDirection;

        /// <summary>
        /// Policy list for cbeBasketOrderPolicy in the single-security Ini. TgtOrderPolicyType
        /// indexes it with the combo's SelectedIndex, so its order must match the combo items.
        /// </summary>
        private Enum[] basketPolicys = new Enum[]
        {
             BasketTradePolicyType.Uniform,
             BasketTradePolicyType.AllStocksOneShot,
             BasketTradePolicyType.AllStocksPartFinished
        };

        /// <summary>
        /// Policy list for the basket Ini and for the holdings basket. It currently has the same
        /// three entries in the same order as basketPolicys, so a given index gives the same policy
        /// from either array.
        /// </summary>
        private Enum[] holdingbasketPolicys = new Enum[]
        {
             BasketTradePolicyType.Uniform,
             BasketTradePolicyType.AllStocksOneShot,
             BasketTradePolicyType.AllStocksPartFinished
        };

        BasketTradePolicyType PreOrderPolicyType = BasketTradePolicyType.Uniform;

        /// <summary>
        /// Basket data keyed by a string. Created once as readonly, so code refills this instance
        /// rather than replacing it.
        /// </summary>
        private readonly Dictionary<string, GBasketData> basketSrc = new Dictionary<string, GBasketData>();
        private AppCreditPositionData monitorPosition;
        private bool showCacheSpot = false;
        private string basketName;
        private int maxVolume;

        private List<string> orderSysId = new List<string>();
        private AppConditionalOrderData monitorCondOrder;

        private CondOrderFunc condOrderFunc;
        /// <summary>
        /// Cached maximum-order result. Default_OnNodeChanged sets it back to null when the credit
        /// node changes.
        /// </summary>
        private APPCreditMaxOrderFiledData lastMaxOrderFiledData = null;

        int showType = 0;//0-0-normal   1-normal  2-批量篮子  3-单股篮子

        /// <summary>
        /// Set only by the basket Ini overload. It stays null for the single-security overload.
        /// </summary>
        GBasketData monitorBasketData = null;

        #endregion

        #region 事件

        public CondOrderService CondOrderService { get; private set; }

        /// <summary>
        /// Every set calls DoIsBasketChanged, even when the value is the same as before.
        /// </summary>
        public bool IsBasket
        {
            get
            {
                return isBasket;
            }
            set
            {
                isBasket = value;

                DoIsBasketChanged();
            }
        }

        /// <summary>
        /// Returns the selected lookup item cast with "as", so it is null both when nothing is
        /// selected and when the selected item is not an AppCreditSecurityData.
        /// </summary>
        AppCreditSecurityData LKCreditSecurity
        {
            get
            {
                if (lueSecurity.SelectedData != null)
                    return lueSecurity.SelectedData as AppCreditSecurityData;
                return null;
            }
        }

        /// <summary>
        /// Adds the Win32 extended style WS_EX_COMPOSITED (0x02000000). Windows then paints the
        /// control and all its children bottom-to-top with double buffering, which reduces flicker
        /// when many child editors redraw together.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Maps the selected caption back to its enum through its description. It needs a selected
        /// item, because SelectedItem.ToString() is called without a null check.
        /// </summary>
        public CondBasePriceType CondBasePriceType
        {
            get
            {
                return DescriptionHelper.GetEnumByDescription<CondBasePriceType>(cbeCondPriceType.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Same caption-to-enum mapping as CondBasePriceType, applied to the cross-condition combo.
        /// It also needs a selection.
        /// </summary>
        public CondBasePriceType CrossCondType
        {
            get
            {
                return DescriptionHelper.GetEnumByDescription<CondBasePriceType>(cbeCrossCondType.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Same mapping for the rebound-condition combo. It calls ToString() on SelectedItem
        /// directly, so a selection is required.
        /// </summary>
        public CondBasePriceType ReboundCondType
        {
            get
            {
                return DescriptionHelper.GetEnumByDescription<CondBasePriceType>(cbeReboundCondType.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Same mapping for the dynamic-condition combo, with the same need for a selected item.
        /// </summary>
        public CondBasePriceType DynamicCondType
        {
            get
            {
                return DescriptionHelper.GetEnumByDescription<CondBasePriceType>(cbeDynamicCondType.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Uses ?. so that with no selection this returns null instead of throwing.
        /// </summary>
        public string SelectedOrderPriceType
        {
            get
            {
                return cbeOrderPriceType.SelectedItem?.ToString();
            }
        }

        /// <summary>
        /// With no selection, ?. hands a null description to GetEnumByDescription. What comes back
        /// in that case depends on that helper.
        /// </summary>
        public CondTriggerType CondCase
        {
            get
            {
                return DescriptionHelper.GetEnumByDescription<CondTriggerType>(cbeCondCase.SelectedItem?.ToString());
            }
        }

        /// <summary>
        /// Picks the array by the basket combo's text ("我的持仓", my holdings) and indexes it with the
        /// policy combo's SelectedIndex. The index must be 0 to 2, because each array holds three
        /// policies. For example, index 1 on the holdings basket gives AllStocksOneShot.
        /// </summary>
        private BasketTradePolicyType TgtOrderPolicyType
        {
            get
            {
                if (cmb_allBasket.Text == "我的持仓")
                    return (BasketTradePolicyType)holdingbasketPolicys[cbeBasketOrderPolicy.SelectedIndex];
                return (BasketTradePolicyType)basketPolicys[cbeBasketOrderPolicy.SelectedIndex];
            }
        }

        public string InvestorID
        {
            get
            {
                return multiInvestor.Text;
            }
        }

        public string ShareholderID
        {
            get
            {
                return multiShareholder.Text;
            }
        }

        /// <summary>
        /// With multi-node credit enabled, the node number is the combo caption with the "号节点"
        /// suffix removed, so "2号节点" gives "2". Otherwise the node manager's current credit node id
        /// is returned.
        /// </summary>
        public string CurrentNodeID
        {
            get
            {
                if (Global.IsCRTMultiNode)
                    return cbeNode.Text.Replace("号节点", "");
                return MtpNodeManger.Dft.CurCRTNodeId;
            }
        }

        public event EventHandler<CondOrderCreateEventArgs> OnCreateCondOrder;
        public event EventHandler OnDirectionChanged = null;

        /// <summary>
        /// Entry point for single-security use, with an optional position or conditional order to
        /// monitor. The fields are assigned before IniGui and the combo builders because those
        /// methods read condOrderType, isBasket, showType and the other settings.
        /// </summary>
        public void Ini(BizAdapter.ConditionalTradePresenter ctPresenter, CondOrderType pCondOrderType
            ,CondOrderFunc pCondOrderFunc = CondOrderFunc.cofBuySell,int pShowType=0
            , AppCreditPositionData pMonitorPosition = null
            , AppConditionalOrderData pMonitorCondOrder = null,CondTriggerType pCondTriggerType=CondTriggerType.PriceCondType)
        {
            condOrderType = pCondOrderType;
            presenter = ctPresenter;

            monitorPosition = pMonitorPosition;
            monitorCondOrder = pMonitorCondOrder;
            this.condOrderFunc = pCondOrderFunc;
            showType = pShowType;
            defaultCondTrgType = pCondTriggerType;

            // Runs after the fields above are set, so the GUI is built for the chosen order type
            // and display mode.
            IniGui();

            creditOPTHelper = new CreditOrderPriceTypeHelper();

            lueSecurity.Init(AppAssetType.Credit);

            // If the presenter helper returns null, the lookup's data source is left unset.
            var creditSecuritys = BizAdapter.Mvp.PresenterHelper.GetLkCreditSecurity();
            if(creditSecuritys != null)
                lueSecurity.InitDataSource(creditSecuritys.ToList());

            // Rebuilds the condition price types for the current order type and basket flag, then
            // fires their selection handler.
            InitCondBasePriceType();
            InitComboxBoxContent(cbeBasketOrderPolicy, basketPolicys);

            InitDynamicCondType();
            InitCacheSpot();
            UpdateLayoutForCase();

            // Subscribes to a singleton's event, which keeps a reference to this control. Each Ini
            // call adds one more subscription, so Ini is meant to run once per control.
            BizAdapter.InstrumentDataUpdatePresenter.Instance.creditupdateInstrument += ReloadInstrumentData;

            // Another subscription to a shared handler, which Default_OnNodeChanged then filters
            // to credit accounts.
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;

            InitInvestors();
        }

        /// <summary>
        /// 篮子单击右键后
        /// </summary>
        public void Ini(BizAdapter.ConditionalTradePresenter ctPresenter, CondOrderType pCondOrderType,
            GBasketData pBasketData, CondOrderFunc pCondOrderFunc = CondOrderFunc.cofBuySell, CondTriggerType pCondTriggerType = CondTriggerType.PriceCondType)
        {
            // Basket path: it sets isBasket and showType = 2 directly and keeps the basket data.
            // Unlike the other overload, it does not initialize the security lookup or subscribe
            // to instrument updates.
            condOrderType = pCondOrderType;
            presenter = ctPresenter;

            condOrderFunc = pCondOrderFunc;
            isBasket = true;
            showType = 2;
            defaultCondTrgType = pCondTriggerType;

            monitorBasketData = pBasketData;

            IniGui();

            creditOPTHelper = new CreditOrderPriceTypeHelper();

            InitCondBasePriceType();

            // Fills the policy combo from holdingbasketPolicys. TgtOrderPolicyType later chooses
            // between the two arrays by the basket combo text.
            InitComboxBoxContent(cbeBasketOrderPolicy, holdingbasketPolicys);

            InitDynamicCondType();
            InitCacheSpot();
            UpdateLayoutForCase();
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            InitInvestors();
        }


        /// <summary>
        /// Only acts on credit-account node changes. The cached maximum-order data is cleared
        /// first, so the refreshed volume tip, securities, nodes and display mode start without the
        /// previous node's result.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType == AppAssetType.Credit)
            {
                lastMaxOrderFiledData = null;
                UpdateVolumeTip(false);
                InitSecurityDataSource();
                InitNodes();
                SetControlShowType();
            }
        }
        #endregion

        #region "载入"

        /// <summary>
        /// Only builds the designer controls and hooks Load. All data loading waits for Ini and for
        /// the Load event.
        /// </summary>
        public ConditionalInputCtrlV2()
        {
            InitializeComponent();
            this.Load += ConditionalInputCtrlV2_Load;
        }

        /// <summary>
        /// Runs once, when the control is first loaded, which is normally after Ini has set the
        /// order type, presenter and display mode.
        /// </summary>
        private void ConditionalInputCtrlV2_Load(object sender, EventArgs e)
        {
            // Defaults the trigger time to the current local time.
            teTriggerTime.EditValue = DateTime.Now;

            // Runs basket loading on the thread pool so the UI thread is not blocked. It does not
            // wait for the load to finish before the rest of this handler runs.
            Task.Run(() => { LoadBasketContent(); });

            // Monitoring loops run on their own background threads, so they end with the process
            // instead of keeping it alive.
            uptMarketThd = new Thread(updateMarket);
            uptMarketThd.IsBackground = true;
            uptMarketThd.Start();

            uptTipThd = new Thread(updateTip);
            uptTipThd.IsBackground = true;
            uptTipThd.Start();

            // After the threads start, these calls fill the default data, security source, nodes
            // and display mode on the UI thread.
            ShowDefaultData();
            InitSecurityDataSource();
            InitNodes();
            SetControlShowType();
        }
        #endregion

        #region
        /// <summary>
        /// Rebuilds the condition price list. Fund and financing orders offer LastPrice,
        /// HasTradedPrice, KLAskPrice and KLBidPrice, and basket mode drops LastPrice. Other order
        /// types offer LastPrice and HasTradedPrice, or only HasTradedPrice for a basket.
        /// </summary>
        private void InitCondBasePriceType()
        {
            // The current text is captured before Clear so the previous choice can be selected
            // again if it is still offered.
            var savedValue = cbeCondPriceType.Text;

            // BeginUpdate/EndUpdate group the item changes into one refresh of the editor.
            cbeCondPriceType.Properties.BeginUpdate();
            cbeCondPriceType.Properties.Items.Clear();
            if (condOrderType == CondOrderType.FundCond || condOrderType == CondOrderType.FinancingCond)
            {
                if (isBasket)
                {
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.HasTradedPrice));
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.KLAskPrice));
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.KLBidPrice));
                }
                else
                {
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.LastPrice));
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.HasTradedPrice));
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.KLAskPrice));
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.KLBidPrice));
                }
            }
            else
            {
                if (isBasket)
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.HasTradedPrice));
                else
                {
                    //条件单价格类型
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.LastPrice));
                    cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.HasTradedPrice));
                }

            }
            cbeCondPriceType.Properties.EndUpdate();

            // Keeps the earlier caption if it is still in the list, otherwise falls back to the
            // first item. For example, a saved LastPrice caption falls back to index 0 when
            // switching to basket mode.
            var index = cbeCondPriceType.Properties.Items.IndexOf(savedValue);
            if (index >= 0)
            {
                cbeCondPriceType.SelectedIndex = index;
            }
            else
            {
                cbeCondPriceType.SelectedIndex = 0;
            }
            // Calls the selection handler directly with null sender and arguments, so that handler
            // must not rely on either of them.
            CbeCondPriceType_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Lists the two trigger kinds, price trigger and time trigger. If the earlier choice is
        /// still present it is reselected, otherwise the first one is.
        /// </summary>
        private void InitTriggerType()
        {
            var savedValue = cbeTriggerType.Text;

            cbeTriggerType.Properties.BeginUpdate();
            cbeTriggerType.Properties.Items.Clear();

            cbeTriggerType.Properties.Items.Add("价格触发");
            cbeTriggerType.Properties.Items.Add("时间触发");

            cbeTriggerType.Properties.EndUpdate();

            var index = cbeTriggerType.Properties.Items.IndexOf(savedValue);
            if (index >= 0)
            {
                cbeTriggerType.SelectedIndex = index;
            }
            else
            {
                cbeTriggerType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills the trigger-case list by order type. Fund orders get three cases and financing
        /// orders get five. Risk orders get ConcentrationWarning, CurrentMTM and MarainCall, and
        /// for Buy or BuyCover directions BuyPairing, BuyPairingUnsuccessful and
        /// TheAmountOfRoundedArrivalsIsInsufficient are interleaved in too, for six in total.
        /// </summary>
        private void InitCondCase()
        {
            // Captured before Clear so the same case stays selected when it is still offered for
            // the new type or direction.
            var savedValue = cbeCondCase.Text;

            cbeCondCase.Properties.BeginUpdate();
            cbeCondCase.Properties.Items.Clear();
            if (condOrderType == CondOrderType.FundCond)
            {
                cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.CounterpartyWithdrawalsSupportingFund));
                cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.CreditFundExcess));
                cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.FundConcentrationWarning));
            }
            else if (condOrderType == CondOrderType.RiskCond)
            {
                //买入
                if (condOrderDirection == TTORATstpDirectionType.Buy || condOrderDirection == TTORATstpDirectionType.BuyCover)
                {
                    cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.BuyPairing));
                    cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.BuyPairingUnsuccessful));
                }
                cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.ConcentrationWarning));
                cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.CurrentMTM));
                // Checks the same direction again, so that this buy-only case appears between
                // CurrentMTM and MarainCall.
                if (condOrderDirection == TTORATstpDirectionType.Buy || condOrderDirection == TTORATstpDirectionType.BuyCover)
                {
                    cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.TheAmountOfRoundedArrivalsIsInsufficient));
                }
                cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.MarainCall));
            }
            else if (condOrderType == CondOrderType.FinancingCond)
            {
                cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.CounterpartyFinancingUnitPrice));
                cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.CounterpartyFinancingTotal));
                cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.FinancingBuyPairing));
                cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.FinancingBuyPairingUnsuccessful));
                cbeCondCase.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondTriggerType.SellPairing));
            }

            cbeCondCase.Properties.EndUpdate();

            // Reselects the earlier caption if it is present, otherwise selects the first entry of
            // the rebuilt list.
            var index = cbeCondCase.Properties.Items.IndexOf(savedValue);
            if (index >= 0)
            {
                cbeCondCase.SelectedIndex = index;
            }
            else
            {
                cbeCondCase.SelectedIndex = 0;
            }
        }
        #endregion

        #region 控件

        /// <summary>
        /// Designer-created editors follow. The lci* fields are the layout items that place each
        /// editor inside layoutControl2.
        /// </summary>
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
        /// <summary>
        /// Cache-spot selector, set up by InitCacheSpot in both Ini overloads.
        /// </summary>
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
        /// Condition price combo, rebuilt by InitCondBasePriceType and read back by the
        /// CondBasePriceType property.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeCondPriceType;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lcTick;
        private DevExpress.XtraEditors.SpinEdit sePriceTicks;
        private Jallazo.SharedControls.MarketBookControlOfUserControl marketBook;
        /// <summary>
        /// Its text is returned as-is by ShareholderID.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit multiShareholder;
        /// <summary>
        /// Set to the current time in the Load handler.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit teTriggerTime;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTriggerPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeOrderPriceType;
        private DevExpress.XtraEditors.TextEdit teTriggerPrice;
        private DevExpress.XtraEditors.TextEdit teOrderPrice;
        private DevExpress.XtraEditors.TextEdit teOrderVolume;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.XtraEditors.LabelControl lcOrderPriceTypeTip;
        /// <summary>
        /// Credit-security lookup. Only the single-security Ini initializes it and sets its data
        /// source, and LKCreditSecurity reads its selection.
        /// </summary>
        private Jallazo.SharedControls.SecurityLookupEditor lueSecurity;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit teProtectPrice;
        /// <summary>
        /// Filled by InitTriggerType with the price-trigger and time-trigger captions.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeTriggerType;
        /// <summary>
        /// Its text decides which policy array TgtOrderPolicyType indexes.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_allBasket;
        private DevExpress.XtraEditors.SimpleButton btn_ManageSport;
        private DevExpress.XtraEditors.CheckEdit ceAutoAdjustIncrease;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Its SelectedIndex must line up with the policy array that TgtOrderPolicyType picks.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeBasketOrderPolicy;
        private DevExpress.XtraEditors.SpinEdit seBasketVolume;
        /// <summary>
        /// Rebuilt by InitCondCase and read back by the CondCase property.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeCondCase;
        private DevExpress.XtraEditors.SpinEdit seReboundTick;
        private DevExpress.XtraEditors.LabelControl lcReboundTickUnit;
        private DevExpress.XtraEditors.LabelControl lcDynamicFallTip;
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
        private DevExpress.XtraLayout.LayoutControlItem lciDynamicFallTip;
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
        private DevExpress.XtraEditors.LookUpEdit lue_CancelOrder;
        private DevExpress.XtraLayout.LayoutControlItem lci_CancelOrder_Normal;
        private DevExpress.XtraEditors.GridLookUpEdit glue_CancelOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView glue_CancelOrderGridView;
        private DevExpress.XtraLayout.LayoutControlItem lci_CancelOrder_Basket;
        /// <summary>
        /// Its text is returned as-is by InvestorID.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit multiInvestor;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiInvestor;
        /// <summary>
        /// With multi-node credit enabled, its caption is parsed by CurrentNodeID after the suffix
        /// is removed.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeNode;
        private DevExpress.XtraLayout.LayoutControlItem lciNode;
        private DevExpress.XtraEditors.LabelControl lcLine4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;

        #endregion
    }
}
