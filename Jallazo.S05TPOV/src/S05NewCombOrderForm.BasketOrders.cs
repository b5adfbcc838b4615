/*
 * Turns the entries on this form into S05CombOrderData algorithm orders (TWAP+, VWAP, and basket
 * POV, TWAP and VWAP) and hands them to the presenter's OprtCombOrder. In Add mode, a
 * single-security order is checked through CheckValidation and a chain of Yes/No prompts. It is
 * then marked with status 'P', submitted, and the form closes. In editing mode, only the schedule,
 * volume and price fields are copied into NewEditingOrder, and DialogResult is set to Yes. Basket
 * methods expand the selected GBasketData into one order per member, resolving each member through
 * CalcExchangeID and tagging all of them with one mark built from a name and the current HHmmss
 * time. The date handlers keep the VWAP sample dates within the last 30 days and not after today.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Google.Protobuf.WellKnownTypes;

namespace Jallazo.S05TPOV
{
    /// <summary>
    /// S05TPOV
    /// </summary>
    public partial class S05NewCombOrderForm : XtraForm, IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Handler for the TWAP+ button. In Add mode with the first tab selected, it validates the
        /// single-security entries, builds mEditingOrder, runs the confirmations and submits the
        /// order. In Updating mode it only fills NewEditingOrder. Any other operation type, or Add
        /// mode on another tab, does nothing.
        /// </summary>
        private void PlaceTWAPAddOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.Add)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    string pSecurity;
                    char pExchangeId;
                    char pDirection;
                    int pVolume;
                    string pInverstor;
                    string pShareholder;
                    // CheckValidation can show its own error or Yes/No prompt. A false result
                    // means the input was invalid or the user stopped, and the handler ends
                    // without a further message.
                    if (CheckValidation(out pSecurity, out pExchangeId, out pDirection, out pVolume, out pInverstor, out pShareholder))
                    {
                        string minVoltemp = teTwapAddMinVol.Text;
                        if (string.IsNullOrEmpty(minVoltemp))
                        {
                            MessageBox.Show("请输入单笔最小委托量");
                            return;
                        }
                        int minVol;
                        // Text that is not a whole number is rejected like an empty box.
                        if (!int.TryParse(minVoltemp, out minVol))
                        {
                            MessageBox.Show("请输入单笔最小委托量");
                            return;
                        }
                        // An equal value passes this check: with a total of 1000, a minimum of
                        // 1000 is accepted and 1001 is rejected.
                        if (minVol > pVolume)
                        {
                            MessageBox.Show("单笔最小委托量应小于总委托量");
                            return;
                        }

                        string maxVoltemp = teTwapAddMaxVol.Text;
                        if (string.IsNullOrEmpty(maxVoltemp))
                        {
                            MessageBox.Show("请输入单笔最大委托量");
                            return;
                        }
                        int maxVol;
                        if (!int.TryParse(maxVoltemp, out maxVol))
                        {
                            MessageBox.Show("请输入单笔最大委托量");
                            return;
                        }
                        // With the checks before and after it, this keeps min ≤ max ≤ total. For
                        // example, total 1000, min 100 and max 300 passes, while min 300 with max
                        // 100 stops here.
                        if (minVol > maxVol)
                        {
                            MessageBox.Show("单笔最小委托量应小于单笔最大委托量");
                            return;
                        }
                        if (maxVol > pVolume)
                        {
                            MessageBox.Show("单笔最大委托量应小于总委托量");
                            return;
                        }


                        // Only buys ('0') get the risk prompt. The market lookup uses
                        // mTargetSecurity, the same object CheckValidation took pSecurity from.
                        // Any answer other than Yes, including closing the box, cancels the order.
                        if (pDirection == '0')
                        {
                            AppMarketData market = PresenterHelper.FindCacheMarket(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId, true);
                            if (market != null && market.NeedWarnRisk)
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                                sb.AppendLine("是否继续该委托？");
                                if (MessageBox.Show(sb.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }

                        // The order stores the start and end times as the controls' display text.
                        // The round calculation further down reads the same controls' EditValue as
                        // DateTime.
                        string txt_BeginTime = timeTWAPAddStart.Text;
                        string txt_EndTime = timeTWAPAddEnd.Text;
                        int gapTime = (int)spinTWAPAddFreq.Value;
                        // mEditingOrder is form state and is assigned here, before the price
                        // parsing and prompts below. A later return therefore leaves this partly
                        // built order in the field.
                        mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = pSecurity,
                            iExchangeID = pExchangeId,
                            iDirection = pDirection,
                            iTarget = pVolume,
                            SuanFaMing = "TWAP+",
                            szStartTime = txt_BeginTime,
                            szEndTime = txt_EndTime,
                            iInterTime = gapTime,
                            InvestorID = pInverstor,
                            ShareHolderID = pShareholder
                        };
                        // The interval type is stored as the raw combo index, so reordering the
                        // combo's items changes the value sent.
                        mEditingOrder.iInterTimeType = cbeTwapAddInterTime.SelectedIndex;
                        mEditingOrder.iMinVolume = minVol;
                        mEditingOrder.iMaxVolume = maxVol;
                        // The combo index is mapped through suanfaPriceType and cast to
                        // S05OrderPriceType and then to char. The list order must therefore match
                        // the combo's item order.
                        mEditingOrder.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                        // TWAP+ orders from this form carry OrderType 'a' and VWAP orders carry
                        // 'b'. Both carry VIPType 'S'.
                        mEditingOrder.OrderType = 'a';
                        mEditingOrder.VIPType = 'S';

                        // Index 0 maps to 'a', and every other index maps to 'b'.
                        mEditingOrder.Priority = cbTwapAddVolumeType.SelectedIndex == 0 ? 'a' : 'b';

                        // Index 0 sets no price bound. Index 1 reads only the upper bound, index 2
                        // only the lower bound, and index 3 both. A box that is read and does not
                        // hold a number shows an error and stops the order.
                        switch (cmbLimitPriceTypeTWAPAdd.SelectedIndex)
                        {
                            case 0:
                                mEditingOrder.cPriceLimitType = 'a';
                                break;
                            case 1:
                                mEditingOrder.cPriceLimitType = 'b';
                                if (!double.TryParse(txtTWAPAddUPPrice.Text, out var limitPrice1)) { ShowErrMsg("无效价格"); return; }
                                mEditingOrder.dPriceUpperLimit = limitPrice1;
                                break;
                            case 2:
                                mEditingOrder.cPriceLimitType = 'c';
                                if (!double.TryParse(txtTWAPAddDOWNPrice.Text, out var limitPrice2)) { ShowErrMsg("无效价格"); return; }
                                mEditingOrder.dPriceLowerLimit = limitPrice2;
                                break;
                            case 3:
                                mEditingOrder.cPriceLimitType = 'd';
                                if (!double.TryParse(txtTWAPAddUPPrice.Text, out var limitPrice3)) { ShowErrMsg("无效价格"); return; }
                                mEditingOrder.dPriceUpperLimit = limitPrice3;
                                if (!double.TryParse(txtTWAPAddDOWNPrice.Text, out var limitPrice4)) { ShowErrMsg("无效价格"); return; }
                                mEditingOrder.dPriceLowerLimit = limitPrice4;
                                break;
                        }
                        // With ratio type index 0, the spin value is a percentage: 0.5 becomes
                        // 0.005, so dFloatRatio is 1.005 and iPriceTick is 0. Any other index
                        // reads the same spin as a whole tick count, truncated by the int cast
                        // (2.7 becomes 2), and resets dFloatRatio to 1. Only one of the two
                        // offsets is non-neutral at a time.
                        if (cmbTwapAddRadioType.SelectedIndex == 0)
                        {
                            double spread = (double)spTWAPAddRatio.Value / 100;
                            mEditingOrder.dFloatRatio = spread + 1;
                            mEditingOrder.iPriceTick = 0;
                        }
                        else
                        {
                            mEditingOrder.iPriceTick = (int)spTWAPAddRatio.Value;
                            mEditingOrder.dFloatRatio = 1;
                        }

                        // TWAP+ sends '\0' here, while the VWAP paths send 'a'.
                        mEditingOrder.cAllocateType = '\0';
                        // Index 1 maps to 'a' and every other index to 'b', the opposite way round
                        // from the Priority mapping above.
                        mEditingOrder.cFinalOrder = cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b';

                        // The EditValue casts need both time controls to hold DateTime values; a
                        // null EditValue makes the cast throw. The round count comes from
                        // PresenterHelper, given the security, the window and the interval.
                        int leftRounds = PresenterHelper.CalculateLeftRounds(mTargetSecurity, (DateTime)timeTWAPAddStart.EditValue,
                            (DateTime)timeTWAPAddEnd.EditValue, gapTime);
                        // Warns when placing the minimum in every round still falls short of the
                        // total. For example, 10 rounds × min 100 = 1000 < 2000 triggers the
                        // prompt, while 10 × 200 = 2000 does not. A round count of 0 or less skips
                        // the warning.
                        if (leftRounds > 0 && leftRounds * minVol < pVolume)
                        {
                            // continueG is true when the user picks No, and then nothing is
                            // submitted.
                            bool continueG = MessageBox.Show("最小和最大数量分布可能会导致在时间片内无法完成对应的数量，是否要继续？",
                                "操作提示", MessageBoxButtons.YesNo) == DialogResult.No;
                            if (continueG)
                            {
                                return;
                            }
                        }

                        string sellMsg;
                        // The prompt appears only when the odd-lot check returns true. Its message
                        // is shown above the question, and only No cancels.
                        if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(pInverstor, pSecurity, pExchangeId, pVolume, pDirection, out sellMsg, ""))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(sellMsg);
                            sb.AppendLine("是否要继续?");
                            if (MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        // The status is set before the cancel-count check, so that helper receives
                        // the complete order. If it returns true, the user must confirm, and No
                        // stops the submission.
                        mEditingOrder.iStatus = 'P';
                        if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                        {
                            if (MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName +
                                                "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Exclamation) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        // The order goes to the presenter with SKOperationType.Upated and true,
                        // and the form closes straight after.
                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.Upated, true);

                        Close();
                    }
                }
            }
            else if (mOperatingType == SKOperationType.Updating)
            {
                string txt_BeginTime = timeTWAPAddStart.Text;
                string txt_EndTime = timeTWAPAddEnd.Text;
                int gapTime = (int)spinTWAPAddFreq.Value;
                string minVoltemp = teTwapAddMinVol.Text;
                if (string.IsNullOrEmpty(minVoltemp))
                {
                    MessageBox.Show("请输入单笔最小委托量");
                    return;
                }
                int minVol;
                int.TryParse(minVoltemp, out minVol);
                string maxVoltemp = teTwapAddMaxVol.Text;
                if (string.IsNullOrEmpty(maxVoltemp))
                {
                    MessageBox.Show("请输入单笔最大委托量");
                    return;
                }
                int maxVol;
                int.TryParse(maxVoltemp, out maxVol);
                if (minVol > maxVol)
                {
                    MessageBox.Show("单笔最小委托量应小于单笔最大委托量");
                    return;
                }
                // NewEditingOrder carries only algorithm parameters. Security, exchange,
                // direction, target volume and account fields are not set on it.
                NewEditingOrder = new S05CombOrderData()
                {
                    SuanFaMing = "TWAP+",
                    szStartTime = txt_BeginTime,
                    szEndTime = txt_EndTime,
                    iInterTime = gapTime
                };

                NewEditingOrder.iInterTimeType = cbeTwapAddInterTime.SelectedIndex;
                NewEditingOrder.iMinVolume = minVol;
                NewEditingOrder.iMaxVolume = maxVol;

                NewEditingOrder.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                NewEditingOrder.OrderType = 'a';
                NewEditingOrder.VIPType = 'S';

                NewEditingOrder.Priority = cbTwapAddVolumeType.SelectedIndex == 0 ? 'a' : 'b';

                switch (cmbLimitPriceTypeTWAPAdd.SelectedIndex)
                {
                    case 0:
                        NewEditingOrder.cPriceLimitType = 'a';
                        break;
                    case 1:
                        NewEditingOrder.cPriceLimitType = 'b';
                        if (!double.TryParse(txtTWAPAddUPPrice.Text, out var limitPrice5)) { ShowErrMsg("无效价格"); return; }
                        NewEditingOrder.dPriceUpperLimit = limitPrice5;
                        break;
                    case 2:
                        NewEditingOrder.cPriceLimitType = 'c';
                        if (!double.TryParse(txtTWAPAddDOWNPrice.Text, out var limitPrice6)) { ShowErrMsg("无效价格"); return; }
                        NewEditingOrder.dPriceLowerLimit = limitPrice6;
                        break;
                    case 3:
                        NewEditingOrder.cPriceLimitType = 'd';
                        if (!double.TryParse(txtTWAPAddUPPrice.Text, out var limitPrice7)) { ShowErrMsg("无效价格"); return; }
                        NewEditingOrder.dPriceUpperLimit = limitPrice7;
                        if (!double.TryParse(txtTWAPAddDOWNPrice.Text, out var limitPrice8)) { ShowErrMsg("无效价格"); return; }
                        NewEditingOrder.dPriceLowerLimit = limitPrice8;
                        break;
                }
                if (cmbTwapAddRadioType.SelectedIndex == 0)
                {
                    double spread = (double)spTWAPAddRatio.Value / 100;
                    NewEditingOrder.dFloatRatio = spread + 1;
                    NewEditingOrder.iPriceTick = 0;
                }
                else
                {
                    NewEditingOrder.iPriceTick = (int)spTWAPAddRatio.Value;
                    NewEditingOrder.dFloatRatio = 1;
                }

                NewEditingOrder.cAllocateType = '\0';
                NewEditingOrder.cFinalOrder = cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b';

                // This path hands nothing to the presenter; it reports back through
                // DialogResult.Yes. In WinForms, setting DialogResult closes a form that was shown
                // modally.
                DialogResult = DialogResult.Yes;
            }
        }

        /// <summary>
        /// Handler for the VWAP button. Add mode on the first tab builds one single-security order.
        /// Add mode on any other tab places the selected basket. Every non-Add operation type, not
        /// only Updating, falls to the editing branch.
        /// </summary>
        private void PlaceVWAPOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.Add)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    // The sample dates are checked before CheckValidation, so a bad range stops
                    // the order before any account or position prompt appears.
                    if (!CheckTime())
                    {
                        return;
                    }
                    string pSecurity;
                    char pExchangeId;
                    char pDirection;
                    int pVolume;
                    string InvestorsID;
                    string ShareHolderID;
                    if (CheckValidation(out pSecurity, out pExchangeId, out pDirection, out pVolume, out InvestorsID, out ShareHolderID))
                    {
                        if (pDirection == '0')
                        {
                            AppMarketData market = PresenterHelper.FindCacheMarket(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId, true);
                            if (market != null && market.NeedWarnRisk)
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                                sb.AppendLine("是否继续该委托？");
                                if (MessageBox.Show(sb.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }
                        string txt_BeginTime = timeVWAPStart.Text;
                        string txt_EndTime = timeVWAPEnd.Text;
                        int gapTime = (int)spinVWAPFreq.Value;
                        // EditValue must hold DateTime values. The dates are sent as eight-digit
                        // yyyyMMdd strings and are also kept as DateTime in szStartDateTemp and
                        // szEndDateTmep.
                        string startTimeDate = ((DateTime)dateVWAPStart.EditValue).ToString("yyyyMMdd");
                        string endTimeDate = ((DateTime)dateVWAPEnd.EditValue).ToString("yyyyMMdd");
                        mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = pSecurity,
                            iExchangeID = pExchangeId,
                            iDirection = pDirection,
                            iTarget = pVolume,
                            SuanFaMing = "VWAP",
                            szStartTime = txt_BeginTime,
                            szEndTime = txt_EndTime,
                            iInterTime = gapTime,
                            szStartDate = startTimeDate,
                            szEndDate = endTimeDate,
                            InvestorID = InvestorsID,
                            ShareHolderID = ShareHolderID,
                            szStartDateTemp = (DateTime)dateVWAPStart.EditValue,
                            szEndDateTmep = (DateTime)dateVWAPEnd.EditValue
                        };
                        mEditingOrder.iInterTimeType = cbeVwapInterTime.SelectedIndex;

                        mEditingOrder.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                        // Only indices 0 and 1 set Priority. Any other index leaves the value the
                        // new object started with.
                        switch (cbVWAPVolumeType.SelectedIndex)
                        {
                            case 0:
                                mEditingOrder.Priority = 'a';
                                break;
                            case 1:
                                mEditingOrder.Priority = 'b';
                                break;
                        }
                        mEditingOrder.OrderType = 'b';
                        mEditingOrder.VIPType = 'S';

                        // Same four-way mapping as TWAP+: index 0 sets no bound, 1 sets the upper
                        // bound, 2 the lower bound and 3 both. A box that is read and does not
                        // parse shows an error and stops the order.
                        switch (cmbLimitPriceTypeVWAP.SelectedIndex)
                        {
                            case 0:
                                mEditingOrder.cPriceLimitType = 'a';
                                break;
                            case 1:
                                mEditingOrder.cPriceLimitType = 'b';
                                if (!double.TryParse(txtVWAPUPPrice.Text, out var limitPrice9)) { ShowErrMsg("无效价格"); return; }
                                mEditingOrder.dPriceUpperLimit = limitPrice9;
                                break;
                            case 2:
                                mEditingOrder.cPriceLimitType = 'c';
                                if (!double.TryParse(txtVWAPDOWNPrice.Text, out var limitPrice10)) { ShowErrMsg("无效价格"); return; }
                                mEditingOrder.dPriceLowerLimit = limitPrice10;
                                break;
                            case 3:
                                mEditingOrder.cPriceLimitType = 'd';
                                if (!double.TryParse(txtVWAPUPPrice.Text, out var limitPrice11)) { ShowErrMsg("无效价格"); return; }
                                mEditingOrder.dPriceUpperLimit = limitPrice11;
                                if (!double.TryParse(txtVWAPDOWNPrice.Text, out var limitPrice12)) { ShowErrMsg("无效价格"); return; }
                                mEditingOrder.dPriceLowerLimit = limitPrice12;
                                break;
                        }
                        // Same percentage-or-ticks rule as TWAP+: a spin of 1 under index 0 gives
                        // dFloatRatio 1.01, and under any other index gives iPriceTick 1.
                        if (cmbVwapRadioType.SelectedIndex == 0)
                        {
                            double spread = (double)spVWAPRatio.Value / 100;
                            mEditingOrder.dFloatRatio = spread + 1;
                            mEditingOrder.iPriceTick = 0;
                        }
                        else
                        {
                            mEditingOrder.iPriceTick = (int)spVWAPRatio.Value;
                            mEditingOrder.dFloatRatio = 1;
                        }

                        mEditingOrder.cAllocateType = 'a';

                        // Retry type index 0 sends -1. Any other index sends the spin value
                        // truncated to an int, so 3 sends 3.
                        int pErrorNumber = cmbVwapTryErroType.SelectedIndex == 0 ? -1 : (int)spVWAPErroNum.Value;

                        mEditingOrder.iErrorNumber = pErrorNumber;

                        // Unlike TWAP+, this path runs no min/max volume, round-count or odd-lot
                        // checks before submitting.
                        mEditingOrder.iStatus = 'P';

                        if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                        {
                            if (MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName +
                                                "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Exclamation) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.Upated, true);
                        Close();
                    }
                }
                else
                {
                    // Basket VWAP orders skip CheckTime. Their dates are held in range only by the
                    // date editors' change handlers.
                    PlaceVWAPWithBasket();
                }
            }
            else
            {
                // The same field mapping as the Add branch, without security, direction, target or
                // account fields. The results are reported through DialogResult.Yes.
                string txt_BeginTime = timeVWAPStart.Text;
                string txt_EndTime = timeVWAPEnd.Text;
                int gapTime = (int)spinVWAPFreq.Value;
                string startTimeDate = ((DateTime)dateVWAPStart.EditValue).ToString("yyyyMMdd");
                string endTimeDate = ((DateTime)dateVWAPEnd.EditValue).ToString("yyyyMMdd");
                NewEditingOrder = new S05CombOrderData()
                {
                    SuanFaMing = "VWAP",
                    szStartTime = txt_BeginTime,
                    szEndTime = txt_EndTime,
                    iInterTime = gapTime,
                    szStartDate = startTimeDate,
                    szEndDate = endTimeDate,
                    szStartDateTemp = (DateTime)dateVWAPStart.EditValue,
                    szEndDateTmep = (DateTime)dateVWAPEnd.EditValue
                };
                NewEditingOrder.iInterTimeType = cbeVwapInterTime.SelectedIndex;

                NewEditingOrder.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                switch (cbVWAPVolumeType.SelectedIndex)
                {
                    case 0:
                        NewEditingOrder.Priority = 'a';
                        break;
                    case 1:
                        NewEditingOrder.Priority = 'b';
                        break;
                }
                NewEditingOrder.OrderType = 'b';
                NewEditingOrder.VIPType = 'S';

                switch (cmbLimitPriceTypeVWAP.SelectedIndex)
                {
                    case 0:
                        NewEditingOrder.cPriceLimitType = 'a';
                        break;
                    case 1:
                        NewEditingOrder.cPriceLimitType = 'b';
                        if (!double.TryParse(txtVWAPUPPrice.Text, out var limitPrice13)) { ShowErrMsg("无效价格"); return; }
                        NewEditingOrder.dPriceUpperLimit = limitPrice13;
                        break;
                    case 2:
                        NewEditingOrder.cPriceLimitType = 'c';
                        if (!double.TryParse(txtVWAPDOWNPrice.Text, out var limitPrice14)) { ShowErrMsg("无效价格"); return; }
                        NewEditingOrder.dPriceLowerLimit = limitPrice14;
                        break;
                    case 3:
                        NewEditingOrder.cPriceLimitType = 'd';
                        if (!double.TryParse(txtVWAPUPPrice.Text, out var limitPrice15)) { ShowErrMsg("无效价格"); return; }
                        NewEditingOrder.dPriceUpperLimit = limitPrice15;
                        if (!double.TryParse(txtVWAPDOWNPrice.Text, out var limitPrice16)) { ShowErrMsg("无效价格"); return; }
                        NewEditingOrder.dPriceLowerLimit = limitPrice16;
                        break;
                }
                if (cmbVwapRadioType.SelectedIndex == 0)
                {
                    double spread = (double)spVWAPRatio.Value / 100;
                    NewEditingOrder.dFloatRatio = spread + 1;
                    NewEditingOrder.iPriceTick = 0;
                }
                else
                {
                    NewEditingOrder.iPriceTick = (int)spVWAPRatio.Value;
                    NewEditingOrder.dFloatRatio = 1;
                }
                NewEditingOrder.cAllocateType = 'a';
                int pErrorNumber = cmbVwapTryErroType.SelectedIndex == 0 ? -1 : (int)spVWAPErroNum.Value;

                NewEditingOrder.iErrorNumber = pErrorNumber;

                DialogResult = DialogResult.Yes;
            }
        }

        /// <summary>
        /// Gathers the single-security order inputs. It returns false on any error it shows or when
        /// the user declines the oversell prompt; otherwise it fills all six out values.
        /// </summary>
        private bool CheckValidation(out string pSecurity,
            out char pExchangeId, out char pDirection,
            out int pVolume, out string InvestorsID, out string ShareholderID)
        {
            // Every out parameter gets a default first, so a false return leaves empty strings,
            // '\0' and a volume of -1.
            pSecurity = string.Empty;
            pExchangeId = '\0';
            pVolume = -1;
            pDirection = '\0';
            InvestorsID = string.Empty;
            ShareholderID = string.Empty;
            if (mTargetSecurity == null)
            {
                ShowErrMsg("无效合约");
                return false;
            }
            // The spin value is truncated to an int, and zero or negative volumes are rejected.
            pVolume = (int)spinVolume.Value;
            if (pVolume <= 0)
            {
                ShowErrMsg("无效数量");
                return false;
            }
            pSecurity = mTargetSecurity.SecurityId;
            pExchangeId = mTargetSecurity.exchangeId;
            // Selected index 0 is a buy ('0'); every other index is a sell ('1').
            pDirection = rdDirection.SelectedIndex == 0 ? '0' : '1';
            // Sells are compared with the available position. Exceeding it only asks the user, and
            // Yes lets the larger volume through.
            if (pDirection == '1')
            {
                int availableVolume = GetSecurityPostionVolume(pSecurity, pExchangeId);
                if (pVolume > availableVolume)
                {
                    if (MessageBox.Show("委托数量大于当前可用持仓，是否要继续?", "提示",
                        MessageBoxButtons.YesNo) == DialogResult.No)
                        return false;
                }
            }
            // With several investors, the combo text is required. Otherwise the logged-in stock
            // investor is used.
            if (continsMoreInverst)
            {
                InvestorsID = cmbInvestors.Text;
                if (string.IsNullOrEmpty(InvestorsID))
                {
                    ShowErrMsg("请选择客户号");
                    return false;
                }
            }
            else
            {
                InvestorsID = Global.LoginedStockInvestorID;
            }
            // The shareholder combo text is taken as is, with no empty check. Otherwise the
            // shareholder is looked up by asset type, the chosen investor, and the exchange cast
            // to ToraExchangeType.
            if (continsMoreShareHolder)
            {
                ShareholderID = cmbShareHolder.Text;
            }
            else
            {
                ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, InvestorsID, (ToraExchangeType)mTargetSecurity.exchangeId);
            }

            return true;
        }

        /// <summary>
        /// Reads only the volume and direction. It does no security, position or account checks,
        /// and uses the same rules as CheckValidation: volume ≤ 0 fails, and index 0 means '0'.
        /// </summary>
        private bool CheckValidationForEditing(out char pDirection, out int pVolume)
        {
            pDirection = '\0';
            pVolume = -1;
            pVolume = (int)spinVolume.Value;
            if (pVolume <= 0)
            {
                ShowErrMsg("无效数量");
                return false;
            }
            pDirection = rdDirection.SelectedIndex == 0 ? '0' : '1';
            return true;
        }

        /// <summary>
        /// Places a POV order for each member of the selected basket. A missing or empty basket
        /// stops with an error before anything is sent.
        /// </summary>
        private void PlaceTPOVWithBasket()
        {
            GBasketData basketD = GetSelectedGBasket();
            if (basketD == null)
            {
                ShowErrMsg("未选中模板");
                return;
            }
            if (basketD.BasketItems.Count <= 0)
            {
                ShowErrMsg("模板中无成分股");
                return;
            }
            // One mark is computed before the loop, so every member order from this click carries
            // the same szBasket value.
            string pBasketMark = basketD.BasketName + GetBasketKeyName(1);
            foreach (GBasketItemData member in basketD.BasketItems)
            {
                char pExchangeId;
                char pDirection;
                if (CalcExchangeID(member, out pExchangeId, out pDirection))
                {
                    // The depth combo index is offset by one: index 0 gives depth 1. Depth, ratio
                    // and interval are read from the controls again for each member but are the
                    // same for all.
                    int pDepth = cmbTPOVDepth.SelectedIndex + 1;
                    double pRatio = (double)spinTPOVRatio.Value;
                    int gapTime = (int)spinTPOVFreq.Value;

                    // POV entries are sent with empty start and end times. Each member's own
                    // Volume is its target.
                    S05CombOrderData entry = new S05CombOrderData
                    {
                        szSecurityID = member.StockID,
                        iExchangeID = pExchangeId,
                        iDirection = pDirection,
                        iTarget = member.Volume,
                        iDepth = pDepth,
                        dRatio = pRatio,
                        szStartTime = "",
                        szEndTime = "",
                        iInterTime = gapTime,
                        SuanFaMing = "POV",
                        szBasket = pBasketMark
                    };
                    presenter.OprtCombOrder(entry, SKOperationType.Add, true);
                    // Pauses 10 ms on the calling thread between submissions, so a 50-member
                    // basket blocks for about half a second.
                    System.Threading.Thread.Sleep(10);
                }
            }

            // The form closes even when some members were skipped because their instrument was not
            // found.
            Close();
        }

        /// <summary>
        /// Returns the current clock time as HHmmss; for example, 09:30:05 gives "093005". The type
        /// argument does not enter the result, so two baskets with the same name placed in the same
        /// second get the same mark.
        /// </summary>
        private string GetBasketKeyName(int type)
        {
            return DateTime.Now.ToString("HHmmss");
        }

        /// <summary>
        /// Places a TWAP order for each basket member. When ManageList is set, it hands off to
        /// UserPostionOrder instead and never looks at the selected basket.
        /// </summary>
        private void PlaceTWAPWithBasket()
        {
            string mySecID = cmb_allBasket.Text;
            if (ManageList != null)
            {
                // In that case, the mark is the basket combo's text plus the time stamp, rather
                // than a basket name.
                UserPostionOrder(mySecID + GetBasketKeyName(2));
                return;
            }

            GBasketData basketD = GetSelectedGBasket();
            if (basketD == null)
            {
                ShowErrMsg("未选中模板");
                return;
            }
            if (basketD.BasketItems.Count <= 0)
            {
                ShowErrMsg("模板中无成分股");
                return;
            }
            string pBasketMark = basketD.BasketName + GetBasketKeyName(2);
            foreach (GBasketItemData member in basketD.BasketItems)
            {
                char pExchangeId;
                char pDirection;
                if (CalcExchangeID(member, out pExchangeId, out pDirection))
                {
                    // The times and interval are read inside the loop but come from the same
                    // controls, so all members share one schedule.
                    string txt_BeginTime = timeTWAPStart.Text;
                    string txt_EndTime = timeTWAPEnd.Text;
                    int gapTime = (int)spinTWAPFreq.Value;

                    S05CombOrderData entry = new S05CombOrderData
                    {
                        szSecurityID = member.StockID,
                        iExchangeID = pExchangeId,
                        iDirection = pDirection,
                        iTarget = member.Volume,
                        SuanFaMing = "TWAP",
                        szStartTime = txt_BeginTime,
                        szEndTime = txt_EndTime,
                        iInterTime = gapTime,
                        szBasket = pBasketMark
                    };

                    // Each member is sent as a separate Add, 10 ms apart, and the form closes
                    // after the loop.
                    presenter.OprtCombOrder(entry, SKOperationType.Add, true);
                    System.Threading.Thread.Sleep(10);
                }
            }

            Close();
        }

        /// <summary>
        /// Places a VWAP order for each basket member, using the same sample dates and schedule for
        /// all.
        /// </summary>
        private void PlaceVWAPWithBasket()
        {
            GBasketData basketD = GetSelectedGBasket();
            if (basketD == null)
            {
                ShowErrMsg("未选中模板");
                return;
            }
            if (basketD.BasketItems.Count <= 0)
            {
                ShowErrMsg("模板中无成分股");
                return;
            }
            string pBasketMark = basketD.BasketName + GetBasketKeyName(3);
            foreach (GBasketItemData member in basketD.BasketItems)
            {
                char pExchangeId;
                char pDirection;
                if (CalcExchangeID(member, out pExchangeId, out pDirection))
                {
                    string txt_BeginTime = timeVWAPStart.Text;
                    string txt_EndTime = timeVWAPEnd.Text;
                    int gapTime = (int)spinVWAPFreq.Value;
                    string startDate = ((DateTime)dateVWAPStart.EditValue).ToString("yyyyMMdd");
                    string endDate = ((DateTime)dateVWAPEnd.EditValue).ToString("yyyyMMdd");
                    // Basket VWAP entries carry no DateTime copies of the dates and no investor,
                    // shareholder, price or retry settings.
                    S05CombOrderData entry = new S05CombOrderData
                    {
                        szSecurityID = member.StockID,
                        iExchangeID = pExchangeId,
                        iDirection = pDirection,
                        iTarget = member.Volume,
                        SuanFaMing = "VWAP",
                        szStartTime = txt_BeginTime,
                        szEndTime = txt_EndTime,
                        iInterTime = gapTime,
                        szStartDate = startDate,
                        szEndDate = endDate,
                        szBasket = pBasketMark
                    };

                    presenter.OprtCombOrder(entry, SKOperationType.Add, true);
                    System.Threading.Thread.Sleep(10);
                }
            }

            Close();
        }

        /// <summary>
        /// Resolves a basket member to an exchange and direction. It returns false when the
        /// presenter has no instrument for the member's stock and exchange.
        /// </summary>
        private bool CalcExchangeID(GBasketItemData pMember, out char pExchangeId, out char pDirection)
        {
            pExchangeId = '\0';
            pDirection = '\0';
            AppInstrumentData instrument = presenter.FindSecurity(pMember.StockID, pMember.ExchangeID);
            if (instrument == null)
            {
                // BeginInvoke queues the toast to run after the current handler, so the basket
                // loop keeps going. Each missing member adds its own toast.
                this.BeginInvoke(new EventHandler((e, w) =>
                {
                    Toast.Show("未找到合约信息：" + pMember.StockID, this.Bounds);
                    this.BringToFront();
                }));
                return false;
            }
            // The exchange comes from the found instrument, not from the member's own ExchangeID.
            pExchangeId = instrument.exchangeId;
            // Baskets take their direction from rg_Direction, not rdDirection, so every member of
            // one basket has the same side: index 0 is '0' and any other index is '1'.
            pDirection = rg_Direction.SelectedIndex == 0 ? '0' : '1';
            return true;
        }

        private void SetGridItemVisable(bool isUserOption)
        {
            // The detail rows show only when mSuanFaTypeFlag is 1 and isUserOption is true; every
            // other combination hides them.
            bool isItemOptionVisable = mSuanFaTypeFlag == 1;
            if (isItemOptionVisable && !isUserOption)
            {
                isItemOptionVisable = false;
            }
            SetGridItemDetailVisable(isItemOptionVisable);
        }

        /// <summary>
        /// 根据单标或模板的不同查看详细委托信息
        /// </summary>
        private void SetGridItemDetailVisable(bool isVisable)
        {
            // The direction, volume, begin and end rows are always shown or hidden together.
            gr_Dirtction.Visible = isVisable;
            gr_Spin.Visible = isVisable;
            gr_BeginTime.Visible = isVisable;
            gr_EndTime.Visible = isVisable;
        }

        /// <summary>
        /// 检查输入起始和结束时间
        /// </summary>
        /// <returns>检查是否成功，false为失败</returns>
        private bool CheckTime()
        {
            // Compares calendar dates only, so a start and end on the same day pass.
            DateTime dtStartTime = dateVWAPStart.DateTime;
            DateTime dtEndTime = dateVWAPEnd.DateTime;
            DateTime dtCurTime = DateTime.Now;
            // An end date after today is pulled back to the current time in the control.
            if (dtEndTime.Date > dtCurTime.Date)
            {
                dateVWAPEnd.DateTime = dtCurTime;
            }
            // A start date later than the end date blocks the order with an error.
            if (dtStartTime.Date > dtEndTime.Date)
            {
                ShowErrMsg("开样本始日期需早于结束日期");
                return false;
            }
            return true;
        }

        private void rdDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Direction changes are forwarded to DoDirectionChanged.
            DoDirectionChanged();
        }

        /// <summary>
        /// Presets the volume for LKStockSecurity and does nothing when it is null. A buy gets 100,
        /// and a sell gets the available position.
        /// </summary>
        private void SetVolume()
        {
            if (LKStockSecurity != null)
            {
                if (rdDirection.SelectedIndex == 0)
                {
                    spinVolume.Value = 100;
                }
                else
                {
                    AppInstrumentData instrument = LKStockSecurity;
                    // The sell branch also makes LKStockSecurity the form's mTargetSecurity, which
                    // CheckValidation later reads.
                    this.mTargetSecurity = instrument;
                    List<AppCommonPositionData> positions = presenter.FindPositions(instrument.SecurityId, instrument.ExchangeId);
                    if (positions != null && positions.Count > 0)
                    {
                        // Only the first matching position is used, and its AvailablePosition is
                        // cast to decimal for the spin. No positions gives 0.
                        AppCommonPositionData position = positions[0];
                        spinVolume.Value = (decimal)position.AvailablePosition;
                    }
                    else
                    {
                        spinVolume.Value = decimal.Zero;
                    }
                }
            }
        }

        /// <summary>
        /// An empty start date is reset to now. A date older than 30 days is raised to the limit,
        /// and a future date is lowered to now.
        /// </summary>
        private void dateVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dateVWAPStart.Text))
            {
                dateVWAPStart.EditValue = DateTime.Now;
                return;
            }
            // The limit keeps the current time of day. For example, at 14:00, a date 30 days back
            // at 00:00 is earlier than the limit and is moved to that same day at 14:00.
            DateTime limitdate = DateTime.Now.AddDays(-30);
            if (dateVWAPStart.DateTime < limitdate)
            {
                dateVWAPStart.DateTime = limitdate;
            }
            if (dateVWAPStart.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPStart.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// The end date is reset to now, not to the limit, when it is empty, older than 30 days,
        /// after today, or earlier than the start date.
        /// </summary>
        private void dateVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dateVWAPEnd.Text))
            {
                dateVWAPEnd.EditValue = DateTime.Now;
                return;
            }
            DateTime limitdate = DateTime.Now.AddDays(-30);
            if (dateVWAPEnd.DateTime < limitdate)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
            if (dateVWAPEnd.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
            // Compares calendar dates, so an end on the same day as the start is kept.
            if (dateVWAPEnd.DateTime.Date < dateVWAPStart.DateTime.Date)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Applies the same 30-day floor and no-future rule to dateVWAPPLUSStart. It has no
        /// empty-text check.
        /// </summary>
        private void dateVWAPPLUSStart_EditValueChanged(object sender, EventArgs e)
        {
            DateTime limitdate = DateTime.Now.AddDays(-30);
            if (dateVWAPPLUSStart.DateTime < limitdate)
            {
                dateVWAPPLUSStart.DateTime = limitdate;
            }
            if (dateVWAPPLUSStart.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPPLUSStart.DateTime = DateTime.Now;
            }
        }
    }
}
