/*
 * Builds algorithmic trading orders (TWAP, VWAP, TWAP+ and ICE) from the settings entered on this
 * control and hands them to the presenter. Each algorithm has a single-security path and, for
 * most, a basket path. The single path fills the shared mEditingOrder field, asks the user to
 * confirm any warnings, and submits it through presenter.OprtCombOrder. The basket path looks up
 * TgtBasketName in basketSrc and sends one S07CreditCellOrderInfo per basket item through
 * presenter.OprtS07CellOrder; all items in one submission share a single command id. The button
 * handlers start basket submissions on a background thread and run single-security submissions
 * directly, and most paths raise CloseEvent once the orders are handed off.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Framework;
using DevExpress.XtraEditors;
using Jallazo.SharedControls;
using DevExpress.XtraEditors.Controls;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm :
        XtraUserControl
        , IS07CreditEditView<S07CreditPresenter>
        , IViewDisposeGuiDataSource
        , ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Sends one TWAP order per item of the selected basket. It validates the basket and the
        /// price-limit inputs first, so a bad input stops the whole submission before any item is
        /// sent. After that, items are submitted in basket order, each with a growing start delay.
        /// </summary>
        private void TWAPBasketOrder()
        {
            string ShareholderID = string.Empty;
            int directionId = 0;
            // CheckBasketValidation also yields the trade direction used by every item; if it
            // returns false nothing is sent and CloseEvent is not raised.
            if (CheckBasketValidation(out directionId))
            {
                string startTime = timeNTWAPStart.Text;
                string endTime = timeNTWAPEnd.Text;
                DateTime startTM = timeNTWAPStart.Time;
                DateTime endTM = timeNTWAPEnd.Time;
                // The spin editors hold decimals, so these casts drop any fractional part, e.g.
                // 2.7 becomes 2.
                int timeDelay = (int)sp_Twap_Delay.Value;
                int timeDelayBatch = (int)sp_Twap_DelayBatch.Value;
                int timeDelayEnd = (int)sp_Twap_EndDelay.Value;
                int orderFreq = (int)spinNTWAPreq.Value;

                string InvestorsID;
                // When several investors can be chosen, the combo text is required and an empty
                // choice aborts; otherwise the logged-in credit investor id is used.
                if (continsMoreInverst)
                {
                    InvestorsID = cmbInvestors.Text;
                    if (string.IsNullOrEmpty(InvestorsID))
                    {
                        ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    InvestorsID = Global.LoginedCreditInvestorID;
                }

                // The combo index selects the price band: 0 is no band, 1 is an upper limit only,
                // 2 is a lower limit only and 3 is both.
                var limitPriceType = cmbLimitPriceTypeTWAP.SelectedIndex;

                double PriceLowerLimit = 0.0;
                double PriceUpperLimit = 0.0;
                // A limit that is not selected stays 0. Any text that fails TryParse aborts with
                // an error before the basket is touched, and for case 3 an upper limit below the
                // lower one also aborts; e.g. upper 9.5 with lower 10 is rejected.
                switch (limitPriceType)
                {
                    case 1:
                        if (!double.TryParse(txtTWAPUPPrice.Text, out PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 2:
                        if (!double.TryParse(txtTWAPDOWNPrice.Text, out PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 3:
                        if (!double.TryParse(txtTWAPUPPrice.Text, out PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        if (!double.TryParse(txtTWAPDOWNPrice.Text, out PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        if (PriceUpperLimit < PriceLowerLimit)
                        {
                            ShowErrMsg("区间上限应大于区间下限");
                            return;
                        }
                        break;
                }


                // One id is taken per submission and copied into every item built below, so all
                // items of this basket carry the same ICommondId.
                long icommondId = TimeToIDUtility.NextTimeID();

                GBasketData data;
                // If no basket is stored under TgtBasketName, no orders are sent, but CloseEvent
                // below is still raised.
                if (basketSrc.TryGetValue(TgtBasketName, out data))
                {
                    var list = GetCreditBrokerSecurities(data, directionId);
                    // Start delay of the next item. The lambda captures it, so each item reads the
                    // value left by the items before it.
                    int delayCnt = 0;
                    data.BasketItems.ForEach(item =>
                    {
                        double tmpORderPirce = 0;

                        // When a band is chosen or the item has no positive preset price, the
                        // price comes from CreditHelper.GetStockLimitPrice2 with the band limits;
                        // otherwise the item's own price is used as it is.
                        if (limitPriceType != 0 || item.Price <= 0)
                        {
                            tmpORderPirce = Convert.ToDouble(CreditHelper.GetStockLimitPrice2(item.SecurityID, 0
                                , QuoteRequest.HIGH_LOW_PRICE, item.ExchangeID, item.TargetVol, PriceLowerLimit, PriceUpperLimit));
                        }
                        else
                        {
                            tmpORderPirce = item.Price;
                        }

                        // With band types 0 and 1 the lower limit is 0, so this first test only
                        // drops prices below zero.
                        if ((tmpORderPirce - PriceLowerLimit) < -0.0001 || ((limitPriceType == 1 || limitPriceType == 3) && (tmpORderPirce - PriceUpperLimit) > 0.0001))
                        {
                            // This return leaves only the lambda. The current item is skipped and
                            // the rest of the basket is still sent. The 0.0001 margin stops double
                            // rounding from rejecting a price that sits exactly on a limit. The upper
                            // limit counts only when one is chosen (types 1 and 3); otherwise it is 0.
                            return;
                        }

                        // The window is stored both as the edit text and as a TimeOfDay, and the
                        // duration in seconds is derived from the two text values.
                        var xellOrder = new S07CreditCellOrderInfo()
                        {
                            szSecurityID = item.SecurityID,
                            iExchangeID = item.ExchangeID,
                            iDirection = directionId,
                            iTarget = item.TargetVol,
                            SuanFaMing = "T+0TWAP",
                            szStartTime = startTime,
                            szEndTime = endTime,
                            startTime = startTM.TimeOfDay,
                            endTime = endTM.TimeOfDay,
                            iInterTime = orderFreq,
                            InvestorID = InvestorsID,
                            ShareHolderID = ShareholderID,
                            ICommondId = icommondId,
                            dOrderPrice = tmpORderPirce,
                            iTimeDelay = timeDelay,
                            iOrderFreq = orderFreq,
                            iDurationSec = OrderUtil.CalculateDuration(startTime, endTime),
                            iDelayCnt = delayCnt
                        };

                        // Each item is handed to the presenter one by one with the flag false; the
                        // ICE basket path passes true instead.
                        presenter.OprtS07CellOrder(xellOrder, false);

                        // Worked example: with a batch delay of 3 and an order delay of 2, each
                        // step adds (3 + 2) * 2 + 5 = 15, so items get delays of 0, 15, 30 and so
                        // on. Skipped items return before this line and so add nothing.
                        delayCnt += (timeDelayBatch + timeDelay) * 2 + 5;
                    });
                }

                // Raised once after all items have been handed off.
                CloseEvent?.Invoke();
            }
        }

        /// <summary>
        /// Builds a single-security TWAP order in mEditingOrder from the N-prefixed TWAP controls,
        /// asks the user to confirm any warnings, then submits it as an add and raises CloseEvent.
        /// </summary>
        private void TWAPStcokOrder()
        {
            string szSecurityID;
            char iExchangeID;
            char iDirection;
            int iTarget;
            string InvestorID;
            string ShareHolderID;
            // CheckValidation supplies the security, exchange, direction, target volume, investor
            // and shareholder; if it fails nothing is built.
            if (CheckValidation(out szSecurityID, out iExchangeID, out iDirection, out iTarget, out InvestorID, out ShareHolderID))
            {
                string szStartTime = timeNTWAPStart.Text;
                string szEndTime = timeNTWAPEnd.Text;
                int iInterTime = (int)(spinNTWAPreq.Value);
                // mEditingOrder is replaced on every submission. szNode joins the current node id
                // and the investor with a bar, e.g. node "A" and investor "100" give "A|100".
                mEditingOrder = new S05CombOrderData
                {
                    szSecurityID = szSecurityID
                                                        , iExchangeID = iExchangeID
                                                        , iDirection = iDirection
                                                        , iTarget = iTarget
                                                        , SuanFaMing = "TWAP"
                                                        , szStartTime = szStartTime
                                                        , szEndTime = szEndTime
                                                        , iInterTime = iInterTime
                                                        , InvestorID = InvestorID
                                                        , ShareHolderID = ShareHolderID
                                                        , szNode = CurrentNodeID + "|" + InvestorID
                };

                // Direction 'i' is checked against the broker's credit security list. A missing
                // entry, or a clear collateral or credit-buy flag, prompts the user.
                if (iDirection == 'i')
                {
                    var szExchangeID_Str = DescriptionHelper.GetEnumFieldDescription((ToraExchangeType)iExchangeID);
                    var secu = presenter.GetCreditBrokerSecurity(string.Format("{0}.{1}", szSecurityID, szExchangeID_Str));
                    if (secu == null || secu.bCollateral == 0 || secu.bCreditBuy == 0)
                    {
                        if (MessageBox.Show(string.Format("{0}.{1}不支持融资买入，是否调整为买入？",
                            szSecurityID, szExchangeID_Str), "交易提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // Yes changes the direction to '0'. No keeps 'i' and the order is
                            // still submitted.
                            mEditingOrder.iDirection = '0';
                        }
                    }
                }

                // The price-type combo index selects an entry in suanfaPriceType, which is stored
                // as its char code.
                mEditingOrder.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];

                // Only indices 0 and 1 are mapped; any other index leaves Priority as the new
                // object had it.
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
                mEditingOrder.VIPType = 'M';
                mEditingOrder.iInterTimeType = cbeTwapInterTime.SelectedIndex;

                var limitPriceType = cmbLimitPriceTypeTWAP.SelectedIndex;

                switch (limitPriceType)
                {
                    case 0:
                        mEditingOrder.cPriceLimitType = 'a';
                        break;
                    case 1:
                        mEditingOrder.cPriceLimitType = 'b';
                        mEditingOrder.dPriceUpperLimit = Convert.ToDouble(txtTWAPUPPrice.Text);
                        break;
                    case 2:
                        mEditingOrder.cPriceLimitType = 'c';
                        mEditingOrder.dPriceLowerLimit = Convert.ToDouble(txtTWAPDOWNPrice.Text);
                        break;
                    case 3:
                        mEditingOrder.cPriceLimitType = 'd';
                        mEditingOrder.dPriceUpperLimit = Convert.ToDouble(txtTWAPUPPrice.Text);
                        mEditingOrder.dPriceLowerLimit = Convert.ToDouble(txtTWAPDOWNPrice.Text);
                        break;
                }
                // The float setting is applied only when RadioTypeShow accepts the chosen price
                // type. Mode 0 is a percentage, so a value of 2 gives dFloatRatio 1.02 and tick 0.
                // The other mode keeps the ratio at 1 and uses the value as a tick count.
                if (RadioTypeShow((S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex]))
                {
                    if (cmbTwapRadioType.SelectedIndex == 0)
                    {
                        double tmp = (double)(spTWAPRatio.Value) / 100;
                        mEditingOrder.dFloatRatio = 1 + tmp;
                        mEditingOrder.iPriceTick = 0;
                    }
                    else
                    {
                        mEditingOrder.dFloatRatio = 1;
                        mEditingOrder.iPriceTick = (int)(spTWAPRatio.Value);
                    }
                }
                // The minimum volume counts only when the check combo is on index 1. TryParse
                // leaves 0 for non-numeric text, the same as when the check is off.
                var iMinvol = 0;
                if (cmb_TWAP_CheckMinVol.SelectedIndex == 1)
                {
                    int.TryParse(txt_TWAP_CheckMinVol.Text, out iMinvol);
                }
                mEditingOrder.iVolumeMin = iMinvol;
                mEditingOrder.cAllocateType = 'c';

                // Index 0 stores -1; any other index stores the spinner's count.
                int iErrorNumber = (cmbTwapErroTryType.SelectedIndex == 0 ? -1 : (int)(spTWAPErroNum.Value));
                mEditingOrder.iErrorNumber = iErrorNumber;
                string msg;
                // When the odd-lot check returns true, its message is shown with a continue
                // prompt, and No drops the order before anything is sent.
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorID, szSecurityID, iExchangeID, iTarget,
                    iDirection, out msg))
                {
                    StringBuilder contentMsg = new StringBuilder();
                    contentMsg.AppendLine(msg);
                    contentMsg.AppendLine("是否要继续?");
                    if (MessageBox.Show(contentMsg.ToString(), "交易提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }

                // Sent as an add with the flag true, then the control asks to close.
                presenter.OprtCombOrder(mEditingOrder, SKOperationType.OT_Add, true);

                CloseEvent?.Invoke();
            }
        }

        /// <summary>
        /// Places a single-security TWAP order from the non-N TWAP controls without a basket
        /// branch. It fills only the basic fields, runs the odd-lot and cancel-count confirmations,
        /// and submits with OT_Spot and false. It does not raise CloseEvent, so the control stays
        /// open.
        /// </summary>
        private void PlaceTWAPOrderBtn_Click(object sender, EventArgs e)
        {

            string szSecurityID;
            char iExchangeID;
            char iDirection;
            int iTarget;
            string InvestorID;
            string ShareHolderID;
            if (CheckValidation(out szSecurityID, out iExchangeID,
                out iDirection, out iTarget, out InvestorID, out ShareHolderID))
            {
                string szStartTime = timeTWAPStart.Text;
                string szEndTime = timeTWAPEnd.Text;
                int iInterTime = (int)(spinTWAPFreq.Value);
                mEditingOrder = new S05CombOrderData
                {
                    szSecurityID = szSecurityID
                                                   ,iExchangeID = iExchangeID
                                                   ,iDirection = iDirection
                                                   ,iTarget = iTarget
                                                   ,SuanFaMing = "TWAP"
                                                   ,szStartTime = szStartTime
                                                   ,szEndTime = szEndTime
                                                   ,iInterTime = iInterTime
                                                   ,InvestorID = InvestorID
                                                   ,ShareHolderID = ShareHolderID
                                                   ,szNode = CurrentNodeID + "|" + InvestorID
                };
                string msg;
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorID, szSecurityID, iExchangeID, iTarget,
                    iDirection, out msg))
                {
                    StringBuilder contentMsg = new StringBuilder();
                    contentMsg.AppendLine(msg);
                    contentMsg.AppendLine("是否要继续?");
                    if (MessageBox.Show(contentMsg.ToString(), "交易提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }
                // When the helper returns true, the user is warned that the algorithm may cancel
                // often and incur fees, and No stops the order.
                if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                {
                    if (MessageBox.Show($"{mEditingOrder.szSecurityID}.{mEditingOrder.SecurityName}股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }
                // This is the only path here that sends with OT_Spot rather than OT_Add.
                presenter.OprtCombOrder(mEditingOrder, SKOperationType.OT_Spot, false);
            }
        }

        /// <summary>
        /// A basket order runs on a separate thread so the UI thread is free for the per-item
        /// submissions. A single-security order runs here on the calling thread.
        /// </summary>
        private void PlaceVWAPOrderBtn_Click(object sender, EventArgs e)
        {
            if (BasketOrder)
            {
                // IsBackground means this thread does not keep the process alive if the
                // application exits during a long basket.
                Thread thd = new Thread(VWAPBasketOrder);
                thd.IsBackground = true;
                thd.Start();
                return;
            }

            VWAPStcokOrder();
        }
        /// <summary>
        /// Sends one VWAP order per basket item. It follows the TWAP basket flow, but it checks the
        /// time window first and adds start and end dates formatted as yyyyMMdd to each item.
        /// </summary>
        private void VWAPBasketOrder()
        {
            string ShareholderID = string.Empty;
            int directionId = 0;
            // CheckTime runs before basket validation, so a bad time window stops the order before
            // anything else is looked at.
            if (!CheckTime())
            {
                return;
            }

            if (CheckBasketValidation(out directionId))
            {
                string startTime = timeVWAPStart.Text;
                string endTime = timeVWAPEnd.Text;
                int orderFreq = (int)spinVWAPFreq.Value;
                // EditValue is cast directly to DateTime, so both date editors must hold a date.
                // For example, 5 March 2024 is formatted as "20240305".
                string startDate = ((DateTime)dateVWAPStart.EditValue).ToString("yyyyMMdd");
                string endDate = ((DateTime)dateVWAPEnd.EditValue).ToString("yyyyMMdd");
                DateTime startTM = timeVWAPStart.Time;
                DateTime endTM = timeVWAPEnd.Time;
                int timeDelay = (int)sp_Vwap_Delay.Value;
                int timeDelayBatch = (int)sp_Vwap_DelayBatch.Value;
                int timeDelayEnd = (int)sp_Vwap_EndDelay.Value;

                // The band parsing matches the TWAP basket path, using the VWAP text boxes.
                var limitPriceType = cmbLimitPriceTypeVWAP.SelectedIndex;
                double PriceUpperLimit = 0;
                double PriceLowerLimit = 0;
                switch (limitPriceType)
                {
                    case 1:
                        if (!double.TryParse(txtVWAPUPPrice.Text, out PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 2:
                        if (!double.TryParse(txtVWAPDOWNPrice.Text, out PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 3:
                        if (!double.TryParse(txtVWAPUPPrice.Text, out PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        if (!double.TryParse(txtVWAPDOWNPrice.Text, out PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        if (PriceUpperLimit < PriceLowerLimit)
                        {
                            ShowErrMsg("区间上限应大于区间下限");
                            return;
                        }
                        break;
                }

                string InvestorsID;
                if (continsMoreInverst)
                {
                    InvestorsID = cmbInvestors.Text;
                    if (string.IsNullOrEmpty(InvestorsID))
                    {
                        ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    InvestorsID = Global.LoginedCreditInvestorID;
                }

                // All VWAP items of this submission share this command id.
                long icommondId = TimeToIDUtility.NextTimeID();

                GBasketData data;
                if (basketSrc.TryGetValue(TgtBasketName, out data))
                {
                    var list = GetCreditBrokerSecurities(data, directionId);
                    int delayCnt = 0;
                    data.BasketItems.ForEach(item =>
                    {
                        double tmpORderPirce = 0;
                        // The price source follows the same rule as the TWAP basket loop.
                        if (limitPriceType != 0 || item.Price <= 0)
                        {
                            tmpORderPirce = Convert.ToDouble(CreditHelper.GetStockLimitPrice2(item.SecurityID, 0
                                                                                          , QuoteRequest.HIGH_LOW_PRICE, item.ExchangeID, item.TargetVol, PriceLowerLimit, PriceUpperLimit));
                        }
                        else
                        {
                            tmpORderPirce = item.Price;
                        }

                        // Worked example: with band type 3, lower 10 and upper 12, a price of 9.99
                        // gives 9.99 - 10 = -0.01, which is below -0.0001, so the item is skipped.
                        // A price of 12.00005 exceeds the upper limit by only 0.00005 and is kept.
                        if ((tmpORderPirce - PriceLowerLimit) < -0.0001 || ((limitPriceType == 1 || limitPriceType == 3) && (tmpORderPirce - PriceUpperLimit) > 0.0001))
                        {
                            return;
                        }

                        var xellOrder = new S07CreditCellOrderInfo()
                        {
                            szSecurityID = item.SecurityID,
                            iExchangeID = item.ExchangeID,
                            iDirection = directionId,
                            iTarget = item.TargetVol,
                            SuanFaMing = "VWAP",
                            szStartTime = startTime,
                            szEndTime = endTime,
                            iInterTime = orderFreq,
                            InvestorID = InvestorsID,
                            ShareHolderID = ShareholderID,
                            szStartDate = startDate,
                            szEndDate = endDate,
                            dOrderPrice = tmpORderPirce,
                            startTime = startTM.TimeOfDay,
                            endTime = endTM.TimeOfDay,
                            ICommondId = icommondId,
                            iTimeDelay = timeDelay,
                            iOrderFreq = orderFreq,
                            iDelayCnt = delayCnt,
                            iDurationSec = OrderUtil.CalculateDuration(startTime, endTime)
                        };

                        presenter.OprtS07CellOrder(xellOrder, false);

                        // Same stagger as the TWAP basket: each sent item adds (batch delay +
                        // delay) * 2 + 5 to the next item's delay.
                        delayCnt += (timeDelayBatch + timeDelay) * 2 + 5;
                    });

                }
                CloseEvent?.Invoke();
            }
        }
        /// <summary>
        /// Builds a single-security VWAP order in mEditingOrder, including a date range. Unlike the
        /// TWAP single path, it has no odd-lot check, and it always applies the float setting.
        /// </summary>
        private void VWAPStcokOrder()
        {
            if (!CheckTime())
            {
                return;
            }

            string szSecurityID;
            char iExchangeID;
            char iDirection;
            int iTarget;
            string InvestorID;
            string ShareHolderID;
            if (CheckValidation(out szSecurityID, out iExchangeID,
                out iDirection, out iTarget, out InvestorID, out ShareHolderID))
            {
                string szStartTime = timeVWAPStart.Text;
                string szEndTime = timeVWAPEnd.Text;
                int iInterTime = (int)(spinVWAPFreq.Value);
                string szStartDate = ((DateTime)dateVWAPStart.EditValue).ToString("yyyyMMdd");
                string szEndDate = ((DateTime)dateVWAPEnd.EditValue).ToString("yyyyMMdd");

                // The start and end dates are stored both as yyyyMMdd text and as the DateTime
                // values themselves.
                mEditingOrder = new S05CombOrderData
                {
                    szSecurityID = szSecurityID
                                                        ,iExchangeID = iExchangeID
                                                        ,iDirection = iDirection
                                                        ,iTarget = iTarget
                                                        ,SuanFaMing = "VWAP"
                                                        ,szStartTime = szStartTime
                                                        ,szEndTime = szEndTime
                                                        ,iInterTime = iInterTime
                                                        ,szStartDate = szStartDate
                                                        ,szEndDate = szEndDate
                                                        ,InvestorID = InvestorID
                                                        ,ShareHolderID = ShareHolderID
                                                        ,szStartDateTemp = (DateTime)dateVWAPStart.EditValue
                                                        ,szEndDateTmep = (DateTime)dateVWAPEnd.EditValue
                                                        ,szNode = CurrentNodeID + "|" + InvestorID
                };

                // Same credit-buy check as the TWAP single path: answering Yes switches direction
                // 'i' to '0'.
                if (iDirection == 'i')
                {
                    var szExchangeID_Str = DescriptionHelper.GetEnumFieldDescription((ToraExchangeType)iExchangeID);
                    var secu = presenter.GetCreditBrokerSecurity(string.Format("{0}.{1}", szSecurityID, szExchangeID_Str));
                    if (secu == null || secu.bCollateral == 0 || secu.bCreditBuy == 0)
                    {
                        if (MessageBox.Show(string.Format("{0}.{1}不支持融资买入，是否调整为买入？",
                            szSecurityID, szExchangeID_Str), "交易提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            mEditingOrder.iDirection = '0';
                        }
                    }
                }

                mEditingOrder.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];

                // The VWAP volume combo is mapped to Priority the same way: index 0 gives 'a' and
                // index 1 gives 'b'.
                switch (cbVWAPVolumeType.SelectedIndex)
                {
                    case 0:
                        mEditingOrder.Priority = 'a';
                        break;
                    case 1:
                        mEditingOrder.Priority = 'b';
                        break;
                }

                var limitPriceType = cmbLimitPriceTypeVWAP.SelectedIndex;

                // The band mapping matches the TWAP path, reading the VWAP text boxes, which must
                // hold numbers for the chosen band.
                switch (limitPriceType)
                {
                    case 0:
                        mEditingOrder.cPriceLimitType = 'a';
                        break;
                    case 1:
                        mEditingOrder.cPriceLimitType = 'b';
                        mEditingOrder.dPriceUpperLimit = Convert.ToDouble(txtVWAPUPPrice.Text);
                        break;
                    case 2:
                        mEditingOrder.cPriceLimitType = 'c';
                        mEditingOrder.dPriceLowerLimit = Convert.ToDouble(txtVWAPDOWNPrice.Text);
                        break;
                    case 3:
                        mEditingOrder.cPriceLimitType = 'd';
                        mEditingOrder.dPriceUpperLimit = Convert.ToDouble(txtVWAPUPPrice.Text);
                        mEditingOrder.dPriceLowerLimit = Convert.ToDouble(txtVWAPDOWNPrice.Text);
                        break;
                }


                // There is no RadioTypeShow gate here. With mode 0, a value of 1.5 gives
                // dFloatRatio 1.015; any other mode uses the value as a tick count with a ratio of
                // 1.
                if (cmbVwapRadioType.SelectedIndex == 0)
                {
                    double tmp = (double)(spVWAPRatio.Value) / 100;
                    mEditingOrder.dFloatRatio = 1 + tmp;
                    mEditingOrder.iPriceTick = 0;
                }
                else
                {
                    mEditingOrder.dFloatRatio = 1;
                    mEditingOrder.iPriceTick = (int)(spVWAPRatio.Value);
                }

                var iMinvol = 0;
                if (cmb_VWAP_CheckMinVol.SelectedIndex == 1)
                {
                    int.TryParse(txt_VWAP_CheckMinVol.Text, out iMinvol);
                }
                mEditingOrder.iVolumeMin = iMinvol;
                // VWAP uses OrderType 'b' and cAllocateType 'a', where the TWAP single path uses
                // 'a' and 'c'.
                mEditingOrder.OrderType = 'b';
                mEditingOrder.VIPType = 'M';
                mEditingOrder.cAllocateType = 'a';
                mEditingOrder.iInterTimeType = cbeVwapInterTime.SelectedIndex;
                // As in TWAP, index 0 stores -1 and any other index stores the spinner count.
                int iErrorNumber = (cmbVwapErroTryType.SelectedIndex == 0 ? -1 : (int)(spVWAPErroNum.Value));
                mEditingOrder.iErrorNumber = iErrorNumber;

                // The cancel-count warning is the only confirmation before this submission.
                if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                {
                    if (MessageBox.Show($"{mEditingOrder.szSecurityID}.{mEditingOrder.SecurityName}股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }
                presenter.OprtCombOrder(mEditingOrder, SKOperationType.OT_Add, true);

                CloseEvent?.Invoke();
            }
        }

        /// <summary>
        /// Dispatches TWAP+ the same way as the other handlers: a basket runs on a background
        /// thread, and a single security runs directly.
        /// </summary>
        private void PlaceTWAPAddOrderBtn_Click(object sender, EventArgs e)
        {
            if (BasketOrder)
            {

                Thread thd = new Thread(TWAPAddBsketOrder);
                thd.IsBackground = true;
                thd.Start();
                return;
            }

            TWAPAddStcokOrder();
        }

        /// <summary>
        /// Sends one TWAPADD order per basket item. It uses the same band check, price choice and
        /// delay stagger as the TWAP basket path, but the start and end times have their colons
        /// removed.
        /// </summary>
        private void TWAPAddBsketOrder()
        {

            string ShareholderID = string.Empty;
            int directionId = 0;
            if (CheckBasketValidation(out directionId))
            {
                // Removing the colons turns text such as "09:30:00" into "093000". That form is
                // also what CalculateDuration receives below.
                string startTime = timeTWAPAddStart.Text.Replace(":", "");
                string endTime = timeTWAPAddEnd.Text.Replace(":", "");
                DateTime startTM = timeTWAPAddStart.Time;
                DateTime endTM = timeTWAPAddEnd.Time;
                int timeDelay = (int)sp_TwapAdd_Delay.Value;
                int timeDelayBatch = (int)sp_TwapAdd_DelayBatch.Value;
                int timeDelayEnd = (int)sp_TwapAdd_EndDelay.Value;
                int orderFreq = (int)spinTWAPAddFreq.Value;

                var limitPriceType = cmbLimitPriceTypeTWAPAdd.SelectedIndex;

                double PriceLowerLimit = 0;
                double PriceUpperLimit = 0;

                switch (limitPriceType)
                {
                    case 1:
                        if (!double.TryParse(txtTWAPAddUPPrice.Text, out PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 2:
                        if (!double.TryParse(txtTWAPAddDOWNPrice.Text, out PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    // Case 3 reads the lower limit before the upper one, but either parse failure
                    // aborts with the same message.
                    case 3:
                        if (!double.TryParse(txtTWAPAddDOWNPrice.Text, out PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        if (!double.TryParse(txtTWAPAddUPPrice.Text, out PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }

                        if (PriceUpperLimit < PriceLowerLimit)
                        {
                            ShowErrMsg("区间上限应大于区间下限");
                            return;
                        }
                        break;
                }

                string InvestorsID;
                if (continsMoreInverst)
                {
                    InvestorsID = cmbInvestors.Text;
                    if (string.IsNullOrEmpty(InvestorsID))
                    {
                        ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    InvestorsID = Global.LoginedCreditInvestorID;
                }

                // This command id is shared by every item sent in this submission.
                long icommondId = TimeToIDUtility.NextTimeID();
                GBasketData data;
                if (basketSrc.TryGetValue(TgtBasketName, out data))
                {
                    var list = GetCreditBrokerSecurities(data, directionId);
                    int delayCnt = 0;
                    data.BasketItems.ForEach(item =>
                    {
                        double tmpORderPirce = 0;
                        if (limitPriceType != 0 || item.Price <= 0)
                        {
                            tmpORderPirce = Convert.ToDouble(CreditHelper.GetStockLimitPrice2(item.SecurityID, 0
                                                                                          , QuoteRequest.HIGH_LOW_PRICE, item.ExchangeID, item.TargetVol, PriceLowerLimit, PriceUpperLimit));
                        }
                        else
                        {
                            tmpORderPirce = item.Price;
                        }

                        // An item whose price falls outside the chosen band is skipped, and the
                        // items after it are still sent.
                        if ((tmpORderPirce - PriceLowerLimit) < -0.0001 || ((limitPriceType == 1 || limitPriceType == 3) && (tmpORderPirce - PriceUpperLimit) > 0.0001))
                        {
                            return;
                        }

                        var xellOrder = new S07CreditCellOrderInfo()
                        {
                            szSecurityID = item.SecurityID,
                            iExchangeID = item.ExchangeID,
                            iDirection = directionId,
                            iTarget = item.TargetVol,
                            SuanFaMing = "TWAPADD",
                            szStartTime = startTime,
                            szEndTime = endTime,
                            iInterTime = orderFreq,
                            InvestorID = InvestorsID,
                            ShareHolderID = ShareholderID,
                            ICommondId = icommondId,
                            startTime = startTM.TimeOfDay,
                            endTime = endTM.TimeOfDay,
                            iOrderFreq = orderFreq,
                            iTimeDelay = timeDelay,
                            iDurationSec = OrderUtil.CalculateDuration(startTime, endTime),
                            dOrderPrice = tmpORderPirce,
                            iDelayCnt = delayCnt
                        };

                        presenter.OprtS07CellOrder(xellOrder, false);

                        // Only items that were actually sent push the next start delay further
                        // out.
                        delayCnt += (timeDelayBatch + timeDelay) * 2 + 5;
                    });
                }

                CloseEvent?.Invoke();
            }
        }
        /// <summary>
        /// Builds a single-security TWAP+ order with per-slice minimum and maximum volumes. These
        /// are checked against each other and against the target before anything is built, and the
        /// order is marked with status 'P' before it is submitted.
        /// </summary>
        private void TWAPAddStcokOrder()
        {
            string szSecurityID;
            char iExchangeID;
            char iDirection;
            int iTarget;
            string InvestorID;
            string ShareHolderID;
            if (CheckValidation(out szSecurityID, out iExchangeID,
                out iDirection, out iTarget, out InvestorID, out ShareHolderID))
            {

                // Worked example: with a target of 1000, a minimum of 100 and a maximum of 500,
                // all three checks pass. A maximum of 1200 fails the last check, and a minimum of
                // 600 with a maximum of 500 fails the middle one.
                var volText = teTwapAddMinVol.Text;
                if (string.IsNullOrEmpty(volText))
                {
                    MessageBox.Show("请输入单笔最小委托量");
                    return;
                }
                int iMinVol;
                // TryParse gives 0 for non-numeric text, and that 0 is what the comparisons below
                // see.
                int.TryParse(volText, out iMinVol);

                if (iMinVol > iTarget)
                {
                    MessageBox.Show("单笔最小委托量应小于总委托量");
                    return;
                }

                volText = teTwapAddMaxVol.Text;
                if (string.IsNullOrEmpty(volText))
                {
                    MessageBox.Show("请输入单笔最大委托量");
                    return;
                }
                int iMaxVol;
                int.TryParse(volText, out iMaxVol);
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

                string szStartTime = timeTWAPAddStart.Text;
                string szEndTime = timeTWAPAddEnd.Text;
                int iInterTime = (int)(spinTWAPAddFreq.Value);
                // The algorithm name is "TWAP+" here, while the basket path sends "TWAPADD".
                mEditingOrder = new S05CombOrderData
                {
                    szSecurityID = szSecurityID
                                                        ,iExchangeID = iExchangeID
                                                        ,iDirection = iDirection
                                                        ,iTarget = iTarget
                                                        ,SuanFaMing = "TWAP+"
                                                        ,szStartTime = szStartTime
                                                        ,szEndTime = szEndTime
                                                        ,iInterTime = iInterTime
                                                        ,InvestorID = InvestorID
                                                        ,ShareHolderID = ShareHolderID
                                                        ,szNode = CurrentNodeID + "|" + InvestorID
                };

                if (iDirection == 'i')
                {
                    var szExchangeID_Str = DescriptionHelper.GetEnumFieldDescription((ToraExchangeType)iExchangeID);
                    var secu = presenter.GetCreditBrokerSecurity(string.Format("{0}.{1}", szSecurityID, szExchangeID_Str));
                    if (secu == null || secu.bCollateral == 0 || secu.bCreditBuy == 0)
                    {
                        if (MessageBox.Show(string.Format("{0}.{1}不支持融资买入，是否调整为买入？",
                            szSecurityID, szExchangeID_Str), "交易提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            mEditingOrder.iDirection = '0';
                        }
                    }
                }

                // The volumes that passed the checks above are copied into the order before the
                // pricing fields are set.
                mEditingOrder.iMinVolume = iMinVol;
                mEditingOrder.iMaxVolume = iMaxVol;
                mEditingOrder.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                mEditingOrder.OrderType = 'a';
                mEditingOrder.VIPType = 'M';
                // Index 0 gives priority 'a'; any other index gives 'b'.
                mEditingOrder.Priority = (cbTwapAddVolumeType.SelectedIndex == 0 ? 'a' : 'b');

                var limitPriceType = cmbLimitPriceTypeTWAPAdd.SelectedIndex;

                switch (limitPriceType)
                {
                    case 0:
                        mEditingOrder.cPriceLimitType = 'a';
                        break;
                    case 1:
                        mEditingOrder.cPriceLimitType = 'b';
                        mEditingOrder.dPriceUpperLimit = Convert.ToDouble(txtTWAPAddUPPrice.Text);
                        break;
                    case 2:
                        mEditingOrder.cPriceLimitType = 'c';
                        mEditingOrder.dPriceLowerLimit = Convert.ToDouble(txtTWAPAddDOWNPrice.Text);
                        break;
                    case 3:
                        mEditingOrder.cPriceLimitType = 'd';
                        mEditingOrder.dPriceUpperLimit = Convert.ToDouble(txtTWAPAddUPPrice.Text);
                        mEditingOrder.dPriceLowerLimit = Convert.ToDouble(txtTWAPAddDOWNPrice.Text);
                        break;
                }


                if (cmbTwapAddRadioType.SelectedIndex == 0)
                {
                    double tmp = (double)(spTWAPAddRatio.Value) / 100;
                    mEditingOrder.dFloatRatio = 1 + tmp;
                    mEditingOrder.iPriceTick = 0;
                }
                else
                {
                    mEditingOrder.iPriceTick = (int)(spTWAPAddRatio.Value);
                    mEditingOrder.dFloatRatio = 1;
                }

                // The auto-volume combo index is stored as it is. The allocate type is set to the
                // null character, and index 1 of the leftover-volume combo gives cFinalOrder 'a',
                // while any other index gives 'b'.
                mEditingOrder.TwapAddAutoVolIndex = cbeTWAPAddVolumeType.SelectedIndex;
                mEditingOrder.cAllocateType = '\0';
                mEditingOrder.cFinalOrder = (cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b');

                string msg;
                // The odd-lot check is passed the direction from validation, not any switched
                // value in mEditingOrder; answering No ends the method before the status is set.
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorID, szSecurityID, iExchangeID, iTarget,
                    iDirection, out msg))
                {
                    StringBuilder contentMsg = new StringBuilder();
                    contentMsg.AppendLine(msg);
                    contentMsg.AppendLine("是否要继续?");
                    if (MessageBox.Show(contentMsg.ToString(), "交易提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }

                // The status is set last, just before submission, so a cancelled confirmation
                // never leaves a 'P' order in mEditingOrder.
                mEditingOrder.iStatus = 'P';

                presenter.OprtCombOrder(mEditingOrder, SKOperationType.OT_Add, true);

                CloseEvent?.Invoke();
            }
        }

        /// <summary>
        /// Dispatches ICE orders: a basket runs on a background thread, and a single security runs
        /// directly on the calling thread.
        /// </summary>
        private void paceICEOrderBtn_Click(object sender, EventArgs e)
        {
            if (BasketOrder)
            {
                Thread thd = new Thread(ICEBasketOrder);
                thd.IsBackground = true;
                thd.Start();
                return;
            }

            ICEStcokOrder();
        }

        /// <summary>
        /// Sends one ICE order per basket item. There is no price band, no per-item price and no
        /// delay stagger; each item carries only its security, volume, time window, interval and
        /// the shared command id.
        /// </summary>
        private void ICEBasketOrder()
        {
            string ShareholderID = string.Empty;
            // The minimum and maximum volume check runs before basket validation; if it fails,
            // nothing is sent.
            if (!DoCheckOrderMaxAndMinVolume())
            {
                return;
            }
            int directionId = 0;
            if (CheckBasketValidation(out directionId))
            {
                // The colons are removed from the time text, as in the TWAP+ basket path.
                string startTime = timeICEStart.Text.Replace(":", "");
                string endTime = timeICEEnd.Text.Replace(":", "");
                // The interval comes from the spinner only when interval type 0 is selected; any
                // other type sends 0.
                int orderFreq = rg_InterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;

                string InvestorsID;
                if (continsMoreInverst)
                {
                    InvestorsID = cmbInvestors.Text;
                    if (string.IsNullOrEmpty(InvestorsID))
                    {
                        ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    InvestorsID = Global.LoginedCreditInvestorID;
                }

                // One command id per submission, shared by every ICE item.
                long icommondId = TimeToIDUtility.NextTimeID();
                GBasketData data;
                if (basketSrc.TryGetValue(TgtBasketName, out data))
                {
                    var list = GetCreditBrokerSecurities(data, directionId);
                    data.BasketItems.ForEach(item =>
                    {
                        S07CreditCellOrderInfo xellOrder = new S07CreditCellOrderInfo()
                        {
                            szSecurityID = item.SecurityID,
                            iExchangeID = item.ExchangeID,
                            iDirection = directionId,
                            iTarget = item.TargetVol,
                            SuanFaMing = "ICE",
                            szStartTime = startTime,
                            szEndTime = endTime,
                            iInterTime = orderFreq,
                            InvestorID = InvestorsID,
                            ShareHolderID = ShareholderID,
                            ICommondId = icommondId
                        };

                        // ICE items are passed with the flag true, whereas the other basket paths
                        // pass false.
                        presenter.OprtS07CellOrder(xellOrder, true);
                    });
                }

                // Raised even when the basket name was not found and no items were sent.
                CloseEvent?.Invoke();
            }
        }
    }
}
