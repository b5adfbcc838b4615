/*
 * Builds algorithmic orders of type TWAP, TWAP+ and VWAP from this settings control, either for
 * the selected security or for every item of a named basket. The TWAP+ and VWAP click handlers
 * choose between the two paths with BasketOrder. The single-stock paths validate through
 * CheckValidation, run a chain of Yes/No prompts, fill the shared mEditingOrder field from that
 * algorithm's controls and pass it to presenter.OprtCombOrder. The basket paths build one order
 * per basket item into basketOrdersFromUI, all sharing one iCommonID, and send nothing to the
 * presenter themselves. Each path raises CloseEvent only after its checks and prompts pass. The
 * public Calc methods derive TWAP+ per-order minimum and maximum volumes from an order's target,
 * its HHmmss time window and the security's lot rules.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.CommonType;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System.Threading;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Jallazo.SharedControls;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>, IView<StockMaxOrderQueryPresenter>
    {

        /// <summary>
        /// Single-stock TWAP: validates input, asks for confirmations, builds mEditingOrder from
        /// the TWAP controls and submits it as a new order. Any declined prompt returns before
        /// submission, so neither OprtCombOrder nor CloseEvent runs.
        /// </summary>
        private void TWAPStockOrder()
        {
            string securityID;
            char exchangeId;
            char direction;
            int target;
            string invertorId, shareholderId;
            // CheckValidation supplies the security, exchange, side, total quantity and account
            // IDs through its out parameters. A false result ends the method with nothing built.
            if (CheckValidation(out securityID, out exchangeId, out direction, out target, out invertorId, out shareholderId))
            {
                // The special-risk prompt only appears for side '0', whose dialog is titled as a
                // buy confirmation, and only when the cached market data flags NeedWarnRisk. If no
                // market data is cached, md is null and the prompt is skipped.
                if (direction == '0')
                {
                    var md = PresenterHelper.FindCacheMarket(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId);
                    if (md != null && md.NeedWarnRisk)
                    {
                        var sbm = new StringBuilder();
                        sbm.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                        sbm.AppendLine("是否继续该委托？");
                        // Any answer other than Yes aborts the order.
                        if (MessageBox.Show(sbm.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }
                // Removing the colons turns text such as "09:30:00" into "093000". This six-digit
                // form is what the Calc methods later parse with the "HHmmss" pattern.
                var start = timeTWAPStart.Text.Replace(":", "");
                var end = timeTWAPEnd.Text.Replace(":", "");
                var frequence = (int)spinTWAPFreq.Value;

                // mEditingOrder is a field, so this replaces any order that was built earlier. The
                // remaining settings are filled onto it step by step before submission.
                mEditingOrder = new S05CombOrderData { szSecurityID = securityID, iExchangeID = exchangeId, iDirection = direction, iTarget = target, SuanFaMing = "TWAP", szStartTime = start, szEndTime = end, iInterTime = frequence, InvestorID = invertorId, ShareHolderID = shareholderId };
                mEditingOrder.iInterTimeType = cbeTwapInterTime.SelectedIndex;
                // The combo position is mapped to the order's price-type code through the
                // suanfaPriceType table, not used directly.
                mEditingOrder.PriceType = (char)suanfaPriceType[cbTwapPriceType.SelectedIndex];
                // Only the first two volume-type positions set Priority. Any other index leaves
                // the default from the object initializer.
                switch (cbVolumeType.SelectedIndex)
                {
                    case 0:
                        mEditingOrder.Priority = 'a';
                        break;
                    case 1:
                        mEditingOrder.Priority = 'b';
                        break;
                }
                mEditingOrder.OrderType = 'a';//定时
                mEditingOrder.VIPType = 'S';
                int index = cmbLimitPriceTypeTWAP.SelectedIndex;
                // The limit type is coded as a letter: 0 gives 'a', 1 gives 'b', 2 gives 'c' and 3
                // gives 'd'. Only the bounds that this type uses are parsed from their text boxes.
                // Double.Parse throws on empty or non-numeric text.
                switch (index)
                {
                    case 0:
                        mEditingOrder.cPriceLimitType = 'a';//无
                        break;
                    case 1:
                        mEditingOrder.cPriceLimitType = 'b';//上限
                        mEditingOrder.dPriceUpperLimit = Double.Parse(txtTWAPUPPrice.Text);
                        break;
                    case 2:
                        mEditingOrder.cPriceLimitType = 'c';//下限
                        mEditingOrder.dPriceLowerLimit = Double.Parse(txtTWAPDOWNPrice.Text);
                        break;
                    case 3:
                        mEditingOrder.cPriceLimitType = 'd';//区间
                        mEditingOrder.dPriceUpperLimit = Double.Parse(txtTWAPUPPrice.Text);
                        mEditingOrder.dPriceLowerLimit = Double.Parse(txtTWAPDOWNPrice.Text);
                        break;
                }
                // The ratio or tick settings are applied only when RadioTypeShow accepts the
                // chosen price type. Otherwise dFloatRatio and iPriceTick keep their defaults.
                if (RadioTypeShow((S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex]))
                {
                    // Position 0 means a percentage float. For example, a spinner value of 2 gives
                    // 0.02, so dFloatRatio is 1.02 and iPriceTick is 0. Any other position treats
                    // the same spinner as a tick count, for example 2 ticks with a ratio of 1.0.
                    if (cmbTwapRadioType.SelectedIndex == 0)
                    {
                        var radio = (double)spTWAPRatio.Value / 100.0;
                        mEditingOrder.dFloatRatio = 1 + radio;
                        mEditingOrder.iPriceTick = 0;
                    }
                    else
                    {
                        mEditingOrder.iPriceTick = (int)spTWAPRatio.Value;
                        mEditingOrder.dFloatRatio = 1.0;
                    }
                }
                int minVolume = 0;
                // The minimum volume is read only when the check combo is at position 1. Text that
                // TryParse rejects leaves minVolume at 0, the same value as when the minimum is
                // off.
                if (cbe_TWAP_CheckMinVol.SelectedIndex == 1)
                {
                    int.TryParse(txt_TWAP_MinVol.Text, out minVolume);
                }
                mEditingOrder.iVolumeMin = minVolume;
                mEditingOrder.cAllocateType = 'a';
                // Position 0 of the retry combo stores -1. Any other position stores the spinner
                // count, for example 3.
                int erroNum = cmbTwapTryErroType.SelectedIndex == 0 ? -1 : (int)spTWAPErroNum.Value;
                mEditingOrder.iErrorNumber = erroNum;
                string message;
                // When the odd-lot sell check reports something, its message is shown. Only an
                // explicit No aborts the order.
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(invertorId, securityID, exchangeId, target, direction, out message))
                {
                    var sb = new StringBuilder();
                    sb.AppendLine(message);
                    sb.AppendLine("是否要继续?");
                    if (MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        return;
                    }
                }
                // This extra prompt warns that the algorithm may cancel orders often and incur
                // fees. It is shown only when PresenterHelper flags the order, and No aborts.
                if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                {
                    if (MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        return;
                    }
                }
                // The status is set to 'P' just before the order goes to the presenter as a new
                // operation. CloseEvent is raised only after that call returns.
                mEditingOrder.iStatus = 'P';
                presenter.OprtCombOrder(mEditingOrder, SKOperationType.New, true);
                CloseEvent?.Invoke();
            }
        }

        /// <summary>
        /// Basket TWAP builds one order for each item of the selected basket into
        /// basketOrdersFromUI. It shows no risk, odd-lot or cancel-fee prompts and does not call
        /// the presenter.
        /// </summary>
        private void TWAPBasketOrder()
        {
            int directionId;
            // CheckBasketValidation returns the trading side as an int, which is cast to char for
            // each order.
            if (CheckBasketValidation(out directionId))
            {
                var start = timeTWAPStart.Text.Replace(":", "");
                var startTime = timeTWAPStart.Time;
                var endTime = timeTWAPEnd.Time;
                // Each item's iTimeDelay is computed from the initial delay spinner plus the
                // per-batch step spinner.
                int timeDelay_start = (int)spanTwapDelay.Value;
                int timeDelay = (int)spanTwapDelayBatch.Value;
                int endTimeDelay = (int)spTwapEndTimeDelay.Value;
                var end = timeTWAPEnd.Text.Replace(":", "");
                var frequence = (int)spinTWAPFreq.Value;
                // With several investors available, the investor combo's text is required.
                // Otherwise the logged-in stock investor is used. The result is stored in the
                // InvestorsID field and becomes both the investor and shareholder ID of every
                // item.
                if (this.continsMoreInverst)
                {
                    InvestorsID = this.cmbInvestors.Text;
                    if (string.IsNullOrEmpty(InvestorsID))
                    {
                        ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    InvestorsID = Global.LoginedStockInvestorID;
                }

                var limitPriceType = cmbLimitPriceTypeTWAP.SelectedIndex;
                double PriceLowerLimit = 0.0, PriceUpperLimit = 0.0;
                // For limit position 0 both bounds stay 0.0. For an interval (position 3) the
                // whole basket is rejected before any item is built if the upper bound is below
                // the lower bound, for example 9.5 below 10.0.
                switch (limitPriceType)
                {
                    case 1:
                        PriceUpperLimit = Double.Parse(txtTWAPUPPrice.Text);
                        break;
                    case 2:
                        PriceLowerLimit = Double.Parse(txtTWAPDOWNPrice.Text);
                        break;
                    case 3:
                        PriceUpperLimit = Double.Parse(txtTWAPUPPrice.Text);
                        PriceLowerLimit = Double.Parse(txtTWAPDOWNPrice.Text);
                        if (PriceUpperLimit < PriceLowerLimit)
                        {
                            this.ShowErrMsg("区间上限应大于区间下限");
                            return;
                        }
                        break;
                }

                // One time-based ID is taken per submission and stamped on every order of this
                // basket through iCommonID.
                int iCommonID = (int)(TimeToIDUtility.NextTimeID());
                int delayCnt = 0;

                GBasketData basket;
                // An unknown basket name adds no orders, but CloseEvent is still raised below.
                if (this.basketSrc.TryGetValue(this.TgtBasketName, out basket))
                {
                    // Each item reassigns mEditingOrder, so after the loop the field holds the
                    // last item's order. Every built order is kept in basketOrdersFromUI.
                    basket.BasketItems.ForEach(item =>
                    {
                        // delayCnt++ staggers the items. With an initial delay of 5 and a step of
                        // 3, the first three items get delays of 5, 8 and 11.
                        mEditingOrder = new S05CombOrderData { szSecurityID = item.SecurityID, iExchangeID = item.ExchangeID, iDirection = (char)directionId, iTarget = item.Quantity, SuanFaMing = "TWAP", szStartTime = start, szEndTime = end, iInterTime = frequence, PriceLowerLimit = PriceLowerLimit, PriceUpperLimit = PriceUpperLimit, InvestorID = this.InvestorsID, ShareHolderID = InvestorsID, iTimeDelay = timeDelay_start + (delayCnt++ * timeDelay), iCommonID = iCommonID };
                        mEditingOrder.iInterTimeType = cbeTwapInterTime.SelectedIndex;
                        mEditingOrder.PriceType = (char)suanfaPriceType[cbTwapPriceType.SelectedIndex];
                        switch (cbVolumeType.SelectedIndex)
                        {
                            case 0:
                                mEditingOrder.Priority = 'a';
                                break;
                            case 1:
                                mEditingOrder.Priority = 'b';
                                break;
                        }
                        mEditingOrder.OrderType = 'a';
                        mEditingOrder.VIPType = 'S';

                        // Adding 97 turns limit positions 0 to 3 into 'a' to 'd', the same codes
                        // the single-stock switch assigns explicitly.
                        mEditingOrder.cPriceLimitType = (char)(limitPriceType + 97);
                        mEditingOrder.iNumberofTimes = (int)spTWAPErroNum.Value;
                        mEditingOrder.iIntervalType = cbeTwapInterTime.SelectedIndex;
                        // iNumberofTimes always holds the spinner value. iNumberofTimesType is -1
                        // when retry combo position 0 is chosen, and the spinner value otherwise.
                        mEditingOrder.iNumberofTimesType = cmbTwapTryErroType.SelectedIndex == 0 ? -1 : (int)spTWAPErroNum.Value;

                        int minVolume = 0;
                        if (cbe_TWAP_CheckMinVol.SelectedIndex == 1)
                        {
                            int.TryParse(this.txt_TWAP_MinVol.Text, out minVolume);
                        }
                        mEditingOrder.iVolumeMin = minVolume;
                        this.basketOrdersFromUI.Add(mEditingOrder);
                    });
                }
                CloseEvent?.Invoke();
            }
        }

        /// <summary>
        /// Submit handler for TWAP+, which routes to the basket or single-stock builder according
        /// to BasketOrder.
        /// </summary>
        private void PlaceTWAPAddOrderBtn_Click(object sender, EventArgs e)
        {
            if (this.BasketOrder)
            {
                // Basket submission starts on a background thread and is marshalled back to the UI
                // thread. A single-stock order stays on the calling UI thread because it shows
                // message boxes and invokes CloseEvent.
                var t = new Thread(new ThreadStart(this.TWAPAddBasketOrder));
                t.IsBackground = true;
                t.Start();
            }
            else
            {
                this.TWAPAddStockOrder();
            }
        }

        /// <summary>
        /// Single-stock TWAP+: this is TWAP with explicit per-order minimum and maximum volumes.
        /// Both volumes are checked against each other and against the total before any order is
        /// built.
        /// </summary>
        private void TWAPAddStockOrder()
        {
            string securityID;
            char exchangeId;
            char direction;
            int target;
            string invertorId, shareholderId;

            if (CheckValidation(out securityID, out exchangeId, out direction, out target, out invertorId, out shareholderId))
            {
                string minVol, maxVol;
                minVol = this.teTwapAddMinVol.Text;

                // Empty text stops with a prompt. Non-numeric text passes this check, and TryParse
                // then leaves the value at 0.
                if (string.IsNullOrEmpty(minVol))
                {
                    System.Windows.Forms.MessageBox.Show("请输入单笔最小委托量");
                    return;
                }
                int minVolume;
                int maxVolume;
                int.TryParse(minVol, out minVolume);

                // The volume checks run in a fixed order: min ≤ total, max entered, min ≤ max, max
                // ≤ total. For example, with a total of 1000, min 200 and max 1500, only the last
                // check fails.
                if (minVolume > target)
                {
                    System.Windows.Forms.MessageBox.Show("单笔最小委托量应小于总委托量");
                    return;
                }

                maxVol = this.teTwapAddMaxVol.Text;
                if (string.IsNullOrEmpty(maxVol))
                {
                    System.Windows.Forms.MessageBox.Show("请输入单笔最大委托量");
                    return;
                }

                int.TryParse(maxVol, out maxVolume);

                if (minVolume > maxVolume)
                {
                    System.Windows.Forms.MessageBox.Show("单笔最小委托量应小于单笔最大委托量");
                    return;
                }

                if (maxVolume > target)
                {
                    System.Windows.Forms.MessageBox.Show("单笔最大委托量应小于总委托量");
                    return;
                }
                if (direction == '0')
                {
                    var md = PresenterHelper.FindCacheMarket(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId);
                    if (md != null && md.NeedWarnRisk)
                    {
                        var sbm = new StringBuilder();
                        sbm.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                        sbm.AppendLine("是否继续该委托？");
                        if (MessageBox.Show(sbm.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }
                var start = this.timeTWAPAddStart.Text.Replace(":", "");
                var end = this.timeTWAPAddEnd.Text.Replace(":", "");
                var frequence = (int)spinTWAPAddFreq.Value;

                // The algorithm name "TWAP+" distinguishes these orders from plain TWAP. The start
                // and end strings come from the TWAP+ time controls, not the TWAP ones.
                this.mEditingOrder = new S05CombOrderData { szSecurityID = securityID, iExchangeID = exchangeId, iDirection = direction, iTarget = target, SuanFaMing = "TWAP+", szStartTime = start, szEndTime = end, iInterTime = frequence, InvestorID = invertorId, ShareHolderID = shareholderId };
                this.mEditingOrder.iInterTimeType = cbeTwapAddInterTime.SelectedIndex;
                this.mEditingOrder.iMinVolume = minVolume;
                this.mEditingOrder.iMaxVolume = maxVolume;
                mEditingOrder.PriceType = (char)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                mEditingOrder.OrderType = 'a';//定时
                mEditingOrder.VIPType = 'S';

                // Volume-type position 0 gives 'a'. Every other position gives 'b', unlike the
                // TWAP switch, which leaves other positions unset.
                mEditingOrder.Priority = this.cbTwapAddVolumeType.SelectedIndex == 0 ? 'a' : 'b';

                var limitPriceType = this.cmbLimitPriceTypeTWAPAdd.SelectedIndex;
                // Same letter coding of the price-limit type as TWAP, but read from the TWAP+
                // combo and text boxes.
                switch (limitPriceType)
                {
                    case 0:
                        mEditingOrder.cPriceLimitType = 'a';//无
                        break;
                    case 1:
                        mEditingOrder.cPriceLimitType = 'b';//上限
                        mEditingOrder.dPriceUpperLimit = Double.Parse(this.txtTWAPAddUPPrice.Text);
                        break;
                    case 2:
                        mEditingOrder.cPriceLimitType = 'c';//下限
                        mEditingOrder.dPriceLowerLimit = Double.Parse(this.txtTWAPAddDOWNPrice.Text);
                        break;
                    case 3:
                        mEditingOrder.cPriceLimitType = 'd';//区间
                        mEditingOrder.dPriceUpperLimit = Double.Parse(this.txtTWAPAddUPPrice.Text);
                        mEditingOrder.dPriceLowerLimit = Double.Parse(this.txtTWAPAddDOWNPrice.Text);
                        break;
                }

                // The ratio is applied unconditionally here: position 0 is a percentage (3 becomes
                // 1.03), and any other position is a tick count with a ratio of 1.0.
                if (cmbTwapAddRadioType.SelectedIndex == 0)
                {
                    var radio = (double)spTWAPAddRatio.Value / 100.0;
                    mEditingOrder.dFloatRatio = 1 + radio;
                    mEditingOrder.iPriceTick = 0;
                }
                else
                {
                    mEditingOrder.iPriceTick = (int)spTWAPAddRatio.Value;

                    mEditingOrder.dFloatRatio = 1.0;
                }
                mEditingOrder.cAllocateType = (char)0;
                // Leftover-volume combo position 1 gives cFinalOrder 'a'. Any other position gives
                // 'b'.
                mEditingOrder.cFinalOrder = cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b';                
                // This stores the same volume-type combo index that CalcAutoTWAPAddMinAndMaxVol
                // switches on.
                mEditingOrder.TwapAddAutoVolIndex = cbeTWAPAddVolumeType.SelectedIndex;


                // The remaining rounds are computed from the security, the TWAP+ window and the
                // interval. If every round sent only the minimum and that would not reach the
                // total, the user is asked whether to continue. For example, 10 rounds × 100 =
                // 1000, which is less than a total of 2000, so the prompt appears. Zero rounds
                // skips the prompt.
                var rounds = Jallazo.BizAdapter.Mvp.PresenterHelper.CalculateLeftRounds(this.mTargetSecurity, (DateTime)this.timeTWAPAddStart.EditValue, (DateTime)this.timeTWAPAddEnd.EditValue, frequence);
                if (rounds > 0 && rounds * minVolume < target)
                {
                    var datest = MessageBox.Show("最小和最大数量分布可能会导致在时间片内无法完成对应的数量，是否要继续？", "操作提示", MessageBoxButtons.YesNo);
                    if (datest == DialogResult.No)
                    {
                        return;
                    }
                }
                string message;
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(invertorId, securityID, exchangeId, target, direction, out message))
                {
                    var sb = new StringBuilder();
                    sb.AppendLine(message);
                    sb.AppendLine("是否要继续?");
                    if (MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        return;
                    }
                }
                // The status is set before the cancel-fee check here, and OprtCombOrder runs only
                // if that prompt is not declined.
                mEditingOrder.iStatus = 'P';
                if (Jallazo.BizAdapter.Mvp.PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                {
                    if (MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        return;
                    }
                }
                presenter.OprtCombOrder(mEditingOrder, SKOperationType.New, true);

                CloseEvent?.Invoke();
            }
        }

        /// <summary>
        /// Basket TWAP+ builds one order per basket item, like TWAPBasketOrder, but from the TWAP+
        /// controls and without the minimum-volume setting.
        /// </summary>
        private void TWAPAddBasketOrder()
        {
            // Control.Invoke is synchronous, so the background thread waits while this method
            // reruns on the UI thread. The return stops the background thread from also running
            // the body.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(this.TWAPAddBasketOrder));
                return;
            }
            int directionId;
            if (CheckBasketValidation(out directionId))
            {
                var start = timeTWAPAddStart.Text.Replace(":", "");
                var end = timeTWAPAddEnd.Text.Replace(":", "");
                var frequence = (int)spinTWAPAddFreq.Value;
                var startTime = timeTWAPAddStart.Time;
                var endTime = timeTWAPAddEnd.Time;
                int timeDelay_start = (int)spTwapAddDelay.Value;
                int timeDelay = (int)spTwapAddDelayBatch.Value;
                int endTimeDelay = (int)spTwapAddEndTimeDelay.Value;
                if (this.continsMoreInverst)
                {
                    InvestorsID = this.cmbInvestors.Text;
                    if (string.IsNullOrEmpty(InvestorsID))
                    {
                        ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    InvestorsID = Global.LoginedStockInvestorID;
                }

                var limitPriceType = cmbLimitPriceTypeTWAPAdd.SelectedIndex;
                double PriceLowerLimit = 0.0, PriceUpperLimit = 0.0;
                // The bounds are parsed from the TWAP+ text boxes. An inverted interval rejects
                // the whole basket before iCommonID is drawn.
                switch (limitPriceType)
                {
                    case 1:
                        PriceUpperLimit = Double.Parse(txtTWAPAddUPPrice.Text);
                        break;
                    case 2:
                        PriceLowerLimit = Double.Parse(txtTWAPAddDOWNPrice.Text);
                        break;
                    case 3:
                        PriceLowerLimit = Double.Parse(txtTWAPAddDOWNPrice.Text);
                        PriceUpperLimit = Double.Parse(txtTWAPAddUPPrice.Text);
                        if (PriceUpperLimit < PriceLowerLimit)
                        {
                            this.ShowErrMsg("区间上限应大于区间下限");
                            return;
                        }
                        break;
                }

                int iCommonID = (int)(TimeToIDUtility.NextTimeID());
                int delayCnt = 0;

                GBasketData basket;
                // A missing basket name adds nothing, yet CloseEvent still fires.
                if (this.basketSrc.TryGetValue(this.TgtBasketName, out basket))
                {
                    basket.BasketItems.ForEach(item =>
                    {
                        // Each item's delay increases by the batch step, as in basket TWAP. All
                        // items share iCommonID and the InvestorsID field for both account IDs.
                        mEditingOrder = new S05CombOrderData { szSecurityID = item.SecurityID, iExchangeID = item.ExchangeID, iDirection = (char)directionId, iTarget = item.Quantity, SuanFaMing = "TWAP+", szStartTime = start, szEndTime = end, iInterTime = frequence, PriceLowerLimit = PriceLowerLimit, PriceUpperLimit = PriceUpperLimit, InvestorID = this.InvestorsID, ShareHolderID = InvestorsID, iTimeDelay = timeDelay_start + (delayCnt++ * timeDelay), iCommonID = iCommonID };
                        mEditingOrder.iInterTimeType = cbeTwapAddInterTime.SelectedIndex;
                        mEditingOrder.PriceType = (char)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                        mEditingOrder.OrderType = 'a';
                        mEditingOrder.VIPType = 'S';

                        switch (this.cbTwapAddVolumeType.SelectedIndex)
                        {
                            case 0:
                                mEditingOrder.Priority = 'a';
                                break;
                            case 1:
                                mEditingOrder.Priority = 'b';
                                break;
                        }

                        // Limit positions 0 to 3 become the letters 'a' to 'd'.
                        mEditingOrder.cPriceLimitType = (char)(limitPriceType + 97);
                        mEditingOrder.iNumberofTimes = (int)spTWAPAddErroNum.Value;
                        mEditingOrder.iIntervalType = cbeTwapAddInterTime.SelectedIndex;
                        // The retry count is always stored. The type field is -1 when retry combo
                        // position 0 is chosen.
                        mEditingOrder.iNumberofTimesType = cmbTwapAddTryErroType.SelectedIndex == 0 ? -1 : (int)spTWAPAddErroNum.Value;

                        this.basketOrdersFromUI.Add(mEditingOrder);
                    });
                }
                CloseEvent?.Invoke();
            }
        }

        /// <summary>
        /// Returns TWAP+ per-order volumes in one of three modes chosen by the live volume-type
        /// combo. It starts from 100 and 200, which remain the result when the index is out of
        /// range or, in mode 0, when the security is not found.
        /// </summary>
        public void CalcAutoTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol,out int maxVol) {
            minVol = 100;
            maxVol = 200;
            var calculatingType = this.cbeTWAPAddVolumeType.SelectedIndex;
            switch (calculatingType)
            {
                case 0:
                    // The security is looked up by the security ID joined with the exchange ID by
                    // a dot. In mode 0 a null result leaves the defaults and leftRounds at 0.
                    var security = Jallazo.BizAdapter.Mvp.PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);
                    int lefQuntity = gData.iTarget;
                    int leftRounds = 0;
                    if (security != null)
                    {
                        // The starting point is the smallest tradable quantity from
                        // PresenterHelper as the minimum, with twice that as the maximum.
                        var minHandleQuantity = Jallazo.BizAdapter.Mvp.PresenterHelper.CalcMinOrderVolumeForMinTrade(security);
                        minVol = minHandleQuantity;
                        maxVol = 2 * minHandleQuantity;

                        // ParseExact needs exactly six digits in "HHmmss" form, as produced by the
                        // submit methods that strip colons. Any other text throws FormatException.
                        System.IFormatProvider format = new System.Globalization.CultureInfo("zh-CN", true);
                        var startTimegg = DateTime.ParseExact(gData.szStartTime, "HHmmss", format);
                        var endTimegg = DateTime.ParseExact(gData.szEndTime, "HHmmss", format);
                        leftRounds = Jallazo.BizAdapter.Mvp.PresenterHelper.CalculateLeftRounds(security, startTimegg, endTimegg, gData.iInterTime);

                        if (lefQuntity > 0 && leftRounds > 0)
                        {
                            // The per-round share uses integer division first, is scaled by 1.5
                            // and is then rounded down to the buy unit. For example, 10000 / 20 =
                            // 500, × 1.5 = 750, which rounds down to 700 with a 100 unit. It is
                            // raised to the security's minimum buy volume if smaller.
                            var highLeftVolume = (int)(lefQuntity / leftRounds * 1.5 / security.OrderBuyUnit) * security.OrderBuyUnit;
                            if (highLeftVolume < security.MinLimitOrderBuyVolume)
                            {
                                highLeftVolume = security.MinLimitOrderBuyVolume;
                            }
                            maxVol = Math.Max(maxVol, highLeftVolume);

                            // The minimum is half the maximum, rounded down to the unit. For
                            // example, 700 × 0.5 = 350 becomes 300. It is kept at no less than the
                            // minimum buy volume and the starting minimum.
                            var lowerLeftVolume = (int)(maxVol * 0.5 / security.OrderBuyUnit) * security.OrderBuyUnit;
                            if (lowerLeftVolume < security.MinLimitOrderBuyVolume)
                            {
                                lowerLeftVolume = security.MinLimitOrderBuyVolume;
                            }
                            minVol = Math.Max(minVol, lowerLeftVolume);
                        }

                        // Both values are capped at the target. For a target of 150, minimum and
                        // maximum both become at most 150.
                        if (minVol > lefQuntity)
                        {
                            minVol = lefQuntity;
                        }

                        if (maxVol > lefQuntity)
                        {
                            maxVol = lefQuntity;
                        }
                    }
                    // This checks whether a third of the rounds at the average volume would
                    // already exceed the target. The average uses integer division. For example, a
                    // target of 1000 over 30 rounds gives 100 and 200, and 10 × 150 = 1500 > 1000,
                    // so mode 0 falls back to the V2 calculation. With 10000 over 20 rounds the
                    // check gives 3333, so the values stay at 300 and 700.
                    if ((leftRounds / 3.0) * ((minVol + maxVol) / 2) > lefQuntity)
                    {
                        CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                        break;
                    }
                    break;
                // Mode 1 uses the 1.5× share calculation alone. Mode 2 uses V2 directly. Both end
                // the method after the call.
                case 1:
                    CalcCHDTWAPAddMinAndMaxVol(gData, out minVol, out maxVol);
                    return;
                case 2:
                    CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// V2 sizes the minimum as the per-round share rounded up to the buy unit, with the maximum
        /// at twice that. The security is dereferenced without a null check, and the starting
        /// values are 100 and 200.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVolV2(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int minHandleQuantity = 100;
            minVol = minHandleQuantity;
            maxVol = 2 * minHandleQuantity;
            var security = Jallazo.BizAdapter.Mvp.PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);
            System.IFormatProvider format = new System.Globalization.CultureInfo("zh-CN", true);
            var startTimegg = DateTime.ParseExact(gData.szStartTime, "HHmmss", format);
            var endTimegg = DateTime.ParseExact(gData.szEndTime, "HHmmss", format);
            int leftroundsD = Jallazo.BizAdapter.Mvp.PresenterHelper.CalculateLeftRounds(security, startTimegg, endTimegg, gData.iInterTime);
            var lefQuntity = gData.iTarget;
            if (lefQuntity > 0 && leftroundsD > 0)
            {
                // The share is rounded down to whole buy units. If the exact share has any
                // remainder against the unit, one more unit is added. For example, 1000 / 30
                // rounds is 33, which rounds to 0 units, and 33.3 % 100 > 0 raises it to 100. For
                // 10000 / 20 = 500 there is no remainder, so it stays 500.
                var minVolCHD = (int)lefQuntity / leftroundsD / security.OrderBuyUnit * security.OrderBuyUnit;
                if (((double)lefQuntity / (double)leftroundsD % security.OrderBuyUnit) > 0.0)
                {
                    minVolCHD += security.OrderBuyUnit;
                }
                // The result is raised to the security's minimum buy volume when it is smaller.
                if (minVolCHD < security.MinLimitOrderBuyVolume)
                {
                    minVolCHD = security.MinLimitOrderBuyVolume;
                }
                minVol = minVolCHD;
                // If the minimum times the rounds covers the target, the maximum doubles it: 100
                // gives 200, and 500 gives 1000. Otherwise the computed volume becomes the maximum
                // and the minimum drops to the minimum buy volume.
                if (minVol * leftroundsD < lefQuntity)
                {
                    maxVol = minVol;
                    minVol = security.MinLimitOrderBuyVolume;
                }
                else
                {
                    maxVol = 2 * minVol;
                }
            }

            // Both values are capped at the target even when no rounds or target were available.
            // In that case the capped values are the 100 and 200 defaults.
            if (minVol > lefQuntity)
            {
                minVol = lefQuntity;
            }

            if (maxVol > lefQuntity)
            {
                maxVol = lefQuntity;
            }
        }

        /// <summary>
        /// This is the same 1.5× share calculation as mode 0 of CalcAutoTWAPAddMinAndMaxVol,
        /// without its fallback to V2. If the security is not found, it returns 100 and 200.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int minHandleQuantity = 100;
            minVol = minHandleQuantity;
            maxVol = 2 * minHandleQuantity;
            var security = Jallazo.BizAdapter.Mvp.PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);
            if (security != null)
            {
                minHandleQuantity = global::Jallazo.BizAdapter.Mvp.PresenterHelper.CalcMinOrderVolumeForMinTrade(security);
                minVol = minHandleQuantity;
                maxVol = 2 * minHandleQuantity;

                System.IFormatProvider format = new System.Globalization.CultureInfo("zh-CN", true);
                var startTimegg = DateTime.ParseExact(gData.szStartTime, "HHmmss", format);
                var endTimegg = DateTime.ParseExact(gData.szEndTime, "HHmmss", format);
                var leftroundsD = Jallazo.BizAdapter.Mvp.PresenterHelper.CalculateLeftRounds(security, startTimegg, endTimegg, gData.iInterTime);
                var lefQuntity = gData.iTarget;
                if (lefQuntity > 0 && leftroundsD > 0)
                {
                    // Integer division comes before the 1.5 scale and the rounding down to the buy
                    // unit. For example, 3000 / 10 = 300, × 1.5 = 450, which becomes 400 with a
                    // 100 unit.
                    var highLeftVolumeCHD = (int)(lefQuntity / leftroundsD * 1.5 / security.OrderBuyUnit) * security.OrderBuyUnit;
                    if (highLeftVolumeCHD < security.MinLimitOrderBuyVolume)
                    {
                        highLeftVolumeCHD = security.MinLimitOrderBuyVolume;
                    }
                    maxVol = Math.Max(maxVol, highLeftVolumeCHD);

                    // The minimum is half the maximum rounded down to the unit, for example 400
                    // gives 200. It is floored at the minimum buy volume and at the minimum
                    // tradable quantity.
                    var lowerLeftVolumeCHD = (int)(maxVol * 0.5 / security.OrderBuyUnit) * security.OrderBuyUnit;
                    if (lowerLeftVolumeCHD < security.MinLimitOrderBuyVolume)
                    {
                        lowerLeftVolumeCHD = security.MinLimitOrderBuyVolume;
                    }
                    minVol = Math.Max(minVol, lowerLeftVolumeCHD);
                }

                // The final caps make neither volume exceed the order's target.
                if (minVol > lefQuntity)
                {
                    minVol = lefQuntity;
                }

                if (maxVol > lefQuntity)
                {
                    maxVol = lefQuntity;
                }
            }
        }

        private void PlaceVWAPOrderBtn_Click(object sender, EventArgs e)
        {
            if (this.BasketOrder)
            {
                // Basket orders, like single orders, run on the UI thread.
                this.VWAPBasketOrder();
            }
            else
            {
                this.VWAPStcokOrder();
            }
        }

        /// <summary>
        /// Single-stock VWAP: checks the time settings first, then follows the TWAP flow with the
        /// VWAP controls and an added date range, and submits without an odd-lot prompt.
        /// </summary>
        private void VWAPStcokOrder()
        {
            // A failed time check returns before any validation or prompt.
            if (!CheckTime())
            {
                return;
            }
            string securityID;
            char exchangeId;
            char direction;
            int target;
            string invertorId, shareholderId;

            if (CheckValidation(out securityID, out exchangeId, out direction, out target, out invertorId, out shareholderId))
            {
                if (direction == '0')
                {
                    var md = PresenterHelper.FindCacheMarket(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId);
                    if (md != null && md.NeedWarnRisk)
                    {
                        var sbm = new StringBuilder();
                        sbm.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                        sbm.AppendLine("是否继续该委托？");
                        if (MessageBox.Show(sbm.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }
                var start = timeVWAPStart.Text.Replace(":", "");
                var end = timeVWAPEnd.Text.Replace(":", "");
                var frequence = (int)spinVWAPFreq.Value;
                // The date editors' values are cast to DateTime and formatted as eight-digit
                // year-month-day strings. The raw DateTime values are also kept on the order in
                // szStartDateTemp and szEndDateTmep.
                var startDate = ((DateTime)dateVWAPStart.EditValue).ToString("yyyyMMdd");
                var endDate = ((DateTime)dateVWAPEnd.EditValue).ToString("yyyyMMdd");

                mEditingOrder = new S05CombOrderData { szSecurityID = securityID, iExchangeID = exchangeId, iDirection = direction, iTarget = target, SuanFaMing = "VWAP", szStartTime = start, szEndTime = end, iInterTime = frequence, szStartDate = startDate, szEndDate = endDate, InvestorID = invertorId, ShareHolderID = shareholderId, szStartDateTemp = (DateTime)dateVWAPStart.EditValue, szEndDateTmep = (DateTime)dateVWAPEnd.EditValue };
                mEditingOrder.iInterTimeType = cbeVwapInterTime.SelectedIndex;
                mEditingOrder.PriceType = (char)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                switch (cbVWAPVolumeType.SelectedIndex)
                {
                    case 0:
                        mEditingOrder.Priority = 'a';
                        break;
                    case 1:
                        mEditingOrder.Priority = 'b';
                        break;
                }
                mEditingOrder.OrderType = 'b';//变速
                mEditingOrder.VIPType = 'S';
                int index = cmbLimitPriceTypeVWAP.SelectedIndex;
                switch (index)
                {
                    case 0:
                        mEditingOrder.cPriceLimitType = 'a';//无
                        break;
                    case 1:
                        mEditingOrder.cPriceLimitType = 'b';//上限
                        mEditingOrder.dPriceUpperLimit = Double.Parse(txtVWAPUPPrice.Text);
                        break;
                    case 2:
                        mEditingOrder.cPriceLimitType = 'c';//下限
                        mEditingOrder.dPriceLowerLimit = Double.Parse(txtVWAPDOWNPrice.Text);
                        break;
                    case 3:
                        mEditingOrder.cPriceLimitType = 'd';//区间
                        mEditingOrder.dPriceUpperLimit = Double.Parse(txtVWAPUPPrice.Text);
                        mEditingOrder.dPriceLowerLimit = Double.Parse(txtVWAPDOWNPrice.Text);
                        break;
                }
                // The VWAP ratio always applies: position 0 is a percentage (1.5 gives 1.015), and
                // any other position is a tick count with a ratio of 1.0.
                if (cmbVwapRadioType.SelectedIndex == 0)
                {
                    var radio = (double)spVWAPRatio.Value / 100.0;
                    mEditingOrder.dFloatRatio = 1 + radio;
                    mEditingOrder.iPriceTick = 0;
                }
                else
                {
                    mEditingOrder.iPriceTick = (int)spVWAPRatio.Value;

                    mEditingOrder.dFloatRatio = 1.0;
                }
                mEditingOrder.cAllocateType = 'a';
                // Retry position 0 gives -1. Any other position gives the VWAP spinner count.
                int erroNum = cmbVwapTryErroType.SelectedIndex == 0 ? -1 : (int)spVWAPErroNum.Value;
                mEditingOrder.iErrorNumber = erroNum;

                mEditingOrder.iStatus = 'P';
                int minVolume = 0;
                // The minimum volume is read only at position 1. Unparsable text leaves it at 0.
                if (cbe_VWAP_CheckMinVol.SelectedIndex == 1)
                {
                    int.TryParse(txt_VWAP_MinVol.Text, out minVolume);
                }
                mEditingOrder.iVolumeMin = minVolume;
                // Only a No to the cancel-fee prompt stops submission. Otherwise the order goes to
                // the presenter and CloseEvent is raised.
                if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                {
                    if (MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        return;
                    }
                }
                presenter.OprtCombOrder(mEditingOrder, SKOperationType.New, true);
                CloseEvent?.Invoke();
            }
        }

    }
}
