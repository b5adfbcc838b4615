/*
 * Turns the settings form's editor values into time-sliced algorithmic order requests for the
 * TWAP, TWAP_ADD and VWAP algorithms. Single-security methods validate through CheckValidation and
 * ask for whichever risk, odd-lot and cancel-fee confirmations apply. They then build one
 * S05CombOrderData in the shared mEditingOrder field and pass it to presenter.OprtCombOrder.
 * Basket methods validate through CheckBasketValidation and queue one order per basket item with
 * LocalOrderManager, all under a single command ID. The click handlers choose between the two
 * paths by BasketOrder, and the form closes through CloseEvent once orders are handed on. The
 * CalcAutoTWAPAddMinAndMaxVol family derives per-slice minimum and maximum volumes for a TWAP_ADD
 * order from the security's trading units, the order's target and its round count.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Google.Protobuf.Reflection;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.structs;
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm :
        XtraUserControl,
        IS05EditView<S05Presenter>,
        IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        #region 成员函数

        /// <summary>
        /// Single-security TWAP submission. Every early return leaves the form open and sends
        /// nothing; only the path that reaches OprtCombOrder closes the form.
        /// </summary>
        private void TWAPStockOrder()
        {
            string szSecurityID;
            char cExchangeID;
            char cDirection;
            int iTarget;
            string szInvestorID;
            string szShareHolderID;
            // CheckValidation fills the security, exchange, direction, target volume, investor and
            // shareholder from the form; when it returns false nothing else in this method runs.
            if (this.CheckValidation(out szSecurityID, out cExchangeID, out cDirection, out iTarget, out szInvestorID, out szShareHolderID))
            {
                // Direction '0' is the side whose dialog below is titled as a buy confirmation.
                // For it the cached market entry of mTargetSecurity is looked up, and a
                // NeedWarnRisk flag requires an explicit Yes before going on. A missing cache
                // entry skips the prompt.
                if (cDirection == '0')
                {
                    AppMarketData appMarketData = PresenterHelper.FindCacheMarket(this.mTargetSecurity.SecurityId, this.mTargetSecurity.ExchangeId, true);
                    if (appMarketData != null && appMarketData.NeedWarnRisk)
                    {
                        StringBuilder stringBuilder = new StringBuilder();
                        stringBuilder.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                        stringBuilder.AppendLine("是否继续该委托？");
                        // Any answer other than Yes cancels the submission without closing the
                        // form.
                        if (System.Windows.Forms.MessageBox.Show(stringBuilder.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }
                // Removing the colons turns editor text such as 09:30:00 into 093000, the HHmmss
                // shape that the volume calculation methods later parse with ParseExact.
                string szStartTime = this.timeTWAPStart.Text.Replace(":", "");
                string szEndTime = this.timeTWAPEnd.Text.Replace(":", "");
                // The frequency spinner is truncated to an int; the unit it counts in is chosen
                // separately by cbeTwapInterTime and stored as iInterTimeType.
                int iInterTime = (int)this.spinTWAPFreq.Value;
                // A fresh order object replaces mEditingOrder. szNode joins the current node ID
                // and the investor with a vertical bar, so node A and investor B give A|B.
                this.mEditingOrder = new S05CombOrderData
                {
                    szSecurityID = szSecurityID,
                    iExchangeID = cExchangeID,
                    iDirection = cDirection,
                    iTarget = iTarget,
                    SuanFaMing = enumS05Algorithm.TWAP.ToString(),
                    szStartTime = szStartTime,
                    szEndTime = szEndTime,
                    iInterTime = iInterTime,
                    InvestorID = szInvestorID,
                    ShareHolderID = szShareHolderID,
                    szNode = CurrentNodeID + "|" + szInvestorID
                };
                this.mEditingOrder.iInterTimeType = this.cbeTwapInterTime.SelectedIndex;
                // suanfaPriceType maps combo positions to S05OrderPriceType values. An unselected
                // combo (index -1) falls back to entry 0, and the enum value is stored on the
                // order as a char.
                this.mEditingOrder.PriceType = (char)(S05OrderPriceType)this.suanfaPriceType[this.cbTwapPriceType.SelectedIndex == -1 ? 0 : this.cbTwapPriceType.SelectedIndex];
                // Only indexes 0 and 1 set Priority; any other selection leaves the value the new
                // object was created with.
                switch (this.cbVolumeType.SelectedIndex)
                {
                    case 0:
                        this.mEditingOrder.Priority = '0';
                        break;
                    case 1:
                        this.mEditingOrder.Priority = '1';
                        break;
                }
                // The TWAP paths write OrderType '0'; the VWAP path writes '1'.
                this.mEditingOrder.OrderType = '0';
                this.mEditingOrder.VIPType = 'S';
                // The limit type code mirrors the combo index: 0 sets no bound, 1 the upper bound
                // only, 2 the lower only, 3 both. Each price box the type needs must parse as a
                // double, otherwise an error is shown and nothing is submitted.
                int selectedIndex = this.cmbLimitPriceTypeTWAP.SelectedIndex;
                switch (selectedIndex)
                {
                    case 0:
                        this.mEditingOrder.cPriceLimitType = '0';
                        break;
                    case 1:
                        this.mEditingOrder.cPriceLimitType = '1';
                        if (!double.TryParse(this.txtTWAPUPPrice.Text, out var upPrice1)) { ShowErrMsg("无效价格"); return; }
                        this.mEditingOrder.dPriceUpperLimit = upPrice1;
                        break;
                    case 2:
                        this.mEditingOrder.cPriceLimitType = '2';
                        if (!double.TryParse(this.txtTWAPDOWNPrice.Text, out var downPrice2)) { ShowErrMsg("无效价格"); return; }
                        this.mEditingOrder.dPriceLowerLimit = downPrice2;
                        break;
                    case 3:
                        this.mEditingOrder.cPriceLimitType = '3';
                        // Both boxes are tested with a short-circuit or, so an unparsable upper
                        // price stops before the lower box is read.
                        if (!double.TryParse(this.txtTWAPUPPrice.Text, out var upPrice3) || !double.TryParse(this.txtTWAPDOWNPrice.Text, out var downPrice3)) { ShowErrMsg("无效价格"); return; }
                        this.mEditingOrder.dPriceUpperLimit = upPrice3;
                        this.mEditingOrder.dPriceLowerLimit = downPrice3;
                        break;
                }
                // The ratio or tick offset is only written when RadioTypeShow accepts the chosen
                // price type, with the same -1 fallback as above; otherwise both fields keep the
                // values the new object started with.
                if (RadioTypeShow((S05OrderPriceType)this.suanfaPriceType[this.cbTwapPriceType.SelectedIndex == -1 ? 0 : this.cbTwapPriceType.SelectedIndex]))
                {
                    if (this.cmbTwapRadioType.SelectedIndex == 0)
                    {
                        // Ratio mode turns a percentage into a multiplier and zeroes the tick: 0.5
                        // in the spinner gives 1.005, and -1 gives 0.99.
                        this.mEditingOrder.dFloatRatio = 1.0 + (double)this.spTWAPRatio.Value / 100.0;
                        this.mEditingOrder.iPriceTick = 0;
                    }
                    else
                    {
                        // Tick mode stores the spinner as a whole tick count and sets the
                        // multiplier to the neutral 1.0, so only one of the two offsets differs
                        // from neutral.
                        this.mEditingOrder.iPriceTick = (int)this.spTWAPRatio.Value;
                        this.mEditingOrder.dFloatRatio = 1.0;
                    }
                }
                // The per-order minimum volume is only read when the check combo sits at index 1;
                // otherwise, or when the text is not an integer, iVolumeMin is 0.
                int iVolumeMin = 0;
                if (this.cbe_TWAP_CheckMinVol.SelectedIndex == 1)
                {
                    int.TryParse(this.txt_TWAP_MinVol.Text, out iVolumeMin);
                }
                this.mEditingOrder.iVolumeMin = iVolumeMin;
                this.mEditingOrder.cAllocateType = '0';
                // Index 0 of the retry combo is stored as -1; any other index takes the retry
                // count from the spinner.
                int iErrorNumber = (this.cmbTwapTryErroType.SelectedIndex == 0) ? -1 : ((int)this.spTWAPErroNum.Value);
                this.mEditingOrder.iErrorNumber = iErrorNumber;
                string oddLotMessage;
                // The odd-lot check reports through oddLotMessage. When it returns true the
                // message is shown with a Yes/No question, and only No stops the order.
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(szInvestorID, szSecurityID, cExchangeID, iTarget, cDirection, out oddLotMessage, ""))
                {
                    StringBuilder stringBuilder2 = new StringBuilder();
                    stringBuilder2.AppendLine(oddLotMessage);
                    stringBuilder2.AppendLine("是否要继续?");
                    if (System.Windows.Forms.MessageBox.Show(stringBuilder2.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        return;
                    }
                }
                // Because of the &&, the cancel-fee prompt only appears when
                // WaringCancleOderCntRunS05ComberOrder returns true for the built order; answering
                // No returns without sending.
                if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(this.mEditingOrder) && System.Windows.Forms.MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    return;
                }
                // eStatus, held by the form, becomes the order's status just before it is sent.
                this.mEditingOrder.iStatus = eStatus;
                // The presenter receives the order as an add operation. CloseEvent is raised only
                // afterwards, and only when a handler is attached.
                this.presenter.OprtCombOrder(this.mEditingOrder, SKOperationType.eAdd,true);
                this.CloseEvent?.Invoke();
            }
        }

        /// <summary>
        /// Basket TWAP submission: one order per basket item, all built from the same editor values
        /// and queued with LocalOrderManager instead of the presenter. No risk, odd-lot or
        /// cancel-fee prompt is shown on this path.
        /// </summary>
        private void TWAPBasketOrder()
        {
            // Basket orders carry an empty shareholder ID; CheckBasketValidation returns only a
            // direction.
            string ShareholderID = string.Empty;
            char directionId;
            if (CheckBasketValidation(out directionId))
            {
                string startTime = this.timeTWAPStart.Text.Replace(":", "");
                DateTime startTM = timeTWAPStart.Time;
                DateTime endTM = timeTWAPEnd.Time;
                // The two delay spinners are truncated to ints and later stored on every item
                // together with its position in the basket.
                int timeDelay = (int)spanTwapDelay.Value;
                int timeDelayBatch = (int)spanTwapDelayBatch.Value;
                int endTimeDelay = (int)spTwapEndTimeDelay.Value;
                string endTime = this.timeTWAPEnd.Text.Replace(":", "");
                int orderFreq = (int)this.spinTWAPFreq.Value;
                string InvestorsID = "";
                // When several investors are available, the combo's text must be non-empty;
                // otherwise the logged-in stock investor is used.
                if (this.continsMoreInverst)
                {
                    InvestorsID = this.cmbInvestors.Text;
                    if (string.IsNullOrEmpty(InvestorsID))
                    {
                        this.ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    InvestorsID = Global.LoginedStockInvestorID;
                }
                // The limit prices are parsed once, before the loop, so a bad price stops the
                // whole basket before any item is queued.
                int limitPriceType = cmbLimitPriceTypeTWAP.SelectedIndex;
                // A bound that the selected type does not need stays at 0.0.
                double _PriceLowerLimit = 0.0, _PriceUpperLimit = 0.0;
                switch (limitPriceType)
                {
                    case 1:
                        if (!double.TryParse(txtTWAPUPPrice.Text, out _PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 2:
                        if (!double.TryParse(txtTWAPDOWNPrice.Text, out _PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 3:
                        if (!double.TryParse(txtTWAPUPPrice.Text, out _PriceUpperLimit) || !double.TryParse(txtTWAPDOWNPrice.Text, out _PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        // The both-bounds case also checks their order: an upper bound of 10.0
                        // with a lower bound of 10.5 is refused.
                        if (_PriceUpperLimit < _PriceLowerLimit)
                        {
                            ShowErrMsg("区间上限应大于区间下限");
                            return;
                        }
                        break;
                }
                // One time-based ID is taken for the whole basket and stamped on every item as
                // iCommand, which groups the items under one command.
                var icommondId = TimeToIDUtility.NextTimeID();
                // If TgtBasketName is not a key of basketSrc, no item is queued, yet the form
                // still closes below.
                if (this.basketSrc.TryGetValue(this.TgtBasketName, out GBasketData gData))
                {
                    // delayCnt counts items in list order: the first item gets 0, the second 1,
                    // and so on.
                    int delayCnt = 0;
                    gData.BasketItems.ForEach(gItem =>
                    {
                        // mEditingOrder is reassigned for every item, so after the loop it holds
                        // the last item's order. The exchange char comes from GetExchangeId and
                        // the target from the item's own Volume.
                        this.mEditingOrder = new S05CombOrderData
                        {
                            SuanFaMing = enumS05Algorithm.TWAP.ToString(),
                            szSecurityID = gItem.StockID,
                            iExchangeID = GetExchangeId(gItem.ExchangeID),
                            iDirection = (char)directionId,
                            iTarget = gItem.Volume,
                            szStartTime = startTime,
                            szEndTime = endTime,
                            iInterTime = orderFreq,
                            InvestorID = InvestorsID,
                            ShareHolderID = ShareholderID,
                            szNode = this.CurrentNodeID + "|" + InvestorsID
                        };
                        this.mEditingOrder.iInterTimeType = this.cbeTwapInterTime.SelectedIndex;
                        // Price type, priority, limits, offsets and retry settings are read from
                        // the same editors as the single-stock TWAP path, so every item in the
                        // basket shares them.
                        this.mEditingOrder.PriceType = (char)(S05OrderPriceType)this.suanfaPriceType[this.cbTwapPriceType.SelectedIndex];
                        this.mEditingOrder.OrderType = '0';
                        switch (this.cbVolumeType.SelectedIndex)
                        {
                            case 0:
                                this.mEditingOrder.Priority = '0';
                                break;
                            case 1:
                                this.mEditingOrder.Priority = '1';
                                break;
                        }
                        // The switch records the type code; the bound values themselves are
                        // written again after it.
                        switch (limitPriceType)
                        {
                            case 0:
                                this.mEditingOrder.cPriceLimitType = '0';
                                break;
                            case 1:
                                this.mEditingOrder.cPriceLimitType = '1';
                                this.mEditingOrder.dPriceUpperLimit = _PriceUpperLimit;
                                break;
                            case 2:
                                this.mEditingOrder.cPriceLimitType = '2';
                                this.mEditingOrder.dPriceLowerLimit = _PriceLowerLimit;
                                break;
                            case 3:
                                this.mEditingOrder.cPriceLimitType = '3';
                                this.mEditingOrder.dPriceUpperLimit = _PriceUpperLimit;
                                this.mEditingOrder.dPriceLowerLimit = _PriceLowerLimit;
                                break;
                        }
                        // This is the same ratio-or-tick choice as the single-stock path: 2 in the
                        // spinner gives a multiplier of 1.02 in ratio mode, or 2 ticks in tick
                        // mode.
                        if (RadioTypeShow((S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex]))
                        {
                            if (cmbTwapRadioType.SelectedIndex == 0)
                            {
                                double ratio = (double)spTWAPRatio.Value / 100;
                                this.mEditingOrder.dFloatRatio = 1 + ratio;
                                this.mEditingOrder.iPriceTick = 0;
                            }
                            else
                            {
                                this.mEditingOrder.iPriceTick = (int)spTWAPRatio.Value;
                                this.mEditingOrder.dFloatRatio = 1;
                            }
                        }
                        int iVolumeMin = 0;
                        if (this.cbe_TWAP_CheckMinVol.SelectedIndex == 1)
                        {
                            int.TryParse(this.txt_TWAP_MinVol.Text, out iVolumeMin);
                        }
                        this.mEditingOrder.iVolumeMin = iVolumeMin;
                        this.mEditingOrder.cAllocateType = '0';
                        int iErrorNumber = (this.cmbTwapTryErroType.SelectedIndex == 0) ? -1 : ((int)this.spTWAPErroNum.Value);
                        this.mEditingOrder.iErrorNumber = iErrorNumber;
                        this.mEditingOrder.iStatus = eStatus;
                        this.mEditingOrder.iCommand = icommondId;
                        // Both bounds are assigned for every type, so a bound the type does not
                        // use holds the 0.0 it was initialized with.
                        this.mEditingOrder.dPriceLowerLimit = _PriceLowerLimit;
                        this.mEditingOrder.dPriceUpperLimit = _PriceUpperLimit;
                        // delayCount, TimeDelay and TimeDelayBatch together give each item its
                        // place in the basket and the configured delays.
                        this.mEditingOrder.delayCount = delayCnt;
                        this.mEditingOrder.TimeDelay = timeDelay;
                        this.mEditingOrder.TimeDelayBatch = timeDelayBatch;
                        // The counter advances before the hand-off, so the next item gets the next
                        // position.
                        delayCnt++;
                        // Each item is handed to LocalOrderManager inside the loop, in basket
                        // order.
                        LocalOrderManager.Instance.AddS05ComberOrder(this.mEditingOrder, true);
                    });
                }
                // The form closes whenever basket validation passed, including when the basket
                // lookup found nothing.
                this.CloseEvent?.Invoke();
            }
        }
        #endregion

        #region twapadd
        /// <summary>
        /// Basket orders also run on the UI thread, since they read the editors and close the form.
        /// Single orders stay on the UI thread, where their confirmation dialogs are shown.
        /// </summary>
        private void PlaceTWAPAddOrderBtn_Click(object sender, EventArgs e)
        {
            if (this.BasketOrder)
            {
                TWAPAddBasketOrder();
            }
            else
            {
                TWAPAddStockOrder();
            }
        }

        /// <summary>
        /// Single-security TWAP_ADD submission. On top of the TWAP fields, it carries a per-slice
        /// minimum and maximum volume that the user types in and that are checked against the total
        /// before anything else.
        /// </summary>
        private void TWAPAddStockOrder()
        {
            string szSecurityID;
            char cExchangeID;
            char cDirection;
            int iTarget;
            string szInvestorID;
            string szShareHolderID;
            if (this.CheckValidation(out szSecurityID, out cExchangeID, out cDirection, out iTarget, out szInvestorID, out szShareHolderID))
            {
                // An empty box is refused outright, but text that is not an integer parses to 0
                // and goes through the later checks as 0.
                string minvol = teTwapAddMinVol.Text;
                if (string.IsNullOrEmpty(minvol))
                {
                    MessageBox.Show("请输入单笔最小委托量");
                    return;
                }
                int iMinVol;
                int.TryParse(minvol, out iMinVol);

                // The volume rules are checked in this order: min ≤ target, then min ≤ max, then
                // max ≤ target. With target 1000, min 200 and max 500 all pass; min 600 with max
                // 500 fails the second check. Equal values pass, since each test is a strict
                // greater-than.
                if (iMinVol > iTarget)
                {
                    MessageBox.Show("单笔最小委托量应小于总委托量");
                    return;
                }
                string maxvol = teTwapAddMaxVol.Text;
                if (string.IsNullOrEmpty(maxvol))
                {
                    MessageBox.Show("请输入单笔最大委托量");
                    return;
                }
                int iMaxVol;
                int.TryParse(maxvol, out iMaxVol);
                if (iMinVol > iMaxVol)
                {
                    MessageBox.Show("单笔最小委托量应小于单笔最大委托量");
                    return;
                }
                if (iMaxVol > iTarget)
                {
                    MessageBox.Show("单笔最大委托量应小于总委托量");
                    return;
                }
                // This is the same buy-side risk prompt as in TWAPStockOrder, placed after the
                // volume checks so that bad volumes are reported first.
                if (cDirection == '0')
                {
                    AppMarketData appMarketData = PresenterHelper.FindCacheMarket(this.mTargetSecurity.SecurityId, this.mTargetSecurity.ExchangeId, true);
                    if (appMarketData != null && appMarketData.NeedWarnRisk)
                    {
                        StringBuilder stringBuilder = new StringBuilder();
                        stringBuilder.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                        stringBuilder.AppendLine("是否继续该委托？");
                        if (System.Windows.Forms.MessageBox.Show(stringBuilder.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }
                // TWAP_ADD has its own start, end and frequency editors, separate from the TWAP
                // ones.
                string szStartTime = this.timeTWAPAddStart.Text.Replace(":", "");
                string szEndTime = this.timeTWAPAddEnd.Text.Replace(":", "");
                int iInterTime = (int)this.spinTWAPAddFreq.Value;
                this.mEditingOrder = new S05CombOrderData
                {
                    szSecurityID = szSecurityID,
                    iExchangeID = cExchangeID,
                    iDirection = cDirection,
                    iTarget = iTarget,
                    SuanFaMing = enumS05Algorithm.TWAP_ADD.ToString(),
                    szStartTime = szStartTime,
                    szEndTime = szEndTime,
                    iInterTime = iInterTime,
                    InvestorID = szInvestorID,
                    ShareHolderID = szShareHolderID,
                    szNode = CurrentNodeID + "|" + szInvestorID
                };
                this.mEditingOrder.iInterTimeType = this.cbeTwapAddInterTime.SelectedIndex;
                // The validated volumes go into iMinVolume and iMaxVolume, fields distinct from
                // the iVolumeMin that the TWAP and VWAP paths use.
                this.mEditingOrder.iMinVolume = iMinVol;
                this.mEditingOrder.iMaxVolume = iMaxVol;
                this.mEditingOrder.PriceType = (char)(S05OrderPriceType)this.suanfaPriceType[this.cbTwapAddPriceType.SelectedIndex];
                this.mEditingOrder.OrderType = '0';
                this.mEditingOrder.VIPType = 'S';
                // Priority is '0' for index 0 and '1' for every other index, including -1.
                this.mEditingOrder.Priority = (cbTwapAddVolumeType.SelectedIndex == 0) ? '0' : '1';
                int selectedIndex = this.cmbLimitPriceTypeTWAPAdd.SelectedIndex;
                switch (selectedIndex)
                {
                    case 0:
                        this.mEditingOrder.cPriceLimitType = '0';
                        break;
                    case 1:
                        this.mEditingOrder.cPriceLimitType = '1';
                        if (!double.TryParse(this.txtTWAPAddUPPrice.Text, out var upPrice1)) { ShowErrMsg("无效价格"); return; }
                        this.mEditingOrder.dPriceUpperLimit = upPrice1;
                        break;
                    case 2:
                        this.mEditingOrder.cPriceLimitType = '2';
                        if (!double.TryParse(this.txtTWAPAddDOWNPrice.Text, out var downPrice2)) { ShowErrMsg("无效价格"); return; }
                        this.mEditingOrder.dPriceLowerLimit = downPrice2;
                        break;
                    case 3:
                        this.mEditingOrder.cPriceLimitType = '3';
                        if (!double.TryParse(this.txtTWAPAddUPPrice.Text, out var upPrice3) || !double.TryParse(this.txtTWAPAddDOWNPrice.Text, out var downPrice3)) { ShowErrMsg("无效价格"); return; }
                        this.mEditingOrder.dPriceUpperLimit = upPrice3;
                        this.mEditingOrder.dPriceLowerLimit = downPrice3;
                        break;
                }
                // Here the ratio or tick offset is written for every price type, not only those
                // RadioTypeShow accepts.
                if (this.cmbTwapAddRadioType.SelectedIndex == 0)
                {
                    this.mEditingOrder.dFloatRatio = 1.0 + (double)this.spTWAPAddRatio.Value / 100.0;
                    this.mEditingOrder.iPriceTick = 0;
                }
                else
                {
                    this.mEditingOrder.iPriceTick = (int)this.spTWAPAddRatio.Value;
                    this.mEditingOrder.dFloatRatio = 1.0;
                }
                // The allocation type is the null char here, while the TWAP and VWAP paths write
                // '0'.
                this.mEditingOrder.cAllocateType = '\0';
                // The combo maps inversely into cFinalOrder: index 1 gives '0', and every other
                // index gives '1'.
                this.mEditingOrder.cFinalOrder = (cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? '0' : '1');
                // The auto-volume combo index is recorded on the order;
                // CalcAutoTWAPAddMinAndMaxVol switches on the same combo.
                this.mEditingOrder.TwapAddAutoVolIndex = cbeTWAPAddVolumeType.SelectedIndex;
                // EditValue is cast straight to DateTime, so both time editors must hold a value
                // here. The count returned for this security, time range and frequency is used as
                // the number of rounds below.
                int leftCount = PresenterHelper.CalculateLeftRounds(mTargetSecurity, (DateTime)timeTWAPAddStart.EditValue, (DateTime)timeTWAPAddEnd.EditValue, iInterTime);
                // If even the minimum volume on every round cannot reach the target, the user is
                // warned and may stop: 10 rounds at min 200 cover only 2000 of a 3000 target. A
                // count of zero or less skips the warning.
                if (leftCount > 0 && leftCount * iMinVol < iTarget)
                {
                    if (MessageBox.Show("最小和最大数量分布可能会导致在时间片内无法完成对应的数量，是否要继续？", "操作提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
                string oddLotMessage;
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(szInvestorID, szSecurityID, cExchangeID, iTarget, cDirection, out oddLotMessage, ""))
                {
                    StringBuilder stringBuilder2 = new StringBuilder();
                    stringBuilder2.AppendLine(oddLotMessage);
                    stringBuilder2.AppendLine("是否要继续?");
                    if (System.Windows.Forms.MessageBox.Show(stringBuilder2.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        return;
                    }
                }
                // Here the status is set before the cancel-fee check, so the helper receives an
                // order that already has it.
                this.mEditingOrder.iStatus = eStatus;
                if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(this.mEditingOrder) && System.Windows.Forms.MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    return;
                }
                // Only after all prompts are passed is the order sent as an add and the form
                // closed.
                this.presenter.OprtCombOrder(this.mEditingOrder, SKOperationType.eAdd,true);
                this.CloseEvent?.Invoke();
            }
        }

        /// <summary>
        /// Basket TWAP_ADD submission, following TWAPBasketOrder but reading the TWAP_ADD editors.
        /// The typed per-slice min and max volumes of the single path are not read here; each item
        /// carries TwapAddAutoVolIndex instead.
        /// </summary>
        private void TWAPAddBasketOrder()
        {
            string ShareholderID = string.Empty;
            char directionId;
            if (CheckBasketValidation(out directionId))
            {
                // Times come from the TWAP_ADD editors and lose their colons, as in the other
                // paths.
                string startTime = this.timeTWAPAddStart.Text.Replace(":", "");
                string endTime = this.timeTWAPAddEnd.Text.Replace(":", "");
                int orderFreq = (int)this.spinTWAPAddFreq.Value;
                DateTime startTM = timeTWAPAddStart.Time;
                DateTime endTM = timeTWAPAddEnd.Time;
                int timeDelay = (int)spTwapAddDelay.Value;
                int timeDelayBatch = (int)spTwapAddDelayBatch.Value;
                int endTimeDelay = (int)spTwapAddEndTimeDelay.Value;
                string InvestorsID = "";
                if (this.continsMoreInverst)
                {
                    InvestorsID = this.cmbInvestors.Text;
                    if (string.IsNullOrEmpty(InvestorsID))
                    {
                        this.ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    InvestorsID = Global.LoginedStockInvestorID;
                }
                // Limit prices are parsed and checked once for all items, as in TWAPBasketOrder;
                // in the both-bounds case the lower box is parsed first here.
                int limitPriceType = cmbLimitPriceTypeTWAPAdd.SelectedIndex;
                double _PriceLowerLimit = 0.0, _PriceUpperLimit = 0.0;
                switch (limitPriceType)
                {
                    case 1:
                        if (!double.TryParse(txtTWAPAddUPPrice.Text, out _PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 2:
                        if (!double.TryParse(txtTWAPAddDOWNPrice.Text, out _PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 3:
                        if (!double.TryParse(txtTWAPAddDOWNPrice.Text, out _PriceLowerLimit) || !double.TryParse(txtTWAPAddUPPrice.Text, out _PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        if (_PriceUpperLimit < _PriceLowerLimit)
                        {
                            ShowErrMsg("区间上限应大于区间下限");
                            return;
                        }
                        break;
                }
                // One shared command ID and a running delayCnt tie the items together in the same
                // way as in the TWAP basket.
                var icommondId = TimeToIDUtility.NextTimeID();
                if (this.basketSrc.TryGetValue(this.TgtBasketName, out GBasketData gData))
                {
                    int delayCnt = 0;
                    gData.BasketItems.ForEach(gItem =>
                    {
                        // Each item gets its own order object, which is assigned to mEditingOrder
                        // before being queued.
                        this.mEditingOrder = new S05CombOrderData
                        {
                            SuanFaMing = enumS05Algorithm.TWAP_ADD.ToString(),
                            szSecurityID = gItem.StockID,
                            iExchangeID = GetExchangeId(gItem.ExchangeID),
                            iDirection = (char)directionId,
                            iTarget = gItem.Volume,
                            szStartTime = startTime,
                            szEndTime = endTime,
                            iInterTime = orderFreq,
                            InvestorID = InvestorsID,
                            ShareHolderID = ShareholderID,
                            szNode = CurrentNodeID + "|" + InvestorsID
                        };
                        this.mEditingOrder.iInterTimeType = this.cbeTwapAddInterTime.SelectedIndex;
                        this.mEditingOrder.PriceType = (char)(S05OrderPriceType)this.suanfaPriceType[this.cbTwapAddPriceType.SelectedIndex];
                        this.mEditingOrder.OrderType = '0';
                        switch (limitPriceType)
                        {
                            case 0:
                                this.mEditingOrder.cPriceLimitType = '0';
                                break;
                            case 1:
                                this.mEditingOrder.cPriceLimitType = '1';
                                this.mEditingOrder.dPriceUpperLimit = _PriceUpperLimit;
                                break;
                            case 2:
                                this.mEditingOrder.cPriceLimitType = '2';
                                this.mEditingOrder.dPriceLowerLimit = _PriceLowerLimit;
                                break;
                            case 3:
                                this.mEditingOrder.cPriceLimitType = '3';
                                this.mEditingOrder.dPriceUpperLimit = _PriceUpperLimit;
                                this.mEditingOrder.dPriceLowerLimit = _PriceLowerLimit;
                                break;
                        }
                        // The ratio or tick offset applies to every item whatever its price type,
                        // as in TWAPAddStockOrder.
                        if (this.cmbTwapAddRadioType.SelectedIndex == 0)
                        {
                            this.mEditingOrder.dFloatRatio = 1.0 + (double)this.spTWAPAddRatio.Value / 100.0;
                            this.mEditingOrder.iPriceTick = 0;
                        }
                        else
                        {
                            this.mEditingOrder.iPriceTick = (int)this.spTWAPAddRatio.Value;
                            this.mEditingOrder.dFloatRatio = 1.0;
                        }
                        this.mEditingOrder.cAllocateType = '\0';
                        // This uses the same inverse mapping as the single path: index 1 of the
                        // leftover-volume combo gives '0'.
                        this.mEditingOrder.cFinalOrder = (cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? '0' : '1');
                        this.mEditingOrder.Priority = (cbTwapAddVolumeType.SelectedIndex == 0) ? '0' : '1';
                        //auto vol type
                        this.mEditingOrder.TwapAddAutoVolIndex = cbeTWAPAddVolumeType.SelectedIndex;
                        this.mEditingOrder.iStatus = eStatus;
                        this.mEditingOrder.iCommand = icommondId;
                        this.mEditingOrder.dPriceLowerLimit = _PriceLowerLimit;
                        this.mEditingOrder.dPriceUpperLimit = _PriceUpperLimit;
                        // The item's position in the basket, starting at 0, is stored with the two
                        // delay values.
                        this.mEditingOrder.delayCount = delayCnt;
                        this.mEditingOrder.TimeDelay = timeDelay;
                        this.mEditingOrder.TimeDelayBatch = timeDelayBatch;

                        delayCnt++;
                        // Items are queued one at a time in basket order, each with the shared
                        // command ID.
                        LocalOrderManager.Instance.AddS05ComberOrder(this.mEditingOrder, true);
                    });
                }
                // The form closes even when the basket lookup found nothing.
                this.CloseEvent?.Invoke();
            }
        }

        /// <summary>
        /// Derives per-slice volume bounds for a TWAP_ADD order from the auto-volume combo. Index 0
        /// computes them here, index 1 delegates to CalcCHDTWAPAddMinAndMaxVol, and index 2
        /// delegates to the V2 method. Any other index, including -1, returns the defaults 100 and
        /// 200.
        /// </summary>
        public void CalcAutoTWAPAddMinAndMaxVol(S05CombOrderData gData,out int minVol,out int maxVol)
        {
            minVol = 100;
            maxVol = 200;
            switch (cbeTWAPAddVolumeType.SelectedIndex)
            {
                // The security is looked up by the key security ID, dot, exchange ID. If it is not
                // found, the defaults stay and leftCnt stays 0, which keeps the check at the end
                // from switching to V2 for a positive target.
                case 0:
                    //最小单元
                    var appIns = PresenterHelper.FindSecurity($"{gData.szSecurityID}.{gData.ExchangeID}");
                    var target = gData.iTarget;
                    int leftCnt = 0;
                    if (appIns != null)
                    {
                        // The starting pair is the helper's minimum order volume and twice that.
                        var min = PresenterHelper.CalcMinOrderVolumeForMinTrade(appIns);
                        minVol = min; maxVol = min * 2;
                        // The stored HHmmss strings are parsed back into times with a zh-CN
                        // culture; a string of any other shape makes ParseExact throw a
                        // FormatException.
                        var ci = new CultureInfo("zh-CN", true);
                        var sDt = System.DateTime.ParseExact(gData.szStartTime, @"HHmmss", ci);
                        var eDt = System.DateTime.ParseExact(gData.szEndTime, @"HHmmss", ci);
                        leftCnt = PresenterHelper.CalculateLeftRounds(appIns, sDt, eDt, gData.iInterTime);
                        if (target > 0 && leftCnt > 0)
                        {
                            // The upper bound is the whole-number share per round, times 1.5,
                            // floored to a whole buy unit and raised to at least the minimum limit
                            // volume. With target 10000, 20 rounds and unit 100: 10000/20 = 500,
                            // ×1.5 = 750, floored to 700. The integer division happens before the
                            // 1.5 scaling.
                            var maxCal = (int)(target / leftCnt * 1.5 / appIns.OrderBuyUnit) * appIns.OrderBuyUnit;
                            if (maxCal < appIns.MinLimitOrderBuyVolume)
                            {
                                maxCal = appIns.MinLimitOrderBuyVolume;
                            }
                            maxVol = Math.Max(maxVol, maxCal);
                            // The lower bound is half the chosen maximum, floored to a unit and
                            // raised to the minimum limit volume: 700 gives 350, floored to 300.
                            // Math.Max then keeps the larger of this and the starting value.
                            var minCal = (int)((double)maxVol * 0.5 / appIns.OrderBuyUnit) * appIns.OrderBuyUnit;
                            if (minCal < appIns.MinLimitOrderBuyVolume)
                            {
                                minCal = appIns.MinLimitOrderBuyVolume;
                            }
                            minVol = Math.Max(minVol, minCal);
                        }
                        // Neither bound may exceed the total: with a target of 50, both are cut to
                        // 50.
                        if (minVol > target)
                        {
                            minVol = target;
                        }
                        if (maxVol > target)
                        {
                            maxVol = target;
                        }
                    }
                    //自动策略需要判断最小单元最大单元，以免出现随机数量少于算法限制
                    if ((double)leftCnt/3*((minVol+maxVol)/2)>target)
                    {
                        // The test divides the rounds by 3 and multiplies by the integer average
                        // of min and max. In the example of 10000 over 20 rounds, 20/3 × 500 ≈
                        // 3333 is below the target, so the values above stay. Only when the
                        // product exceeds the target are both bounds replaced by the V2 result.
                        CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                    }
                    break;
                case 1:
                    // Index 1 uses the same 1.5 spread rule as index 0, but without the final
                    // switch to V2.
                    CalcCHDTWAPAddMinAndMaxVol(gData, out minVol,out maxVol);
                    break;
                case 2:
                    //减少手数机制
                    CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                    break;
            }
        }
        /// <summary>
        /// Sizes each slice near the even share of the target: the per-round share is rounded up to
        /// a whole buy unit, then used as the minimum with twice it as the maximum. When the target
        /// or the round count is not positive, the defaults 100 and 200 are kept, then capped at
        /// the target.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVolV2(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int sigleLimit = 100;
            minVol = sigleLimit;
            maxVol = 2 * sigleLimit;
            var security = PresenterHelper.FindSecurity($"{gData.szSecurityID}.{gData.ExchangeID}");
            var ci = new CultureInfo("zh-CN", true);
            var sDt = System.DateTime.ParseExact(gData.szStartTime, @"HHmmss", ci);
            var eDt = System.DateTime.ParseExact(gData.szEndTime, @"HHmmss", ci);
            // The round count comes from the order's own start time, end time and interval, parsed
            // from their HHmmss strings.
            var leftCnt = PresenterHelper.CalculateLeftRounds(security, sDt, eDt, gData.iInterTime);
            var target = gData.iTarget;
            if (target > 0 && leftCnt > 0)
            {
                // With target 10000, 30 rounds and unit 100: 10000/30 ≈ 333.3 floors to 300.
                // Because 333.3 leaves a remainder of 33.3 against the unit, the next test adds
                // one unit, giving 400.
                var maxCal = (int)((double)target / leftCnt / security.OrderBuyUnit) * security.OrderBuyUnit;
                if (((double)target / leftCnt) % security.OrderBuyUnit > 0)
                {
                    maxCal+=security.OrderBuyUnit;
                }
                // The rounded share is raised to the security's minimum limit volume when it falls
                // below it.
                if (maxCal < security.MinLimitOrderBuyVolume)
                {
                    maxCal = security.MinLimitOrderBuyVolume;
                }
                minVol=maxCal;
                // If the per-round amount times the rounds still falls short of the target, it
                // becomes the maximum and the minimum drops to the minimum limit volume; otherwise
                // the pair is that amount and double it. In the example, 400 × 30 = 12000 reaches
                // 10000, so the result is 400 and 800.
                if (minVol * leftCnt < target)
                {
                    maxVol = minVol;
                    minVol = security.MinLimitOrderBuyVolume;
                }
                else
                {
                    maxVol = 2 * minVol;
                }
            }
            // As in the other methods, both values are finally cut down to the target when it is
            // smaller.
            if (minVol > target)
            {
                minVol = target;
            }
            if (maxVol > target)
            {
                maxVol = target;
            }
        }

        /// <summary>
        /// Performs the same computation as the index-0 branch of CalcAutoTWAPAddMinAndMaxVol:
        /// start from the helper's minimum and double it, widen by the 1.5 rule, then cap at the
        /// target. When the security is not found, 100 and 200 are returned without the target cap.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int sigleLimit = 100;
            minVol = sigleLimit;
            maxVol = 2 * sigleLimit;
            var security = PresenterHelper.FindSecurity($"{gData.szSecurityID}.{gData.ExchangeID}");
            if (security != null)
            {
                // sigleLimit is replaced by the helper's minimum for this security, so the 100
                // default only survives when the lookup fails.
                sigleLimit = PresenterHelper.CalcMinOrderVolumeForMinTrade(security);
                minVol = sigleLimit;
                maxVol = 2 * sigleLimit;
                var ci = new CultureInfo("zh-CN", true);
                var sDt = System.DateTime.ParseExact(gData.szStartTime, @"HHmmss", ci);
                var eDt = System.DateTime.ParseExact(gData.szEndTime, @"HHmmss", ci);
                var leftCnt = PresenterHelper.CalculateLeftRounds(security, sDt, eDt, gData.iInterTime);
                var target = gData.iTarget;
                if (target > 0 && leftCnt > 0)
                {
                    // target / leftCnt is integer division, so the remainder is dropped before the
                    // 1.5 factor: 1000 over 3 rounds gives 333 × 1.5 = 499.5, which floors to 400
                    // with unit 100.
                    var maxCal = (int)(target / leftCnt * 1.5 / security.OrderBuyUnit) * security.OrderBuyUnit;
                    if (maxCal < security.MinLimitOrderBuyVolume)
                    {
                        maxCal = security.MinLimitOrderBuyVolume;
                    }
                    maxVol = Math.Max(maxVol, maxCal);
                    // Half of that maximum, floored to a unit, is the minimum: 400 gives 200,
                    // unless the helper's own minimum is larger.
                    var minCal = (int)((double)maxVol * 0.5 / security.OrderBuyUnit) * security.OrderBuyUnit;
                    if (minCal < security.MinLimitOrderBuyVolume)
                    {
                        minCal = security.MinLimitOrderBuyVolume;
                    }
                    minVol = Math.Max(minVol, minCal);
                }
                if (minVol > target)
                {
                    minVol = target;
                }
                if (maxVol > target)
                {
                    maxVol = target;
                }
            }
        }
        #endregion

        #region vwap-246
        /// <summary>
        /// As with TWAP_ADD, basket orders run on the UI thread.
        /// </summary>
        private void PlaceVWAPOrderBtn_Click(object sender, EventArgs e)
        {
            if (this.BasketOrder)
            {
                VWAPBasketOrder();
            }
            else
            {
                this.VWAPStcokOrder();
            }
        }

        /// <summary>
        /// Single-security VWAP submission. CheckTime runs before any field validation, and a false
        /// result returns at once.
        /// </summary>
        private void VWAPStcokOrder()
        {
            if (!CheckTime())
                return;
            string szSecurityID;
            char cExchangeID;
            char cDirection;
            int iTarget;
            string szInvestorID;
            string szShareHolderID;
            // Validation and the buy-side risk prompt work as in TWAPStockOrder.
            if (this.CheckValidation(out szSecurityID, out cExchangeID, out cDirection, out iTarget, out szInvestorID, out szShareHolderID))
            {
                if (cDirection == '0')
                {
                    AppMarketData appMarketData = PresenterHelper.FindCacheMarket(this.mTargetSecurity.SecurityId, this.mTargetSecurity.ExchangeId, true);
                    if (appMarketData != null && appMarketData.NeedWarnRisk)
                    {
                        StringBuilder stringBuilder = new StringBuilder();
                        stringBuilder.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                        stringBuilder.AppendLine("是否继续该委托？");
                        if (System.Windows.Forms.MessageBox.Show(stringBuilder.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }
                string szStartTime = this.timeVWAPStart.Text.Replace(":", "");
                string szEndTime = this.timeVWAPEnd.Text.Replace(":", "");
                int iInterTime = (int)this.spinVWAPFreq.Value;
                // The VWAP date editors' EditValue is cast to DateTime and formatted as an
                // eight-digit year-month-day string. The raw DateTime values are also kept in
                // szStartDateTemp and szEndDateTmep.
                string szStartDate = ((DateTime)this.dateVWAPStart.EditValue).ToString("yyyyMMdd");
                string szEndDate = ((DateTime)this.dateVWAPEnd.EditValue).ToString("yyyyMMdd");
                this.mEditingOrder = new S05CombOrderData
                {
                    szSecurityID = szSecurityID,
                    iExchangeID = cExchangeID,
                    iDirection = cDirection,
                    iTarget = iTarget,
                    SuanFaMing = enumS05Algorithm.VWAP.ToString(),
                    szStartTime = szStartTime,
                    szEndTime = szEndTime,
                    iInterTime = iInterTime,
                    szStartDate = szStartDate,
                    szEndDate = szEndDate,
                    InvestorID = szInvestorID,
                    ShareHolderID = szShareHolderID,
                    szStartDateTemp = (DateTime)this.dateVWAPStart.EditValue,
                    szEndDateTmep = (DateTime)this.dateVWAPEnd.EditValue,
                    szNode = CurrentNodeID + "|" + szInvestorID
                };
                // The VWAP path reads its own interval-unit, price-type and volume-type combos;
                // priority follows the same 0/1 mapping as TWAP.
                this.mEditingOrder.iInterTimeType = this.cbeVwapInterTime.SelectedIndex;
                this.mEditingOrder.PriceType = (char)(S05OrderPriceType)this.suanfaPriceType[this.cbVWAPPriceType.SelectedIndex];
                switch (this.cbVWAPVolumeType.SelectedIndex)
                {
                    case 0:
                        this.mEditingOrder.Priority = '0';
                        break;
                    case 1:
                        this.mEditingOrder.Priority = '1';
                        break;
                }
                // VWAP orders carry OrderType '1' instead of the TWAP '0'.
                this.mEditingOrder.OrderType = '1';
                this.mEditingOrder.VIPType = 'S';
                // Limit types and their price boxes follow the same 0–3 scheme as TWAP, using the
                // VWAP text boxes.
                int selectedIndex = this.cmbLimitPriceTypeVWAP.SelectedIndex;
                switch (selectedIndex)
                {
                    case 0:
                        this.mEditingOrder.cPriceLimitType = '0';
                        break;
                    case 1:
                        this.mEditingOrder.cPriceLimitType = '1';
                        if (!double.TryParse(this.txtVWAPUPPrice.Text, out var upPrice1)) { ShowErrMsg("无效价格"); return; }
                        this.mEditingOrder.dPriceUpperLimit = upPrice1;
                        break;
                    case 2:
                        this.mEditingOrder.cPriceLimitType = '2';
                        if (!double.TryParse(this.txtVWAPDOWNPrice.Text, out var downPrice2)) { ShowErrMsg("无效价格"); return; }
                        this.mEditingOrder.dPriceLowerLimit = downPrice2;
                        break;
                    case 3:
                        this.mEditingOrder.cPriceLimitType = '3';
                        if (!double.TryParse(this.txtVWAPUPPrice.Text, out var upPrice3) || !double.TryParse(this.txtVWAPDOWNPrice.Text, out var downPrice3)) { ShowErrMsg("无效价格"); return; }
                        this.mEditingOrder.dPriceUpperLimit = upPrice3;
                        this.mEditingOrder.dPriceLowerLimit = downPrice3;
                        break;
                }
                // The ratio or tick offset is applied for every price type, using the VWAP
                // spinner.
                if (this.cmbVwapRadioType.SelectedIndex == 0)
                {
                    this.mEditingOrder.dFloatRatio = 1.0 + (double)this.spVWAPRatio.Value / 100.0;
                    this.mEditingOrder.iPriceTick = 0;
                }
                else
                {
                    this.mEditingOrder.iPriceTick = (int)this.spVWAPRatio.Value;
                    this.mEditingOrder.dFloatRatio = 1.0;
                }
                this.mEditingOrder.cAllocateType = '0';
                // Retry handling is the same as in TWAP: index 0 is stored as -1, and any other
                // index uses the spinner.
                int iErrorNumber = (this.cmbVwapTryErroType.SelectedIndex == 0) ? -1 : ((int)this.spVWAPErroNum.Value);
                this.mEditingOrder.iErrorNumber = iErrorNumber;
                this.mEditingOrder.iStatus = eStatus;
                // The minimum volume is only read when its combo is at index 1, and text that does
                // not parse gives 0.
                int iVolumeMin = 0;
                if (this.cbe_VWAP_CheckMinVol.SelectedIndex == 1)
                {
                    int.TryParse(this.txt_VWAP_MinVol.Text, out iVolumeMin);
                }
                this.mEditingOrder.iVolumeMin = iVolumeMin;
                // This is the cancel-fee prompt as in the TWAP paths; declining it returns without
                // sending or closing.
                if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(this.mEditingOrder) && System.Windows.Forms.MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    return;
                }
                // The VWAP order is sent as an add through the presenter, after which the form
                // closes.
                this.presenter.OprtCombOrder(this.mEditingOrder, SKOperationType.eAdd,true);
                this.CloseEvent?.Invoke();
            }
        }
        #endregion
    }
}
