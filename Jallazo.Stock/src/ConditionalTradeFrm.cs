/*
 * A dialog that sets up a conditional sell order for one held position. The first tab builds a
 * price-triggered order and the second a volume-triggered one
 * (TTORATstpContingentConditionType.VolumeTrigger). InitPostionData fills both tabs from
 * trgPostionData and trgInstrumentData, ReInitPriceType fills both price-type combos, and
 * ReInitLcPriceLayoutItem shows or hides the price and tick rows while storing per-tab price, time
 * and volume conditions in fields. The sell button asks for confirmation, validates the active
 * tab, builds either an stCondOrder2 or a CTORATstpInputCondOrderField, passes it to
 * OrderInsertTemplatePresenter, sets InputOrder and closes the form.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;

namespace Jallazo.Stock
{
    public partial class ConditionalTradeFrm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holding being sold. MakeupSkCondOrder and MakeupSkVolCondOrder read the exchange and
        /// security from it, and its Position seeds both order-volume boxes. When it is null,
        /// InitPostionData closes the form and both order paths stop with a message.
        /// </summary>
        private AppCommonPositionData trgPostionData;
        /// <summary>
        /// Instrument being sold. It supplies the limit prices, the price tick, the display name
        /// and the exchange checks. MakeupCondOrderFieldContinget takes its ids from here rather
        /// than from the position. ReInitLcPriceLayoutItem dereferences it without a null check in
        /// both branches.
        /// </summary>
        private AppInstrumentData trgInstrumentData;

        /// <summary>
        /// Trigger price types offered in both combos, after an optional leading market-price
        /// entry. The combos hold only description strings, so every builder maps the selected text
        /// back to an enum by comparing descriptions. This only works while the descriptions are
        /// distinct.
        /// </summary>
        private TTORATstpTriggerOrderPriceTypeType[] TrgOrderPriceTypes = new TTORATstpTriggerOrderPriceTypeType[]
        {
            TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_SpecifiedPrice,
            TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_AnyPrice,
            TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_BestPrice,
            TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_HigherLimitPrice,
            TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_LowerLimitPrice,
        };

        /// <summary>
        /// Price-tab order price type, time condition and volume condition. ReInitLcPriceLayoutItem
        /// overwrites them on each price-type change, and they are cast to char into both price-tab
        /// order structures.
        /// </summary>
        private MonitorPriceType cOrderPriceType = MonitorPriceType.AnyPrice;
        private ApiStockTimeConditionType cTimeCondition = ApiStockTimeConditionType.GFD;
        private ApiStockVolumeConditionType cVolumeCondition = ApiStockVolumeConditionType.AV;

        /// <summary>
        /// Volume-tab counterparts of the three fields above. They are set by the page-1 half of
        /// ReInitLcPriceLayoutItem and read only by MakeupSkVolCondOrder.
        /// </summary>
        private MonitorPriceType cOrderPriceType2 = MonitorPriceType.AnyPrice;
        private ApiStockTimeConditionType cTimeCondition2 = ApiStockTimeConditionType.GFD;
        private ApiStockVolumeConditionType cVolumeCondition2 = ApiStockVolumeConditionType.AV;

        /// <summary>
        /// Becomes true just before the form closes after an order has been handed to a presenter.
        /// It stays false when the user cancels or validation fails, so the opener can tell the two
        /// outcomes apart.
        /// </summary>
        public bool InputOrder = false;

        /// <summary>
        /// When the first login exists but the V2 one does not, the V2 login starts on a
        /// thread-pool task so the dialog is not blocked. The handler is subscribed to learn when
        /// it finishes. Either way the dialog opens on the volume tab.
        /// </summary>
        private void ConditionalTradeFrm_Load(object sender, EventArgs e)
        {
            if (Global.SkStockLogined() && !Global.SkV2StockLogined())
            {
                // The task is fire-and-forget. Completion is observed only through the
                // SKV2AccountLogined event subscribed below, not by awaiting the task.
                Task.Run(() =>
                {
                    LoginV2Presenter.Instance.loginStockSkywayV2();
                });
                AppAccountLogouedHandler.Default.SKV2AccountLogined += Default_SKAccountLogined;
            }
            // Index 1 is the volume tab. BtnSell_MouseClick uses SelectedPageIndex to choose
            // OrderByVol over OrderByPrice.
            this.tpOrder.SelectedPage = this.tabNavigationPage2;
        }

        /// <summary>
        /// Runs when the V2 login completes. It restores the third cache-spot entry that IniGui
        /// removed when V2 was not logged in. It also makes the volume tab's cache-spot row visible
        /// again.
        /// </summary>
        private void Default_SKAccountLogined(object sender, AccountLogoutedEventArgs e)
        {
            // Guard against adding the item twice if the event fires again. The check runs on the
            // raising thread, but the edit itself is done in the BeginInvoke below.
            if (!cbeCacheSpot.Properties.Items.Contains("极星快速后台"))
            {
                // The event can be raised from the login task's thread. BeginInvoke queues the
                // combo and layout changes onto the UI thread that owns the controls.
                this.BeginInvoke(new Action(() =>
                {
                    cbeCacheSpot.Properties.BeginUpdate();
                    cbeCacheSpot.Properties.Items.Add("极星快速后台");
                    cbeCacheSpot.Properties.EndUpdate();
                    this.lciCacheSpot_Vol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }));
            }
        }


        /// <summary>
        /// Applies the grid back colour to the editors, the sell-down colour to the sell button,
        /// and wires the sell-button and tick events. It then trims the cache-spot choices to the
        /// logins present and resets both time windows to today's session bounds.
        /// </summary>
        private void IniGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            this.teTriggerPrice.BackColor = AppConstantString.AppGridBackColor;
            this.teOrderVolume.BackColor = AppConstantString.AppGridBackColor;
            this.teVolTriggerPrice.BackColor = AppConstantString.AppGridBackColor;
            this.teVolOrderVolume.BackColor = AppConstantString.AppGridBackColor;
            this.btnSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.cbeOrderPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeOrderPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeVolOrderPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeVolOrderPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeCacheSpot.BackColor = AppConstantString.AppGridBackColor;
            this.cbeCacheSpot.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Hooked before SelectedIndex is set below, so the time-window rows follow the initial
            // selection.
            this.cbeCacheSpot.SelectedIndexChanged += CbeCacheSpot_SelectedIndexChanged;
            this.cbeCacheSpot_Vol.BackColor = AppConstantString.AppGridBackColor;
            this.cbeCacheSpot_Vol.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.teOrderPrice.BackColor = AppConstantString.AppGridBackColor;
            this.teVolOrderPrice.BackColor = AppConstantString.AppGridBackColor;
            this.teVolTriggerPrice.BackColor = AppConstantString.AppGridBackColor;
            this.teTiggerVolume.BackColor = AppConstantString.AppGridBackColor;
            this.teStartTime.BackColor = AppConstantString.AppGridBackColor;
            this.teEndTime.BackColor = AppConstantString.AppGridBackColor;
            this.teVolStartTime.BackColor = AppConstantString.AppGridBackColor;
            this.teVolEndTime.BackColor = AppConstantString.AppGridBackColor;
            this.btnSell.MouseClick += BtnSell_MouseClick;

            sePriceTicks.BackColor = AppConstantString.AppGridBackColor;
            // The spin editors allow any int, negative included. A negative tick count shifts the
            // price down; see InitDetailPriceTickInfo.
            sePriceTicks.Properties.MaxValue = int.MaxValue;
            sePriceTicks.Properties.MinValue = int.MinValue;
            sePriceTicks.EditValueChanged += SePriceTicks_EditValueChanged;

            seVolPriceTicks.BackColor = AppConstantString.AppGridBackColor;
            seVolPriceTicks.Properties.MaxValue = int.MaxValue;
            seVolPriceTicks.Properties.MinValue = int.MinValue;
            // Both spin editors share SePriceTicks_EditValueChanged, which refreshes the price-tab
            // tick label. The volume spin editor also has seVolPriceTicks_EditValueChanged from
            // the designer.
            seVolPriceTicks.EditValueChanged += SePriceTicks_EditValueChanged;
            // Index 1 selects the middle cache-spot entry. Through
            // CbeCacheSpot_SelectedIndexChanged this shows the time-window rows by default.
            this.cbeCacheSpot.SelectedIndex = 1;

            // Without the first login, the volume tab is hidden and only the first cache-spot
            // entry remains. OrderByPrice then always takes the CTORATstpInputCondOrderField path.
            if (!Global.SkStockLogined())
            {
                this.tpOrder.Pages[1].PageVisible = false;
                // Index 2 is removed before index 1 so that the second removal still targets the
                // original middle entry. Removing 1 first would shift the last entry down and
                // remove it instead.
                this.cbeCacheSpot.Properties.Items.RemoveAt(2);
                this.cbeCacheSpot.Properties.Items.RemoveAt(1);
                this.cbeCacheSpot.SelectedIndex = 0;
            }
            else if (!Global.SkV2StockLogined())
            {
                // With only the first login, the third entry is dropped and the volume tab's
                // cache-spot row is hidden. Default_SKAccountLogined restores both once V2 logs
                // in.
                this.cbeCacheSpot.Properties.Items.RemoveAt(2);
                this.lciCacheSpot_Vol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // DateTime.Parse of a bare time yields today's date with that time. This lets
            // OrderByPrice and OrderByVol compare the end time directly with DateTime.Now.
            this.teStartTime.EditValue = DateTime.Parse("09:30:03");
            this.teEndTime.EditValue = DateTime.Parse("14:56:57");

            this.teVolStartTime.EditValue = DateTime.Parse("09:30:03");
            this.teVolEndTime.EditValue = DateTime.Parse("14:56:57");
        }
        private void BtnCancle_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Fills both tabs from the position and instrument. Without either object it closes the
        /// form, and for a product id other than 1 or 2 it shows a message and closes.
        /// </summary>
        private void InitPostionData()
        {
            if (trgPostionData == null || trgInstrumentData == null)
            {
                MessageBox.Show("无效合约");
                this.Close();
                return;
            }

            if (trgInstrumentData.GetProductId() != 1
              && trgInstrumentData.GetProductId() != 2)
            {
                MessageBox.Show("暂不支持该品种类型");
                this.Close();
            }
            this.lbl_Stock.Text = trgInstrumentData.LkDisplayMember ?? "";
            this.lbl_VolStock.Text = trgInstrumentData.LkDisplayMember ?? "";
            // The price tab's trigger defaults to the upper limit price.
            this.teTriggerPrice.Text = trgInstrumentData.UpperLimitPrice.ToString();

            this.teVolTriggerPrice.Text = trgInstrumentData.UpperLimitPrice.ToString();
            // The volume tab's trigger also starts at the upper limit price but is replaced by the
            // cached best bid when a cached quote exists. Setting its text fires
            // teVolTriggerPrice_EditValueChanged, and InitQueueAmount is also called explicitly
            // just after.
            var cMarket = PresenterHelper.FindCacheMarket(trgInstrumentData.SecurityId, trgInstrumentData.ExchangeId, true);
            if (cMarket != null)
            {
                this.teVolTriggerPrice.Text = cMarket.BidPrice1.ToString();
            }
            this.InitQueueAmount();

            // Both order volumes default to the whole position, so an unedited order sells the
            // full holding.
            this.teOrderVolume.Text = trgPostionData.Position.ToString();
            this.teVolOrderVolume.Text = trgPostionData.Position.ToString();

            this.btnSell.Focus();

            UpdateFloatTip();
        }

        /// <summary>
        /// Shows trigger price times trigger volume as the queued amount. If either box does not
        /// parse, it shows a blank amount and stops.
        /// </summary>
        private void InitQueueAmount()
        {
            double triggerPrice = double.MinValue;
            if (!double.TryParse(this.teVolTriggerPrice.Text, out triggerPrice))
            {
                this.lblQueAmout.Text = "(排队金额:  )";
                return;
            }
            int tiggerVole = int.MinValue;
            if (!int.TryParse(this.teTiggerVolume.Text, out tiggerVole))
            {

                this.lblQueAmout.Text = "(排队金额:  )";
                return;
            }
            // The product is truncated to int before formatting. For example, 10.5 × 1000000 =
            // 10500000.0 gives "10,500,000.00" with N2 under a culture using comma grouping, and
            // 12.345 × 3 gives 37.035, truncated to 37.
            int queAmount = (int)(triggerPrice * tiggerVole);
            this.lblQueAmout.Text = "(排队金额:" + queAmount.ToString("N2") + ")";
        }

        /// <summary>
        /// Rebuilds the item lists of both price-type combos and selects their first items. It then
        /// lays out both tabs at once by passing init = true, since the index-change handlers only
        /// lay out the selected tab. It returns early without an instrument.
        /// </summary>
        private void ReInitPriceType()
        {
            var instrumentData = trgInstrumentData;
            if (instrumentData == null)
            {
                return;
            }

            this.cbeOrderPriceType.Properties.BeginUpdate();
            this.cbeOrderPriceType.Properties.Items.Clear();
            // The extra market-price entry comes first only for non-BSE instruments that
            // AllowdWuDangJiaPriceOrder accepts. Its description is not taken from
            // TrgOrderPriceTypes, so selecting it sends ReInitLcPriceLayoutItem down its no-match
            // branch.
            if (!instrumentData.IsBSE && AllowdWuDangJiaPriceOrder(instrumentData))
            {
                cbeOrderPriceType.Properties.Items.Add(MonitorPriceType.TORA_TSTP_OPT_AnyPrice.GetEnumFieldDescription() ?? "");
            }
            cbeOrderPriceType.Properties.Items.AddRange(TrgOrderPriceTypes.Select(x => x.GetEnumFieldDescription()).ToList());
            this.cbeOrderPriceType.Properties.EndUpdate();
            // Setting SelectedIndex fires cbeOrderPriceType_SelectedIndexChanged. The explicit
            // call at the end still covers the tab that is not selected.
            this.cbeOrderPriceType.SelectedIndex = 0;

            this.cbeVolOrderPriceType.Properties.BeginUpdate();
            this.cbeVolOrderPriceType.Properties.Items.Clear();
            if (!instrumentData.IsBSE && AllowdWuDangJiaPriceOrder(instrumentData))
            {
                cbeVolOrderPriceType.Properties.Items.Add(MonitorPriceType.TORA_TSTP_OPT_AnyPrice.GetEnumFieldDescription() ?? "");
            }
            cbeVolOrderPriceType.Properties.Items.AddRange(TrgOrderPriceTypes.Select(x => x.GetEnumFieldDescription()).ToList());
            this.cbeVolOrderPriceType.Properties.EndUpdate();
            this.cbeVolOrderPriceType.SelectedIndex = 0;

            this.ReInitLcPriceLayoutItem(true);
        }

        /// <summary>
        /// Appends the signed price offset to the price tab's tick label. This only happens while
        /// the tick row is visible, the tick count is non-zero and an instrument is known;
        /// otherwise the label is reset.
        /// </summary>
        private void InitDetailPriceTickInfo()
        {
            if (this.lciTick.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && sePriceTicks.Value != 0 && trgInstrumentData!=null)
            {
                int detailTick = (int)sePriceTicks.Value;
                var op = detailTick > 0 ? "+" : "-";
                // Example: 3 ticks with a price tick of 0.01 on the type shown in the combo gives
                // "个Tick(<type>+0.03)". For −3 ticks the absolute value is used, so it shows
                // "-0.03".
                this.lcDeatilTick.Text = $"个Tick({cbeOrderPriceType.Text}{op}{Math.Abs(detailTick) * trgInstrumentData.PriceTick})";
            }
            else
            {
                this.lcDeatilTick.Text = $"个Tick";
            }
        }
        /// <summary>
        /// Volume-tab version of InitDetailPriceTickInfo, built from seVolPriceTicks,
        /// cbeVolOrderPriceType and lcVolDeatilTick.
        /// </summary>
        private void InitVolDetailPriceTickInfo()
        {
            if (this.lciVolTick.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && seVolPriceTicks.Value != 0 && trgInstrumentData != null)
            {
                int detailTick = (int)seVolPriceTicks.Value;
                var op = detailTick > 0 ? "+" : "-";
                this.lcVolDeatilTick.Text = $"个Tick({cbeVolOrderPriceType.Text}{op}{Math.Abs(detailTick) * trgInstrumentData.PriceTick})";
            }
            else
            {
                this.lcVolDeatilTick.Text = $"个Tick";
            }
        }

        /// <summary>
        /// Refreshes the selected tab's layout, or both tabs when init is true. It also stores that
        /// tab's order price type, time condition and volume condition. A selected combo item and a
        /// non-null trgInstrumentData are required.
        /// </summary>
        private void ReInitLcPriceLayoutItem(bool init = false)
        {
            if (this.tpOrder.SelectedPageIndex == 0 || init)
            {
                // When no description matches, FirstOrDefault returns the enum's default value.
                // Any result other than None is treated as a recognised trigger price type.
                var priceTypeType = TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == cbeOrderPriceType.SelectedItem.ToString());
                if (priceTypeType != TTORATstpTriggerOrderPriceTypeType.None)
                {
                    this.lciPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // A specified price takes no tick offset, so the tick rows are hidden and the
                    // count is zeroed. Setting Value fires the tick-changed event, which clears
                    // the label.
                    if (priceTypeType == TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_SpecifiedPrice)
                    {
                        this.lciPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.lciTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.sePriceTicks.Value = 0;
                    }

                    // The price row is shown for the types not listed here. For AnyPrice,
                    // SellingPrice and BuyingPrice the price field is not used.
                    if (priceTypeType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_AnyPrice
                       && priceTypeType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_SellingPrice
                       && priceTypeType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_BuyingPrice)
                    {
                        this.lciOrderPrice.Text = "价格";
                        this.lciOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        this.lciOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }

                    // The order price always defaults to the lower limit price, whether or not the
                    // row is visible.
                    this.teOrderPrice.Text = trgInstrumentData.LowerLimitPrice.ToString();
                    // Recognised trigger types send an IOC order. The unmatched branch below uses
                    // AnyPrice with GFD.
                    this.cOrderPriceType = MonitorPriceType.TORA_TSTP_OPT_SellingPrice;
                    this.cTimeCondition = ApiStockTimeConditionType.TORA_TSTP_TC_IOC;
                    this.cVolumeCondition = ApiStockVolumeConditionType.TORA_TSTP_VC_AV;
                }
                else
                {
                    // On the unmatched path, SSE instruments show the price row relabelled as a
                    // protection price. Other exchanges hide it, and the tick offset is cleared.
                    if (trgInstrumentData != null && trgInstrumentData.IsSSE())
                    {
                        this.lciOrderPrice.Text = "保护价";
                        this.lciOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        this.lciOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }

                    this.lciPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.teOrderPrice.Text = trgInstrumentData.LowerLimitPrice.ToString();
                    this.cOrderPriceType = MonitorPriceType.TORA_TSTP_OPT_AnyPrice;
                    this.cTimeCondition = ApiStockTimeConditionType.TORA_TSTP_TC_GFD;
                    this.cVolumeCondition = ApiStockVolumeConditionType.TORA_TSTP_VC_AV;
                    this.sePriceTicks.Value = 0;
                }
                // Called after the visibility changes because InitDetailPriceTickInfo checks
                // lciTick's visibility.
                this.InitDetailPriceTickInfo();
            }

            // Same rules as the price tab, applied to the volume tab's controls and to
            // cOrderPriceType2, cTimeCondition2 and cVolumeCondition2.
            if (this.tpOrder.SelectedPageIndex == 1 || init)
            {
                var priceTypeType = TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == cbeVolOrderPriceType.SelectedItem.ToString());
                if (priceTypeType != TTORATstpTriggerOrderPriceTypeType.None)
                {
                    this.lciVolPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciVolTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    if (priceTypeType == TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_SpecifiedPrice)
                    {
                        this.lciVolPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.lciVolTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.seVolPriceTicks.Value = 0;
                    }

                    if (priceTypeType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_AnyPrice
                       && priceTypeType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_SellingPrice
                       && priceTypeType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_BuyingPrice)
                    {
                        this.lciVolOrderPrice.Text = "价格";
                        this.lciVolOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        this.lciVolOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    this.teVolOrderPrice.Text = trgInstrumentData.LowerLimitPrice.ToString();
                    this.cOrderPriceType2 = MonitorPriceType.TORA_TSTP_OPT_SellingPrice;
                    this.cTimeCondition2 = ApiStockTimeConditionType.TORA_TSTP_TC_IOC;
                    this.cVolumeCondition2 = ApiStockVolumeConditionType.TORA_TSTP_VC_AV;
                }
                else
                {
                    if (trgInstrumentData != null && trgInstrumentData.IsSSE())
                    {
                        this.lciVolOrderPrice.Text = "保护价";
                        this.lciVolOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        this.lciVolOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    this.lciVolPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciVolTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.teVolOrderPrice.Text = trgInstrumentData.LowerLimitPrice.ToString();
                    this.cOrderPriceType2 = MonitorPriceType.TORA_TSTP_OPT_AnyPrice;
                    this.cTimeCondition2 = ApiStockTimeConditionType.TORA_TSTP_TC_GFD;
                    this.cVolumeCondition2 = ApiStockVolumeConditionType.TORA_TSTP_VC_AV;
                    this.seVolPriceTicks.Value = 0;
                }
                this.InitVolDetailPriceTickInfo();
            }
        }

        /// <summary>
        /// Validates the price tab and sends its order. Every failed check shows a message and
        /// returns with the form still open, so the user can correct the input.
        /// </summary>
        private void OrderByPrice()
        {
            if (trgPostionData == null || trgInstrumentData == null)
            {
                MessageBox.Show("无效的持仓.");
                return;
            }

            double triggerPrice = double.MinValue;
            double orderPrice = 0.0;
            if (!double.TryParse(this.teTriggerPrice.Text, out triggerPrice))
            {
                MessageBox.Show("无效的监控价格.");
                return;
            }

            if (!double.TryParse(this.teOrderPrice.Text, out orderPrice))
            {
                MessageBox.Show("无效的委托价格.");
                return;
            }
            int orderVol = int.MinValue;
            if (!int.TryParse(this.teOrderVolume.Text, out orderVol))
            {
                MessageBox.Show("无效的委托数量.");
                return;
            }

            var condType = TTORATstpContingentConditionType.Trigger;
            // Indexes 1 and 2 are the entries whose time-window rows
            // CbeCacheSpot_SelectedIndexChanged shows. Only they carry a start and end time and
            // use the stCondOrder2 request.
            if (this.cbeCacheSpot.SelectedIndex == 1 || this.cbeCacheSpot.SelectedIndex == 2)
            {
                var st = (DateTime)this.teStartTime.EditValue;
                var et = (DateTime)this.teEndTime.EditValue;

                // The window must end in the future and start before its end. Example: clicking at
                // 15:00 with the default 14:56:57 end time is rejected, because today's 14:56:57
                // is already past.
                if (et < DateTime.Now || st >= et)
                {
                    MessageBox.Show("无效的生效时间");
                    return;
                }

                stCondOrder2 stcond;
                string assertMsg = "";
                // Index 2, the third entry, is the fast variant. It is accepted only for Shanghai
                // or Shenzhen securities.
                bool isFastMd = cbeCacheSpot.SelectedIndex == 2;
                if (isFastMd && !trgInstrumentData.IsSHOrSZ)
                {
                    MessageBox.Show("非沪、深两市证券不支持极星快速后台条件单.");
                    return;
                }
                // trgTime is passed as DateTime.MinValue, so the builder leaves szRelativeParam
                // empty. assertMsg is always returned empty by the builder.
                stcond = MakeupSkCondOrder(ApiToraDirectionType.SELL, condType, triggerPrice, orderVol, DateTime.MinValue,
                    orderPrice, this.cbeOrderPriceType.SelectedItem.ToString(), (int)this.sePriceTicks.Value, st, et, isFastMd, out assertMsg);
                InputConditionalOrder(stcond);
                InputOrder = true;
            }
            else
            {
                // Index 0 builds the other request type, with no time window. The 'c' argument is
                // the builder's contingent-condition parameter.
                CTORATstpInputCondOrderField cddf = MakeupCondOrderFieldContinget(ApiToraDirectionType.SELL, triggerPrice, orderVol, orderPrice, DateTime.MinValue, 'c',
                      this.cbeOrderPriceType.SelectedItem.ToString(), (int)this.sePriceTicks.Value);
                InputConditionalOrder(cddf);
                InputOrder = true;
            }

            this.Close();
        }

        /// <summary>
        /// Validates the volume tab and sends a VolumeTrigger order through the stCondOrder2 path,
        /// in the order: fast-variant exchange check, trigger price, time window, order price,
        /// trigger volume, order volume.
        /// </summary>
        private void OrderByVol()
        {
            if (trgPostionData == null || trgInstrumentData == null)
            {
                MessageBox.Show("无效的持仓.");
                return;
            }

            // The volume tab's combo lists only two entries, so here the fast variant is index 1
            // rather than 2.
            bool isFastMd = cbeCacheSpot_Vol.SelectedIndex == 1;
            if (isFastMd && !trgInstrumentData.IsSHOrSZ)
            {
                MessageBox.Show("非沪、深两市证券不支持极星快速后台条件单.");
                return;
            }

            double triggerPrice = double.MinValue;
            double orderPrice = 0.0;
            if (!double.TryParse(this.teVolTriggerPrice.Text, out triggerPrice))
            {
                MessageBox.Show("无效的监控价格.");
                return;
            }

            var st = (DateTime)this.teVolStartTime.EditValue;
            var et = (DateTime)this.teVolEndTime.EditValue;

            if (et < DateTime.Now || st >= et)
            {
                MessageBox.Show("无效的生效时间");
                return;
            }

            if (!double.TryParse(this.teVolOrderPrice.Text, out orderPrice))
            {
                MessageBox.Show("无效的委托价格.");
                return;
            }

            int orderVol = int.MinValue;
            int tiggerVole = int.MinValue;

            if (!int.TryParse(this.teTiggerVolume.Text, out tiggerVole))
            {
                MessageBox.Show("无效的监控数量.");
                return;
            }

            if (!int.TryParse(this.teVolOrderVolume.Text, out orderVol))
            {
                MessageBox.Show("无效的委托数量.");
                return;
            }

            var condType = TTORATstpContingentConditionType.VolumeTrigger;

            stCondOrder2 stcond;
            string assertMsg = "";
            // The trigger volume travels in szRelativeParam, and the trigger price becomes the
            // condition price.
            stcond = MakeupSkVolCondOrder(ApiToraDirectionType.SELL, condType, triggerPrice, tiggerVole, orderVol, DateTime.MinValue,
                orderPrice, this.cbeVolOrderPriceType.SelectedItem.ToString(), (int)this.seVolPriceTicks.Value, st, et, isFastMd, out assertMsg);
            InputConditionalOrder(stcond);
            InputOrder = true;
            this.Close();
        }

        /// <summary>
        /// A Yes answer dispatches on the visible tab: page 0 sends a price order, any other page a
        /// volume order. A No answer leaves the form unchanged.
        /// </summary>
        private void BtnSell_MouseClick(object sender, MouseEventArgs e)
        {
            var option = MessageBox.Show("确定要立即运行吗", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (option == DialogResult.Yes)
            {
                if (this.tpOrder.SelectedPageIndex == 0)
                {
                    OrderByPrice();
                }
                else
                {
                    OrderByVol();
                }
            }
        }

        /// <summary>
        /// Sends an stCondOrder2 through ManageSkRunRequest, wrapped in a ManageSKS09Request. The
        /// price tab's time-window path and the volume tab both use this overload.
        /// </summary>
        public void InputConditionalOrder(stCondOrder2 field)
        {

            var reqRawdata = new ManageSKS09Request(AppWorkingFlowType.USERWORKING_PERSONALHONGKONGSTOCK_18_7);
            reqRawdata.CondOrderFld2 = field;
            OrderInsertTemplatePresenter.Default.ManageSkRunRequest(reqRawdata);
        }

        /// <summary>
        /// Sends a CTORATstpInputCondOrderField through OrderInsertRequest, wrapped in a
        /// ManageOrderRequest. Only the price tab's index-0 cache-spot path uses this overload.
        /// </summary>
        public void InputConditionalOrder(CTORATstpInputCondOrderField field)
        {
            var reqRawdata = new ManageOrderRequest(AppWorkingFlowType.USERWORKING_PERSONALHONGKONGSTOCK_1_3);
            reqRawdata.ToraCondOrderToPlc = field;
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(reqRawdata);
        }

        /// <summary>
        /// Returns false when any of three Status bits is set or the instrument is a bond, and true
        /// otherwise. Example: a Status of 0x18 has bit 0x08 set, so it returns false.
        /// </summary>
        private bool AllowdWuDangJiaPriceOrder(AppInstrumentData security)
        {
            if ((security.Status & 0x00000008) > 0)
                return false;

            if ((security.Status & 0x00000010) > 0)
                return false;

            if ((security.Status & 0x00000020) > 0)
                return false;

            if (security.IsBond())
                return false;

            return true;
        }

        /// <summary>
        /// Fills an stCondOrder2 for the price tab from trgPostionData, the arguments and the
        /// cOrderPriceType, cTimeCondition and cVolumeCondition fields. Those fields must already
        /// reflect the current combo selection through ReInitLcPriceLayoutItem.
        /// </summary>
        private stCondOrder2 MakeupSkCondOrder(ApiToraDirectionType creditDirectionType, TTORATstpContingentConditionType condType, double condPrice, int volume, DateTime trgTime, double orderPrice,
            string orderPriceType, int priceTicks, DateTime startTime, DateTime endTime, bool isFastMd, out string msg)
        {
            msg = "";
            stCondOrder2 stcond = new stCondOrder2();
            stcond.cExchangeID = trgPostionData.ExchangeId;
            stcond.szSecurityID = trgPostionData.SecurityID;
            stcond.cMarketLevel = isFastMd ? '2' : '1'; //1：后台  2：快速后台
            stcond.cContingentCondition = (char)condType;
            stcond.dConditionPrice = condPrice;
            //D005-报价类型
            stcond.cOrderPriceType = (char)cOrderPriceType;
            // '1' is the fallback. It is replaced below whenever the selected price-type text
            // matches an entry in TrgOrderPriceTypes.
            stcond.cTriggerOrderPriceType = '1';
            //D014-生效时段-起日期
            stcond.szStartTime = startTime.ToString("HHmmss");
            //D015-生效时段-止日期
            stcond.szEndTime = endTime.ToString("HHmmss");
            //D013-参数
            if (trgTime == DateTime.MinValue)
            {
                stcond.szRelativeParam = "";
            }
            else
            {
                stcond.szRelativeParam = trgTime.ToString("HHmmss");
            }
            //D015-买卖方向
            stcond.cDirection = (char)creditDirectionType;
            //D011-VIP类型
            stcond.cVIPType = 'S';
            //D008-数量
            stcond.iVolumeTotalOriginal = volume;

            // Recognised types other than a specified price carry a tick offset and no limit
            // price. A specified price and unmatched selections carry the limit price instead.
            var priceTypeType = TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == orderPriceType);
            if (priceTypeType != TTORATstpTriggerOrderPriceTypeType.None)
            {
                stcond.cTriggerOrderPriceType = (char)priceTypeType;
                if (priceTypeType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_SpecifiedPrice)
                {
                    stcond.iPriceTicks = priceTicks;
                }
            }
            else
            {
                stcond.dLimitPrice = orderPrice;
            }
            stcond.cTimeCondition = (char)cTimeCondition;
            stcond.cVolumeCondition = (char)cVolumeCondition;
            if (priceTypeType == TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_SpecifiedPrice)
            {
                stcond.dLimitPrice = orderPrice;
            }

            stcond.szAccountID = "";
            stcond.szUserID = "";
            // Joins two coordinator values with '|'. MakeupSkVolCondOrder uses
            // UniqueSignForQueueAmount in the first position instead.
            stcond.szInfo = $"{StoreValidCheckCoordinator.UniqueSign}|{StoreValidCheckCoordinator.UniqueWorkingValue}";
            stcond.cContingentCondition2 = 'a';
            stcond.szRelativeParam2 = "";
            stcond.cStatus = 'I';
            stcond.szCondOrderID = "";

            return stcond;
        }

        /// <summary>
        /// Volume-tab version of MakeupSkCondOrder. It takes the extra trigger volume and uses the
        /// cOrderPriceType2, cTimeCondition2 and cVolumeCondition2 fields.
        /// </summary>
        private stCondOrder2 MakeupSkVolCondOrder(ApiToraDirectionType creditDirectionType, TTORATstpContingentConditionType condType, double condPrice, int tiggerVole, int volume, DateTime trgTime, double orderPrice,
             string orderPriceType, int priceTicks, DateTime startTime, DateTime endTime, bool isFastMd, out string msg)
        {
            msg = "";
            stCondOrder2 stcond = new stCondOrder2();
            stcond.cExchangeID = trgPostionData.ExchangeId;
            stcond.szSecurityID = trgPostionData.SecurityID;
            stcond.cMarketLevel = isFastMd ? '2' : '1';
            stcond.cContingentCondition = (char)condType;
            stcond.dConditionPrice = condPrice;
            //D005-报价类型
            stcond.cOrderPriceType = (char)cOrderPriceType2;
            // Times are written as HHmmss without separators, so 09:30:03 becomes "093003".
            stcond.cTriggerOrderPriceType = '1';
            //D014-生效时段-起日期
            stcond.szStartTime = startTime.ToString("HHmmss");
            //D015-生效时段-止日期
            stcond.szEndTime = endTime.ToString("HHmmss");
            //D013-参数
            stcond.szRelativeParam = tiggerVole.ToString();


            //D015-买卖方向
            stcond.cDirection = (char)creditDirectionType;
            //D011-VIP类型
            stcond.cVIPType = 'S';
            //D008-数量
            stcond.iVolumeTotalOriginal = volume;

            // Price-type mapping, tick and limit-price rules are the same as in MakeupSkCondOrder.
            var priceTypeType = TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == orderPriceType);
            if (priceTypeType != TTORATstpTriggerOrderPriceTypeType.None)
            {
                stcond.cTriggerOrderPriceType = (char)priceTypeType;
                if (priceTypeType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_SpecifiedPrice)
                {
                    stcond.iPriceTicks = priceTicks;
                }
            }
            else
            {
                stcond.dLimitPrice = orderPrice;
            }
            stcond.cTimeCondition = (char)cTimeCondition2;
            stcond.cVolumeCondition = (char)cVolumeCondition2;
            if (priceTypeType == TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_SpecifiedPrice)
            {
                stcond.dLimitPrice = orderPrice;
            }

            stcond.szAccountID = "";
            stcond.szUserID = "";
            stcond.szInfo = $"{StoreValidCheckCoordinator.UniqueSignForQueueAmount}|{StoreValidCheckCoordinator.UniqueWorkingValue}";
            stcond.cContingentCondition2 = 'a';
            stcond.szRelativeParam2 = "";
            stcond.cStatus = 'I';
            stcond.szCondOrderID = "";

            return stcond;
        }


        /// <summary>
        /// Builds the request for the price tab's index-0 cache-spot path. Unlike the stCondOrder2
        /// builders, it takes its ids from trgInstrumentData and formats a relative time as
        /// HH:mm:ss.
        /// </summary>
        private CTORATstpInputCondOrderField MakeupCondOrderFieldContinget(ApiToraDirectionType creditDirectionType, double condPrice, int volume,
            double price, DateTime trgTime, char cContingentCondition
            , string orderPriceType, int priceTicks)
        {
            CTORATstpInputCondOrderField cndodf = new CTORATstpInputCondOrderField();
            cndodf.SecurityID = trgInstrumentData.SecurityId;
            cndodf.ExchangeID = trgInstrumentData.exchangeId;
            //D015-买卖方向
            cndodf.Direction = (char)creditDirectionType;
            //D005-报价类型
            cndodf.OrderPriceType = (char)cOrderPriceType;
            //D008-数量
            cndodf.VolumeTotalOriginal = volume;
            cndodf.TimeCondition = (char)cTimeCondition;
            cndodf.VolumeCondition = (char)cVolumeCondition;
            // ContingentCondition is always '5' here, whatever the cContingentCondition argument
            // holds.
            cndodf.ContingentCondition = '5';
            cndodf.ConditionPrice = condPrice;
            //D013-参数
            if (trgTime == DateTime.MinValue)
            {
                cndodf.RelativeParam = "";
            }
            else
            {
                cndodf.RelativeParam = trgTime.ToString("HH:mm:ss");
            }
            //D014-监控数量单位
            cndodf.TriggerOrderVolumeType = '1';
            //D017-触发单价格类型
            cndodf.TriggerOrderPriceType = '1';
            // Reference values go in two fields: SInfo joins UniqueWorkingKeyUi and
            // UniqueWorkingValue with '|', and IInfo gets UniqueSign.
            cndodf.SInfo = $"{StoreValidCheckCoordinator.UniqueWorkingKeyUi}|{StoreValidCheckCoordinator.UniqueWorkingValue}";
            cndodf.IInfo = StoreValidCheckCoordinator.UniqueSign;
            // A recognised specified price sets LimitPrice, other recognised types set PriceTicks,
            // and an unmatched selection sets LimitPrice.
            var priceTypeType = TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == orderPriceType);
            if (priceTypeType != TTORATstpTriggerOrderPriceTypeType.None)
            {
                cndodf.TriggerOrderPriceType = (char)priceTypeType;
                if (priceTypeType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_SpecifiedPrice)
                {
                    cndodf.PriceTicks = priceTicks;
                }
                if (priceTypeType == TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_SpecifiedPrice)
                {
                    cndodf.LimitPrice = price;
                }
            }
            else
            {
                cndodf.LimitPrice = price;
            }

            return cndodf;
        }

        private void cbeOrderPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the selected tab is laid out, so this relies on the combo belonging to the
            // visible tab.
            ReInitLcPriceLayoutItem(false);
        }

        /// <summary>
        /// IniGui attaches this handler to both spin editors. A change on either refreshes only the
        /// price tab's tick label.
        /// </summary>
        private void SePriceTicks_EditValueChanged(object sender, EventArgs e)
        {
            this.InitDetailPriceTickInfo();
        }

        private void UpdateFloatTip()
        {
        }

        private void cbeVolOrderPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Like the price-tab handler, this refreshes whichever tab is currently selected.
            ReInitLcPriceLayoutItem(false);
        }

        private void teVolTriggerPrice_EditValueChanged(object sender, EventArgs e)
        {
            // Both trigger inputs of the volume tab recompute the queued-amount label on every
            // edit.
            this.InitQueueAmount();
        }

        private void teTiggerVolume_EditValueChanged(object sender, EventArgs e)
        {
            this.InitQueueAmount();
        }

        private void seVolPriceTicks_EditValueChanged(object sender, EventArgs e)
        {
            this.InitVolDetailPriceTickInfo();
        }

        /// <summary>
        /// The time-window rows are shown only for indexes 1 and 2, matching the indexes for which
        /// OrderByPrice reads and validates the window.
        /// </summary>
        private void CbeCacheSpot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbeCacheSpot.SelectedIndex == 1 || cbeCacheSpot.SelectedIndex == 2)
            {
                this.lciStartTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciTimeLine.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciEndTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciTimeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.lciStartTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciTimeLine.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciEndTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciTimeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

    }
}
