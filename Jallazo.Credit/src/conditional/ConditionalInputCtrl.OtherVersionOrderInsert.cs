/*
 * Turns the inputs of a conditional-order control into a request for one of four tab pages, and
 * builds the request sent to the presenter. updateLayoutForCase shows or hides layout items for
 * the current belongTabPageID and sets condCaseID. That ID later goes out in every request as
 * IInfo. Clicking Buy or Sell runs DoCondOrderInsert, which checks the text fields and works out
 * the trigger condition, order price and price flags. It then passes them to one of two
 * MakeupCondOrderField builders. Picking a security, directly or through CheckPosition, runs
 * LueSecurity_OnLookUpEditorClosed, which refreshes market data, tips and the protect price that
 * DoCondOrderInsert reads later.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraLayout.Utils;

namespace Jallazo.Credit.conditional {
    public partial class ConditionalInputCtrl : UserControl {
        #region ucConditional
        /// <summary>
        /// Sets up the layout for belongTabPageID 0 to 3 and stores the matching condCaseID (1001,
        /// 1002, 1004 or 1005), which the request builders copy into IInfo. Any other ID leaves the
        /// layout and condCaseID unchanged and only hides the market book and re-runs
        /// ReInitPriceType.
        /// </summary>
        private void updateLayoutForCase() {
            lciMarketBook.Visibility = LayoutVisibility.Never;
            switch (belongTabPageID) {
                #region 止盈
                // Tab 0 leaves the trigger type combo enabled, so the user picks between a price
                // trigger and a time trigger. Both Buy and Sell stay available.
                case 0: {
                        InitCondBasePriceType();
                        cbeTriggerType.Enabled = true;
                        lciTriggerType.Visibility = LayoutVisibility.Always;
                        lciOrderPrice.Visibility = LayoutVisibility.Always;
                        lciOrderPriceType.Visibility = LayoutVisibility.Always;
                        resetTriggerPriceType();
                        lciBtnBuy.Visibility = LayoutVisibility.Always;
                        lciBtnSell.Visibility = LayoutVisibility.Always;
                        lciStockPriceCond.Visibility = LayoutVisibility.Never;
                        condCaseID = 1001;
                        lciOrderType.Visibility = LayoutVisibility.Never;
                        lcBtnBasket.Visibility = LayoutVisibility.Never;
                        emptySpaceItem1.Visibility = LayoutVisibility.Never;
                        emptySpaceItem5.Visibility = LayoutVisibility.Always;
                        lciGotoPosMan.Visibility = LayoutVisibility.Never;
                        break;
                    }
                #endregion
                #region 止损
                // Tab 1 pins the trigger type to index 0, the price trigger, and disables the
                // combo. Only Sell and the basket button show, and an order type combo is offered.
                case 1: {
                        InitCondBasePriceType();
                        cbeTriggerType.SelectedIndex = 0;
                        cbeTriggerType.Enabled = false;
                        lciTriggerType.Visibility = LayoutVisibility.Never;
                        lciOrderPrice.Visibility = LayoutVisibility.Never;
                        lciOrderPriceType.Visibility = LayoutVisibility.Always;
                        resetTriggerPriceType();
                        lciBtnBuy.Visibility = LayoutVisibility.Never;
                        lciBtnSell.Visibility = LayoutVisibility.Always;
                        lciStockPriceCond.Visibility = LayoutVisibility.Never;
                        condCaseID = 1002;
                        lciOrderType.Visibility = LayoutVisibility.Always;
                        cbeOrderType.SelectedIndex = 0;
                        lcBtnBasket.Visibility = LayoutVisibility.Always;
                        btnBasket.Text = "篮子卖出";
                        emptySpaceItem1.Visibility = LayoutVisibility.Always;
                        emptySpaceItem5.Visibility = LayoutVisibility.Never;
                        // CheckPosition may auto-select the first held security, and
                        // UpdateProtectPrice then fills the protect price from its lower limit
                        // price. Tab 1 is the only tab where UpdateProtectPrice writes a value.
                        CheckPosition();
                        UpdateProtectPrice();
                        lciGotoPosMan.Visibility = LayoutVisibility.Never;
                        break;
                    }
                #endregion
                #region 定时买
                // Tab 2 pins the trigger type to index 1, the time trigger. DoCondOrderInsert
                // treats this as a scheduled order that needs a future trigger time.
                case 2: {
                        cbeTriggerType.SelectedIndex = 1;
                        cbeTriggerType.Enabled = false;
                        lciTriggerType.Visibility = LayoutVisibility.Never;
                        lciOrderPrice.Visibility = LayoutVisibility.Always;
                        lciOrderPriceType.Visibility = LayoutVisibility.Always;
                        lciBtnBuy.Visibility = LayoutVisibility.Always;
                        lciBtnSell.Visibility = LayoutVisibility.Always;
                        lciStockPriceCond.Visibility = LayoutVisibility.Never;
                        condCaseID = 1004;
                        lciOrderType.Visibility = LayoutVisibility.Never;
                        lcBtnBasket.Visibility = LayoutVisibility.Never;
                        emptySpaceItem1.Visibility = LayoutVisibility.Never;
                        emptySpaceItem5.Visibility = LayoutVisibility.Always;
                        lciGotoPosMan.Visibility = LayoutVisibility.Always;
                        break;
                    }
                #endregion
                #region 浪里淘金
                // Tab 3 clears the trigger type selection (index -1). DoCondOrderInsert then reads
                // the trigger price from seSPCTriggerPrice instead of the normal trigger fields.
                case 3: {
                        cbeTriggerType.SelectedIndex = -1;
                        cbeTriggerType.Enabled = false;
                        lciTriggerType.Visibility = LayoutVisibility.Never;
                        lciOrderPriceType.Visibility = LayoutVisibility.Always;
                        lciOrderPrice.Visibility = LayoutVisibility.Never;
                        lciBtnBuy.Visibility = LayoutVisibility.Always;
                        lciBtnSell.Visibility = LayoutVisibility.Always;
                        lciStockPriceCond.Visibility = LayoutVisibility.Always;
                        // With ceReboundTrans checked, only Buy can be clicked. With
                        // ceReboundSellTrans checked, only Sell can be clicked. If both are
                        // checked, both buttons are hidden.
                        if (ceReboundTrans.Checked) {
                            lciBtnSell.Visibility = LayoutVisibility.Never;
                            emptySpaceItem1.Visibility = LayoutVisibility.Never;
                        }
                        else {
                            emptySpaceItem1.Visibility = LayoutVisibility.Always;
                        }
                        if (ceReboundSellTrans.Checked) {
                            lciBtnBuy.Visibility = LayoutVisibility.Never;
                            emptySpaceItem5.Visibility = LayoutVisibility.Never;
                        }
                        else {
                            emptySpaceItem5.Visibility = LayoutVisibility.Always;
                        }

                        condCaseID = 1005;

                        lciOrderType.Visibility = LayoutVisibility.Never;
                        lcBtnBasket.Visibility = LayoutVisibility.Always;
                        btnBasket.Text = "篮子买卖";
                        lciGotoPosMan.Visibility = LayoutVisibility.Never;
                        break;
                    }
                #endregion
            }

            // Runs for every tab, after the layout is set, so the price type choices match the new
            // layout.
            ReInitPriceType();
        }

        /// <summary>
        /// Runs only while no security is selected. It picks the first credit position with
        /// CurrentPosition above zero, limited to the selected investor when an investor ID is set.
        /// If nothing matches, the lookup is left empty.
        /// </summary>
        private void CheckPosition() {
            if (LKCreditSecurity == null) {
                AppCreditPositionData position = null;
                if (!string.IsNullOrEmpty(multiShareholder.InverstorId)) {
                    position = Jallazo.BizAdapter.Mvp.PresenterHelper.GetCreditPositions().FirstOrDefault(x => x.CurrentPosition > 0 && x.InvestorID == multiShareholder.InverstorId);
                }
                else {
                    position = Jallazo.BizAdapter.Mvp.PresenterHelper.GetCreditPositions().FirstOrDefault(x => x.CurrentPosition > 0);
                }
                if (position != null) {
                    // The lookup is filled as "SecurityID.ExchangeIDStr". The close handler is
                    // then called directly with null arguments, which it ignores, so the same
                    // refresh runs as when the user picks a security.
                    lueSecurity.SetupEditValue(position.SecurityID + "." + position.ExchangeIDStr);
                    LueSecurity_OnLookUpEditorClosed(null, null);
                }
            }
        }

        /// <summary>
        /// Checks the form inputs, works out trigger, price and price flags, and hands one request
        /// to presenter.InputConditionalOrder. Every failed check shows a message box and returns
        /// before anything is sent.
        /// </summary>
        private void DoCondOrderInsert(ApiCreditDirectionType creditDirectionType) {
            var app = LKCreditSecurity;
            if (app == null) {
                MessageBox.Show("无效的合约.");
                return;
            }

            // On tab 1, having no cached position for this investor and security is allowed. The
            // user must confirm with OK to go on.
            if (belongTabPageID == 1 && PresenterHelper.FindCreditCachePosition(multiShareholder.InverstorId, app.SecurityID, app.ExchangeIDStr) == null) {
                if (MessageBox.Show(string.Format("没有对应的持仓信息，确定要建立{0}么？", cbeOrderType.Text), "提示", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK) {
                    return;
                }
            }

            double triggerPrice = double.MinValue, orderPrice = double.MinValue, protectPrice = double.MinValue;

            // If parsing fails, double.TryParse and int.TryParse set the result to 0, not to the
            // MinValue set just before. Empty or bad text therefore fails the later checks that
            // values must be above zero.
            double.TryParse(teTriggerPrice.Text, out triggerPrice);
            double.TryParse(teOrderPrice.Text, out orderPrice);
            double.TryParse(teProtectPrice.Text, out protectPrice);
            // Keeps the typed trigger value before triggerPrice may be replaced below. It is
            // passed as the rate that MakeupCondOrderField appends to SInfo.
            double spcRate = triggerPrice;
            int volume = int.MinValue;
            int.TryParse(teOrderVolume.Text, out volume);
            var contingentCondition = TTORATstpCreditContingentConditionType.TORA_TSTP_FCC_StopOrder;
            var trgTime = DateTime.MinValue;
            char cContingentCondition = 'c';
            double reboundBrokenPrice = double.MinValue;
            double.TryParse(seReboundBrokenPrice.Value.ToString(), out reboundBrokenPrice);
            // Index 1 is a scheduled order. Its trigger time must be later than now, and price
            // checks on the trigger are skipped.
            if (cbeTriggerType.SelectedIndex == 1) {
                contingentCondition = TTORATstpCreditContingentConditionType.TORA_TSTP_FCC_ScheduleOrder;
                trgTime = (DateTime)teTriggerTime.EditValue;
                if (DateTime.Now >= trgTime) {
                    MessageBox.Show("触发时间不能早于当前时间.");
                    return;
                }
            }
            else {
                // Index -1 (tab 3) takes the trigger price from the spin edit. ceBrokenTrans or
                // ceReboundTrans switch the condition to MarketOrder, otherwise it stays
                // StopOrder.
                if (cbeTriggerType.SelectedIndex == -1) {
                    triggerPrice = (double)seSPCTriggerPrice.Value;
                    if (ceBrokenTrans.Checked || ceReboundTrans.Checked) {
                        contingentCondition = TTORATstpCreditContingentConditionType.TORA_TSTP_FCC_MarketOrder;
                    }
                }
                else if (cbeTriggerType.SelectedIndex == 0) {
                    // Index 0 reads the control's triggerPrice field instead of the parsed local.
                    // It maps the trigger price type combo index into priceTriggerTypes, so the
                    // two lists must line up index for index.
                    triggerPrice = this.triggerPrice;
                    contingentCondition = this.priceTriggerTypes[cbeTriggerPriceType.SelectedIndex];
                }

                // Also catches a field value of zero or below, not just parse failures.
                if (triggerPrice <= 0) {
                    MessageBox.Show("触发价格不合法.");
                    return;
                }

                // Warns when the current market already meets the condition, since the order would
                // fire at once. Only No cancels the order.
                if (isCurMarketSatisfiedCondition(contingentCondition, triggerPrice)) {
                    if (MessageBox.Show("当前行情已满足触发条件，是否要继续执行？", "提示", MessageBoxButtons.YesNo) == DialogResult.No) {
                        return;
                    }
                }
            }
            // A missing order price is an error only when the order is priced at a limit. Other
            // price types get their price later.
            if (orderPrice <= 0) {
                if (SelectedOrderPriceType == TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TrgOPT_LimitPrice.GetEnumFieldDescription()
                    || IsLimitPrice()) {
                    MessageBox.Show("无效的条件单价格.");
                    return;
                }
            }

            if (volume <= 0) {
                MessageBox.Show("无效的条件单数量.");
                return;
            }
            double.TryParse(seReboundPrice.Value.ToString(), out reboundBrokenPrice);
            // The rebound checkboxes override the condition worked out above. Sell is checked
            // second, so with both boxes checked the result is '5' with StopOrder. These values
            // only reach the request through the tab 3 builder.
            if (ceReboundTrans.Checked) {
                cContingentCondition = '4';
                contingentCondition = TTORATstpCreditContingentConditionType.TORA_TSTP_FCC_MarketOrder;
            }
            if (ceReboundSellTrans.Checked) {
                cContingentCondition = '5';
                contingentCondition = TTORATstpCreditContingentConditionType.TORA_TSTP_FCC_StopOrder;
            }

            var orderPriceData = PresenterHelper.GetOrderPriceType(app, ApiCreditDirectionType.Buy);
            // The chosen trigger order price type is found by matching the combo text to each
            // enum's field description. IsLimitPrice() forces LimitPrice whatever the combo shows.
            var trgOrderPriceType = TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == cbeOrderPriceType.SelectedItem.ToString());
            if (IsLimitPrice()) {
                trgOrderPriceType = TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TrgOPT_LimitPrice;
            }
            
            // For any type other than SamePrice, the order price is the typed price when the type
            // is LimitPrice. Otherwise it is the upper limit price for Buy or the lower limit
            // price for Sell. The price flags are also fixed to the three values below.
            if (trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TrgOPT_SamePrice) {
                if (trgOrderPriceType == TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TrgOPT_LimitPrice) {
                    double.TryParse(teOrderPrice.Text, out orderPrice);
                }
                else {
                    orderPrice = creditDirectionType == ApiCreditDirectionType.Buy ? app.UpperLimitPrice : app.LowerLimitPrice;
                }

                orderPriceData.OrderPriceType = MonitorPriceType.MPT_ImmediatelM_RmainCancelO;
                orderPriceData.TimeConditionType = ApiStockTimeConditionType.AnyTime;
                orderPriceData.VolumeConditionType = ApiStockVolumeConditionType.AnyVolume;
            }
            else {
                // For SamePrice, the flags come from the combination whose SOPT_Name matches the
                // selected price type. A name without "限价" is refused when the security does not
                // allow market orders.
                var combination = creditOPTHelper.UsingCombination.Find(x => x.SOPT_Name == SelectedOrderPriceType);
                if (combination != null) {
                    orderPriceData.OrderPriceType = combination.SOPT_OrderPriceType;
                    orderPriceData.TimeConditionType = combination.SOPT_TimeConditionType;
                    orderPriceData.VolumeConditionType = combination.SOPT_VolumeConditionType;

                    if (!SelectedOrderPriceType.Contains("限价") && !app.AllowMarketOrder()) {
                        MessageBox.Show("不支持的报价类型.");
                        return;
                    }
                }

                // A protect price above zero becomes the order price, for example the lower limit
                // that UpdateProtectPrice fills on tab 1. Otherwise the upper or lower limit price
                // is used, chosen by direction.
                if (protectPrice > 0) {
                    orderPrice = protectPrice;
                }
                else {
                    orderPrice = creditDirectionType == ApiCreditDirectionType.Buy ? app.UpperLimitPrice : app.LowerLimitPrice;
                }
            }

            CTORATstpInputCondOrderField req;
            // Tab 3 with either rebound box checked uses the builder that fills the Append fields.
            // Every other case uses the builder that encodes the base price type in SInfo.
            if (belongTabPageID == 3 && (ceReboundTrans.Checked || ceReboundSellTrans.Checked)) {
                req = MakeupCondOrderFieldContinget(app, creditDirectionType, contingentCondition, triggerPrice, orderPriceData, volume, orderPrice, trgTime, cContingentCondition, reboundBrokenPrice, trgOrderPriceType, (int)sePriceTicks.Value);
            } else {
                req = MakeupCondOrderField(app, creditDirectionType, contingentCondition, triggerPrice, orderPriceData, volume, orderPrice, trgTime, trgOrderPriceType, (int)sePriceTicks.Value, CondBasePriceType, spcRate);
            }
            presenter.InputConditionalOrder(req);
        }

        /// <summary>
        /// Returns false when any of the status bits 8, 16 or 32 is set, or when the security is a
        /// bond. It returns true only when none of these apply.
        /// </summary>
        private bool AllowdWuDangJiaPriceOrder(AppCreditSecurityData data) {
            long status = data.Status;
            if ((status & 8L) > 0) {
                return false;
            }
            if ((status & 16L) > 0) {
                return false;
            }
            if ((status & 32L) > 0) {
                return false;
            }
            if (data.IsBond()) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Enables rgPrePayArea, or disables it and forces its selection to index 1.
        /// </summary>
        public void InitComboxVisable(bool isVisable) {
            if (isVisable) {
                this.rgPrePayArea.Enabled = true;
            } else {
                this.rgPrePayArea.Enabled = false;
                this.rgPrePayArea.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Returns price minus one PriceTick, unless that falls below the lower limit price or the
        /// security is not in the cache. In those cases the price is returned unchanged. Example:
        /// price 10.00, tick 0.01, lower limit 9.00 gives 9.99, while price 9.00 gives 8.99, which
        /// is below the limit, so 9.00 is returned.
        /// </summary>
        private double GetLimitePirceTemTick(double price, AppCreditSecurityData appData) 
        {
            // The tick comes from appData, but the lower limit comes from the cached copy looked
            // up by "SecurityID.ExchangeIDStr".
            AppCreditSecurityData data = PresenterHelper.FindCreditSecurity(appData.SecurityID+"."+appData.ExchangeIDStr);
            if (data != null) {
                double temTick = price - (double)appData.PriceTick;
                if (temTick < data.LowerLimitPrice)
                {
                    return price;
                }
                return temTick;
            } else {
                return price;
            }
        }
        #endregion
        #region 控件事件处理

        private void BtnSell_MouseClick(object sender, MouseEventArgs e) {
            DoCondOrderInsert(ApiCreditDirectionType.Sell);
        }

        private void BtnBuy_MouseClick(object sender, MouseEventArgs e) {
            DoCondOrderInsert(ApiCreditDirectionType.Buy);
        }

        /// <summary>
        /// Runs when the lookup closes and also directly from CheckPosition. It never reads sender
        /// or e.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, Jallazo.SharedControls.SecurityLookUpEditorClosedEventArgs e) {
            // Runs before the null check, so clearing the security still resets the price type
            // choices.
            ReInitPriceType();
            var app = LKCreditSecurity;
            if (app == null) {
                return;
            }

            // Points the shareholder selector at the security's exchange, so the investor and
            // shareholder IDs later copied into the request belong to that exchange.
            multiShareholder.UpdateExchangeType(app.ExchangeID);

            var market = PresenterHelper.FindCacheMarket(app.SecurityID, app.ExchangeIDStr, true);
            UpdateMarket(market);
            UpdateFloatTip();
            UpdateTriggerPriceTip();
            UpdateProtectPrice();
        }

        /// <summary>
        /// Always clears the protect price first, so switching away from tab 1 or selecting nothing
        /// leaves it empty. DoCondOrderInsert then uses the price limits instead.
        /// </summary>
        private void UpdateProtectPrice() {
            teProtectPrice.Text = string.Empty;

            var app = LKCreditSecurity;
            if (app != null && belongTabPageID == 1) {
                teProtectPrice.Text = app.LowerLimitPrice.ToString();
            }
        }

        /// <summary>
        /// Can be called from a non-UI thread. BeginInvoke queues the clear on the control's UI
        /// thread and returns without waiting.
        /// </summary>
        public void ResetProtectPrice() {
            this.BeginInvoke(new MethodInvoker(() => {
                teProtectPrice.Text = string.Empty;
            }));
        }

        /// <summary>
        /// Shows the trigger fields for the selected trigger type. Index -1 hides them all, index 0
        /// shows the price trigger fields, and index 1 shows only the trigger time.
        /// </summary>
        private void CbeTriggerType_SelectedIndexChanged(object sender, EventArgs e) {
            if (cbeTriggerType.SelectedIndex == -1) {
                lciTriggerPriceType.Visibility = LayoutVisibility.Never;
                lciCondPriceType.Visibility = LayoutVisibility.Never;
                lciTriggerPrice.Visibility = LayoutVisibility.Never;
                lciTriggerTime.Visibility = LayoutVisibility.Never;
                lciTriggerPriceText.Visibility = LayoutVisibility.Never;
                lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
                lciTriggerPriceTip.Visibility = LayoutVisibility.Never;
            }
            else if (cbeTriggerType.SelectedIndex == 0) {
                lciTriggerPriceType.Visibility = LayoutVisibility.Always;
                lciCondPriceType.Visibility = LayoutVisibility.Always;
                lciTriggerPrice.Visibility = LayoutVisibility.Always;
                lciTriggerTime.Visibility = LayoutVisibility.Never;
                lciTriggerPriceText.Visibility = LayoutVisibility.Always;
                // The extra tips appear only when the base price type is LastCloseRaise or
                // LastCloseFall.
                if (CondBasePriceType == Jallazo.Common.CondBasePriceType.LastCloseRaise || CondBasePriceType == Jallazo.Common.CondBasePriceType.LastCloseFall) {
                    lciTriggerPriceTips.Visibility = LayoutVisibility.Always;
                } else {
                    lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
                }
                lciTriggerPriceTip.Visibility = LayoutVisibility.Always;
            }
            else if (cbeTriggerType.SelectedIndex == 1) {
                lciTriggerPriceType.Visibility = LayoutVisibility.Never;
                lciCondPriceType.Visibility = LayoutVisibility.Never;
                lciTriggerPrice.Visibility = LayoutVisibility.Never;
                lciTriggerTime.Visibility = LayoutVisibility.Always;
                lciTriggerPriceText.Visibility = LayoutVisibility.Never;
                lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
                lciTriggerPriceTip.Visibility = LayoutVisibility.Never;
            }
        }
        #endregion
        #region 下单数据字段封装

        /// <summary>
        /// Builds the tab 3 rebound request. It is the same as MakeupCondOrderField except that it
        /// adds AppendContingentCondition and AppendConditionPrice from cContingentCondition and
        /// condPrice2. It also never changes SInfo from "sk.q".
        /// </summary>
        private CTORATstpInputCondOrderField MakeupCondOrderFieldContinget(AppCreditSecurityData security, ApiCreditDirectionType creditDirectionType,
                                                               TTORATstpCreditContingentConditionType condType, double condPrice,
            AppOrderPriceTypeData orderPriceTypeData, int volume, double price, DateTime trgTime,char cContingentCondition, double condPrice2,
                                                               TTORATstpTriggerOrderPriceTypeType trgOrderPriceType, int priceTicks) {
            CTORATstpInputCondOrderField InputCondivionOrderField = new CTORATstpInputCondOrderField();
            InputCondivionOrderField.SecurityID = security.SecurityID;
            InputCondivionOrderField.ExchangeID = security.ExchangeID;
            InputCondivionOrderField.InvestorID = multiShareholder.InverstorId;
            InputCondivionOrderField.ShareholderID = multiShareholder.ShareHolderId;
            InputCondivionOrderField.Direction = (char)creditDirectionType;
            InputCondivionOrderField.OrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            InputCondivionOrderField.VolumeTotalOriginal = volume;
            InputCondivionOrderField.LimitPrice = price;
            InputCondivionOrderField.TimeCondition = (char)orderPriceTypeData.TimeConditionType;
            InputCondivionOrderField.VolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            InputCondivionOrderField.ContingentCondition = (char)condType;
            InputCondivionOrderField.ConditionPrice = condPrice;

            // DateTime.MinValue marks a non-scheduled order and sends an empty RelativeParam. A
            // scheduled order sends only the time of day, formatted as HH:mm:ss.
            if (trgTime == DateTime.MinValue) {
                InputCondivionOrderField.RelativeParam = "";
            }
            else {
                InputCondivionOrderField.RelativeParam = trgTime.ToString("HH:mm:ss");
            }
            InputCondivionOrderField.TriggerOrderVolumeType = '1';
            InputCondivionOrderField.TriggerOrderPriceType = '1';
            InputCondivionOrderField.SInfo = "sk.q";
            InputCondivionOrderField.IInfo = condCaseID;
            InputCondivionOrderField.AppendContingentCondition = cContingentCondition;
            InputCondivionOrderField.AppendConditionPrice = condPrice2;
            InputCondivionOrderField.AppendRelativeParam = "";
            InputCondivionOrderField.ForceCloseReason = '0';
            // TriggerOrderPriceType stays '1' for SamePrice. Any other type replaces it, and
            // PriceTicks is set only when that type is not LimitPrice.
            if (trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TrgOPT_SamePrice) {
                InputCondivionOrderField.TriggerOrderPriceType = (char)trgOrderPriceType;
                if (trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TrgOPT_LimitPrice) {
                    InputCondivionOrderField.PriceTicks = priceTicks;
                }
            }


            return InputCondivionOrderField;
        }

        /// <summary>
        /// Builds the request for tabs 0 to 3 when no rebound box applies. It uses the control's
        /// condCaseID, so updateLayoutForCase must have run for the current tab first.
        /// </summary>
        private CTORATstpInputCondOrderField MakeupCondOrderField(AppCreditSecurityData security, ApiCreditDirectionType creditDirectionType,
                                                              TTORATstpCreditContingentConditionType condType, double condPrice,
            AppOrderPriceTypeData orderPriceTypeData, int volume, double price, DateTime trgTime,
                                                              TTORATstpTriggerOrderPriceTypeType trgOrderPriceType, int priceTicks, CondBasePriceType condBasePriceType, double rate) {
            CTORATstpInputCondOrderField InputCondivionOrderField = new CTORATstpInputCondOrderField();
            InputCondivionOrderField.SecurityID = security.SecurityID;
            InputCondivionOrderField.ExchangeID = security.ExchangeID;
            InputCondivionOrderField.InvestorID = multiShareholder.InverstorId;
            InputCondivionOrderField.ShareholderID = multiShareholder.ShareHolderId;
            InputCondivionOrderField.Direction = (char)creditDirectionType;
            InputCondivionOrderField.OrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            InputCondivionOrderField.VolumeTotalOriginal = volume;
            InputCondivionOrderField.LimitPrice = price;
            InputCondivionOrderField.TimeCondition = (char)orderPriceTypeData.TimeConditionType;
            InputCondivionOrderField.VolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            InputCondivionOrderField.ContingentCondition = (char)condType;
            InputCondivionOrderField.ConditionPrice = condPrice;

            if (trgTime == DateTime.MinValue) {
                InputCondivionOrderField.RelativeParam = "";
            }
            else {
                InputCondivionOrderField.RelativeParam = trgTime.ToString("HH:mm:ss");
            }
            InputCondivionOrderField.TriggerOrderVolumeType = '1';
            InputCondivionOrderField.TriggerOrderPriceType = '1';
            InputCondivionOrderField.SInfo = "sk.q";
            InputCondivionOrderField.IInfo = condCaseID;
            InputCondivionOrderField.ForceCloseReason = '0';
            // For case IDs 1001 to 1003, SInfo gets the base price type character appended. When
            // the base type is not Price, the rate is also appended. Example: rate 5 with a
            // non-Price base type gives "sk.q.<type char>.5".
            if (condCaseID == 1001 || condCaseID == 1002 || condCaseID == 1003) {
                if (condBasePriceType == CondBasePriceType.Price) {
                    InputCondivionOrderField.SInfo = string.Format("{0}.{1}", "sk.q", (char)condBasePriceType);
                }
                else {
                    InputCondivionOrderField.SInfo = string.Format("{0}.{1}.{2}", "sk.q", (char)condBasePriceType, rate);
                }
            }

            // Same trigger price rule as the rebound builder: SamePrice keeps the default '1', and
            // PriceTicks is set only for types other than LimitPrice.
            if (trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TrgOPT_SamePrice) {
                InputCondivionOrderField.TriggerOrderPriceType = (char)trgOrderPriceType;
                if (trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TrgOPT_LimitPrice) {
                    InputCondivionOrderField.PriceTicks = priceTicks;
                }
            }


            return InputCondivionOrderField;
        }
        #endregion
    }
}
