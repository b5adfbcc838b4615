/*
 * Drives the price-related parts of the conditional-order input panel: tip labels, the trigger,
 * cross and rebound price editors, and the layout for each order direction and trigger type.
 * Market snapshots come in through UpdateMarket, which runs its work in a delegate handed to
 * XtraGridHelper.UpdateGuiByInvoker. The first snapshot for an instrument seeds the price editors
 * through UpdatePrice. Trigger-price edits flow into UpdateTriggerPriceTip, which asks the
 * presenter for the absolute trigger price, stores it in the triggerPrice field and then refreshes
 * the dependent tip. The direction buttons and DoCondTriggerTypeChanged first write the shared
 * state (condOrderDirection, CurCondTrgType) and only then re-run the layout and tip methods that
 * read it.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.SharedControls;

namespace Jallazo.Stock.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// Shows the price tip only when three things hold: the panel is not a basket, the order
        /// price type is limit or limit-up/limit-down, and the trigger type is not one of the eight
        /// listed dynamic, time or position types. In every other case the tip is hidden.
        /// </summary>
        private void ShowPriceTip()
        {
            // With nothing selected the method returns at once, so every visibility keeps whatever
            // the previous call set.
            if (cbeOrderPriceType.SelectedItem == null)
                return;

            // The enum member is found by matching its description text against the selected item;
            // if no description matches, FirstOrDefault yields the enum's default value, and then
            // only IsLimitPrice can make the tip visible.
            TTORATstpTriggerOrderPriceTypeType orderPriceType = TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == SelectedOrderPriceType);
            if (!isBasket)
            {
                if (orderPriceType == TTORATstpTriggerOrderPriceTypeType.限价 || IsLimitPrice())
                {
                    if (CurCondTrgType != CondTriggerType.ReboundToGoLow
                        && CurCondTrgType != CondTriggerType.冲高回落
                        && CurCondTrgType != CondTriggerType.止跌回升
                        && CurCondTrgType != CondTriggerType.Time
                        && CurCondTrgType != CondTriggerType.PositionProfitLoss
                        && CurCondTrgType != CondTriggerType.PositionProfitLossLimit
                        && CurCondTrgType != CondTriggerType.PostionProfitLoss
                        && CurCondTrgType != CondTriggerType.PostionProfitLossTrailing)
                    {

                        lciPriceTip.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        lciPriceTip.Visibility = LayoutVisibility.Never;
                    }
                }
                else
                {
                    lciPriceTip.Visibility = LayoutVisibility.Never;
                }
            }
            else
            {
                lciPriceTip.Visibility = LayoutVisibility.Never;
            }

            // This check runs last so that, for a cancel direction, it overrides the tip choice
            // above and also hides the order-price and protect-price rows.
            if (condOrderDirection == TTORATstpDirectionType.撤单)
            {
                lciOrderPrice.Visibility = LayoutVisibility.Never;
                lciPriceTip.Visibility = LayoutVisibility.Never;
                lciProtectPrice.Visibility = LayoutVisibility.Never;
            }

        }

        /// <summary>
        /// A null snapshot only hides the market book and leaves the price editors and
        /// monitorMarket as they were.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            MethodInvoker updateGui = () =>
            {
                if (pMarket == null)
                {
                    lciMarketBook.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    // The editors are seeded only for the first snapshot or one with a different
                    // PrmKey. Later ticks for the same instrument skip UpdatePrice, so values the
                    // user typed are not overwritten on every tick.
                    if (monitorMarket == null || monitorMarket.PrmKey != pMarket.PrmKey)
                    {
                        monitorMarket = pMarket;
                        UpdatePrice(pMarket.LastPrice, pMarket.PriceUpDownPercent);
                    }
                    lciMarketBook.Visibility = LayoutVisibility.Always;

                    // The product type and the limit flag are both taken from LKStockSecurity, not
                    // from pMarket, so the two must refer to the same instrument for the book to
                    // be consistent.
                    marketBook.UpdateSecurityProductType(LKStockSecurity.ProductId);
                    //直接从行情缓存里面查找是否有涨停跌停
                    bool isPriceLimited = PresenterHelper.FindCacheMarketIsPriceLimited(LKStockSecurity.PrmKey);
                    marketBook.UpdatePriceAndVolume(pMarket, isPriceLimited);
                }
            };
            XtraGridHelper.UpdateGuiByInvoker(this, updateGui);
        }

        /// <summary>
        /// Each of the three editors follows its own base type. Price mode copies the raw last
        /// price. Fall mode writes the change as a percent rounded to two places, for example
        /// 0.01234 becomes 1.23. Any other base type leaves that editor untouched.
        /// </summary>
        private void UpdatePrice(double price, double priceUpDownPercent)
        {
            // The trigger text box is never written for limit trigger types, whichever base type
            // is selected.
            if (CondBasePriceType == CondBasePriceType.Price && !CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
            {
                teTriggerPrice.Text = price.ToString();
            }
            else if (CondBasePriceType == CondBasePriceType.Fall && !CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
            {
                teTriggerPrice.Text = Math.Round(priceUpDownPercent * 100, 2).ToString();
            }

            if (CrossCondType == CondBasePriceType.Price)
            {
                seCrossPrice.Value = (decimal)price;
            }
            else if (CrossCondType == CondBasePriceType.Fall)
            {
                seCrossPrice.Value = (decimal)Math.Round(priceUpDownPercent * 100, 2);
            }

            if (ReboundCondType == CondBasePriceType.Price)
            {
                seReboundPrice.Value = (decimal)price;
            }
            else if (ReboundCondType == CondBasePriceType.Fall)
            {
                seReboundPrice.Value = (decimal)Math.Round(priceUpDownPercent * 100, 2);
            }
        }

        /// <summary>
        /// The two unsubscriptions stop the singleton presenter and handler from calling back into
        /// this control after disposal; isDisposedThread is set first so code checking the flag
        /// stops working before the unhooking.
        /// </summary>
        private void ConditionalInputCtrl_Disposed(object sender, EventArgs e)
        {
            isDisposedThread = true;

            InstrumentDataUpdatePresenter.Instance.updateInstrument -= ReloadInstrumentData;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
        }

        private void TeTriggerPrice_TextChanged(object sender, EventArgs e)
        {
            // Every text change recomputes the trigger tip, including changes made in code by
            // UpdateTriggerPrice and UpdatePrice.
            UpdateTriggerPriceTip();
        }

        private void TeMonitorPrice_TextChanged(object sender, EventArgs e)
        {
            UpdatePriceTip();
        }

        private void SePriceTicks_EditValueChanged(object sender, EventArgs e)
        {

            UpdateFloatTip();
        }

        /// <summary>
        /// Builds the float label from the tick count times the instrument's PriceTick. For
        /// example, -2 ticks with a PriceTick of 0.01 shows the price type name followed by
        /// "-0.02". Zero ticks, or no instrument, hide the row. Basket mode changes nothing here at
        /// all.
        /// </summary>
        private void UpdateFloatTip()
        {
            if (!isBasket)
            {
                if (LKStockSecurity != null)
                {
                    if (sePriceTicks.Value > 0M)
                    {
                        lcTick.Text = string.Format("({0}+{1})", SelectedOrderPriceType, sePriceTicks.Value * LKStockSecurity.PriceTick);
                        lciTick.Visibility = LayoutVisibility.Always;
                    }
                    else if (sePriceTicks.Value < 0M)
                    {
                        // Math.Abs is used because the minus sign is already written in the format
                        // string; without it the label would carry a double sign.
                        lcTick.Text = string.Format("({0}-{1})", SelectedOrderPriceType, Math.Abs(sePriceTicks.Value) * LKStockSecurity.PriceTick);
                        lciTick.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        lcTick.Text = "(不浮动)";
                        lciTick.Visibility = LayoutVisibility.Never;
                    }
                }
                else
                {
                    lcTick.Text = "(不浮动)";
                    lciTick.Visibility = LayoutVisibility.Never;
                }

                // The cancel direction hides all three tick rows no matter which branch above ran,
                // so this check has to stay after them.
                if (condOrderDirection == TTORATstpDirectionType.撤单)
                {
                    lciPriceTicks.Visibility = LayoutVisibility.Never;
                    lciTick.Visibility = LayoutVisibility.Never;
                    lciTickCount.Visibility = LayoutVisibility.Never;
                }
            }
        }

        private void CbeCondPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Limit trigger types return early so their trigger box is not reset to "0" by
            // UpdateTriggerPrice.
            if (CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
                return;

            UpdateTriggerPrice();
        }

        /// <summary>
        /// 报价类型变化时 调整触发价界面
        /// </summary>
        private void UpdateTriggerPrice()
        {
            String priceType;
            // The label is set from the base type's description before the switch, so every
            // branch, including base types that match no case, shows the new label.
            lciTriggerPrice.Text = "   " + CondBasePriceType.GetEnumFieldDescription();
            // 每次切换触发类型都归零
            teTriggerPrice.Text = "0";
            AppInstrumentData instrument = LKStockSecurity;

            switch (CondBasePriceType)
            {
                case CondBasePriceType.Price:
                    {
                        lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
                        priceType = "元";
                        lcPrice.Text = priceType;

                        // Price and Fall read the cached market only for a single chosen
                        // instrument; with no cached market the text box stays "0".
                        if (instrument != null && !isBasket)
                        {
                            AppMarketData market =
                                PresenterHelper.FindCacheMarket(instrument.SecurityId, instrument.ExchangeId, true);
                            if (market != null)
                            {
                                teTriggerPrice.Text = market.LastPrice.ToString();
                            }
                        }
                        break;
                    }
                case CondBasePriceType.Fall:
                    {
                        lciTriggerPriceTips.Visibility = LayoutVisibility.Never;

                        priceType = "%";
                        lcPrice.Text = priceType;

                        if (instrument != null && !isBasket)
                        {
                            AppMarketData market = PresenterHelper.FindCacheMarket(instrument.SecurityId,
                                instrument.ExchangeId, true);
                            if (market != null)
                            {
                                // The cached change ratio is shown as a percent, for example
                                // 0.0234 becomes 2.34, the same conversion UpdatePrice uses.
                                teTriggerPrice.Text = Math.Round(market.PriceUpDownPercent * 100, 2).ToString();
                            }
                        }

                        break;
                    }
                case CondBasePriceType.OpenedPrice:
                case CondBasePriceType.PreclosePrice:
                    {
                        priceType = "%";
                        lcPrice.Text = priceType;

                        // The opened-price and pre-close-price bases show the tips row only
                        // outside basket mode, and they leave the trigger value at "0" instead of
                        // seeding it.
                        lciTriggerPriceTips.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
                        break;
                    }
            }

            // Called explicitly so the tip matches the new base type even when the text value
            // itself did not change.
            UpdateTriggerPriceTip();
        }

        /// <summary>
        /// Converts the entered value into an absolute price via presenter.CalcCondPrice, then
        /// expresses it against the pre-close price. For example, pre-close 10.00, result 10.50 and
        /// Digits 2 give a difference of +0.5 and a rate of 0.05, shown as "5.00%" by the p2
        /// format.
        /// </summary>
        private void UpdateTriggerPriceTip()
        {
            String priceType;
            string tip;

            // The lock serializes the calculation, the comparison with the current label and the
            // write of the triggerPrice field across callers; the label itself is written inside
            // the invoker delegate.
            lock (updateTipLock)
            {
                double triggerPrice;
                // The TryParse result is ignored, so empty or non-numeric text is treated as a
                // trigger value of 0.
                double.TryParse(teTriggerPrice.Text, out triggerPrice);

                AppInstrumentData instrument = LKStockSecurity;

                //通过条件基础价格 以及 触发价格 计算触发价
                var finaTriggerPrice = presenter.CalcCondPrice(instrument, InvestorID, CondBasePriceType, triggerPrice, MtpNodeManger.Dft.CurSTKNodeId);
                double publishTriggerPrice = 0.0;
                double priceRate = 0;
                // Without an instrument, both the difference and the rate stay 0, so the tip shows
                // only the calculated price.
                if (instrument != null)
                {
                    publishTriggerPrice = Math.Round(finaTriggerPrice - instrument.PreClosePrice, (int)instrument.Digits);
                    priceRate = publishTriggerPrice / instrument.PreClosePrice;
                }

                // Only positive differences get an explicit "+"; negative values already carry
                // "-", and zero prints as "0".
                string priceRateTip = publishTriggerPrice > 0
                    ? "+" + publishTriggerPrice.ToString()
                    : publishTriggerPrice.ToString();

                // With no trigger price type selected, neither the label nor the triggerPrice
                // field is updated, so both keep their previous values.
                if (cbeTriggerPriceType.SelectedItem != null)
                {
                    priceType = cbeTriggerPriceType.SelectedItem.ToString();

                    tip = string.Format("{0}{1}({2}, {3})", priceType, finaTriggerPrice, priceRateTip,
                        priceRate.ToString("p2"));
                    // The label, the stored trigger price and the UpdatePriceTip cascade run only
                    // when the text actually differs, which avoids repeated work when the same
                    // value is recomputed.
                    if (tip.Equals(lcTriggerPriceTip.Text) == false)
                    {
                        this.triggerPrice = finaTriggerPrice;
                        MethodInvoker updateGui = () =>
                        {
                            lcTriggerPriceTip.Text = tip;
                            UpdatePriceTip();
                        };
                        XtraGridHelper.UpdateGuiByInvoker(this, updateGui);
                    }                    
                }
            }
        }

        private void CbeTriggerPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTriggerPriceTip();
        }

        /// <summary>
        /// Matches the two exact item texts for limit-up and limit-down prices; any other text,
        /// including null, returns false.
        /// </summary>
        private bool IsLimitPrice()
        {
            return "涨停价".Equals(SelectedOrderPriceType) || "跌停价".Equals(SelectedOrderPriceType);
        }

        private void BtnCondSell_Click(object sender, EventArgs e)
        {
            // The direction field is written before the setting calls, which read it to choose the
            // buy or sell layout.
            this.condOrderDirection = TTORATstpDirectionType.Sell;
            SetOrderSetting();
            DoIsBasketChanged();
        }

        private void BtnCondBuy_Click(object sender, EventArgs e)
        {
            this.condOrderDirection = TTORATstpDirectionType.Buy;
            SetOrderSetting();
            DoIsBasketChanged();
        }

        private void BtnCondCancel_Click(object sender, EventArgs e)
        {
            // Cancel takes its own path, SetCancelSetting then DoCondOrderDirectionChanged,
            // instead of the buy/sell path through DoIsBasketChanged.
            this.condOrderDirection = TTORATstpDirectionType.撤单;
            SetCancelSetting();
            DoCondOrderDirectionChanged();

            // 加载可撤单列表
            AppInstrumentData instrument = LKStockSecurity;
            // The list of cancellable orders is loaded only once an instrument is chosen;
            // otherwise the cancel layout is shown with no list.
            if (instrument == null)
                return;

            UpdateCancelOrders(instrument, false);
        }

        /// <summary>
        /// Sets the button text, colours and row visibility for the current direction. The shared
        /// refresh steps and the OnDirectionChanged event follow for every direction, with
        /// btnInsert as sender and null event args.
        /// </summary>
        private void DoCondOrderDirectionChanged()
        {
            StringBuilder tip = new StringBuilder();
            switch (condOrderDirection)
            {
                case TTORATstpDirectionType.Buy:
                    btnInsert.Text = "条件买入";
                    btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    btnCondBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    btnCondSell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnCondCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

                    // The case tooltip is rewritten only for Optimizing orders: six cases for
                    // buying, three for selling. For other order types the previous tooltip text
                    // is left as it was.
                    if (condOrderType == CondOrderType.Optimizing)
                    {
                        tip.AppendLine("上穿：行情价格高于指定价格时，买入");
                        tip.AppendLine("下破：行情价格低于指定价格时，买入");
                        tip.AppendLine("反弹：行情价格从指定下破价格到指定反弹价格时，买入");
                        tip.AppendLine("回落：行情价格从指定上穿价格到指定回落价格时，买入");
                        tip.AppendLine("冲高回落：行情价格从最高点回落指定价差时，买入");
                        tip.AppendLine("止跌回升：行情价格从最低点拉升指定价差时，买入");

                        lcCondCaseTip.ToolTip = tip.ToString();
                    }

                    lciPositionCost.Visibility = LayoutVisibility.Never;
                    lciMaxVolume.Text = "   可买";
                    labelControl13.Text = "委托设置";
                    lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                    lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;

                    break;
                case TTORATstpDirectionType.Sell:
                    btnInsert.Text = "条件卖出";
                    btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    btnCondBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnCondSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    btnCondCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

                    if (condOrderType == CondOrderType.Optimizing)
                    {
                        tip.AppendLine("反弹：行情价格从指定下破价格到指定反弹价格时，卖出");
                        tip.AppendLine("回落：行情价格从指定上穿价格到指定回落价格时，卖出");
                        tip.AppendLine("止跌回升：行情价格从最低点拉升指定价差时，卖出");

                        lcCondCaseTip.ToolTip = tip.ToString();
                    }

                    // Position cost matters only when selling a single instrument, so basket mode
                    // hides it.
                    lciPositionCost.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
                    lciMaxVolume.Text = "   可卖";
                    labelControl13.Text = "委托设置";
                    lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                    lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
                    break;
                case TTORATstpDirectionType.撤单:
                    btnInsert.Text = "条件撤单";
                    btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    btnCondBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnCondSell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnCondCancel.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;

                    lciPositionCost.Visibility = LayoutVisibility.Never;
                    labelControl13.Text = "撤单设置";

                    // The cancel list row shown depends on basket mode: basket mode shows the
                    // basket list, otherwise the normal one. Exactly one of the two is visible.
                    if (this.IsBasket)
                    {
                        lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                        lci_CancelOrder_Basket.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        lci_CancelOrder_Normal.Visibility = LayoutVisibility.Always;
                        lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
                    }

                    break;
            }

            InitCondCase();
            UpdateProtectPrice();
            UpdateVolumeTip(false);
            InitSecurityDataSource(true);

            // 触发方向变化时 通知用户接口更新数据
            OnDirectionChanged?.Invoke(btnInsert, null);
        }

        private void DoCondTriggerTypeChanged(CondTriggerType condTriggerType)
        {
            // Stored first because UpdateCacheSpot, the Show* helpers and the final ShowPriceTip
            // all read CurCondTrgType.
            CurCondTrgType = condTriggerType;

            // Position, optimizing and cross-border-follow orders update the cached spot for the
            // new trigger type; all other order types reinitialise it.
            if (condOrderType == CondOrderType.InstrumentPosition || condOrderType == CondOrderType.Optimizing
                || condOrderType == CondOrderType.CrossBorderFollow)
            {
                UpdateCacheSpot(condTriggerType);
            }
            else
            {
                InitCacheSpot();
            }

            switch (condTriggerType)
            {
                case CondTriggerType.Price:
                    {
                        lciGotoPosMan.Visibility = LayoutVisibility.Never;

                        // The base-price selector appears only for a single instrument in the
                        // plain price trigger, whereas the first-cross and rebound types below
                        // always show it.
                        lciCondPriceType.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;

                        resetTriggerPriceType();
                        ShowPriceTrgCtrl();
                        break;
                    }
                case CondTriggerType.Time:
                    {
                        // The position-manager link needs both the server-side condition service
                        // and a logged-in stock session.
                        if (CondOrderService == CondOrderService.Server && Global.SkStockLogined())
                        {
                            lciGotoPosMan.Visibility = LayoutVisibility.Always;
                        }
                        else
                        {
                            lciGotoPosMan.Visibility = LayoutVisibility.Never;
                        }

                        ShowTimeTrgCtrl();
                        break;
                    }
                case CondTriggerType.PositionProfitLoss:
                case CondTriggerType.PositionProfitLossLimit:
                case CondTriggerType.PostionProfitLoss:
                case CondTriggerType.PostionProfitLossTrailing:
                    {
                        lciAutoAdjustIncrease.Visibility = LayoutVisibility.Never;
                        lciAutoAdjustIncreaseTip.Visibility = LayoutVisibility.Never;

                        ShowVolumeCondCtrl();
                        break;
                    }
                case CondTriggerType.BelowFirst:
                    {
                        lciTriggerPriceType.Text = "   触发价格";
                        // BelowFirst and AboveFirst each set a fixed case ID, and ReboundToGoLow
                        // the stop-profit-loss case's own 1002, so an id left by the other two is
                        // not kept. The other trigger types leave it unchanged.
                        condOrderCaseID = 1002;
                        resetTriggerPriceType();
                        ShowPriceTrgCtrl();

                        // Auto-adjust increase and its tip are shown only in basket mode for this
                        // trigger.
                        lciAutoAdjustIncrease.Visibility = isBasket ? LayoutVisibility.Always : LayoutVisibility.Never;
                        lciAutoAdjustIncreaseTip.Visibility = isBasket ? LayoutVisibility.Always : LayoutVisibility.Never;

                        lciCondPriceType.Visibility = LayoutVisibility.Always;

                        break;
                    }
                case CondTriggerType.AboveFirst:
                    {
                        lciTriggerPriceType.Text = "   触发价格";
                        condOrderCaseID = 1003;
                        resetTriggerPriceType();
                        ShowPriceTrgCtrl();

                        lciAutoAdjustIncrease.Visibility = isBasket ? LayoutVisibility.Always : LayoutVisibility.Never;
                        lciAutoAdjustIncreaseTip.Visibility = isBasket ? LayoutVisibility.Always : LayoutVisibility.Never;

                        lciCondPriceType.Visibility = LayoutVisibility.Always;

                        break;
                    }
                case CondTriggerType.ReboundToGoLow:
                    {
                        condOrderCaseID = 1002;
                        resetTriggerPriceType();
                        ShowPriceTrgCtrl();

                        lciAutoAdjustIncrease.Visibility = isBasket ? LayoutVisibility.Always : LayoutVisibility.Never;
                        lciAutoAdjustIncreaseTip.Visibility = isBasket ? LayoutVisibility.Always : LayoutVisibility.Never;

                        lciCondPriceType.Visibility = LayoutVisibility.Always;
                        // Beyond the controls the first-cross types set up, the rebound type also
                        // shows the dynamic condition, rebound tick, unit and suffix rows.
                        lciDynamicCondType.Visibility = LayoutVisibility.Always;
                        lciReboundTick.Visibility = LayoutVisibility.Always;
                        lciReboundTickUnit.Visibility = LayoutVisibility.Always;
                        lciSuffix.Visibility = LayoutVisibility.Always;

                        break;
                    }
                case CondTriggerType.最新价上穿:
                    {
                        lciCrossCondType.Text = "   最新价上穿至";
                        // The unit follows the cross editor's base type: yuan for Price, percent
                        // for any other. Single-leg triggers end the sentence with the trigger
                        // word.
                        lcCrossRateUnit.Text = (this.CrossCondType == CondBasePriceType.Price ? "元触发" : "%触发");
                        ShowPriceCondCtrl();

                        break;
                    }
                case CondTriggerType.最新价下破:
                    {
                        lciCrossCondType.Text = "   最新价下破至";
                        lcCrossRateUnit.Text = (this.CrossCondType == CondBasePriceType.Price ? "元触发" : "%触发");

                        ShowPriceCondCtrl();

                        break;
                    }
                case CondTriggerType.最新价下破上穿:
                    {
                        lciCrossCondType.Text = "   最新价下破至";
                        // Two-leg triggers end the first leg with "之后" (after) and put the trigger
                        // word on the rebound leg, whose unit follows ReboundCondType.
                        lcCrossRateUnit.Text = (this.CrossCondType == CondBasePriceType.Price ? "元之后" : "%之后");

                        lciReboundCondType.Text = "   最新价反弹至";
                        lcReboundRateUnit.Text = (this.ReboundCondType == CondBasePriceType.Price ? "元触发" : "%触发");
                        ShowPriceCondCtrl();

                        break;
                    }
                case CondTriggerType.最新价上穿下破:
                    {
                        lciCrossCondType.Text = "   最新价上穿至";
                        lcCrossRateUnit.Text = (this.CrossCondType == CondBasePriceType.Price ? "元之后" : "%之后");

                        lciReboundCondType.Text = "   最新价回落至";
                        lcReboundRateUnit.Text = (this.ReboundCondType == CondBasePriceType.Price ? "元触发" : "%触发");
                        ShowPriceCondCtrl();

                        break;
                    }
                case CondTriggerType.冲高回落:
                    {
                        lciCrossCondType.Text = "   最新价上穿至";
                        lcCrossRateUnit.Text = (this.CrossCondType == CondBasePriceType.Price ? "元之后" : "%之后");

                        // Only the dynamic row's label changes here; the first leg is labelled the
                        // same way as in the two-leg cases.
                        lciDynamicCondType.Text = "   从最高点回落";
                        ShowPriceCondCtrl();

                        break;
                    }
                case CondTriggerType.止跌回升:
                    {
                        lciCrossCondType.Text = "   最新价下破至";
                        lcCrossRateUnit.Text = (this.CrossCondType == CondBasePriceType.Price ? "元之后" : "%之后");

                        lciDynamicCondType.Text = "   从最低点拉升";
                        ShowPriceCondCtrl();

                        break;
                    }
            }

            // Both calls run after every case, so the living-time rows and the price tip reflect
            // the newly stored trigger type.
            ShowLivingTime();
            ShowPriceTip();
        }
    }
}
