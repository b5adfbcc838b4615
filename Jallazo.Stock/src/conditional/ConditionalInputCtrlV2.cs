/*
 * A WinForms user control for entering conditional stock orders, either for a single security or,
 * through the second Ini overload, for a basket. The constructor only sets field defaults and
 * hooks Load; an Ini overload then stores the mode fields (order type, functions, show type,
 * basket flag), builds the GUI, fills the option combos and subscribes to account-node changes.
 * Load later starts a basket-loading task and two background threads. The Init* combo refreshes
 * all read the shared mode fields. Each one saves the current text, rebuilds the items in one
 * update batch and reselects the old text if it is still offered, or falls back to a default
 * index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common4;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;

namespace Jallazo.Stock.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// Set by either Ini overload.
        /// </summary>
        public StockConditionalTradePresenter presenter;
        private int condOrderCaseID;
        private double triggerPrice;
        /// <summary>
        /// Created and started in the Load handler as a background thread, so it does not keep the
        /// process alive when the application exits.
        /// </summary>
        private Thread uptMarketThd;
        /// <summary>
        /// Started together with uptMarketThd in the Load handler, and also marked as a background
        /// thread.
        /// </summary>
        private Thread uptTipThd;
        private bool isDisposedThread;
        protected AppMarketData monitorMarket;
        /// <summary>
        /// The constructor fills this with the order-price and market-price trigger types, in that
        /// order.
        /// </summary>
        private TTORATstpTriggerOrderPriceTypeType[] TrgOrderPriceTypes;
        private CondTriggerType CurCondTrgType;
        /// <summary>
        /// This field and the three after it are set in the constructor to the CondTriggerType
        /// member of the same name.
        /// </summary>
        private CondTriggerType CondTrgType;
        private CondTriggerType StopProfitLossType;
        private CondTriggerType PriceCondType;
        private CondTriggerType LimitCondType;
        /// <summary>
        /// Chooses which entries InitCondBasePriceType and InitCondCase offer, so it must be set
        /// before either runs; both Ini overloads assign it first.
        /// </summary>
        private CondOrderType condOrderType;
        /// <summary>
        /// Comes from the Ini parameter of the same meaning, which defaults to
        /// CondTriggerType.Unknown when the caller gives none.
        /// </summary>
        private CondTriggerType defaultCondTrgType;
        /// <summary>
        /// Defaults to Buy. Under the Stop order type, Sell drops the long-side follow entries and
        /// StopLoss from cbeCondCase, and it also removes LocalProvider from cbeCacheSpot.
        /// </summary>
        public TTORATstpDirectionType condOrderDirection = TTORATstpDirectionType.Buy;
        /// <summary>
        /// This array and holdingbasketPolicys hold the same three policies. TgtOrderPolicyType
        /// indexes them with cbeBasketOrderPolicy.SelectedIndex, so the combo's item order must
        /// match the array order.
        /// </summary>
        private Enum[] basketPolicys;
        private Enum[] holdingbasketPolicys;
        private BasketTradePolicyType PreOrderPolicyType;
        private AppCommonPositionData monitorPosition;
        private bool showCacheSpot;
        private string basketName;
        private AppConditionalOrderData monitorCondOrder;
        private CondOrderFunc condOrderFunc;
        private int maxVolume;
        private List<string> orderSysId;
        /// <summary>
        /// Reset to null by Default_OnNodeChanged when the stock account node changes.
        /// </summary>
        private APPToraMaxOrderFiledData lastMaxOrderFiledData;
        /// <summary>
        /// Takes the value passed to the single-security Ini, 0 by default; the basket Ini always
        /// sets it to 2.
        /// </summary>
        private int showType;
        /// <summary>
        /// Only the basket Ini overload assigns this; the single-security overload leaves it
        /// untouched.
        /// </summary>
        private GBasketData monitorBasketData;

        public event EventHandler<CondOrderCreateEventArgs> OnCreateCondOrder;
        public event EventHandler OnDirectionChanged;

        /// <summary>
        /// 条件单服务商
        /// </summary>
        public CondOrderService CondOrderService { get; private set; }

        private bool isBasket = false;

        /// <summary>
        /// Setting the property also runs DoIsBasketChanged. The basket Ini writes the isBasket
        /// field directly, so that hook does not run there.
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

        #region 界面控件属性

        /// <summary>
        /// 当前选择股票
        /// </summary>
        private AppInstrumentData LKStockSecurity
        {
            get
            {
                // Null whenever the lookup has no selected row. Any selected object is cast to
                // AppInstrumentData.
                if (lueSecurity.SelectedData != null)
                {
                    return (AppInstrumentData)lueSecurity.SelectedData;
                }

                return null;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs one extra extended-style bit into the base parameters, so every window
                // handle created for this control carries it.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// 基准价格类型 
        /// </summary>
        public CondBasePriceType CondBasePriceType
        {
            get
            {
                // Maps the selected item's display text back to the enum through its description.
                // It needs an item to be selected; InitCondBasePriceType adds at least one item on
                // every branch and then selects one.
                return cbeCondPriceType.SelectedItem.ToString().GetEnumByDescription<CondBasePriceType>();
            }
        }

        /// <summary>
        /// 基准价格类型 
        /// </summary>
        public CondBasePriceType CrossCondType
        {
            get
            {
                // Same text-to-enum mapping as CondBasePriceType, but read from the
                // cross-condition combo. It also needs a selected item, since it calls ToString
                // without a null check.
                return cbeCrossCondType.SelectedItem.ToString().GetEnumByDescription<CondBasePriceType>();
            }
        }

        /// <summary>
        /// 回落类型 
        /// </summary>
        public CondBasePriceType ReboundCondType
        {
            get
            {
                // Same mapping as CrossCondType, read from the rebound combo, with the same need
                // for a selection.
                return cbeReboundCondType.SelectedItem.ToString().GetEnumByDescription<CondBasePriceType>();
            }
        }
        /// <summary>
        /// 动态价格类型 
        /// </summary>
        public CondBasePriceType DynamicCondType
        {
            get
            {
                // Same mapping, read from cbeDynamicCondType, which InitDynamicCondType fills
                // during Ini.
                return cbeDynamicCondType.SelectedItem.ToString().GetEnumByDescription<CondBasePriceType>();
            }
        }

        /// <summary>
        /// 订单类型
        /// </summary>
        public string SelectedOrderPriceType
        {
            get
            {
                // Returns null rather than throwing when nothing is selected, because of the
                // null-conditional access.
                return cbeOrderPriceType.SelectedItem?.ToString();
            }
        }

        /// <summary>
        /// 条件单触发方向
        /// </summary>
        public CondTriggerType CondCase
        {
            get
            {
                // When cbeCondCase has no selection, null is passed on to the description lookup,
                // so the result then depends on that helper.
                return DescriptionHelper.GetEnumByDescription<CondTriggerType>(cbeCondCase.SelectedItem?.ToString());
            }
        }

        private BasketTradePolicyType TgtOrderPolicyType
        {
            get
            {
                // When the basket combo shows the holdings entry, the policy is read from
                // holdingbasketPolicys; otherwise it comes from basketPolicys. The SelectedIndex
                // must lie within the array's three entries.
                if (cmb_allBasket.Text == "我的持仓")
                    return (BasketTradePolicyType)holdingbasketPolicys[cbeBasketOrderPolicy.SelectedIndex];
                else
                    return (BasketTradePolicyType)basketPolicys[cbeBasketOrderPolicy.SelectedIndex];
            }
        }

        /// <summary>
        /// 投资者账户
        /// </summary>
        public string InvestorID
        {
            get
            {
                // Returns the investor combo's current text as is, so it may be empty if nothing
                // was chosen.
                return this.multiInvestor.Text;
            }
        }

        /// <summary>
        /// 股东账户
        /// </summary>
        public string ShareholderID
        {
            get
            {
                // Returns the shareholder combo's current text as is.
                return this.multiShareholder.Text;
            }
        }
        #endregion

        private TTORATstpContingentConditionType[] priceTriggerTypes = null;

        /// <summary>
        /// 委托价格类型转换
        /// </summary>
        private StockOrderPriceTypeHelper stockOPTHelper = null;
        /// <summary>
        /// OT-10171 自定义止盈止损，非本地客户端添加的条件单，需要自定义一个.
        /// </summary>
        /// <param name="ctPresenter"></param>
        /// <param name="pCondOrderType"></param>
        /// <param name="pCondOrderFunc"></param> 支持的功能
        /// <param name="pShowType"></param> 嵌入式条件单的类型，用来指定条件单的触发价格类型
        /// <param name="pMonitorPosition"></param> 持仓
        /// <param name="pMonitorCondOrder"></param> 只接收止盈止损类型的---自定义止盈止损
        /// <param name="pCondTriggerType"></param>
        public void Ini(StockConditionalTradePresenter ctPresenter, CondOrderType pCondOrderType, CondOrderFunc pCondOrderFunc = CondOrderFunc.TrgPrice | CondOrderFunc.BasketTrg, int pShowType = 0, AppCommonPositionData pMonitorPosition = null, AppConditionalOrderData pMonitorCondOrder = null, CondTriggerType pCondTriggerType = CondTriggerType.Unknown)
        {
            // The mode fields are assigned before IniGui and the Init* refreshes, because those
            // read condOrderType, showType, condOrderFunc and the basket flag.
            condOrderType = pCondOrderType;
            presenter = ctPresenter;
            monitorPosition = pMonitorPosition;
            monitorCondOrder = pMonitorCondOrder;
            condOrderFunc = pCondOrderFunc;
            showType = pShowType;
            defaultCondTrgType = pCondTriggerType;
            IniGui();

            // Each Ini call replaces the helper with a new instance.
            this.stockOPTHelper = new StockOrderPriceTypeHelper();

            lueSecurity.Init(AppAssetType.Stock);
            var ld = PresenterHelper.GetLkSecurity(AppAssetType.Stock);
            // The security lookup gets a data source only when the presenter helper returns a
            // list. Otherwise it stays initialised for stocks but empty.
            if (ld != null)
            {
                lueSecurity.InitDataSource(ld.ToList());
            }

            
            // Runs before InitCacheSpot and UpdateLayoutForCase, so the base-price combo already
            // holds a selection by the time layout is decided.
            InitCondBasePriceType();//初始化条件单基准价格类型
            
            // The single-security path fills the policy combo from basketPolicys, while the basket
            // overload uses holdingbasketPolicys. Both arrays hold the same values in the same
            // order.
            InitComboxBoxContent(cbeBasketOrderPolicy, basketPolicys);

            InitDynamicCondType();

            InitCacheSpot();
            UpdateLayoutForCase();

            // Only this overload listens for instrument reloads. Each Ini call adds another
            // handler through +=, so calling Ini twice subscribes twice.
            InstrumentDataUpdatePresenter.Instance.updateInstrument += ReloadInstrumentData; //重载证券持仓

            // Default_OnNodeChanged filters on asset type. It reacts only to stock nodes, and both
            // overloads subscribe the same way.
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;

            this.InitInvestors();
        }

        /// <summary>
        /// OT-2588
        /// 篮子条件触发。
        /// </summary>
        /// <param name="ctPresenter"></param>
        /// <param name="pCondOrderType"></param>
        /// <param name="pBasketData"></param>
        /// <param name="pCondOrderFunc"></param>
        /// <param name="pCondTriggerType"></param>
        public void Ini(StockConditionalTradePresenter ctPresenter, CondOrderType pCondOrderType, GBasketData pBasketData, CondOrderFunc pCondOrderFunc = CondOrderFunc.TrgPrice | CondOrderFunc.BasketTrg, CondTriggerType pCondTriggerType = CondTriggerType.Unknown)
        {
            // Unlike the single-security overload, this one leaves monitorPosition and
            // monitorCondOrder at their current values and does not initialise the security
            // lookup.
            condOrderType = pCondOrderType;
            presenter = ctPresenter;
            condOrderFunc = pCondOrderFunc;
            // Written before InitCondBasePriceType runs, so that refresh offers only the basket
            // base-price entries. For the Price or Profit_Loss order types this drops StaticPrice.
            isBasket = true;
            showType = 2;//篮子条件单
            defaultCondTrgType = pCondTriggerType;
            monitorBasketData = pBasketData;

            IniGui();

            this.stockOPTHelper = new StockOrderPriceTypeHelper();

            
            InitCondBasePriceType();//初始化条件单基准价格类型
            
            // Here the policy combo is filled from holdingbasketPolicys.
            InitComboxBoxContent(cbeBasketOrderPolicy, holdingbasketPolicys);

            InitDynamicCondType();

            InitCacheSpot();
            UpdateLayoutForCase();

            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;

            InitInvestors();
        }

        readonly Dictionary<string, GBasketData> basketSrc = new Dictionary<string, GBasketData>();

        /// <summary>
        /// Ignores nodes of any other asset type. The cached max-order data is cleared before
        /// UpdateVolumeTip and the security reload run, so neither sees the previous node's value.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.Stock) return;
            lastMaxOrderFiledData = null;
            UpdateVolumeTip(false);
            InitSecurityDataSource(true);
        }

        /// <summary>
        /// Field defaults are set before InitializeComponent, so control creation already finds the
        /// policy arrays and trigger-type defaults in place. The data-driven setup is left to Ini
        /// and Load.
        /// </summary>
        public ConditionalInputCtrlV2()
        {
            // the fields' starting values, as Credit's copy declares them
            TrgOrderPriceTypes = new[] { TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_GTOP_OrderPrice, TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_GTOP_MarketPrice };
            CondTrgType = CondTriggerType.PriceCondType;
            StopProfitLossType = CondTriggerType.StopProfitLossType;
            PriceCondType = CondTriggerType.PriceCondType;
            LimitCondType = CondTriggerType.LimitCondType;
            basketPolicys = new Enum[] { BasketTradePolicyType.Uniform, BasketTradePolicyType.AllStocksOneShot, BasketTradePolicyType.AllStocksPartFinished };
            holdingbasketPolicys = new Enum[] { BasketTradePolicyType.Uniform, BasketTradePolicyType.AllStocksOneShot, BasketTradePolicyType.AllStocksPartFinished };
            PreOrderPolicyType = BasketTradePolicyType.Uniform;
            orderSysId = new List<string>();
            InitializeComponent();
            // Load fires when the control is first shown. The threads it starts therefore begin
            // then, not at construction.
            this.Load += ConditionalInputCtrlV2_Load;
        }

        private void ConditionalInputCtrlV2_Load(object sender, EventArgs e)
        {
            // The trigger time defaults to the current local time each time the control loads.
            teTriggerTime.EditValue = DateTime.Now;
            // LoadBasketContent runs on the thread pool, off the UI thread, and nothing here waits
            // for it. ShowDefaultData and InitSecurityDataSource below may run before it finishes.
            Task.Run(() =>
            {
                LoadBasketContent();
            });
            uptMarketThd = new Thread(new ThreadStart(updateMarket));
            uptMarketThd.IsBackground = true;
            uptMarketThd.Start();
            uptTipThd = new Thread(new ThreadStart(updateTip));
            uptTipThd.IsBackground = true;
            uptTipThd.Start();
            ShowDefaultData();
            this.InitSecurityDataSource(true);
        }
        /// <summary>
        /// 刷新条件单基准价格类型
        /// </summary>
        private void InitCondBasePriceType()
        {
            // The old text is kept so the previous choice survives a rebuild whenever it is still
            // offered.
            var currtext = cbeCondPriceType.Text;
            cbeCondPriceType.Properties.BeginUpdate();
            cbeCondPriceType.Properties.Items.Clear();
            // The Price and Profit_Loss types get the moving-stop and tracking-stop bases as well.
            // For example, a single-security Price order offers four entries: StaticPrice,
            // DynamicChangePrice, MovingStop and TrackingStop. A basket order drops StaticPrice
            // and offers three.
            if (condOrderType == CondOrderType.Price || condOrderType == CondOrderType.Profit_Loss)
            {
                if (IsBasket)
                {
                    cbeCondPriceType.Properties.Items.Add(CondBasePriceType.DynamicChangePrice.GetEnumFieldDescription());
                    cbeCondPriceType.Properties.Items.Add(CondBasePriceType.MovingStop.GetEnumFieldDescription());
                    cbeCondPriceType.Properties.Items.Add(CondBasePriceType.TrackingStop.GetEnumFieldDescription());
                }
                else
                {
                    //OT-11017
                    cbeCondPriceType.Properties.Items.Add(CondBasePriceType.StaticPrice.GetEnumFieldDescription());
                    cbeCondPriceType.Properties.Items.Add(CondBasePriceType.DynamicChangePrice.GetEnumFieldDescription());
                    cbeCondPriceType.Properties.Items.Add(CondBasePriceType.MovingStop.GetEnumFieldDescription());
                    cbeCondPriceType.Properties.Items.Add(CondBasePriceType.TrackingStop.GetEnumFieldDescription());
                }
            }
            else
            {
                // Other order types offer only DynamicChangePrice for baskets, or StaticPrice and
                // DynamicChangePrice for a single security.
                if (isBasket)
                {
                    cbeCondPriceType.Properties.Items.Add(CondBasePriceType.DynamicChangePrice.GetEnumFieldDescription());
                }
                else
                {
                    //OT-10519 静态价格改为标的现价
                    cbeCondPriceType.Properties.Items.Add(CondBasePriceType.StaticPrice.GetEnumFieldDescription());
                    cbeCondPriceType.Properties.Items.Add(CondBasePriceType.DynamicChangePrice.GetEnumFieldDescription());
                }
            }
            cbeCondPriceType.Properties.EndUpdate();
            // This keeps the selection when it is still offered. For example, TrackingStop chosen
            // under Price and then rebuilt for another order type is no longer offered, so the
            // index falls back to 0, the first entry.
            int index = cbeCondPriceType.Properties.Items.IndexOf(currtext);
            if (index >= 0)
                cbeCondPriceType.SelectedIndex = index;
            else
            {
                cbeCondPriceType.SelectedIndex = 0;
            }
            // The change handler is called directly with null arguments, so its follow-up runs
            // even when the restored index equals the old one. The handler must therefore accept
            // null sender and args.
            this.CbeCondPriceType_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 刷新条件单触发方向
        /// </summary>
        private void InitCondCase()
        {
            // Item lists by order type: Price gives three comparison entries. Stop gives six
            // entries for Buy but only three for Sell (the short-side follows and StopProfit).
            // Profit_Loss gives four. Any other type leaves the list empty.
            var currtext = cbeCondCase.Text;
            cbeCondCase.Properties.BeginUpdate();
            cbeCondCase.Properties.Items.Clear();
            if (condOrderType == CondOrderType.Price)
            {
                cbeCondCase.Properties.Items.Add(CondTriggerType.Large.GetEnumFieldDescription());
                cbeCondCase.Properties.Items.Add(CondTriggerType.Small.GetEnumFieldDescription());
                cbeCondCase.Properties.Items.Add(CondTriggerType.Equal.GetEnumFieldDescription());
            }
            else if (condOrderType == CondOrderType.Stop)//追踪止损
            {
                if (condOrderDirection == TTORATstpDirectionType.Buy)
                {
                    cbeCondCase.Properties.Items.Add(CondTriggerType.StopProfitOpBuyHighFollow.GetEnumFieldDescription());//多止盈价格跟随
                    cbeCondCase.Properties.Items.Add(CondTriggerType.StopProfitOpBuyLowFollow.GetEnumFieldDescription());//多止损价格跟随
                }
                cbeCondCase.Properties.Items.Add(CondTriggerType.StopProfitOpSellHighFollow.GetEnumFieldDescription());//空止盈价格跟随
                cbeCondCase.Properties.Items.Add(CondTriggerType.StopProfitOpSellLowFollow.GetEnumFieldDescription());//空止损价格跟随
                if (condOrderDirection == TTORATstpDirectionType.Buy)
                {
                    cbeCondCase.Properties.Items.Add(CondTriggerType.StopLoss.GetEnumFieldDescription());//多止损动态移动
                }
                cbeCondCase.Properties.Items.Add(CondTriggerType.StopProfit.GetEnumFieldDescription());//空止盈动态移动
            }
            else if (condOrderType == CondOrderType.Profit_Loss)//止盈止损
            {
                cbeCondCase.Properties.Items.Add(CondTriggerType.StopProfitOpBuy.GetEnumFieldDescription());
                cbeCondCase.Properties.Items.Add(CondTriggerType.StopLossOpBuy.GetEnumFieldDescription());
                cbeCondCase.Properties.Items.Add(CondTriggerType.StopProfitOpSell.GetEnumFieldDescription());
                cbeCondCase.Properties.Items.Add(CondTriggerType.StopLossOpSell.GetEnumFieldDescription());
            }
            cbeCondCase.Properties.EndUpdate();
            // The earlier trigger direction is restored when the new list still contains its text;
            // otherwise the first entry is selected.
            int index = cbeCondCase.Properties.Items.IndexOf(currtext);
            if (index >= 0)
                cbeCondCase.SelectedIndex = index;
            else
                cbeCondCase.SelectedIndex = 0;
        }

        private void InitCacheSpot()
        {
            // The provider list depends on direction and login state: LocalProvider unless the
            // direction is Sell, then TrustedServiceProvider1 and TrustedServiceProvider2 only
            // while their respective logins are active.
            var currtxt = cbeCacheSpot.Text;

            cbeCacheSpot.Properties.BeginUpdate();
            cbeCacheSpot.Properties.Items.Clear();
            if (condOrderDirection != TTORATstpDirectionType.Sell)
            {
                cbeCacheSpot.Properties.Items.Add(CondOrderService.LocalProvider.GetEnumFieldDescription());
            }
            if (Global.SkStockLogined())
            {
                cbeCacheSpot.Properties.Items.Add(CondOrderService.TrustedServiceProvider1.GetEnumFieldDescription());
            }
            if (Global.SkV2StockLogined())
            {
                cbeCacheSpot.Properties.Items.Add(CondOrderService.TrustedServiceProvider2.GetEnumFieldDescription());
            }
            cbeCacheSpot.Properties.EndUpdate();
            int index = cbeCacheSpot.Properties.Items.IndexOf(currtxt);
            if (index >= 0)
            {
                cbeCacheSpot.SelectedIndex = index;
            }
            else
            {
                // With no text match, the second entry is preferred when it exists. Buy with both
                // logins gives three items and index 1, TrustedServiceProvider1. Buy with no login
                // gives one item and index 0, LocalProvider. Sell with no login gives -1, which
                // leaves nothing selected.
                cbeCacheSpot.SelectedIndex = Math.Min(cbeCacheSpot.Properties.Items.Count - 1, 1);
            }
            // Called directly so the provider-dependent follow-up runs even when the index did not
            // change.
            this.CbeCacheSpot_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 刷新条件单触发方式
        /// </summary>
        private void InitTriggerType()
        {
            // The list is always the same two entries, price trigger then time trigger. A rebuild
            // therefore keeps the current choice whenever its text matches, and otherwise selects
            // price trigger.
            var currtext = cbeTriggerType.Text;
            cbeTriggerType.Properties.BeginUpdate();
            cbeTriggerType.Properties.Items.Clear();
            cbeTriggerType.Properties.Items.Add("价格触发");
            cbeTriggerType.Properties.Items.Add("时间触发");
            cbeTriggerType.Properties.EndUpdate();
            int index = cbeTriggerType.Properties.Items.IndexOf(currtext);
            if (index >= 0)
                cbeTriggerType.SelectedIndex = index;
            else
                cbeTriggerType.SelectedIndex = 0;
        }

        /// <summary>
        /// Container for the designer-created components, such as the tooltip controllers.
        /// </summary>
        private IContainer components;
        private LayoutControl layoutControl2;
        /// <summary>
        /// Set to DateTime.Now in the Load handler.
        /// </summary>
        private TimeEdit teTriggerTime;
        private ComboBoxEdit cbeTriggerPriceType;
        private ComboBoxEdit cbeOrderPriceType;
        private TextEdit teTriggerPrice;
        private TextEdit teOrderPrice;
        private TextEdit teOrderVolume;
        private SimpleButton btnInsert;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem lciTriggerPriceType;
        private LayoutControlItem lciTriggerTime;
        private LayoutControlItem lciOrderPriceType;
        private LayoutControlItem lciOrderPrice;
        private LayoutControlItem lciOrderVolume;
        private LayoutControlItem lciTriggerPrice;
        private LayoutControlItem lciBtnInsert;
        private EmptySpaceItem emptySpaceItem4;
        private SpinEdit seCrossPrice;
        private SpinEdit seReboundPrice;
        private LabelControl lcOrderPriceTypeTip;
        private LayoutControlItem lciOrderPriceTypeTip;
        /// <summary>
        /// Its text is returned unchanged by ShareholderID.
        /// </summary>
        private ComboBoxEdit multiShareholder;
        private LayoutControlItem lciMultiShareholder;
        /// <summary>
        /// Initialised for stocks by the single-security Ini. LKStockSecurity reads its selected
        /// row.
        /// </summary>
        private SecurityLookupEditor lueSecurity;
        private LayoutControlItem lciSecurity;
        private MarketBookControlOfUserControl marketBook;
        private LayoutControlItem lciMarketBook;
        private EmptySpaceItem emptySpaceItem2;
        private LabelControl labelControl10;
        private LabelControl lcTick;
        private SpinEdit sePriceTicks;
        private LayoutControlItem lciPriceTicks;
        private LayoutControlItem lciTick;
        private LayoutControlItem lciTickCount;
        private ToolTipController toolTipCtrl;
        private LabelControl labelControl9;
        private LayoutControlItem lciProtectPriceTip;
        private TextEdit teProtectPrice;
        private LayoutControlItem lciProtectPrice;
        /// <summary>
        /// Filled by InitCondBasePriceType and read through the CondBasePriceType property.
        /// </summary>
        private ComboBoxEdit cbeCondPriceType;
        private LayoutControlItem lciCondPriceType;
        private LabelControl lcTriggerPriceTip;
        private LayoutControlItem lciTriggerPriceTip;
        private LabelControl lcPrice;
        private LayoutControlItem lciTriggerPriceText;
        private LabelControl lcTriggerPriceTips;
        private LayoutControlItem lciTriggerPriceTips;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        private LabelControl lcLine3;
        private LabelControl lcLine1;
        private LabelControl lcLine2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LabelControl lcGotoPosMan;
        private LayoutControlItem lciGotoPosMan;
        private SimpleButton btnCondSell;
        private SimpleButton btnCondBuy;
        private SimpleButton btnCondCancel;
        private LayoutControlItem lciCondBuy;
        private LayoutControlItem lciCondSell;
        private LayoutControlItem lciCondCancel;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlItem lciCrossPrice;
        private LayoutControlItem lciReboundPrice;
        private LabelControl lcReboundRateUnit;
        private LabelControl lcCrossRateUnit;
        private LayoutControlItem lciCrossPriceUnit;
        private LayoutControlItem lciReboundPriceUnit;
        private LabelControl lcCondOrderHelp;
        private LayoutControlItem lciCondOrderHelp;
        /// <summary>
        /// Holds the two trigger entries built by InitTriggerType.
        /// </summary>
        private ComboBoxEdit cbeTriggerType;
        private LayoutControlItem lciTriggerType;
        /// <summary>
        /// Its text decides which policy array TgtOrderPolicyType indexes.
        /// </summary>
        private ComboBoxEdit cmb_allBasket;
        private LayoutControlItem lciBasket;
        private SimpleButton btn_ManageSport;
        private LayoutControlItem lciBasetSet;
        private CheckEdit ceAutoAdjustIncrease;
        private LayoutControlItem lciAutoAdjustIncrease;
        private LabelControl labelControl1;
        private LayoutControlItem lciAutoAdjustIncreaseTip;
        /// <summary>
        /// Its SelectedIndex is used directly as an index into basketPolicys or
        /// holdingbasketPolicys.
        /// </summary>
        private ComboBoxEdit cbeBasketOrderPolicy;
        private LayoutControlItem lciBasketOrderPolicy;
        private SpinEdit seBasketVolume;
        private LayoutControlItem lciBasketVol;
        private LabelControl labelControl2;
        private LayoutControlItem lciBasketVolUnit;
        /// <summary>
        /// Rebuilt by InitCondCase from condOrderType and condOrderDirection, and read through
        /// CondCase.
        /// </summary>
        private ComboBoxEdit cbeCondCase;
        private LayoutControlItem lciCondCase;
        private SpinEdit seReboundTick;
        private LayoutControlItem lciReboundTick;
        private LabelControl lcReboundTickUnit;
        private LayoutControlItem lciReboundTickUnit;
        private ComboBoxEdit cbeCrossCondType;
        private LayoutControlItem lciCrossCondType;
        private ComboBoxEdit cbeReboundCondType;
        private LayoutControlItem lciReboundCondType;
        private ComboBoxEdit cbeDynamicCondType;
        private LayoutControlItem lciDynamicCondType;
        private LabelControl labelControl3;
        private LayoutControlItem lciSuffix;
        private LabelControl lcMonitorPriceTip;
        private ToolTipController toolTipController1;
        private LayoutControlItem lciMonitorPriceTip;
        private TimeEdit teStartTime;
        private TimeEdit teEndTime;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private ToolTipController toolTipController2;
        private LayoutControlItem lciStartTime;
        private LayoutControlItem lciEndTime;
        private LayoutControlItem lciTimeLine;
        private LayoutControlItem lciTimeTip;
        private LabelControl lcUnit;
        private LayoutControlItem lciVolumeUnit;
        /// <summary>
        /// Rebuilt by InitCacheSpot from direction and login state.
        /// </summary>
        private ComboBoxEdit cbeCacheSpot;
        private LayoutControlItem lciCacheSpot;
        private LabelControl labelControl4;
        private LayoutControlItem lciCacheSpotTip;
        private LabelControl lcQueAmount;
        private LayoutControlItem lciQueAmount;
        private LabelControl lcCondCaseTip;
        private LayoutControlItem lciCondCaseTip;
        private CheckButton ckbtnHalf;
        private CheckButton ckbtnOneThird;
        private CheckButton ckbtnQuarter;
        private CheckButton ckbtnAll;
        private CheckButton ckbtnOneFive;
        private LayoutControlItem lcickbtnAll;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem lcickbtnHalf;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem lcickbtnOneThird;
        private EmptySpaceItem emptySpaceItem7;
        private LayoutControlItem lcickbtnQuarter;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlItem lcickbtnOneFive;
        private LabelControl labelControl7;
        private LayoutControlItem lcickbtnTip;
        private EmptySpaceItem emptySpaceItem10;
        private LabelControl lcMaxVolume;
        private LayoutControlItem lciMaxVolume;
        private LabelControl lcPositionCost;
        private LayoutControlItem lciPositionCost;
        private LabelControl lcPriceTip;
        private LayoutControlItem lciPriceTip;
        private LabelControl lcReboundPriceTip;
        private LayoutControlItem lciReboundPriceTip;
        private LabelControl lcCrossPriceTip;
        private LayoutControlItem lciCrossPriceTip;
        private LabelControl teMonitorPrice;
        private LayoutControlItem lciMonitorPrice;
        private LabelControl lcVolumeTrgCond;
        private LayoutControlItem lciVolumeTrgCond;
        private LabelControl labelControl14;
        private LayoutControlItem lciVolumeTrgCondTip;
        private TextEdit teQueVolume;
        private LayoutControlItem lciQueVolume;
        private LabelControl labelControl15;
        private LayoutControlItem lciVolumeTrgUnit;
        private LabelControl lcVolumeTrgCond2;
        private LayoutControlItem lciVolumeTrgCond2;
        private LookUpEdit lue_CancelOrder;
        private LayoutControlItem lci_CancelOrder_Normal;
        private GridLookUpEdit glue_CancelOrder;
        private GridView glue_CancelOrderGridView;
        private LayoutControlItem lci_CancelOrder_Basket;
        /// <summary>
        /// Its text is returned unchanged by InvestorID.
        /// </summary>
        private ComboBoxEdit multiInvestor;
        private LayoutControlItem lciMultiInvestor;
    }
}
