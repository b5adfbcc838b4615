/*
 * Turns the inputs of a conditional position-management order form into a validated order record,
 * sends it to the presenter and subscribes the security's market data. It also keeps the form in
 * step with its own inputs: each radio, combo and editor handler re-runs the helpers that show or
 * hide layout items, fill default execution times and preview the effective price. Several fields
 * are shared by these helpers: LKCreditSecurity gates most work, isTargetFg picks whether the
 * direction comes from tgtActionDirection or from rgDirection, and belongTabPageID chooses between
 * the plain layout and the layout with price bands and replacement orders.
 */
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Google.Protobuf.WellKnownTypes;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using structs = Jallazo.Common.structs;

namespace Jallazo.Credit.conditional
{
    public partial class SkPosManInputCtrl : UserControl
    {
        /// <summary>
        /// Checks the inputs one at a time and returns after the first failure with a message box,
        /// so nothing is sent unless every check passes. Only then does it build the record, submit
        /// it and subscribe to quotes, in that order.
        /// </summary>
        private void DoExeInputPolicy()
        {
            AppCreditSecurityData sec = LKCreditSecurity;
            if (sec == null)
            {
                MessageBox.Show("无效合约");
                return;
            }
            double localPrice = 0;
            double localRatio = 0;
            // The price type comes from the combo index through spmPriceTypes, so it decides below
            // whether a limit price is required.
            structs.SKPosMan_PriceType curType = getCurSelectedSPMPriceType();

            if (curType == structs.SKPosMan_PriceType.SPT_LIMIT_ORDER)
            {
                // Text that fails to parse leaves localPrice at 0, so the check below rejects it
                // as well as zero or negative prices.
                double.TryParse(teLmtPrice.Text, out localPrice);
                if (localPrice <= 0)
                {
                    MessageBox.Show("无效的委托价格");
                    return;
                }
            }
            double.TryParse(tePriceRatio.Text, out localRatio);
            // The tick count is the ratio text truncated toward zero, e.g. 2.7 becomes 2 and -2.7
            // becomes -2; it is used only when the float type is in tick mode.
            int intPriceRatio = (int)localRatio; 
            // Index 0 is ratio mode, where the ratio must lie strictly between -1 and 1: 0.5
            // passes, while 1 or -1 is rejected.
            if (rgFloatType.SelectedIndex == 0)
            {
                if (localRatio <= -1 || localRatio >= 1)
                {
                    MessageBox.Show("浮动比例取值范围是(-1~1)");
                    return;
                }
            }
            // In target mode tgtActionDirection is kept as already set; otherwise radio index 0
            // gives kSwitchOpen, 1 gives kCreditClose and any other index gives kSwitchClose.
            if (isTargetFg == false)
            {
                tgtActionDirection = rgDirection.SelectedIndex == 0 ? ApiCreditDirectionType.kSwitchOpen : (rgDirection.SelectedIndex == 1 ? ApiCreditDirectionType.kCreditClose : ApiCreditDirectionType.kSwitchClose);
            }
            int unit = 0;            
            if (tgtActionDirection == ApiCreditDirectionType.kSwitchOpen || tgtActionDirection == ApiCreditDirectionType.kCreditClose)
            {
                // Buy-side directions turn the ratio into a multiplier above 1 for a positive
                // ratio, e.g. 0.5 becomes 1.5, and use the buy trading unit.
                localRatio = 1.0 + localRatio;
                unit = sec.BuyTradingUnit;

            }
            else if (tgtActionDirection == ApiCreditDirectionType.kSwitchClose)
            {
                // The sell side mirrors the buy side: ratio 0.5 becomes multiplier 0.5, and a tick
                // count of 3 becomes -3, so a positive input moves the price the other way. The
                // sell trading unit is used.
                intPriceRatio = -1 * intPriceRatio;
                localRatio = 1.0 - localRatio;
                unit = sec.SellTradingUnit;
            }
            // For a direction outside the three above, unit stays 0. Otherwise a volume of 50
            // against a unit of 100 is rejected.
            if (tgtActionVolume < unit)
            {
                MessageBox.Show("委托数量未达到一个交易单位");
                return;
            }

            DateTime placeOrderTime = DateTime.MinValue;
            DateTime replaceOrderTime = DateTime.MinValue;
            DateTime tempReplaceOrderTime = DateTime.MinValue;
            DateTime tempCancelOrderTime = DateTime.MinValue;
            
            // The three time editors must hold DateTime values, because unboxing EditValue throws
            // on null or on any other type.
            placeOrderTime = (DateTime)tePlaceOrderTime.EditValue;
            tempReplaceOrderTime = (DateTime)teReplaceOrderTime.EditValue;
            tempCancelOrderTime = (DateTime)teFinishOrderTime.EditValue;
            // With no replacement orders the replace time is set one second before the cancel
            // time, e.g. cancel 10:17:30 gives replace 10:17:29.
            if (seReplaceCount.Value <= 0)
            {
                tempReplaceOrderTime = tempCancelOrderTime.AddSeconds(-1);
            }
            // From here replaceOrderTime and tempReplaceOrderTime are equal, and both are passed
            // to MakeupSkPosManData.
            replaceOrderTime = tempReplaceOrderTime;
            // Each time, including its date part, must not be earlier than the current moment.
            if (placeOrderTime < DateTime.Now || replaceOrderTime < DateTime.Now || tempReplaceOrderTime < DateTime.Now || tempCancelOrderTime < DateTime.Now)
            {
                MessageBox.Show("无效的执行时间");
                return;
            }

            // Market type is the default; only tab page 1 switches to limit-price type and checks
            // the price bands.
            PosManType type = PosManType.PMT_MARKET;

            double localPlaceOrderLower ;
            double localPlaceOrderUpper ;
            double localReplaceOrderLower;
            double localReplaceOrderUpper;
            // Bounds that fail to parse become 0. On tab page 0 they are sent without being
            // checked.
            double.TryParse(tePlaceOrderLower.Text, out localPlaceOrderLower);
            double.TryParse(tePlaceOrderUpper.Text, out localPlaceOrderUpper);
            double.TryParse(teReplaceOrderLower.Text, out localReplaceOrderLower);
            double.TryParse(teReplaceOrderUpper.Text, out localReplaceOrderUpper);
            if (belongTabPageID == 1)
            {
                type = PosManType.PMT_LIMITPRICE;
                // The upper bound must be positive and not below the lower bound. A lower bound of
                // 0 is allowed, and lower equal to upper passes.
                if (localPlaceOrderUpper <= 0 || localPlaceOrderLower > localPlaceOrderUpper)
                {
                    MessageBox.Show("无效的下单价格区间");
                    return;
                }
                // The replacement band is checked only when replacements are requested, matching
                // the items InitReplaceOrderConfig shows.
                if (seReplaceCount.Value > 0)
                {
                    if (localReplaceOrderUpper <= 0 || localReplaceOrderLower > localReplaceOrderUpper)
                    {
                        MessageBox.Show("无效的补单价格区间");
                        return;
                    }
                }
            }
            // In multi-node mode an order cannot be routed without a node, so a blank node id is
            // rejected.
            if (Global.IsCRTMultiNode)
            {
                if (string.IsNullOrWhiteSpace(this.CurrentNodeID))
                {
                    MessageBox.Show("无效的节点");
                    return;
                }
            }

            // Only one float value reaches the record. Ratio mode zeroes the tick count and keeps
            // the multiplier; tick mode forces the multiplier to 1.0 and keeps the signed tick
            // count, e.g. sell with 3 ticks sends -3 and 1.0.
            if (rgFloatType.SelectedIndex == 0)
            {
                intPriceRatio = 0;
            }
            else
            {
                localRatio = 1.0;
            }
            // The arguments are positional, so their order has to follow the helper's parameter
            // list. Replace interval and count are truncated to int from the spin editors.
            S12PosManData psData = spmOrderPlaceHelper.MakeupSkPosManData(
                sec.SecurityID,
                (ToraExchangeType)sec.ExchangeID,
                tgtActionDirection, tgtActionVolume,
                curType,
                tgtSmlOrdHndType, localPrice, localRatio, 
                placeOrderTime, replaceOrderTime, tempReplaceOrderTime, tempCancelOrderTime, 
                this.InvestorID, this.ShareholderID,
                intPriceRatio, localPlaceOrderLower, localPlaceOrderUpper, localReplaceOrderLower, localReplaceOrderUpper, (int)seReplaceInterval.Value, (int)seReplaceCount.Value, type);

            // Overwrites the node field with node id, a bar and the investor id, e.g. "N1|X". A
            // null node id is concatenated as empty text and gives "|X".
            psData.szNode = this.CurrentNodeID + "|" + psData.szInvestorID;

            creditSkPosManPresenter.CreateSkPosManOrder(psData);

            // Requests quotes for this one security as a pair of security id and exchange code.
            PresenterHelper.SubscribeSKStockMarket(new List<Tuple<string, char>>()
            {
                Tuple.Create(sec.SecurityID, sec.ExchangeID)
            });
        }
        /// <summary>
        /// Limit orders show the limit price and hide float type, float value and the price
        /// preview. Bid1 and ask1 show them and reset the ratio text to the zero form of the
        /// current float type. Other types show them but keep the current ratio text. The final
        /// InitPriceTp call may hide the preview again.
        /// </summary>
        private void CbePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            structs.SKPosMan_PriceType curType = getCurSelectedSPMPriceType();
            if (curType == structs.SKPosMan_PriceType.SPT_LIMIT_ORDER)
            {
                tePriceRatio.Text = rgFloatType.SelectedIndex == 0 ? "0.000" : "0";
                this.lciLmtPrice.Visibility = LayoutVisibility.Always;
                this.lciFloatType.Visibility = LayoutVisibility.Never;
                this.lciFloatValue.Visibility = LayoutVisibility.Never;

                this.lciPriceTp.Visibility = LayoutVisibility.Never;
            }
            else if (curType == structs.SKPosMan_PriceType.SPT_BID1 || curType == structs.SKPosMan_PriceType.SPT_ASK1)
            {
                tePriceRatio.Text = rgFloatType.SelectedIndex == 0 ? "0.000" : "0";
                this.lciLmtPrice.Visibility = LayoutVisibility.Never;
                // 显示浮动类型和浮动价格
                this.lciFloatType.Visibility = LayoutVisibility.Always;
                this.lciFloatValue.Visibility = LayoutVisibility.Always;

                this.lciPriceTp.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lciLmtPrice.Visibility = LayoutVisibility.Never;
                // 显示浮动类型和浮动价格
                this.lciFloatType.Visibility = LayoutVisibility.Always;
                this.lciFloatValue.Visibility = LayoutVisibility.Always;

                this.lciPriceTp.Visibility = LayoutVisibility.Always;
            }
            InitPriceTp();
        }

        /// <summary>
        /// Index 0 is the target-position mode: it relabels the volume field and shows the volume
        /// and order-handling tips. The direction item is hidden in both branches.
        /// </summary>
        private void VolumeTypeTipSet()
        {
            if (rgVolumeType.SelectedIndex == 0)
            {
                LciVolmeTip.Visibility = LayoutVisibility.Always;
                LciSKVolume.Text = "目标仓位";
                LciDirectio.Visibility = LayoutVisibility.Never;
                LciOrderHndTypeTip.Visibility = LayoutVisibility.Always;
                layoutControlItem2.Visibility = LayoutVisibility.Always;
            }
            else
            {
                LciVolmeTip.Visibility = LayoutVisibility.Never;
                LciSKVolume.Text = "数量";
                LciDirectio.Visibility = LayoutVisibility.Never;
                LciOrderHndTypeTip.Visibility = LayoutVisibility.Never;
                layoutControlItem2.Visibility = LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// spmPriceTypes must line up with the combo's items index for index. A combo with no
        /// selection gives index -1, which is outside the list.
        /// </summary>
        structs.SKPosMan_PriceType getCurSelectedSPMPriceType()
        {
            return this.spmPriceTypes[cbePriceType.SelectedIndex];
        }
        /// <summary>
        /// Changing the volume type refreshes, in order, the tips, the position label, the default
        /// times and the price preview.
        /// </summary>
        private void rgVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            VolumeTypeTipSet();
            UpdatePositionLabel();
            UpdatePosManTimeTip();
            InitPriceTp();
        }
        /// <summary>
        /// The position label depends on the radio direction only outside target mode. Times and
        /// preview are refreshed in both modes because they depend on the direction.
        /// </summary>
        private void rgDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isTargetFg == false)
            {
                UpdatePositionLabel();
            }
            
            UpdatePosManTimeTip();
            InitPriceTp();
        }
        /// <summary>
        /// Fills default execution times. Before 09:24:00 today it loads the preset values;
        /// otherwise it rounds the current time to a whole minute and places the order, replacement
        /// and finish relative to it. Without a security only the early preset is applied, and
        /// otherwise the editors are left untouched.
        /// </summary>
        public void UpdatePosManTimeTip()
        {
            bool isBuy = true;
            DateTime now = DateTime.Now;
            string curHour = now.ToString("HH:mm");
            // Parsing a time-only string yields that time on today's date, so this compares
            // against 09:24:00 today.
            bool beforeMorning = now < DateTime.Parse("09:24:00") ? true : false;
            if (LKCreditSecurity == null)
            {
                if (beforeMorning)
                {
                    this.tePlaceOrderTime.EditValue = this.orderTimeStand;
                    this.teFinishOrderTime.EditValue = this.CancelOrderTimeStand;
                    this.teReplaceOrderTime.EditValue = this.ReplaceOrderTimeStand;
                }
                return;
            }


            if (isTargetFg == false)
            {
                tgtActionDirection = rgDirection.SelectedIndex == 0 ? ApiCreditDirectionType.kSwitchOpen : (rgDirection.SelectedIndex == 1 ? ApiCreditDirectionType.kCreditClose : ApiCreditDirectionType.kSwitchClose);
            }


            // isBuy starts true, so any direction other than kSwitchClose is treated as buy.
            if (tgtActionDirection == ApiCreditDirectionType.kSwitchOpen || tgtActionDirection == ApiCreditDirectionType.kCreditClose)
            {
                isBuy = true;
            }
            else if (tgtActionDirection == ApiCreditDirectionType.kSwitchClose)
            {
                isBuy = false;
            }

            if (beforeMorning)
            {
                this.tePlaceOrderTime.EditValue = this.orderTimeStand;
                this.teFinishOrderTime.EditValue = this.CancelOrderTimeStand;
                this.teReplaceOrderTime.EditValue = this.ReplaceOrderTimeStand;
            }
            else
            {
                DateTime todayOrderTimeNow;
                // Rounds to the nearest minute: 10:15:45 gives 10:16:00, and 10:15:20 gives
                // 10:15:00.
                if (now.Second > 30)
                {
                    todayOrderTimeNow = DateTime.Parse(now.AddMinutes(1).ToString("HH:mm") + ":00");

                }
                else
                {
                    todayOrderTimeNow = DateTime.Parse(curHour + ":00");
                }
                DateTime nextMinute = todayOrderTimeNow.AddMinutes(1);
                DateTime todayFinishTimeNow, todayReplaceTimeNow;
                // From 10:16:00, buy gives place 10:17:00, replace 10:17:20 and finish 10:17:30.
                // Sell gives place 10:16:00, replace 10:16:20 and finish 10:16:30.
                if (isBuy)
                {
                    todayReplaceTimeNow = nextMinute.AddSeconds(20);
                    todayFinishTimeNow = nextMinute.AddSeconds(30);
                }
                else
                {
                    todayReplaceTimeNow = todayOrderTimeNow.AddSeconds(20);
                    todayFinishTimeNow = todayOrderTimeNow.AddSeconds(30);
                }

                this.tePlaceOrderTime.EditValue = isBuy ? nextMinute : todayOrderTimeNow;
                this.teFinishOrderTime.EditValue = todayFinishTimeNow;
                this.teReplaceOrderTime.EditValue = todayReplaceTimeNow;
            }
        }


        /// <summary>
        /// Opens the guide document under the configured server path, choosing the file by tab
        /// page. It behaves the same as lblHelp_Click.
        /// </summary>
        private void labelControl3_Click(object sender, EventArgs e)
        {
            if (belongTabPageID == 0)
            {
                Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/PosUtl.pdf");
            }
            else
            {
                Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/PosUtl2.pdf");

            }
        }

        /// <summary>
        /// Builds a text preview of the effective price and shows it in parentheses next to the
        /// price fields. The base text is the combo item's text, or the parsed limit price for
        /// limit orders. Ratio mode shows base*multiplier, and tick mode shows base plus or minus
        /// ticks times PriceTick.
        /// </summary>
        private void InitPriceTp()
        {
            if (LKCreditSecurity == null)
            {
                return;
            }

            string priceTp = string.Empty;
            string localPriceValue = (cbePriceType.SelectedItem).ToString();
            double localRatio = 0;
            double localPrice = 0;
            double.TryParse(tePriceRatio.Text, out localRatio);
            // The limit price replaces the item text, so a price that cannot be parsed previews as
            // 0.
            if (getCurSelectedSPMPriceType() == structs.SKPosMan_PriceType.SPT_LIMIT_ORDER)
            {
                double.TryParse(teLmtPrice.Text, out localPrice);
                localPriceValue = localPrice.ToString();
            }
            // Target mode reads the stored direction, and a direction outside the three handled
            // ones leaves priceTp empty, which hides the preview. Outside target mode the radio
            // index is read instead.
            if (isTargetFg)
            {
                ApiCreditDirectionType curDir = tgtActionDirection;
                if (curDir == ApiCreditDirectionType.kSwitchOpen)
                {
                    if (rgFloatType.SelectedIndex == 0)
                    {
                        if (localRatio == 0)
                        {
                            priceTp = localPriceValue ?? "";
                        }
                        else
                        {
                            // Buy side in ratio mode: ratio 0.5 on base P previews as P*1.5.
                            double localRatio2 = (1.0 + localRatio);
                            priceTp = string.Format("{0}*{1}", localPriceValue, localRatio2);
                        }
                    }
                    else
                    {
                        // Tick mode truncates the ratio to whole ticks. With PriceTick 0.05, 2
                        // ticks preview as P+0.1.
                        localRatio = (int)localRatio;
                        if (localRatio == 0)
                        {
                            priceTp = localPriceValue ?? "";
                        }
                        else if (localRatio > 0)
                        {
                            priceTp = string.Format("{0}+{1}", localPriceValue, localRatio * (double)LKCreditSecurity.PriceTick);
                        }
                        else
                        {
                            // No plus sign is written because a negative product formats with its
                            // own minus sign, e.g. -2 ticks preview as P-0.1.
                            priceTp = string.Format("{0}{1}", localPriceValue, localRatio * (double)LKCreditSecurity.PriceTick);
                        }
                    }
                }
                else if (curDir == ApiCreditDirectionType.kCreditClose)
                {
                    if (rgFloatType.SelectedIndex == 0)
                    {
                        if (localRatio == 0)
                        {
                            priceTp = localPriceValue ?? "";
                        }
                        else
                        {
                            double localRatio2 = (1.0 + localRatio);
                            priceTp = string.Format("{0}*{1}", localPriceValue, localRatio2);
                        }
                    }
                    else
                    {
                        localRatio = (int)localRatio;
                        if (localRatio == 0)
                        {
                            priceTp = localPriceValue ?? "";
                        }
                        else if (localRatio > 0)
                        {
                            priceTp = string.Format("{0}+{1}", localPriceValue, localRatio * (double)LKCreditSecurity.PriceTick); ;
                        }
                        else
                        {
                            priceTp = string.Format("{0}{1}", localPriceValue, localRatio * (double)LKCreditSecurity.PriceTick);
                        }
                    }
                }
                else if (curDir == ApiCreditDirectionType.kSwitchClose)
                {
                    if (rgFloatType.SelectedIndex == 0)
                    {
                        if (localRatio == 0)
                        {
                            priceTp = localPriceValue  ?? ""; 
                        }
                        else
                        {
                            // Sell side mirrors the multiplier: ratio 0.5 previews as P*0.5.
                            double localRatio2 = 1 - localRatio;
                            priceTp = string.Format("{0}*{1}", localPriceValue, localRatio2);
                        }                        
                    }
                    else
                    {
                        localRatio = (int)localRatio;
                        if (localRatio == 0)
                        {
                            priceTp = localPriceValue ?? "";
                        }
                        else if (localRatio > 0)
                        {
                            // Sell side reverses the sign: 2 ticks preview as P-0.1, and -2 ticks,
                            // through Math.Abs, as P+0.1.
                            priceTp = string.Format("{0}-{1}", localPriceValue, localRatio * (double)LKCreditSecurity.PriceTick);
                        }
                        else
                        {
                            priceTp = string.Format("{0}+{1}", localPriceValue, Math.Abs(localRatio) * (double)LKCreditSecurity.PriceTick);
                        }
                    }
                }
            }
            else
            {
                // Radio indexes 0 and 1 are the buy-side directions and index 2 is the sell side,
                // the same mapping DoExeInputPolicy uses.
                if (rgDirection.SelectedIndex == 0 || rgDirection.SelectedIndex == 1)
                {
                    if (rgFloatType.SelectedIndex == 0)
                    {
                        if (localRatio == 0)
                        {
                            priceTp = localPriceValue ?? "";
                        }
                        else
                        {
                            double localRatio2 = 1.0 + localRatio;
                            priceTp = string.Format("{0}*{1}", localPriceValue, localRatio2);
                        }
                    }
                    else
                    {
                        localRatio = (int)localRatio;
                        if (localRatio == 0)
                        {
                            priceTp = localPriceValue ?? "";
                        }
                        else if (localRatio > 0)
                        {
                            priceTp = string.Format("{0}+{1}", localPriceValue, localRatio * (double)LKCreditSecurity.PriceTick);
                        }
                        else
                        {
                            priceTp = string.Format("{0}{1}", localPriceValue, localRatio * (double)LKCreditSecurity.PriceTick);
                        }
                    }
                }
                else if (rgDirection.SelectedIndex == 2)
                {
                    if (rgFloatType.SelectedIndex == 0)
                    {
                        if (localRatio == 0)
                        {
                            priceTp = localPriceValue ?? "";
                        }
                        else
                        {
                            double localRatio2 = 1 - localRatio;
                            // Only this branch narrows the multiplier to float before formatting
                            // it.
                            priceTp = string.Format("{0}*{1}", localPriceValue, (float)localRatio2);
                        }
                    }
                    else
                    {
                        localRatio = (int)localRatio;
                        if (localRatio == 0)
                        {
                            priceTp = localPriceValue ?? "";
                        }
                        else if (localRatio > 0)
                        {
                            priceTp = string.Format("{0}-{1}", localPriceValue, localRatio * (double)LKCreditSecurity.PriceTick);
                        }
                        else
                        {
                            priceTp = string.Format("{0}+{1}", localPriceValue, Math.Abs(localRatio) * (double)LKCreditSecurity.PriceTick);
                        }
                    }
                }
            }
            // The preview is hidden when the float value is zero, including a tick input such as
            // 0.7 that truncates to 0.
            if (string.IsNullOrEmpty(priceTp) || localRatio == 0)
            {
                this.lciPriceTp.Visibility = LayoutVisibility.Never;
            }
            else
            {
                this.lblPriceTp.Text = "(" + priceTp + ")";
                this.lciPriceTp.Visibility = LayoutVisibility.Always;
            }
        }

        private void teLmtPrice_EditValueChanged(object sender, EventArgs e)
        {
            InitPriceTp();
        }

        private void tePriceRatio_EditValueChanged(object sender, EventArgs e)
        {
            InitPriceTp();
        }

        /// <summary>
        /// Tab page 0 hides every price-band and replacement item and forces ratio float type. Tab
        /// page 1 shows them and indents the time and float labels by three spaces. Any other id
        /// leaves the layout as it is.
        /// </summary>
        private void updateLayoutForCase()
        {
            switch (belongTabPageID)
            {
                case 0:
                    lciFloatType.Visibility = LayoutVisibility.Never;


                    lciPlaceOrderLowestPrice.Visibility = LayoutVisibility.Never;
                    lciPlaceOrderSign.Visibility = LayoutVisibility.Never;
                    lciPlaceOrderUpperPrice.Visibility = LayoutVisibility.Never;
                    lciReplaceOrderLowestPrice.Visibility = LayoutVisibility.Never;
                    lciReplaceOrderSign.Visibility = LayoutVisibility.Never;
                    lciReplaceOrderUpperPrice.Visibility = LayoutVisibility.Never;
                    lciReplaceInterval.Visibility = LayoutVisibility.Never;
                    lciReplaceCount.Visibility = LayoutVisibility.Never;
                    lciReplaceIntervalUnit.Visibility = LayoutVisibility.Never;
                    lciLine1.Visibility = LayoutVisibility.Never;
                    lciLine2.Visibility = LayoutVisibility.Never;
                    lciLine3.Visibility = LayoutVisibility.Never;
                    lciPlaceOrder.Visibility = LayoutVisibility.Never;
                    lciReplaceOrder.Visibility = LayoutVisibility.Never;

                    rgFloatType.SelectedIndex = 0;
                    lblHelp.Text = "什么是定时单？";

                    lciPlaceOrderTime.Text = "下单时间";
                    lciReplaceOrderTime.Text = "补单时间";
                    // Trimming before any padding is added keeps repeated calls from stacking
                    // leading spaces on the label.
                    lciFloatValue.Text = lciFloatValue.Text.Trim();
                    break;
                case 1:
                     lciFloatType.Visibility = LayoutVisibility.Never;

                    lciPlaceOrderLowestPrice.Visibility = LayoutVisibility.Always;
                    lciPlaceOrderSign.Visibility = LayoutVisibility.Always;
                    lciPlaceOrderUpperPrice.Visibility = LayoutVisibility.Always;
                    lciReplaceOrderLowestPrice.Visibility = LayoutVisibility.Always;
                    lciReplaceOrderSign.Visibility = LayoutVisibility.Always;
                    lciReplaceOrderUpperPrice.Visibility = LayoutVisibility.Always;
                    lciReplaceInterval.Visibility = LayoutVisibility.Always;
                    lciReplaceCount.Visibility = LayoutVisibility.Always;
                    lciReplaceIntervalUnit.Visibility = LayoutVisibility.Always;
                    lciLine1.Visibility = LayoutVisibility.Always;
                    lciLine2.Visibility = LayoutVisibility.Always;
                    lciLine3.Visibility = LayoutVisibility.Always;
                    lciPlaceOrder.Visibility = LayoutVisibility.Always;
                    lciReplaceOrder.Visibility = LayoutVisibility.Always;
                    lblHelp.Text = "什么是定时单？";
                    lciPlaceOrderTime.Text = "   下单时间";
                    lciReplaceOrderTime.Text = "   补单时间";
                    lciFloatValue.Text = "   " + lciFloatValue.Text.Trim();
                    break;
            }
        }

        /// <summary>
        /// Opens the tab page's guide file under the configured server path.
        /// </summary>
        private void lblHelp_Click(object sender, EventArgs e)
        {
            if (belongTabPageID == 0)
            {
                Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/PosUtl.pdf");
            }
            else
            {
                Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/PosUtl2.pdf");

            }
        }

        /// <summary>
        /// Switching float type relabels the value field and resets it to the zero form of the new
        /// mode, "0.000" for a ratio or "0" for ticks. The preview is then recomputed.
        /// </summary>
        private void RgFloatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgFloatType.SelectedIndex == 0)
            {
                lciFloatValue.Text = "   浮动比例";
                tePriceRatio.Text = "0.000";
            }
            else
            {
                lciFloatValue.Text = "   浮动值";
                tePriceRatio.Text = "0";
            }
            InitPriceTp();
        }
        /// <summary>
        /// 更新浮动上下限
        /// </summary>
        private void UpdatePriceRange()
        {
            // Fills the placement and replacement bands with the same bounds. The security's own
            // limit prices are used when bPriceLimit is set; otherwise it uses 10 percent either
            // side of the previous close, e.g. close 10.00 with 2 digits gives 9 and 11.
            if (LKCreditSecurity != null)
            {
                if (LKCreditSecurity.bPriceLimit)
                {
                    tePlaceOrderLower.Text = LKCreditSecurity.LowerLimitPrice.ToString();
                    tePlaceOrderUpper.Text = LKCreditSecurity.UpperLimitPrice.ToString();
                    teReplaceOrderLower.Text = LKCreditSecurity.LowerLimitPrice.ToString();
                    teReplaceOrderUpper.Text = LKCreditSecurity.UpperLimitPrice.ToString();
                }
                else
                {
                    // Rounding to the security's digits removes binary noise from multiplying by
                    // 0.9 or 1.1.
                    double lowerLimit = Math.Round(LKCreditSecurity.PreClosePrice * (1 - 0.1), LKCreditSecurity.Digits);
                    double upperLimit = Math.Round(LKCreditSecurity.PreClosePrice * (1 + 0.1), LKCreditSecurity.Digits);
                    tePlaceOrderLower.Text = lowerLimit.ToString();
                    tePlaceOrderUpper.Text = upperLimit.ToString();
                    teReplaceOrderLower.Text = lowerLimit.ToString();
                    teReplaceOrderUpper.Text = upperLimit.ToString();
                }
            }
        }

        private void SeReplaceCount_ValueChanged(object sender, EventArgs e)
        {
            InitReplaceOrderConfig();
        }

        /// <summary>
        /// The replacement time, band, interval and tip items are shown only when the count is
        /// positive. Validation in DoExeInputPolicy checks the band under the same condition.
        /// </summary>
        private void InitReplaceOrderConfig()
        {
            if (seReplaceCount.Value > 0)
            {
                lciReplaceOrderTime.Visibility = LayoutVisibility.Always;
                lciReplaceOrderLowestPrice.Visibility = LayoutVisibility.Always;
                lciReplaceOrderUpperPrice.Visibility = LayoutVisibility.Always;
                lciReplaceOrderSign.Visibility = LayoutVisibility.Always;
                lciReplacePriceRangeTip.Visibility = LayoutVisibility.Always;
                lciReplaceInterval.Visibility = LayoutVisibility.Always;
                lciReplaceIntervalUnit.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciReplaceOrderTime.Visibility = LayoutVisibility.Never;
                lciReplaceOrderLowestPrice.Visibility = LayoutVisibility.Never;
                lciReplaceOrderUpperPrice.Visibility = LayoutVisibility.Never;
                lciReplaceOrderSign.Visibility = LayoutVisibility.Never;
                lciReplacePriceRangeTip.Visibility = LayoutVisibility.Never;
                lciReplaceInterval.Visibility = LayoutVisibility.Never;
                lciReplaceIntervalUnit.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// With a security chosen the shareholder list is rebuilt from its exchange; otherwise it
        /// is rebuilt from the investor id.
        /// </summary>
        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.LKCreditSecurity != null)
            {
                UpdateShareholder(LKCreditSecurity.ExchangeID);
            }
            else
            {
                InitShareHolderByInvertId(InvestorID);
            }
        }

        private void InitInvestors()
        {
            // Loads credit investors for the C12 asset type. A null list leaves both selectors
            // unchanged.
            List<string> investors = LoginAccountManager.Default.GetInvestors(AppAssetType.C12, true);
            if (investors != null)
            {
                multiInvestor.Properties.BeginUpdate();
                multiInvestor.Properties.Items.Clear();
                multiInvestor.Properties.Items.AddRange(investors);
                multiInvestor.Properties.EndUpdate();
                multiInvestor.Text = LoginAccountManager.Default.CurrentCreditInverstorId;
                // The investor selector is shown only when there is more than one investor to
                // choose from.
                if (investors.Count > 1)
                {
                    lciMultiInvestor.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    lciMultiInvestor.Visibility = LayoutVisibility.Never;
                }
                InitShareHolderByInvertId(InvestorID);
            }
        }
        /// <summary>
        /// Replaces the shareholder choices for the given investor inside BeginUpdate and
        /// EndUpdate, then selects the first entry.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            List<string> investors = LoginAccountManager.Default.GetStockShareholder(AppAssetType.C12, inverId);
            multiShareholder.Properties.BeginUpdate();
            multiShareholder.Properties.Items.Clear();
            multiShareholder.Properties.Items.AddRange(investors);
            multiShareholder.Properties.EndUpdate();
            multiShareholder.SelectedIndex = 0;
        }
    }
}
