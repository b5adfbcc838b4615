/*
 * A WinForms user control for entering conditional orders on a credit account: a security, a
 * trigger condition, an order price type, a price and a volume. Ini must run once after
 * construction. It styles and wires the editors, fills the security lookup, loads the condition
 * and price-type lists, and starts two background threads. Once a second, until isDisposedThread
 * is set, one thread refreshes market data for the selected security and the other refreshes the
 * trigger-price tip. BelongPageID decides which condition, base-price and order-price-type entries
 * the combos offer.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Google.Protobuf;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrl : UserControl
    {
        /// <summary>
        /// Kept so handlers outside Ini can reach the presenter; Ini assigns it after IniGui has
        /// already wired the event handlers.
        /// </summary>
        public ConditionalTradePresenter presenter;
        private int belongTabPageID;
        /// <summary>
        /// Setting the page ID immediately calls updateLayoutForCase, so the layout follows the new
        /// page without a separate call.
        /// </summary>
        public int BelongPageID
        {
            get
            {
                return belongTabPageID;
            }
            set
            {
                belongTabPageID = value;
                updateLayoutForCase();
            }
        }
        private int condCaseID;

        private double triggerPrice;

        /// <summary>
        /// Static, so one lock object is shared by every instance of this control; market polling
        /// is serialised across all of them, not only within one control.
        /// </summary>
        private static readonly object securityLocker = new object();
        /// <summary>
        /// Returns the security picked in the lookup editor, cast to AppCreditSecurityData, or null
        /// while nothing is selected; callers must check for null.
        /// </summary>
        private AppCreditSecurityData LKCreditSecurity
        {
            get
            {
                if (lueSecurity.SelectedData != null)
                {
                    return (AppCreditSecurityData)lueSecurity.SelectedData;
                }
                return null;
            }
        }

        /// <summary>
        /// Text of the chosen order price type; throws if the combo has no selected item, since
        /// SelectedItem would be null.
        /// </summary>
        public string SelectedOrderPriceType
        {
            get
            {
                return cbeOrderPriceType.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Casts the CondCostBasePriceTypes element at the base-price combo's selected index,
        /// whichever array was used to fill the combo; a SelectedIndex of -1 would throw.
        /// </summary>
        private CondBasePriceType CondBasePriceType
        {
            get
            {
                return (CondBasePriceType)CondCostBasePriceTypes[cbeCondPriceType.SelectedIndex];
            }
        }

        /// <summary>
        /// Runs parallel to the items of cbeTriggerPriceType: item i of that combo is the
        /// description of priceTriggerTypes[i], as resetTriggerPriceType builds both together.
        /// </summary>
        private TTORATstpCreditContingentConditionType[] priceTriggerTypes;

        private CreditOrderPriceTypeHelper creditOPTHelper;
        private SpinEdit seSPCTriggerPrice;
        private SpinEdit seSPCTriggerRate;
        private decimal spcTriggerPrice;
        private bool priceChanged;
        private bool rateChanged;

        /// <summary>
        /// Created and started once in Ini; both loops end only when isDisposedThread becomes true.
        /// </summary>
        Thread uptMarketThd;
        Thread uptTipThd;

        bool isDisposedThread;

        protected AppMarketData monitorMarket;

        /// <summary>
        /// The base-price combo shows one of these two arrays, CondCostBasePriceTypes on page 1 and
        /// CondBasePriceTypes otherwise, as enum descriptions.
        /// </summary>
        private Enum[] CondCostBasePriceTypes;
        private Enum[] CondBasePriceTypes;

        private ConditionalBasketTradeForm basketForm;

        private LayoutControl layoutControl2;
        private TimeEdit teTriggerTime;
        private SecurityLookupEditor lueSecurity;
        private ComboBoxEdit cbeTriggerPriceType;
        private ComboBoxEdit cbeOrderPriceType;
        private TextEdit teTriggerPrice;
        private TextEdit teOrderPrice;
        private TextEdit teOrderVolume;
        private SimpleButton btnBuy;
        private SimpleButton btnSell;
        private RadioGroup rgPrePayArea;
        private ComboBoxEdit cbeTriggerType;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem lciTriggerType;
        private LayoutControlItem lciTriggerPriceType;
        private LayoutControlItem lciTriggerTime;
        private LayoutControlItem lciOrderPriceType;
        private LayoutControlItem lciOrderPrice;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem lciTriggerPrice;
        private LayoutControlItem lciBtnBuy;
        private LayoutControlItem lciBtnSell;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem1;
        private MultiShareholderCtrl multiShareholder;
        private LayoutControlItem lciMultiShareholder;
        private Panel panelStockPrice;
        private LayoutControl layoutControl1;
        private SpinEdit seReboundRate;
        private LabelControl labelControl3;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private SpinEdit seReboundPrice;
        private SpinEdit seReboundBrokenRate;
        private SpinEdit seReboundBrokenPrice;
        private SpinEdit seBrokenRate;
        private SpinEdit seBrokenPrice;
        private SpinEdit seCrossRate;
        private SpinEdit seCrossPrice;
        private CheckEdit ceReboundTrans;
        private CheckEdit ceBrokenTrans;
        private CheckEdit ceCrossTrans;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem lciStockPriceCond;
        private CheckEdit ceReboundSellTrans;
        private LayoutControlItem layoutControlItem12;
        private ComboBoxEdit cbeOrderType;
        private LayoutControlItem lciOrderType;
        private LabelControl labelControl2;
        private LayoutControlItem lciOrderPriceTypeTip;
        private SimpleButton btnBasket;
        private LayoutControlItem lcBtnBasket;
        private EmptySpaceItem emptySpaceItem2;
        private MarketBookControlOfUserControl marketBook;
        private LayoutControlItem lciMarketBook;
        private EmptySpaceItem emptySpaceItem1;
        private SpinEdit sePriceTicks;
        private LayoutControlItem lciPriceTicks;
        private LabelControl labelControl10;
        private LayoutControlItem lciTickCount;
        private LabelControl lcTick;
        private LayoutControlItem lciTick;
        private ToolTipController toolTipCtrl;
        private TextEdit teProtectPrice;
        private LayoutControlItem lciProtectPrice;
        private LabelControl labelControl9;
        private LayoutControlItem lciProtectPriceTip;
        private ComboBoxEdit cbeCondPriceType;
        private LayoutControlItem lciCondPriceType;
        private LabelControl lcTriggerPriceTip;
        private LayoutControlItem lciTriggerPriceTip;
        private LabelControl labelControl4;
        private LayoutControlItem lciTriggerPriceTips;
        private LabelControl lcPrice;
        private LayoutControlItem lciTriggerPriceText;
        private LabelControl lcLine1;
        private LayoutControlItem layoutControlItem3;
        private LabelControl labelControl5;
        private LayoutControlItem layoutControlItem22;
        private LabelControl lcLine3;
        private LayoutControlItem layoutControlItem23;
        private LabelControl labelControl13;
        private LabelControl lcLine2;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LabelControl lcGotoPosMan;
        private LayoutControlItem lciGotoPosMan;

        public void Ini(ConditionalTradePresenter ctPresenter)
        {
            // IniGui runs first so the editors are styled, seSPCTriggerPrice and seSPCTriggerRate
            // point at the cross editors, and the change handlers are attached before any list is
            // filled.
            IniGui();

            presenter = ctPresenter;
            multiShareholder.Ini(this.lciMultiShareholder, AppAssetType.Credit);
            lueSecurity.Init(AppAssetType.Credit);

            var creditSecurity = PresenterHelper.GetLkCreditSecurity();
            if(creditSecurity != null)
            {
                // The lookup is filled only when the presenter helper has credit securities;
                // otherwise it stays empty and LKCreditSecurity returns null.
                lueSecurity.InitDataSource(creditSecurity.ToList());
            }

            // Later instrument updates rebuild the lookup's data source through
            // ReloadInstrumentData.
            InstrumentDataUpdatePresenter.Instance.creditupdateInstrument += ReloadInstrumentData;

            InitCondBasePriceType();

            resetTriggerPriceType();
            teTriggerTime.EditValue = DateTime.Now;


            // The helper must exist before ReInitPriceType, which passes it the selected security
            // when one is chosen.
            creditOPTHelper = new CreditOrderPriceTypeHelper();
            ReInitPriceType();

            //start thread to update market
            if (uptMarketThd == null)
            {
                // Background threads do not keep the process alive at exit. The null checks mean a
                // second call to Ini starts no extra threads.
                uptMarketThd = new Thread(updateMarket);
                uptMarketThd.IsBackground = true;
                uptMarketThd.Start();
            }

            if (uptTipThd == null)
            {
                uptTipThd = new Thread(updateTip);
                uptTipThd.IsBackground = true;
                uptTipThd.Start();
            }
        }

        /// <summary>
        /// Nine trigger order price types whose descriptions ReInitPriceType appends to the order
        /// price type combo, in this order, after the entries taken from the helper.
        /// </summary>
        TTORATstpTriggerOrderPriceTypeType[] TrgOrderPriceTypes = new TTORATstpTriggerOrderPriceTypeType[]
        {
                TTORATstpTriggerOrderPriceTypeType.Last, // 最新价
                TTORATstpTriggerOrderPriceTypeType.Buy1, //	买一价格	
                TTORATstpTriggerOrderPriceTypeType.Sell1, //卖一价格	
                TTORATstpTriggerOrderPriceTypeType.Middle, //买卖中间价格	
                TTORATstpTriggerOrderPriceTypeType.Prev, //	昨收盘
                TTORATstpTriggerOrderPriceTypeType.Buy2, //买二价格	
                TTORATstpTriggerOrderPriceTypeType.BuyReverse2, //	买二价格的倍数	
                TTORATstpTriggerOrderPriceTypeType.Sell2, //	卖二价格	
                TTORATstpTriggerOrderPriceTypeType.SellAddition2 //卖二价格的倍数
        };

        /// <summary>
        /// 初始化条件基础价格类型下拉框（ini方法调用）
        /// </summary>
        private void InitCondBasePriceType()
        {
            // The current text is saved so the same entry can be selected again after the list is
            // rebuilt for another page.
            string oldselItem = cbeCondPriceType.Text;

            cbeCondPriceType.Properties.BeginUpdate();
            cbeCondPriceType.Properties.Items.Clear();
            // Page 1 shows the cost-based list and every other page ID shows the general list. For
            // example, switching from page 0 to page 1 keeps the selection only if its description
            // also appears in the cost list; otherwise index 0 is selected.
            if (BelongPageID == 1)
            {
                cbeCondPriceType.Properties.Items.AddRange(CondCostBasePriceTypes.Select(x => DescriptionHelper.GetEnumFieldDescription(x)).ToList());
            }
            else
            {
                cbeCondPriceType.Properties.Items.AddRange(CondBasePriceTypes.Select(x => DescriptionHelper.GetEnumFieldDescription(x)).ToList());
            }
            cbeCondPriceType.Properties.EndUpdate();

            int index = cbeCondPriceType.Properties.Items.IndexOf(oldselItem);
            if (index >= 0)
            {
                cbeCondPriceType.SelectedIndex = index;
            }
            else
            {
                cbeCondPriceType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Called when credit instrument data is updated; an empty result from the helper leaves
        /// the current data source in place.
        /// </summary>
        public void ReloadInstrumentData()
        {
            var creditSecurity = PresenterHelper.GetLkCreditSecurity();
            if (creditSecurity != null)
            {
                lueSecurity.InitDataSource(creditSecurity.ToList());
            }
        }

        /// <summary>
        /// Polls once a second. The selected security is read inside the lock, and its cached
        /// market data is looked up by security ID and exchange string, then passed to
        /// UpdateMarket.
        /// </summary>
        private void updateMarket()
        {
            while (!isDisposedThread)
            {
                lock (securityLocker)
                {
                    var ctSecurity = LKCreditSecurity;
                    if (ctSecurity != null)
                    {
                        AppMarketData market = PresenterHelper.FindCacheMarket(ctSecurity.SecurityID, ctSecurity.ExchangeIDStr, true);
                        // The lookup is skipped while no security is selected, but the one-second
                        // sleep still applies.
                        UpdateMarket(market);
                    }
                }
                Thread.Sleep(1000);
            }
        }

        private void updateTip()
        {
            while (!isDisposedThread)
            {
                // The tip is refreshed only when the base price type is the cost price or the
                // holding cost price, as these are the cases where it changes over time.
                if (CondBasePriceType == CondBasePriceType.CostPrice || CondBasePriceType == CondBasePriceType.HoldCostPrice)
                {
                    UpdateTriggerPriceTip();
                }
                Thread.Sleep(1000);
            }
        }

        private void resetTriggerPriceType()
        {
            // Page 1 offers three conditions, buy or sell only, chosen by the order-type combo:
            // index 0 gives the buy conditions and any other index gives the sell conditions.
            switch (belongTabPageID)
            {
                case -1:
                case 0:
                default:
                    priceTriggerTypes = new TTORATstpCreditContingentConditionType[]
                    {
                        TTORATstpCreditContingentConditionType.BuyPriceGreaterEqual,
                        TTORATstpCreditContingentConditionType.SellPriceGreaterEqual,
                        TTORATstpCreditContingentConditionType.BuyPriceLesserEqual,
                        TTORATstpCreditContingentConditionType.SellPriceLesserEqual,
                        TTORATstpCreditContingentConditionType.BuyRebound,
                        TTORATstpCreditContingentConditionType.SellRebound
                    };
                    break;
                case 1:
                    if (cbeOrderType.SelectedIndex == 0)
                    {
                        priceTriggerTypes = new TTORATstpCreditContingentConditionType[]
                        {
                            TTORATstpCreditContingentConditionType.BuyPriceGreaterEqual,
                            TTORATstpCreditContingentConditionType.BuyPriceLesserEqual,
                            TTORATstpCreditContingentConditionType.BuyRebound
                        };
                    }
                    else
                    {
                        priceTriggerTypes = new TTORATstpCreditContingentConditionType[]
                        {
                            TTORATstpCreditContingentConditionType.SellPriceGreaterEqual,
                            TTORATstpCreditContingentConditionType.SellPriceLesserEqual,
                            TTORATstpCreditContingentConditionType.SellRebound
                        };
                    }
                    // Any page id other than 1 gets the full list of price conditions.
                    break;
            }

            // BeginUpdate and EndUpdate batch the rebuild into one repaint. Selecting index 0
            // afterwards leaves the combo aligned with the first element of priceTriggerTypes.
            cbeTriggerPriceType.Properties.BeginUpdate();
            cbeTriggerPriceType.Properties.Items.Clear();
            foreach (var triggerType in priceTriggerTypes)
            {
                string description = DescriptionHelper.GetEnumFieldDescription(triggerType);
                cbeTriggerPriceType.Properties.Items.Add(description);
            }
            cbeTriggerPriceType.Properties.EndUpdate();
            cbeTriggerPriceType.SelectedIndex = 0;
        }

        private void IniGui()
        {
            this.Dock = DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;
            cbeTriggerType.BackColor = AppConstantString.AppGridBackColor;
            cbeTriggerType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cbeTriggerPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbeTriggerPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cbeCondPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbeCondPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            teTriggerPrice.BackColor = AppConstantString.AppGridBackColor;

            teTriggerTime.BackColor = AppConstantString.AppGridBackColor;

            cbeOrderPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbeOrderPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            teOrderPrice.BackColor = AppConstantString.AppGridBackColor;
            teProtectPrice.BackColor = AppConstantString.AppGridBackColor;

            teOrderVolume.BackColor = AppConstantString.AppGridBackColor;
            rgPrePayArea.BackColor = AppConstantString.AppGridBackColor;

            btnBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;

            seCrossPrice.BackColor = AppConstantString.AppGridBackColor;
            seCrossRate.BackColor = AppConstantString.AppGridBackColor;
            seBrokenPrice.BackColor = AppConstantString.AppGridBackColor;
            seBrokenRate.BackColor = AppConstantString.AppGridBackColor;
            seReboundBrokenPrice.BackColor = AppConstantString.AppGridBackColor;
            seReboundBrokenRate.BackColor = AppConstantString.AppGridBackColor;
            seReboundPrice.BackColor = AppConstantString.AppGridBackColor;
            seReboundRate.BackColor = AppConstantString.AppGridBackColor;

            cbeOrderType.BackColor = AppConstantString.AppGridBackColor;
            cbeOrderType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            btnBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            // The cross-price editors are the default target for the trigger price and rate fields
            // held in seSPCTriggerPrice and seSPCTriggerRate.
            seSPCTriggerPrice = seCrossPrice;
            seSPCTriggerRate = seCrossRate;



            sePriceTicks.BackColor = AppConstantString.AppGridBackColor;
            // The tick offset may be any int, negative included, so the spin editor imposes no
            // limit of its own.
            sePriceTicks.Properties.MaxValue = int.MaxValue;
            sePriceTicks.Properties.MinValue = int.MinValue;

            lcLine1.BackColor = AppConstantString.AppLineBackColor;
            lcLine2.BackColor = AppConstantString.AppLineBackColor;
            lcLine3.BackColor = AppConstantString.AppLineBackColor;

            lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;

            cbeTriggerType.SelectedIndexChanged += CbeTriggerType_SelectedIndexChanged;
            cbeOrderType.SelectedIndexChanged += CbeOrderType_SelectedIndexChanged;

            btnBuy.MouseClick += BtnBuy_MouseClick;
            btnSell.MouseClick += BtnSell_MouseClick;
            cbeOrderPriceType.SelectedIndexChanged += CbeOrderPriceType_SelectedIndexChanged;

            // The first option is preselected so the radio group never starts without a value.
            rgPrePayArea.SelectedIndex = 0;

            marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
            // A request from the market book to change market front is passed straight to
            // PresenterHelper.SwitchMarketFront.
            marketBook.OnSwitchMarketFrontRequested += (sender, e) => { PresenterHelper.SwitchMarketFront(); };

            teTriggerPrice.TextChanged += TeTriggerPrice_TextChanged;

            multiShareholder.InvestorChanged += MultiShareholder_InvestorChanged;
            sePriceTicks.EditValueChanged += SePriceTicks_EditValueChanged;
            cbeCondPriceType.SelectedIndexChanged += CbeCondPriceType_SelectedIndexChanged;
            cbeTriggerPriceType.SelectedIndexChanged += CbeTriggerPriceType_SelectedIndexChanged;
            lcGotoPosMan.Click += LcGotoPosMan_Click;
        }

        private void LcGotoPosMan_Click(object sender, EventArgs e)
        {
            // Sends a cross-DLL message of type NtfyStockBoDuanFormState through the shared
            // CrossDllMessageHandler instance; this control keeps no reference to whatever
            // receives it.
            NtfyStockBoDuanFormMsg msg = new NtfyStockBoDuanFormMsg(CrossDllMessageType.NtfyStockBoDuanFormState);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }
        /// <summary>
        /// 更换股东回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiShareholder_InvestorChanged(object sender, EventArgs e)
        {
            // After the investor changes, the shareholder control is given the exchange of the
            // selected security. Nothing happens while no security is chosen.
            if(LKCreditSecurity != null)
            {
                multiShareholder.UpdateExchangeType(LKCreditSecurity.ExchangeID);
            }
        }
        /// <summary>
        /// 客户端委托价格框 回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            // A price clicked in the market book is copied into the order price box only when
            // IsLimitPrice returns false. The double is written with its default ToString format.
            if (!IsLimitPrice())
            {
                teOrderPrice.Text = e.ToString();
            }

        }
        /// <summary>
        /// 在选择合约初始化界面的 时候调用
        /// </summary>
        private void ReInitPriceType()
        {
            // Returns early when no security is selected, leaving the previous list and selection
            // unchanged.
            var ctSecurity = LKCreditSecurity;
            if (ctSecurity == null) return;

            creditOPTHelper.UpdateSecurity(ctSecurity);

            cbeOrderPriceType.Properties.BeginUpdate();
            cbeOrderPriceType.Properties.Items.Clear();

            foreach (var item in creditOPTHelper.UsingCombination)
            {
                // The entries named "跨日委托", "盘后定价交易" and "限价" are always left out. On pages 1 and
                // 3, only names containing "五档" are kept; other pages keep every remaining entry.
                if(item.SOPT_Name != "跨日委托" && item.SOPT_Name != "盘后定价交易" && item.SOPT_Name != "限价")
                {
                    if (BelongPageID == 1 || BelongPageID == 3)
                    {
                        if (item.SOPT_Name.Contains("五档"))
                        {
                            cbeOrderPriceType.Properties.Items.Add(item.SOPT_Name);
                        }
                    }
                    else
                    {
                        cbeOrderPriceType.Properties.Items.Add(item.SOPT_Name);
                    }
                }
            }

            List<string> TrgOrderPriceTypes_Description = TrgOrderPriceTypes.Select(x => DescriptionHelper.GetEnumFieldDescription(x)).ToList();
            // The nine trigger price type descriptions are always appended, so the combo is never
            // empty and setting index 0 below is always valid.
            cbeOrderPriceType.Properties.Items.AddRange(TrgOrderPriceTypes_Description);

            // The "涨停价" and "跌停价" entries are added only for securities with a price limit
            // (bPriceLimit).
            if (ctSecurity.bPriceLimit)
            {
                cbeOrderPriceType.Properties.Items.Add("涨停价");
                cbeOrderPriceType.Properties.Items.Add("跌停价");
            }

            cbeOrderPriceType.Properties.EndUpdate();

            cbeOrderPriceType.SelectedIndex = 0;

            // The handler is called directly because setting SelectedIndex to a value it already
            // holds raises no change event; this way the fields that depend on the price type are
            // refreshed every time the list is rebuilt.
            CbeOrderPriceType_SelectedIndexChanged(null, null);
        }
    }
}
