/*
 * Drives a futures conditional-order entry panel whose rows change with the trading case page it
 * belongs to: ValueCondClose, PositionCondOrder or ValueCondOpen. BelongPageID picks the case and
 * reshapes the layout. Ini loads instruments and positions from the presenter and starts a
 * background thread that polls cached market data once a second for the monitored security.
 * Choosing a security or a position sets monitorSecurityId, which the poller reads under
 * securityLocker and pushes through UpdateMarket to refresh prices and the order book. The Buy and
 * Sell buttons both go to DoSendCondOrder, which validates the inputs, builds a
 * JallazoInputCondOrderField and hands it to the presenter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Linq;
using Jallazo.Framework;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter;
using System.Threading;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SynoRia.enums;

namespace SynoRia.conditional
{
    public partial class ConditionalInputCtrl : UserControl
    {
        /// <summary>
        /// Static, so every instance shares this one lock object; the polling thread holds it while
        /// it reads monitorSecurityId and pushes market data.
        /// </summary>
        private static readonly object securityLocker = new object();
        /// <summary>
        /// Backing list for bsPosition. It is refilled in place rather than replaced, so the
        /// binding source keeps the same list object and ResetBindings is enough to show new rows.
        /// </summary>
        private readonly List<AppCommonPositionData> positionSrc = new List<AppCommonPositionData>();
        /// <summary>
        /// Stays -1 until BelongPageID is set; resetTriggerPriceType treats -1 like ValueCondClose
        /// and loads all six price conditions.
        /// </summary>
        private int belongTabPageID = -1;
        private int condOrderCaseID = -1;
        /// <summary>
        /// Condition types shown in cbeTriggerPriceType, in the same order as its items.
        /// DoSendCondOrder indexes this array with the combo's SelectedIndex, so the two must
        /// always be rebuilt together.
        /// </summary>
        private JallazoContingentConditionType[] priceTriggerTypes;
        /// <summary>
        /// Points at whichever cross/break spin-edit pair is active: seCrossPrice/seCrossRate by
        /// default from IniGui, the broken pair while ceBrokenTrans is checked. Conversions and
        /// DoSendCondOrder read the trigger through these fields.
        /// </summary>
        private SpinEdit seSPCTriggerPrice;
        private SpinEdit seSPCTriggerRate;
        /// <summary>
        /// Price of the active pair, saved when a check box is cleared and restored into the newly
        /// checked pair, so switching between cross and break keeps the entered trigger price.
        /// </summary>
        private decimal spcTriggerPrice;
        /// <summary>
        /// Set by the Enter handlers so that only the editor the user is in drives a price/rate
        /// conversion. The other editor's change event then returns early, which stops the two
        /// editors from updating each other in a loop.
        /// </summary>
        private bool priceChanged;
        private bool rateChanged;
        /// <summary>
        /// Position picked in luePosition. It is looked up again by PrmKey whenever positions
        /// refresh and becomes null if it is no longer there.
        /// </summary>
        private AppCommonPositionData monitorPosition;
        /// <summary>
        /// Security whose cached market the background thread polls; while it is empty the poller
        /// skips the update.
        /// </summary>
        private string monitorSecurityId = string.Empty;
        private Thread uptMarketThd;
        /// <summary>
        /// Set from the Disposed handler; the polling loop checks it once per second and exits.
        /// </summary>
        private bool isDisposedThread;
        protected AppMarketData monitorMarket;
        public FutureConditionalTradePresenter presenter;

        /// <summary>
        /// Selected instrument from the security lookup, or null when nothing is selected.
        /// </summary>
        AppInstrumentData LKFutureSecurity => lueSecurity.SelectedData == null ? null : (AppInstrumentData)lueSecurity.SelectedData;

        public ConditionalInputCtrl()
        {
            InitializeComponent();
            // Disposed is hooked here so that the polling thread started later in Ini can be told
            // to stop.
            this.Disposed += ConditionalInputCtrl_Disposed;
        }


        /// <summary>
        /// Setting the page ID rearranges the layout at once through updateLayoutForCase; the
        /// getter only returns the stored ID.
        /// </summary>
        public int BelongPageID
        {
            get
            {
                return this.belongTabPageID;
            }
            set
            {
                this.belongTabPageID = value;
                updateLayoutForCase();
            }
        }

        /// <summary>
        /// Order matters here. IniGui wires the handlers and picks the default spin-edit pair
        /// before any data arrives. The presenter is stored before LoadFuturePositions is called.
        /// The trigger types are built last, from the current page ID. The polling thread is
        /// created only once.
        /// </summary>
        public void Ini(FutureConditionalTradePresenter ctPresenter)
        {
            IniGui();

            presenter = ctPresenter;
            this.lueSecurity.Init(AppAssetType.Future);
            var sts = PresenterHelper.GetLkSecurity(AppAssetType.Future);
            if (sts != null)
            {
                this.lueSecurity.InitDataSource(sts.ToList());
            }

            // A null result leaves positionSrc empty and bsPosition bound to its designer-time
            // type.
            var ctpPositions = presenter.LoadFuturePositions();
            if (ctpPositions != null)
            {
                this.positionSrc.AddRange(ctpPositions);
                this.bsPosition.DataSource = this.positionSrc;
            }

            this.resetTriggerPriceType();

            //获取TICK数据线程
            if (uptMarketThd == null)
            {
                // Marked as a background thread so it does not keep the process alive; it runs
                // until isDisposedThread is set.
                uptMarketThd = new Thread(updateMarket);
                uptMarketThd.IsBackground = true;
                uptMarketThd.Start();
            }
        }

        /// <summary>
        /// Polling loop. Once per second, if a security is being monitored, it fetches that
        /// security's cached market and hands it to UpdateMarket, which moves the GUI work onto the
        /// control's thread. Because the flag is checked only at the top, the loop can run for up
        /// to one more second after disposal.
        /// </summary>
        private void updateMarket()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }

                // The lock is static, so polls from several instances of this control run one at a
                // time.
                lock (securityLocker)
                {
                    if (!string.IsNullOrEmpty(monitorSecurityId))
                    {
                        var pMarket = PresenterHelper.FindFutureCacheMarket(monitorSecurityId);
                        UpdateMarket(pMarket);                       
                    }
                }

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Rebuilds priceTriggerTypes and the trigger-price combo for the current page. On the
        /// position page the direction depends on the position side and the order type. A long
        /// position with order type index 0, or a short one with index 1, gets the three
        /// greater-or-equal conditions; every other combination gets the three less-or-equal ones.
        /// With no position selected the list is empty. Page IDs without a case keep the previous
        /// array and only reload the combo.
        /// </summary>
        private void resetTriggerPriceType()
        {
            switch (belongTabPageID)
            {
                case -1:
                case (int)ContingentTradeCase.ValueCondClose:
                    {
                        this.priceTriggerTypes = new[]
                        {
                            JallazoContingentConditionType.AppCCPriceGE,
                            JallazoContingentConditionType.AppCCPriceLE,
                            JallazoContingentConditionType.AppCCAskPriceGE,
                            JallazoContingentConditionType.AppCCAskPriceLE,
                            JallazoContingentConditionType.AppCCBidPriceGE,
                            JallazoContingentConditionType.AppCCBidPriceLE
                        };
                        break;
                    }
                case (int)ContingentTradeCase.PositionCondOrder:
                    {
                        this.priceTriggerTypes = new JallazoContingentConditionType[] { };
                        if (this.monitorPosition != null)
                        {
                            //卖出或买入止盈止损
                            if ((monitorPosition.IsLong() && this.cbeOrderType.SelectedIndex == 0) ||
                                (!monitorPosition.IsLong() && this.cbeOrderType.SelectedIndex == 1))
                            {
                                this.priceTriggerTypes = new[]
                                {
                                JallazoContingentConditionType.AppCCPriceGE,
                                JallazoContingentConditionType.AppCCAskPriceGE,
                                JallazoContingentConditionType.AppCCBidPriceGE
                                };
                            }
                            else
                            {
                                //卖出或买入止盈止损
                                this.priceTriggerTypes = new[]
                                {
                                JallazoContingentConditionType.AppCCPriceLE,
                                JallazoContingentConditionType.AppCCAskPriceLE,
                                JallazoContingentConditionType.AppCCBidPriceLE
                                };
                            }
                        }                        
                        break;
                    }
            }

            // BeginUpdate/EndUpdate batch the item changes. The first entry is then selected, so
            // the combo index lines up with priceTriggerTypes[0].
            this.cbeTriggerPriceType.Properties.BeginUpdate();
            this.cbeTriggerPriceType.Properties.Items.Clear();
            foreach (var t in this.priceTriggerTypes)
            {
                // Each combo entry is the enum field's description text, so items and array
                // entries match by position, not by text.
                var tps = DescriptionHelper.GetEnumFieldDescription(t);
                this.cbeTriggerPriceType.Properties.Items.Add(tps);
            }
            this.cbeTriggerPriceType.Properties.EndUpdate();
            this.cbeTriggerPriceType.SelectedIndex = 0;
        }

        /// <summary>
        /// Applies the app colours, points the active spin-edit pair at the cross-above editors,
        /// and subscribes the editor, lookup and button handlers. The check-box and spin-edit
        /// handlers are bound in the designer instead.
        /// </summary>
        private void IniGui()
        {
            this.Dock = DockStyle.Fill;

            this.BackColor = AppConstantString.AppGridBackColor;

            this.cbeTriggerType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeTriggerType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cbeTriggerPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeTriggerPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.teTriggerPrice.BackColor = AppConstantString.AppGridBackColor;


            this.cbeOrderPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeOrderPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.teOrderPrice.BackColor = AppConstantString.AppGridBackColor;
            this.teOrderVolume.BackColor = AppConstantString.AppGridBackColor;

            this.seCrossPrice.BackColor = AppConstantString.AppGridBackColor;
            this.seCrossRate.BackColor = AppConstantString.AppGridBackColor;

            this.seBrokenPrice.BackColor = AppConstantString.AppGridBackColor;
            this.seBrokenRate.BackColor = AppConstantString.AppGridBackColor;

            this.cbeOrderType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeOrderType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.rgDirection.BackColor = AppConstantString.AppGridBackColor;
            this.rgOffsetFlag.BackColor = AppConstantString.AppGridBackColor;
            this.rgPositionOffsetFlag.BackColor = AppConstantString.AppGridBackColor;
            this.btnBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.btnSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;

            this.luePosition.BackColor = AppConstantString.AppGridBackColor;
            this.luePosition.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // This default pair matches ceCrossTrans, which the designer leaves checked.
            this.seSPCTriggerPrice = this.seCrossPrice;
            this.seSPCTriggerRate = this.seCrossRate;

            this.lcLine1.BackColor = AppConstantString.AppLineBackColor;
            this.lcLine2.BackColor = AppConstantString.AppLineBackColor;
            this.lcLine3.BackColor = AppConstantString.AppLineBackColor;

            this.lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;
            this.cbeTriggerType.SelectedIndexChanged += CbeTriggerType_SelectedIndexChanged;
            this.cbeOrderType.SelectedIndexChanged += CbeOrderType_SelectedIndexChanged;
            this.cbeOrderPriceType.SelectedIndexChanged += CbeOrderPriceType_SelectedIndexChanged;
            this.luePosition.Closed += LuePosition_Closed;
            this.marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
            this.marketBook.DisableRefreshFront();

            this.btnBuy.Click += BtnBuy_Click;
            this.btnSell.Click += BtnSell_Click;
        }

        /// <summary>
        /// Clicking a price in the order book copies it into the order price box as text.
        /// </summary>
        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            this.teOrderPrice.Text = e.ToString();
        }

        /// <summary>
        /// Shows and hides rows for each page and sets the trigger mode. ValueCondClose and
        /// PositionCondOrder use the price-trigger combo (index 0). ValueCondOpen sets index -1, so
        /// the cross/break panel supplies the trigger. The market book is hidden first and
        /// reappears only once UpdateMarket receives data for the monitored security.
        /// </summary>
        private void updateLayoutForCase()
        {
            this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            switch (this.belongTabPageID)
            {
                case (int)ContingentTradeCase.ValueCondClose:
                    {
                        this.cbeTriggerType.SelectedIndex = 0;
                        this.lciTriggerType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.resetTriggerPriceType();

                        this.lciStockPriceCond.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.condOrderCaseID = 1001;

                        this.lciOrderType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.lciPosition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.lciOffset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.lciSecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.lciPositionOffset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        if (LKFutureSecurity != null)
                        {
                            this.monitorSecurityId = LKFutureSecurity.SecurityId;                            
                            // Called with null arguments, so it only records the security and
                            // rebuilds the offset options. The market book is then filled by the
                            // polling thread rather than by a direct lookup here.
                            LueSecurity_OnLookUpEditorClosed(null, null);
                        }
                        else
                        {
                            this.monitorSecurityId = string.Empty;
                            this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }

                        this.lciBtnBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.lciBtnSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        break;
                    }
                case (int)ContingentTradeCase.PositionCondOrder:
                    {
                        this.cbeTriggerType.SelectedIndex = 0;
                        this.lciTriggerType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.resetTriggerPriceType();

                        this.lciStockPriceCond.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;                        
                        this.condOrderCaseID = 1002;

                        this.lciOrderType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.lciPosition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.lciOffset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.lciSecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        // With a position selected, only the closing side's button is shown: a
                        // long position can only sell and a short one can only buy.
                        if (this.monitorPosition != null)
                        {
                            this.monitorSecurityId = monitorPosition.SecurityID;
                            // Null arguments skip the immediate market fetch in
                            // LuePosition_Closed. The handler still reapplies the offset row, the
                            // button visibility and the trigger types.
                            this.LuePosition_Closed(null, null);

                            if (monitorPosition.IsLong())
                            {
                                this.lciBtnBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                this.lciBtnSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }
                            else
                            {
                                this.lciBtnBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                this.lciBtnSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                        }
                        else
                        {
                            this.monitorSecurityId = string.Empty;
                            this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                            this.lciBtnBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.lciBtnSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }

                        break;
                    }
                case (int)ContingentTradeCase.ValueCondOpen:
                    {
                        // -1 makes DoSendCondOrder take the trigger from the cross/break spin
                        // edits instead of the trigger-price combo. Through
                        // CbeTriggerType_SelectedIndexChanged it also hides the trigger-price
                        // rows.
                        this.cbeTriggerType.SelectedIndex = -1;
                        this.lciTriggerType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        this.lciStockPriceCond.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.condOrderCaseID = 1005;

                        this.lciOrderType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.lciPosition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.lciOffset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.lciSecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.lciPositionOffset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        if (LKFutureSecurity != null)
                        {
                            this.monitorSecurityId = LKFutureSecurity.SecurityId;
                            LueSecurity_OnLookUpEditorClosed(null, null);
                        }
                        else
                        {
                            this.monitorSecurityId = string.Empty;
                            this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }

                        this.lciBtnBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.lciBtnSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        break;
                    }
            }
        }

        /// <summary>
        /// Validates the panel and submits one conditional order; direction is "0" for buy and "1"
        /// for sell. Each failed check shows a message and returns without sending. The checks run
        /// in this order: parse, contract, trigger type and price, market-price substitution,
        /// trigger price, confirmation when the market already meets the condition, order price,
        /// volume, then tick size.
        /// </summary>
        private void DoSendCondOrder(string direction)
        {
            double trgPrice = double.MinValue;
            double ordPrice = double.MinValue;
            // On unparsable text TryParse sets the out value to 0, which the later <= 0 checks
            // reject.
            double.TryParse(this.teTriggerPrice.Text, out trgPrice);
            double.TryParse(this.teOrderPrice.Text, out ordPrice);
            int ordVol = int.MinValue;
            int.TryParse(this.teOrderVolume.Text, out ordVol);

            var security = string.Empty;
            var exchangeIdStr = string.Empty;
            if (this.belongTabPageID == (int)ContingentTradeCase.PositionCondOrder)
            {
                security = this.monitorPosition?.SecurityID;
                exchangeIdStr = this.monitorPosition?.ExchangeIdStr;

                // Applies only on the position page: asking for more than the available position
                // is refused, e.g. 3 lots against 2 available.
                if (this.monitorPosition != null && this.monitorPosition.AvailablePosition < ordVol)
                {
                    MessageBox.Show("可用持仓数量不足.");
                    return;
                }
            }
            else
            {
                security = this.LKFutureSecurity?.SecurityId;
                exchangeIdStr = this.LKFutureSecurity?.ExchangeId;
            }            
            if (string.IsNullOrEmpty(security))
            {
                MessageBox.Show("无效的合约.");
                return;
            }

            var trgType = JallazoContingentConditionType.AppCCPriceGE;
            // Index -1 is the cross/break mode. The trigger becomes last price >= the spin value,
            // or <= when break-below is checked, and the typed trigger price is replaced by the
            // active spin edit's value.
            if (this.cbeTriggerType.SelectedIndex == -1)
            {
                if (this.ceBrokenTrans.Checked)
                {
                    trgType = JallazoContingentConditionType.AppCCPriceLE;
                }
                trgPrice = (double)seSPCTriggerPrice.Value;
            }
            else if (this.cbeTriggerType.SelectedIndex == 0)
            {
                // Index 0 takes the condition from priceTriggerTypes at the combo's position;
                // resetTriggerPriceType keeps the two in step.
                trgType = this.priceTriggerTypes[this.cbeTriggerPriceType.SelectedIndex];
            }

            // The market-price choice replaces the typed price with a cached limit price: the
            // upper limit for a buy and the lower limit for a sell. Without cached data the price
            // stays 0 and is rejected below.
            if (this.cbeOrderPriceType.SelectedIndex == 1)
            {
                ordPrice = 0;
                var mktd = PresenterHelper.FindFutureCacheMarket(security);
                if (mktd != null)
                {
                    if ("0".Equals(direction))
                    {
                        ordPrice = mktd.UpperLmtPrice;
                    }
                    else
                    {
                        ordPrice = mktd.LowerLmtPrice;
                    }
                }
            }

            if (trgPrice <= 0)
            {
                MessageBox.Show("触发价格不合法.");
                return;
            }

            // This only asks for confirmation; answering Yes goes on with the order.
            if (isCurMarketSatisfiedCondition(security, trgType, trgPrice))
            {
                if (MessageBox.Show($"当前行情已满足触发条件，是否要继续执行？", "提示", MessageBoxButtons.YesNo) ==
                    DialogResult.No)
                {
                    return;
                }
            }

            if (ordPrice <= 0)
            {
                MessageBox.Show("无效的条件单价格.");
                return;                
            }
            if (ordVol <= 0)
            {
                MessageBox.Show("无效的条件单数量.");
                return;
            }

            // Tick check on decimal values. For example, a price of 3512.5 with a tick of 1 leaves
            // 0.5 and is refused, while a tick of 0.5 leaves 0 and passes. The lookup key is the
            // security and exchange joined by a dot; when nothing is found the check is skipped.
            var sec = PresenterHelper.FindFutureSecurity($"{security}.{exchangeIdStr}");
            if (sec != null && ((decimal)ordPrice) % sec.PriceTick != 0)
            {
                MessageBox.Show($"价格非最小单位的倍数.");
                return;
            }

            var condOrd = new JallazoInputCondOrderField();
            condOrd.instrumentId = security;
            condOrd.direction = direction;

            // Maps the offset radio index to the flag code. Index 2 exists only when
            // ShowOffsetFlag has added the third SHFE option.
            if (this.rgOffsetFlag.SelectedIndex == 0)
            {
                condOrd.combOffsetFlag = "0";
            }
            else if (this.rgOffsetFlag.SelectedIndex == 1)
            {
                condOrd.combOffsetFlag = "1";
            }
            else if (this.rgOffsetFlag.SelectedIndex == 2)
            {
                condOrd.combOffsetFlag = "3";
            }

            // The position page ignores rgOffsetFlag and always uses "1". It switches to "3" when
            // the position is SHFE and the second option of rgPositionOffsetFlag is chosen.
            if (this.belongTabPageID == (int)ContingentTradeCase.PositionCondOrder)
            {
                condOrd.combOffsetFlag = "1";
                if (monitorPosition.IsSHFE() && rgPositionOffsetFlag.SelectedIndex == 1)
                {
                    condOrd.combOffsetFlag = "3";
                }
            }

            condOrd.limitPrice = ordPrice;
            condOrd.volumeTotalOriginal = ordVol;
            // contingentCondition carries the enum's underlying value read as a char, so each
            // JallazoContingentConditionType member's value must be the character code the order
            // field expects.
            condOrd.contingentCondition = ((char)trgType).ToString();
            condOrd.conditionPrice = trgPrice;
            condOrd.exchangeId = exchangeIdStr;

            presenter.InputCondOrder(condOrd);
        }

        /// <summary>
        /// Records the chosen security for polling and rebuilds the offset options. A real editor
        /// event (either argument non-null) also fetches the cached market at once. The null/null
        /// calls from updateLayoutForCase leave that fetch to the polling thread.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            if (LKFutureSecurity == null)
            {
                return;
            }

            this.monitorSecurityId = LKFutureSecurity.SecurityId;
            ShowOffsetFlag(LKFutureSecurity);

            if (sender != null || e != null)
            {
                var pMarket = PresenterHelper.FindFutureCacheMarket(LKFutureSecurity.SecurityId);
                UpdateMarket(pMarket);                         
            }
        }

        /// <summary>
        /// SHFE instruments get a third offset option and keep the current selection. Other
        /// instruments get two options, and a selection at index 2 falls back to index 1, so a
        /// previous third choice becomes the second.
        /// </summary>
        private void ShowOffsetFlag(AppInstrumentData security)
        {
            if (security.IsShfe())
            {
                var curSelectedIndex = this.rgOffsetFlag.SelectedIndex;
                this.rgOffsetFlag.Properties.Items.Clear();
                this.rgOffsetFlag.Properties.Items.Add(new RadioGroupItem { Description = "开仓" });
                this.rgOffsetFlag.Properties.Items.Add(new RadioGroupItem { Description = "平仓" });
                this.rgOffsetFlag.Properties.Items.Add(new RadioGroupItem { Description = "平今" });
                this.rgOffsetFlag.SelectedIndex = curSelectedIndex;
            }
            else
            {
                var curSelectedIndex = this.rgOffsetFlag.SelectedIndex;
                this.rgOffsetFlag.Properties.Items.Clear();
                this.rgOffsetFlag.Properties.Items.Add(new RadioGroupItem { Description = "开仓" });
                this.rgOffsetFlag.Properties.Items.Add(new RadioGroupItem { Description = "平仓" });

                if (curSelectedIndex >= this.rgOffsetFlag.Properties.Items.Count)
                {
                    this.rgOffsetFlag.SelectedIndex = 1;
                }
                else
                {
                    this.rgOffsetFlag.SelectedIndex = curSelectedIndex;
                }
            }
        }

        /// <summary>
        /// Index -1 hides the trigger-price combo and text box, because the cross/break panel
        /// supplies the trigger; index 0 shows them.
        /// </summary>
        private void CbeTriggerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbeTriggerType.SelectedIndex == -1)
            {
                this.lciTriggerPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciTriggerPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (this.cbeTriggerType.SelectedIndex == 0)
            {
                this.lciTriggerPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciTriggerPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Compares the cached market with the trigger: last price for the Price types, best ask
        /// for the Ask types and best bid for the Bid types. No security, no cached market or any
        /// other condition type gives false, so no confirmation is asked. For example, with a last
        /// price of 4100 and AppCCPriceGE at 4080 it returns true.
        /// </summary>
        private bool isCurMarketSatisfiedCondition(string securityId, JallazoContingentConditionType condType,
            double trgPrice)
        {
            if (string.IsNullOrEmpty(securityId))
            {
                return false;
            }

            var mktd = PresenterHelper.FindFutureCacheMarket(securityId);
            if (mktd == null)
            {
                return false;
            }

            if (condType == JallazoContingentConditionType.AppCCPriceGE)
            {
                return mktd.LastPrice >= trgPrice;
            }
            else if (condType == JallazoContingentConditionType.AppCCPriceLE)
            {
                return mktd.LastPrice <= trgPrice;
            }
            else if (condType == JallazoContingentConditionType.AppCCAskPriceGE)
            {
                return mktd.AskPrice1 >= trgPrice;
            }
            else if (condType == JallazoContingentConditionType.AppCCAskPriceLE)
            {
                return mktd.AskPrice1 <= trgPrice;
            }
            else if (condType == JallazoContingentConditionType.AppCCBidPriceGE)
            {
                return mktd.BidPrice1 >= trgPrice;
            }
            else if (condType == JallazoContingentConditionType.AppCCBidPriceLE)
            {
                return mktd.BidPrice1 <= trgPrice;
            }

            return false;
        }

        /// <summary>
        /// ceCrossTrans and ceBrokenTrans share radio group index 1, so checking one clears the
        /// other. Checking makes this pair active, focuses its price editor so its Enter handler
        /// marks price as the driving side, and restores the saved price. Clearing saves the price,
        /// disables the pair and zeroes both editors.
        /// </summary>
        private void ceCrossTrans_CheckedChanged(object sender, EventArgs e)
        {
            if (ceCrossTrans.Checked)
            {
                this.seSPCTriggerPrice = this.seCrossPrice;
                this.seSPCTriggerRate = this.seCrossRate;
                this.seCrossPrice.Enabled = true;
                this.seCrossRate.Enabled = true;
                seSPCTriggerPrice.Focus();
                this.seSPCTriggerPrice.Value = this.spcTriggerPrice;
            }
            else
            {
                this.spcTriggerPrice = this.seCrossPrice.Value;
                this.seCrossPrice.Enabled = false;
                this.seCrossRate.Enabled = false;

                this.seCrossPrice.Value = 0;
                this.seCrossRate.Value = 0;
            }
        }

        /// <summary>
        /// Same as ceCrossTrans_CheckedChanged, for the break-below pair. Zeroing happens after
        /// disabling, so the value-changed handlers return early and no conversion runs.
        /// </summary>
        private void ceBrokenTrans_CheckedChanged(object sender, EventArgs e)
        {
            if (ceBrokenTrans.Checked)
            {
                this.seSPCTriggerPrice = this.seBrokenPrice;
                this.seSPCTriggerRate = this.seBrokenRate;
                this.seBrokenPrice.Enabled = true;
                this.seBrokenRate.Enabled = true;
                seSPCTriggerPrice.Focus();
                this.seSPCTriggerPrice.Value = this.spcTriggerPrice;
            }
            else
            {
                this.spcTriggerPrice = this.seBrokenPrice.Value;
                this.seBrokenPrice.Enabled = false;
                this.seBrokenRate.Enabled = false;

                this.seBrokenPrice.Value = 0;
                this.seBrokenRate.Value = 0;
            }
        }

        /// <summary>
        /// Recalculates the rate from the price only when price is the side being edited and the
        /// editor is enabled.
        /// </summary>
        private void seCrossPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (this.priceChanged == false)
            {
                return;
            }

            if (this.seCrossPrice.Enabled == false)
            {
                return;
            }

            this.OnEditValueChanged(0);
        }

        /// <summary>
        /// Recalculates the price from the rate, under the same two guards as the price handler.
        /// </summary>
        private void seCrossRate_EditValueChanged(object sender, EventArgs e)
        {
            if (this.rateChanged == false)
            {
                return;
            }

            if (this.seCrossRate.Enabled == false)
            {
                return;
            }

            this.OnEditValueChanged(1);
        }

        /// <summary>
        /// Same guards as seCrossPrice_EditValueChanged, for the break-below price editor.
        /// </summary>
        private void seBrokenPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (priceChanged == false)
            {
                return;
            }

            if (this.seBrokenPrice.Enabled == false)
            {
                return;
            }

            this.OnEditValueChanged(0);
        }

        /// <summary>
        /// Same guards as seCrossRate_EditValueChanged, for the break-below rate editor.
        /// </summary>
        private void seBrokenRate_EditValueChanged(object sender, EventArgs e)
        {
            if (rateChanged == false)
            {
                return;
            }

            if (this.seBrokenRate.Enabled == false)
            {
                return;
            }

            this.OnEditValueChanged(1);
        }

        /// <summary>
        /// Converts between the trigger price and the percent change from the selected security's
        /// previous settlement price. Flag 0 computes rate = (price - preSett) * 100 / preSett, so
        /// preSett 4000 and price 4080 give 2.00. Flag 1 computes price = preSett + preSett * rate
        /// / 100, so a rate of 2 gives 4080.00. The result is written as two-decimal text into the
        /// other editor of the active pair. With no selected security, no cached market, or a
        /// previous settlement price &lt;= 0, both editors stay unchanged, which also avoids
        /// dividing by zero.
        /// </summary>
        private void OnEditValueChanged(int flag)
        {
            var pSecurity = this.LKFutureSecurity;
            if (pSecurity == null)
            {
                return;
            }

            var pMarket = PresenterHelper.FindFutureCacheMarket(pSecurity.SecurityId);
            if (pMarket == null || pMarket.CTPPreSettPrice <= 0)
            {
                return;
            }

            double spcTrgPrice = 0;
            double spcTrgRate = 0;

            switch (flag)
            {
                case 0:
                    spcTrgPrice = (double)seSPCTriggerPrice.Value;
                    spcTrgRate = ((spcTrgPrice - pMarket.CTPPreSettPrice) * 100) / pMarket.CTPPreSettPrice;
                    this.seSPCTriggerRate.Text = spcTrgRate.ToString("F2");
                    break;
                case 1:
                    spcTrgRate = (double)seSPCTriggerRate.Value;
                    spcTrgPrice = pMarket.CTPPreSettPrice + ((pMarket.CTPPreSettPrice * spcTrgRate) / 100);
                    this.seSPCTriggerPrice.Text = spcTrgPrice.ToString("F2");
                    break;
            }
        }

        /// <summary>
        /// Entering a price editor makes price the driving side, so the rate handlers ignore their
        /// own change events.
        /// </summary>
        private void seSPCTriggerPrice_Enter(object sender, EventArgs e)
        {
            this.priceChanged = true;
            this.rateChanged = false;
        }

        private void seSPCTriggerRate_Enter(object sender, EventArgs e)
        {
            this.priceChanged = false;
            this.rateChanged = true;
        }

        /// <summary>
        /// The order price row is shown only for the limit choice (index 0); for index 1
        /// DoSendCondOrder fills the price from the limit prices.
        /// </summary>
        private void CbeOrderPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbeOrderPriceType.SelectedIndex == 0)
            {
                this.lciOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.lciOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// On the position page the order type decides the trigger direction, so the trigger list
        /// is rebuilt after the case ID changes.
        /// </summary>
        private void CbeOrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbeOrderType.SelectedIndex == 0)
            {
                this.condOrderCaseID = 1002;
            }
            else
            {
                this.condOrderCaseID = 1003;
            }

            this.resetTriggerPriceType();
        }

        /// <summary>
        /// Can be called from any thread. It returns if the window handle does not exist yet;
        /// otherwise it queues the refresh on the UI thread with BeginInvoke. The monitored
        /// position is looked up again by PrmKey in the new data. If it is gone, the lookup is
        /// cleared, the SHFE offset row is hidden and the trigger list is rebuilt, which gives an
        /// empty list on the position page.
        /// </summary>
        public void UpdateCtpPositions(List<AppCommonPositionData> positionDatas)
        {
            if (!this.IsHandleCreated)
            {
                return;
            }

            this.BeginInvoke(new Action(() =>
            {
                this.positionSrc.Clear();
                this.positionSrc.AddRange(positionDatas);
                if (monitorPosition != null)
                {
                    monitorPosition = positionDatas.Find(x => x.PrmKey == monitorPosition.PrmKey);
                    if (monitorPosition == null)
                    {
                        this.luePosition.EditValue = null;
                        this.lciPositionOffset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.resetTriggerPriceType();
                    }
                }

                // Resetting the bindings makes the binding pick up the refilled list.
                this.bsPosition.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Takes the selected row as the monitored position, shows the SHFE offset row when needed,
        /// limits the buttons to the closing side and rebuilds the trigger list. With no row
        /// selected, only the trigger list is rebuilt. As with the security editor, null arguments
        /// skip the immediate market fetch.
        /// </summary>
        private void LuePosition_Closed(object sender, ClosedEventArgs e)
        {
            var row = this.luePosition.GetSelectedDataRow();
            if (row != null)
            {
                this.monitorPosition = row as AppCommonPositionData;
                this.monitorSecurityId = monitorPosition.SecurityID;
                ShowOffsetFlag(monitorPosition);

                if (sender != null || e != null)
                {
                    var pMarket = PresenterHelper.FindFutureCacheMarket(monitorPosition.SecurityID);
                    UpdateMarket(pMarket);
                }
             
                if (monitorPosition.IsLong())
                {
                    this.lciBtnBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciBtnSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.lciBtnBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciBtnSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }

            resetTriggerPriceType();
        }

        /// <summary>
        /// Replaces the instrument list of the security lookup; this method does nothing else.
        /// </summary>
        public void UpdateInstruments(List<AppInstrumentData> instruments)
        {
            this.lueSecurity.InitDataSource(instruments);
        }

        /// <summary>
        /// The position-offset row is shown only for an SHFE position; a null position hides it.
        /// </summary>
        private void ShowOffsetFlag(AppCommonPositionData position)
        {
            if (position!= null && position.IsSHFE())
            {
                this.lciPositionOffset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.lciPositionOffset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

 

        /// <summary>
        /// Public entry point for market data, also used by the polling thread. The work is wrapped
        /// in a MethodInvoker and passed to XtraGridHelper.UpdateGuiByInvoker. A null market hides
        /// the book. Prices are reset to the last price when the market's PrmKey differs from the
        /// previous one or the order price box shows "0", so prices typed for the same market stay
        /// put. SHFE gets the five-level book and other exchanges one level. The book is made
        /// visible only when the data belongs to the monitored security.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                if (pMarket == null)
                {
                    this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    return;
                }

                if (monitorMarket == null || monitorMarket.PrmKey != pMarket.PrmKey)
                {
                    monitorMarket = pMarket;
                    UpdatePrice(pMarket.LastPrice);
                }

                if (this.teOrderPrice.Text == "0")
                {
                    UpdatePrice(pMarket.LastPrice);
                }

                var fs = PresenterHelper.FindFutureSecurityById(pMarket.SecurityId);
                if (fs != null && fs.ExchangeId == "SHFE")
                {
                    this.marketBook.SetFiveOrderMd();
                }
                else
                {
                    this.marketBook.SetOneOrderMd();
                }

                if (!string.IsNullOrEmpty(monitorSecurityId) && ((pMarket.SecurityId == monitorSecurityId)))
                {
                    this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }

                this.marketBook.UpdatePriceAndVolume(pMarket, true);
            });
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }


        /// <summary>
        /// Writes the price as text into the trigger and order price boxes. Outside the position
        /// page it also sets the active spin edit. Price is marked as the driving side first, so
        /// the value change recomputes the rate, and the value is saved in spcTriggerPrice for
        /// later check-box switches.
        /// </summary>
        private void UpdatePrice(double price)
        {
            this.teTriggerPrice.Text = price.ToString();
            this.teOrderPrice.Text = price.ToString();

            if (this.seSPCTriggerPrice != null && this.belongTabPageID != (int)ContingentTradeCase.PositionCondOrder)
            {
                this.priceChanged = true;
                this.rateChanged = false;
                seSPCTriggerPrice.Focus();
               
                this.seSPCTriggerPrice.Value = (decimal)price;
                this.spcTriggerPrice = (decimal)price;
            }
        }

        /// <summary>
        /// Only raises the flag; the polling thread sees it within about a second and ends.
        /// </summary>
        private void ConditionalInputCtrl_Disposed(object sender, EventArgs e)
        {
            this.isDisposedThread = true;
        }

        private void BtnSell_Click(object sender, EventArgs e)
        {
            // Sell orders are sent with direction "1".
            this.DoSendCondOrder("1");
        }

        private void BtnBuy_Click(object sender, EventArgs e)
        {
            // Buy orders are sent with direction "0", which also selects the upper limit price for
            // market-price orders.
            this.DoSendCondOrder("0");
        }
    }
}
