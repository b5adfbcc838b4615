/*
 * Builds algorithm parent orders (TWAP+, VWAP, and basket POV, TWAP and VWAP) from the form's
 * controls and passes them to the presenter. In EDIT mode, a single-stock order goes through
 * several steps before it is sent. CheckValidation checks it, then a risk prompt, an odd-lot
 * prompt and a cancel-cost prompt run. The order is then marked with status 'P' and sent as an
 * INSERT through presenter.OprtCombOrder. In the other mode, only the algorithm parameters are
 * written to NewEditingOrder, and DialogResult is set to Yes so the caller can read them. The
 * basket paths loop over the selected template's items, resolve exchange and side through
 * CalcExchangeID, and send each item under one basket name ending in the current time; the date
 * handlers keep the VWAP sample dates within the last 30 days.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;

using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;

using DevExpress.XtraBars;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;

using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.BizData;
using Jallazo.Common.Security;
using DevExpress.XtraEditors.Repository;
using Jallazo.Common.ManageList;
using Jallazo.Common.structs;
using Jallazo.Framework.CommonPart;

namespace Jallazo.S05TPOV
{
    /// <summary>
    /// 新建算法母单的窗体
    /// </summary>
    public partial class S05NewCombOrderForm : XtraForm, IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Sends a TWAP+ order. In EDIT mode it works only when tab page 0 (single stock) is
        /// selected; with any other page it does nothing. In EDITFORM mode it collects parameters
        /// without security, side or account.
        /// </summary>
        private void PlaceTWAPAddOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.EDIT)
            {
                string instrument;
                char exchangeId;
                char direction;
                int volume;
                string InvestorID;
                string arge1;
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    // CheckValidation fills all six out values. It shows its own error or
                    // sell-over-position prompt, so a false result simply stops here with no
                    // further message.
                    if (CheckValidation(out instrument, out exchangeId, out direction, out volume, out InvestorID, out arge1))
                    {
                        string minvo = teTwapAddMinVol.Text;
                        if (string.IsNullOrEmpty(minvo))
                        {
                            MessageBox.Show("请输入单笔最小委托量");
                            return;
                        }
                        int minV;
                        // The parse result is not checked, so text that is not a valid int leaves
                        // minV at 0.
                        int.TryParse(minvo, out minV);
                        // The comparison is strictly greater than, so equal values pass. For
                        // example, total 1000 with min 1200 is rejected, and min 1000 is accepted.
                        if (minV > volume)
                        {
                            MessageBox.Show("单笔最小委托量应小于总委托量");
                            return;
                        }

                        string maxvo = teTwapAddMaxVol.Text;
                        if (string.IsNullOrEmpty(maxvo))
                        {
                            MessageBox.Show("请输入单笔最大委托量");
                            return;
                        }

                        int maxV;
                        int.TryParse(maxvo, out maxV);

                        // Together with the next check, this requires min ≤ max ≤ total. For
                        // example, min 100, max 500 and total 1000 pass; min 600 with max 500 is
                        // rejected.
                        if (minV > maxV)
                        {
                            MessageBox.Show("单笔最小委托量应小于单笔最大委托量");
                            return;
                        }

                        if (maxV > volume)
                        {
                            MessageBox.Show("单笔最大委托量应小于总委托量");
                            return;
                        }

                        // Only buy orders get this prompt. It appears only when cached market data
                        // exists for the target security and is flagged NeedWarnRisk. With no
                        // cache entry, the prompt is skipped. Any answer other than Yes cancels.
                        if (direction == (char)OrderDirectionType.Buy)
                        {
                            AppMarketData appMarketData = PresenterHelper.FindCacheMarket(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId);
                            if (appMarketData != null && appMarketData.NeedWarnRisk)
                            {
                                StringBuilder msg = new StringBuilder();
                                msg.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                                msg.AppendLine("是否继续该委托？");
                                if (MessageBox.Show(msg.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }


                        // Start and end are stored as control text. The DateTime EditValue of the
                        // same controls is used later for the round calculation.
                        var startTime = timeTWAPAddStart.Text;
                        var endTime = timeTWAPAddEnd.Text;
                        var sec = (int)spinTWAPAddFreq.Value;

                        // mEditingOrder is replaced here, before the price-limit and confirmation
                        // checks below. If any of those checks returns early, the field keeps this
                        // partly filled order.
                        mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = instrument,
                            iExchangeID = exchangeId,
                            iDirection = direction,
                            iTarget = volume,
                            SuanFaMing = "TWAP+",
                            szStartTime = startTime,
                            szEndTime = endTime,
                            iInterTime = sec,
                            InvestorID = InvestorID,
                            ShareHolderID = arge1
                        };
                        // Only combo indices 0 and 1 write iInterTimeType. Any other index, such
                        // as -1 with nothing selected, leaves the default value.
                        if (cbeTwapAddInterTime.SelectedIndex == 0)
                        {
                            mEditingOrder.iInterTimeType = 0;
                        }
                        else if (cbeTwapAddInterTime.SelectedIndex == 1)
                        {
                            mEditingOrder.iInterTimeType = 1;
                        }

                        mEditingOrder.iMinVolume = minV;
                        mEditingOrder.iMaxVolume = maxV;
                        // The price-type combo index selects an entry in suanfaPriceType. Its
                        // integer value is stored as a char. An index outside the array throws.
                        mEditingOrder.PriceType = Convert.ToChar(((int)suanfaPriceType[cbTwapAddPriceType.SelectedIndex]));
                        mEditingOrder.OrderType = Convert.ToChar('a');
                        mEditingOrder.VIPType = 'S';
                        // The first volume-type option maps to 'a'; every other index maps to 'b'.
                        mEditingOrder.Priority = cbTwapAddVolumeType.SelectedIndex == 0 ? Convert.ToChar('a') : Convert.ToChar('b');
                        int ai = cmbLimitPriceTypeTWAPAdd.SelectedIndex;
                        // Limit index 1 needs the upper box, 2 needs the lower box, and 3 needs
                        // both. Each required box must parse as a double before the switch below
                        // reads it.
                        if ((ai == 1 || ai == 3) && !double.TryParse(txtTWAPAddUPPrice.Text, out _))
                        {
                            MessageBox.Show("请输入价格上限");
                            return;
                        }
                        if ((ai == 2 || ai == 3) && !double.TryParse(txtTWAPAddDOWNPrice.Text, out _))
                        {
                            MessageBox.Show("请输入价格下限");
                            return;
                        }
                        // Indices 0 to 3 map to limit types 'a' to 'd'. Any other index leaves
                        // cPriceLimitType and both price limits unset.
                        switch (ai)
                        {
                            case 0:
                                mEditingOrder.cPriceLimitType = Convert.ToChar('a');
                                break;
                            case 1:
                                mEditingOrder.cPriceLimitType = Convert.ToChar('b');
                                // The checks above make sure the chosen price box or boxes hold
                                // a number.
                                mEditingOrder.dPriceUpperLimit = Double.Parse(txtTWAPAddUPPrice.Text);
                                break;
                            case 2:
                                mEditingOrder.cPriceLimitType = Convert.ToChar('c');
                                mEditingOrder.dPriceLowerLimit = Double.Parse(txtTWAPAddDOWNPrice.Text);
                                break;
                            case 3:
                                mEditingOrder.cPriceLimitType = Convert.ToChar('d');
                                mEditingOrder.dPriceUpperLimit = Double.Parse(txtTWAPAddUPPrice.Text);
                                mEditingOrder.dPriceLowerLimit = Double.Parse(txtTWAPAddDOWNPrice.Text);
                                break;
                        }
                        // With index 0, the spinner is a percent offset: 2 gives dFloatRatio 1.02,
                        // -1 gives 0.99, and the tick is 0. Otherwise the spinner is a tick count,
                        // truncated by the int cast (2.7 becomes 2), and the ratio stays at 1.
                        if (cmbTwapAddRadioType.SelectedIndex == 0)
                        {
                            double dFloatRatio = (double)spTWAPAddRatio.Value / 100;
                            mEditingOrder.dFloatRatio = dFloatRatio + 1; //浮动比
                            mEditingOrder.iPriceTick = 0;
                        }
                        else
                        {
                            mEditingOrder.iPriceTick = (int)spTWAPAddRatio.Value;//tick
                            mEditingOrder.dFloatRatio = 1;
                        }
                        // TWAP+ sends allocate type '\0', while the VWAP paths below send 'a'.
                        mEditingOrder.cAllocateType = '\0';
                        // Leftover-volume option index 1 maps to 'a'; every other index maps to
                        // 'b'.
                        mEditingOrder.cFinalOrder = cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? Convert.ToChar('a') : Convert.ToChar('b');

                        // The casts throw if either time control's EditValue is not a DateTime.
                        // The round count comes from the start, end and interval in seconds.
                        int leftrounds = PresenterHelper.CalculateLeftRounds(mTargetSecurity, (DateTime)timeTWAPAddStart.EditValue, (DateTime)timeTWAPAddEnd.EditValue, sec);
                        if (leftrounds > 0)
                        {
                            // Example: 10 rounds × min 50 = 500, which is less than a total of
                            // 1000. The prompt appears, and No cancels. A round count of 0 or less
                            // skips this check.
                            if (leftrounds * minV < volume)
                            {
                                if (MessageBox.Show("最小和最大数量分布可能会导致在时间片内无法完成对应的数量，是否要继续？", "操作提示", MessageBoxButtons.YesNo) == DialogResult.No)
                                    return;
                            }
                        }


                        // When the odd-lot check returns true, its message is shown with a
                        // continue question, and No cancels submission.
                        if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorID,
                            instrument, exchangeId, volume, direction, out string oddLotMsg, ""))
                        {
                            StringBuilder builder = new StringBuilder();
                            builder.AppendLine(oddLotMsg);
                            builder.AppendLine("是否要继续?");
                            if (MessageBox.Show(builder.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        // The status is set before the cancel-cost check, because that check
                        // receives the complete order object.
                        mEditingOrder.iStatus = 'P';
                        // When this returns true, the prompt shows the security ID and name before
                        // asking whether to continue.
                        if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                        {
                            if (MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        // The order is sent as an INSERT even though the form mode is EDIT. The
                        // form closes as soon as the call returns.
                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.INSERT, true);
                        this.Close();
                    }
                }


            }
            else if (mOperatingType == SKOperationType.EDITFORM)
            {
                // EDITFORM mode collects only algorithm parameters. It sets no security, side or
                // volume and checks nothing against a total. The caller reads NewEditingOrder
                // after the Yes dialog result.
                var startTime = timeTWAPAddStart.Text;
                var endTime = timeTWAPAddEnd.Text;
                var sec = (int)spinTWAPAddFreq.Value;
                int minV;
                string minvo = teTwapAddMinVol.Text;
                if (string.IsNullOrEmpty(minvo))
                {
                    MessageBox.Show("请输入单笔最小委托量");
                    return;
                }
                // As in the EDIT path, text that does not parse as an int leaves minV, and below
                // maxV, at 0.
                int.TryParse(minvo, out minV);
                string maxvo = teTwapAddMaxVol.Text;
                if (string.IsNullOrEmpty(maxvo))
                {
                    MessageBox.Show("请输入单笔最大委托量");
                    return;
                }
                int maxV;
                int.TryParse(maxvo, out maxV);
                // This is the only volume rule in this path, because there is no total to compare
                // against.
                if (minV > maxV)
                {
                    MessageBox.Show("单笔最小委托量应小于单笔最大委托量");
                    return;
                }


                NewEditingOrder = new S05CombOrderData()
                {
                    SuanFaMing = "TWAP+",
                    szStartTime = startTime,
                    szEndTime = endTime,
                    iInterTime = sec,
                };

                if (cbeTwapAddInterTime.SelectedIndex == 0)
                {
                    NewEditingOrder.iInterTimeType = 0;
                }
                else if (cbeTwapAddInterTime.SelectedIndex == 1)
                {
                    NewEditingOrder.iInterTimeType = 1;
                }

                NewEditingOrder.iMinVolume = minV;
                NewEditingOrder.iMaxVolume = maxV;
                NewEditingOrder.PriceType = Convert.ToChar(((int)suanfaPriceType[cbTwapAddPriceType.SelectedIndex]));
                NewEditingOrder.OrderType = Convert.ToChar('a');
                NewEditingOrder.VIPType = 'S';
                NewEditingOrder.Priority = cbTwapAddVolumeType.SelectedIndex == 0 ? Convert.ToChar('a') : Convert.ToChar('b');
                int ai = cmbLimitPriceTypeTWAPAdd.SelectedIndex;
                // This path has no check before parsing, so Double.Parse throws a FormatException
                // if a required price box is empty or not numeric.
                switch (ai)
                {
                    case 0:
                        NewEditingOrder.cPriceLimitType = Convert.ToChar('a');
                        break;
                    case 1:
                        NewEditingOrder.cPriceLimitType = Convert.ToChar('b');
                        NewEditingOrder.dPriceUpperLimit = Double.Parse(txtTWAPAddUPPrice.Text);
                        break;
                    case 2:
                        NewEditingOrder.cPriceLimitType = Convert.ToChar('c');
                        NewEditingOrder.dPriceLowerLimit = Double.Parse(txtTWAPAddDOWNPrice.Text);
                        break;
                    case 3:
                        NewEditingOrder.cPriceLimitType = Convert.ToChar('d');
                        NewEditingOrder.dPriceUpperLimit = Double.Parse(txtTWAPAddUPPrice.Text);
                        NewEditingOrder.dPriceLowerLimit = Double.Parse(txtTWAPAddDOWNPrice.Text);
                        break;
                }
                // The float-ratio and tick encoding is the same as in the EDIT path: spinner 2 in
                // percent mode gives 1.02.
                if (cmbTwapAddRadioType.SelectedIndex == 0)
                {
                    double dFloatRatio = (double)spTWAPAddRatio.Value / 100;
                    NewEditingOrder.dFloatRatio = dFloatRatio + 1; //浮动比
                    NewEditingOrder.iPriceTick = 0;
                }
                else
                {
                    NewEditingOrder.iPriceTick = (int)spTWAPAddRatio.Value;//tick
                    NewEditingOrder.dFloatRatio = 1;
                }
                NewEditingOrder.cAllocateType = '\0';
                NewEditingOrder.cFinalOrder = cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? Convert.ToChar('a') : Convert.ToChar('b');
                // When the form is shown modally, setting DialogResult closes it and returns Yes
                // to the caller.
                DialogResult = DialogResult.Yes;
            }
        }

        /// <summary>
        /// Sends a VWAP order. In EDIT mode, tab page 0 is a single stock and any other page is a
        /// basket. In any other mode only the parameters go into NewEditingOrder.
        /// </summary>
        private void PlaceVWAPOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.EDIT)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {


                    // CheckTime runs before any account or volume check. It may move the end date
                    // to today and rejects a start date later than the end date.
                    if (!CheckTime()) return;
                    string instrument;
                    char exchangeId;
                    char direction;
                    int volume;
                    string InvestorID;
                    string arge1;
                    if (CheckValidation(out instrument, out exchangeId, out direction, out volume, out InvestorID, out arge1))
                    {
                        if (direction == (char)OrderDirectionType.Buy)
                        {
                            // This uses the same buy-only REITs risk prompt as TWAP+. It is
                            // skipped when no cached market data is found.
                            AppMarketData appMarketData = PresenterHelper.FindCacheMarket(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId); ;
                            if (appMarketData != null && appMarketData.NeedWarnRisk)
                            {
                                StringBuilder msg = new StringBuilder();
                                msg.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                                msg.AppendLine("是否继续该委托？");
                                if (MessageBox.Show(msg.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }

                        // The sample dates are sent as eight-digit year-month-day text, and their
                        // DateTime values are also kept in the two Temp fields.
                        var startTime = timeVWAPStart.Text;
                        var endTime = timeVWAPEnd.Text;
                        var sec = (int)spinVWAPFreq.Value;
                        string startDate = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                        string endDate = dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                        mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = instrument,
                            iExchangeID = exchangeId,
                            iDirection = direction,
                            iTarget = volume,
                            SuanFaMing = "VWAP",
                            szStartTime = startTime,
                            szEndTime = endTime,
                            iInterTime = sec,
                            szStartDate = startDate,
                            szEndDate = endDate,
                            InvestorID = InvestorID,
                            ShareHolderID = arge1,
                            szStartDateTemp = (DateTime)dateVWAPStart.EditValue,
                            szEndDateTmep = (DateTime)dateVWAPEnd.EditValue
                        };
                        if (cbeVwapInterTime.SelectedIndex == 0)
                        {
                            mEditingOrder.iInterTimeType = 0;
                        }
                        else if (cbeVwapInterTime.SelectedIndex == 1)
                        {
                            mEditingOrder.iInterTimeType = 1;
                        }
                        mEditingOrder.PriceType = Convert.ToChar(((int)suanfaPriceType[cbVWAPPriceType.SelectedIndex]));

                        // Only indices 0 and 1 set Priority; any other index leaves it unset.
                        int ai = cbVWAPVolumeType.SelectedIndex;
                        switch (ai)
                        {
                            case 0:
                                mEditingOrder.Priority = Convert.ToChar('a');
                                break;
                            case 1:
                                mEditingOrder.Priority = Convert.ToChar('b');
                                break;
                        }
                        // VWAP uses order type 'b', while TWAP+ uses 'a'.
                        mEditingOrder.OrderType = Convert.ToChar('b');
                        mEditingOrder.VIPType = 'S';
                        int bi = cmbLimitPriceTypeVWAP.SelectedIndex;
                        // There is no parse check before this switch, so a required limit box that
                        // is empty or not numeric makes Double.Parse throw.
                        switch (bi)
                        {
                            case 0:
                                mEditingOrder.cPriceLimitType = Convert.ToChar('a');
                                break;
                            case 1:
                                mEditingOrder.cPriceLimitType = Convert.ToChar('b');
                                mEditingOrder.dPriceUpperLimit = Double.Parse(txtVWAPUPPrice.Text);
                                break;
                            case 2:
                                mEditingOrder.cPriceLimitType = Convert.ToChar('c');
                                mEditingOrder.dPriceLowerLimit = Double.Parse(txtVWAPDOWNPrice.Text);
                                break;
                            case 3:
                                mEditingOrder.cPriceLimitType = Convert.ToChar('d');
                                mEditingOrder.dPriceUpperLimit = Double.Parse(txtVWAPUPPrice.Text);
                                mEditingOrder.dPriceLowerLimit = Double.Parse(txtVWAPDOWNPrice.Text);
                                break;
                        }
                        // The spinner is read the same way as for TWAP+: a percent offset added to
                        // 1, or a truncated tick count with ratio 1.
                        if (cmbVwapRadioType.SelectedIndex == 0)
                        {
                            double dFloatRatio = (double)spVWAPRatio.Value / 100;
                            mEditingOrder.dFloatRatio = dFloatRatio + 1; //浮动比
                            mEditingOrder.iPriceTick = 0;
                        }
                        else
                        {
                            mEditingOrder.iPriceTick = (int)spVWAPRatio.Value;//tick
                            mEditingOrder.dFloatRatio = 1;
                        }
                        mEditingOrder.cAllocateType = Convert.ToChar('a');
                        // Retry option index 0 sends -1. Any other index sends the spinner value,
                        // truncated to an int.
                        int ci = cmbVwapTryErroType.SelectedIndex == 0 ? -1 : (int)spVWAPErroNum.Value;
                        mEditingOrder.iErrorNumber = ci;
                        mEditingOrder.iStatus = 'P';

                        // The cancel-cost warning sees the finished order, including status 'P'
                        // set just above.
                        if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                        {
                            if (MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        // This is sent as an INSERT, and the form then closes.
                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.INSERT, true);
                        this.Close();
                    }




                }
                else
                {
                    // The basket page is handled entirely by PlaceVWAPWithBasket, which sends
                    // items with the EDIT operation.
                    PlaceVWAPWithBasket();
                    return;
                }
            }
            else
            {
                // The non-EDIT path skips CheckTime, so the sample dates are stored as they are.
                var startTime = timeVWAPStart.Text;
                var endTime = timeVWAPEnd.Text;
                var sec = (int)spinVWAPFreq.Value;

                string startDate = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                string endDate = dateVWAPEnd.DateTime.ToString("yyyyMMdd");

                // Only parameters are filled in here. Security, side, volume and accounts are left
                // unset.
                NewEditingOrder = new S05CombOrderData()
                {
                    SuanFaMing = "VWAP",
                    szStartTime = startTime,
                    szEndTime = endTime,
                    iInterTime = sec,
                    szStartDate = startDate,
                    szEndDate = endDate,

                    szStartDateTemp = (DateTime)dateVWAPStart.EditValue,
                    szEndDateTmep = (DateTime)dateVWAPEnd.EditValue
                };
                if (cbeVwapInterTime.SelectedIndex == 0)
                {
                    NewEditingOrder.iInterTimeType = 0;
                }
                else if (cbeVwapInterTime.SelectedIndex == 1)
                {
                    NewEditingOrder.iInterTimeType = 1;
                }
                NewEditingOrder.PriceType = Convert.ToChar(((int)suanfaPriceType[cbVWAPPriceType.SelectedIndex]));
                int ai = cbVWAPVolumeType.SelectedIndex;
                switch (ai)
                {
                    case 0:
                        NewEditingOrder.Priority = Convert.ToChar('a');
                        break;
                    case 1:
                        NewEditingOrder.Priority = Convert.ToChar('b');
                        break;
                }
                NewEditingOrder.OrderType = Convert.ToChar('b');
                NewEditingOrder.VIPType = 'S';
                int bi = cmbLimitPriceTypeVWAP.SelectedIndex;
                switch (bi)
                {
                    case 0:
                        NewEditingOrder.cPriceLimitType = Convert.ToChar('a');
                        break;
                    case 1:
                        NewEditingOrder.cPriceLimitType = Convert.ToChar('b');
                        NewEditingOrder.dPriceUpperLimit = Double.Parse(txtVWAPUPPrice.Text);
                        break;
                    case 2:
                        NewEditingOrder.cPriceLimitType = Convert.ToChar('c');
                        NewEditingOrder.dPriceLowerLimit = Double.Parse(txtVWAPDOWNPrice.Text);
                        break;
                    case 3:
                        NewEditingOrder.cPriceLimitType = Convert.ToChar('d');
                        NewEditingOrder.dPriceUpperLimit = Double.Parse(txtVWAPUPPrice.Text);
                        NewEditingOrder.dPriceLowerLimit = Double.Parse(txtVWAPDOWNPrice.Text);
                        break;
                }
                if (cmbVwapRadioType.SelectedIndex == 0)
                {
                    double dFloatRatio = (double)spVWAPRatio.Value / 100;
                    NewEditingOrder.dFloatRatio = dFloatRatio + 1; //浮动比
                    NewEditingOrder.iPriceTick = 0;
                }
                else
                {
                    NewEditingOrder.iPriceTick = (int)spVWAPRatio.Value;//tick
                    NewEditingOrder.dFloatRatio = 1;
                }
                NewEditingOrder.cAllocateType = Convert.ToChar('a');
                // This uses the same mapping as the EDIT path: index 0 gives -1, and any other
                // index gives the retry count.
                int ci = cmbVwapTryErroType.SelectedIndex == 0 ? -1 : (int)spVWAPErroNum.Value;
                NewEditingOrder.iErrorNumber = ci;
                // Signals the caller to read NewEditingOrder; a modal form closes on this
                // assignment.
                DialogResult = DialogResult.Yes;
            }
        }
        /// <summary>
        /// Reads security, volume, side, investor and shareholder from the form. Every out value is
        /// given a default first, so the values are assigned even on an early false return.
        /// </summary>
        private bool CheckValidation(out string pSecurity, out char pExchangeId, out char pDirection, out int pVolume, out string InvestorsID, out string ShareholderID)
        {
            pSecurity = string.Empty;
            pExchangeId = '\0';
            pDirection = '\0';
            pVolume = -1;
            InvestorsID = string.Empty;
            ShareholderID = string.Empty;

            // With no target security, the method fails before volume is read, so pVolume stays
            // -1.
            if (mTargetSecurity == null)
            {
                ShowErrMsg("无效合约");
                return false;
            }

            // The cast truncates any fraction from the spinner, and zero or negative volumes are
            // rejected.
            pVolume = (int)spinVolume.Value;
            if (pVolume <= 0)
            {
                ShowErrMsg("无效数量");
                return false;
            }

            pSecurity = mTargetSecurity.SecurityId;
            pExchangeId = mTargetSecurity.exchangeId;
            // Radio index 0 means buy; any other index means sell.
            pDirection = rdDirection.SelectedIndex == 0 ? Convert.ToChar(((int)OrderDirectionType.Buy)) : Convert.ToChar(((int)OrderDirectionType.Sell));
            if (pDirection == (char)OrderDirectionType.Sell)
            {
                // This applies only to sells. For example, 300 available with a sell of 500 shows
                // the prompt. Yes continues, and No returns false.
                int iAvailablevolume = GetSecurityPostionVolume(pSecurity, pExchangeId);
                if (pVolume > iAvailablevolume)
                {
                    if (MessageBox.Show("委托数量大于当前可用持仓，是否要继续?", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }
            }
            // When more than one investor is possible, the combo text must not be empty. Otherwise
            // the logged-in stock investor is used.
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

            // The shareholder combo text is accepted even when empty. In the single-shareholder
            // case, it is looked up by stock asset type, investor and the security's exchange.
            if (continsMoreShareHolder)
            {
                ShareholderID = cmbShareHolder.Text;
            }
            else
            {
                ShareholderID = LoginAccountManager.Default.GetStockShareholder((AppAssetType)AppAssetType.Stock, InvestorsID, (ToraExchangeType)mTargetSecurity.exchangeId);
            }



            return true;
        }


        /// <summary>
        /// Checks only volume and side, for editing an existing order. There is no security,
        /// position or account check.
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
            pDirection = rdDirection.SelectedIndex == 0 ? Convert.ToChar(((int)OrderDirectionType.Buy)) : Convert.ToChar(((int)OrderDirectionType.Sell));
            return true;
        }

        /// <summary>
        /// Sends one POV order per basket item. Depth is the combo index plus 1, so index 0 gives
        /// depth 1. The start and end times are empty, and each item is sent with the EDIT
        /// operation.
        /// </summary>
        private void PlaceTPOVWithBasket()
        {
            var basket = this.GetSelectedGBasket();
            if (basket == null)
            {
                ShowErrMsg("未选中模板");
                return;
            }
            if (basket.BasketItems.Count <= 0)
            {
                ShowErrMsg("模板中无成分股");
                return;
            }

            // All items in this submission share one basket name. For example, "B1" sent at
            // 14:05:09 becomes "B1140509".
            string basketName = basket.BasketName + GetBasketKeyName(1);

            foreach (var member in basket.BasketItems)
            {
                char exchangeid;
                char direction;
                // Items whose security cannot be found are skipped. The error toast is queued
                // separately, so the loop continues.
                if (!this.CalcExchangeID(member, out exchangeid, out direction))
                    continue;

                // These values are read again on every pass, so every item gets the same depth,
                // ratio and interval.
                int depth = cmbTPOVDepth.SelectedIndex + 1;
                double ratio = (double)spinTPOVRatio.Value;
                int sec = (int)spinTPOVFreq.Value;

                S05CombOrderData combOrderData = new S05CombOrderData()
                {
                    szSecurityID = member.StockID,
                    iExchangeID = exchangeid,
                    iDirection = direction,
                    iTarget = member.Volume,
                    iDepth = depth,
                    dRatio = ratio,
                    szStartTime = "",
                    szEndTime = "",
                    iInterTime = sec,
                    SuanFaMing = "POV",
                    szBasket = basketName
                };

                // The 10 ms pause runs on the UI thread between items, so 50 items block it for at
                // least half a second.
                this.presenter.OprtCombOrder(combOrderData, SKOperationType.EDIT, true);
                System.Threading.Thread.Sleep(10);
            }

            this.Close();
        }


        /// <summary>
        /// Returns the current local time as six digits (HHmmss). Two calls in the same second
        /// return the same text, so two submissions from the same basket in one second share a
        /// basket name.
        /// </summary>
        private string GetBasketKeyName(int type)
        {
            return DateTime.Now.ToString("HHmmss");
        }

        /// <summary>
        /// Sends one TWAP order per basket item. When ManageList is set, the position-based route
        /// is used instead, with the basket combo text plus a time suffix, and the template is not
        /// read at all.
        /// </summary>
        private void PlaceTWAPWithBasket()
        {
            var txt = cmb_allBasket.Text;
            if (ManageList != null)
            {
                UserPostionOrder(txt + GetBasketKeyName(2));
                return;
            }
            var basket = this.GetSelectedGBasket();
            if (basket == null)
            {
                ShowErrMsg("未选中模板");
                return;
            }
            if (basket.BasketItems.Count <= 0)
            {
                ShowErrMsg("模板中无成分股");
                return;
            }

            string basketName = basket.BasketName + GetBasketKeyName(2);

            // Each item uses the shared TWAP start, end and interval, the template volume and the
            // form-wide side. It is sent with the EDIT operation.
            foreach (var member in basket.BasketItems)
            {
                char exchangeid;
                char direction;
                if (!this.CalcExchangeID(member, out exchangeid, out direction))
                    continue;


                var startTime = timeTWAPStart.Text;
                var endTime = timeTWAPEnd.Text;
                var sec = (int)spinTWAPFreq.Value;
                S05CombOrderData combOrderData = new S05CombOrderData()
                {
                    szSecurityID = member.StockID,
                    iExchangeID = exchangeid,
                    iDirection = direction,
                    iTarget = member.Volume,
                    SuanFaMing = "TWAP",
                    szStartTime = startTime,
                    szEndTime = endTime,
                    iInterTime = sec,
                    szBasket = basketName
                };

                // Same per-item EDIT submission and 10 ms UI-thread pause as the POV basket path.
                this.presenter.OprtCombOrder(combOrderData, SKOperationType.EDIT, true);
                System.Threading.Thread.Sleep(10);
            }

            this.Close();
        }

        /// <summary>
        /// Unlike the TPOV and TWAP basket paths, this method does not close the form afterwards.
        /// </summary>
        private void PlaceVWAPWithBasket()
        {
            // Uses the same template checks as the other basket paths: no selection or an empty
            // template shows an error and sends nothing.
            var basket = this.GetSelectedGBasket();
            if (basket == null)
            {
                ShowErrMsg("未选中模板");
                return;
            }
            if (basket.BasketItems.Count <= 0)
            {
                ShowErrMsg("模板中无成分股");
                return;
            }

            // The suffix is the current HHmmss time, the same as for the POV and TWAP baskets.
            string basketName = basket.BasketName + GetBasketKeyName(3);

            foreach (var member in basket.BasketItems)
            {
                char exchangeid;
                char direction;
                if (!this.CalcExchangeID(member, out exchangeid, out direction))
                    continue;


                var startTime = timeVWAPStart.Text;
                var endTime = timeVWAPEnd.Text;
                var sec = (int)spinVWAPFreq.Value;

                // The sample dates are formatted once per item from the same controls. Unlike the
                // single-stock path, CheckTime is not run first.
                var startDate = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                var endDate = dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                S05CombOrderData combOrderData = new S05CombOrderData()
                {
                    szSecurityID = member.StockID,
                    iExchangeID = exchangeid,
                    iDirection = direction,
                    iTarget = member.Volume,
                    SuanFaMing = "VWAP",
                    szStartTime = startTime,
                    szEndTime = endTime,
                    iInterTime = sec,
                    szStartDate = startDate,
                    szEndDate = endDate,
                    szBasket = basketName
                };

                // Each item is sent with the EDIT operation, followed by a 10 ms UI-thread pause.
                this.presenter.OprtCombOrder(combOrderData, SKOperationType.EDIT, true);
                System.Threading.Thread.Sleep(10);
            }
        }


        /// <summary>
        /// 计算交易市场和买卖方向
        /// </summary>
        /// <param name="pMember"></param>
        /// <param name="pExchangeId"></param>
        /// <param name="pDirection"></param>
        /// <returns></returns>
        private bool CalcExchangeID(GBasketItemData pMember, out char pExchangeId, out char pDirection)
        {
            // Defaults are set first so both out values are assigned when the lookup fails.
            pExchangeId = '\0';
            pDirection = '\0';

            // The exchange comes from the instrument the presenter finds, not from the basket
            // item's own ExchangeID.
            AppInstrumentData depth = presenter.FindSecurity(pMember.StockID, pMember.ExchangeID);
            if (depth == null)
            {
                // BeginInvoke queues the toast on the UI thread and returns at once. Several
                // missing items queue one toast each, and the form is brought to the front
                // afterwards.
                this.BeginInvoke(new EventHandler(
                    delegate
                    {
                        Toast.Show("未找到合约信息：" + pMember.StockID, this.Bounds);
                        this.BringToFront();
                    }));
                return false;
            }

            pExchangeId = depth.exchangeId;
            // The side comes from the basket-wide radio group rg_Direction, so every item in the
            // basket gets the same side.
            pDirection = rg_Direction.SelectedIndex == 0 ? Convert.ToChar(((int)OrderDirectionType.Buy)) : Convert.ToChar(((int)OrderDirectionType.Sell));
            return true;
        }

        /// <summary>
        /// The detail rows are shown only when mSuanFaTypeFlag is 1 and isUserOption is true. For
        /// example, with flag 1 and isUserOption false, they are hidden.
        /// </summary>
        private void SetGridItemVisable(bool isUserOption)
        {
            bool isVisable = mSuanFaTypeFlag == 1;
            if (isVisable && !isUserOption)
            {
                isVisable = false;
            }

            SetGridItemDetailVisable(isVisable);
        }

        /// <summary>
        /// Shows or hides the direction, quantity, begin-time and end-time layout rows together.
        /// </summary>
        private void SetGridItemDetailVisable(bool isVisable)
        {
            gr_Dirtction.Visible = isVisable;
            gr_Spin.Visible = isVisable;
            gr_BeginTime.Visible = isVisable;
            gr_EndTime.Visible = isVisable;
        }


        /// <summary>
        /// Compares calendar dates only. An end date after today is first reset to now, and then a
        /// start date after the end date is rejected. The same day for both dates passes.
        /// </summary>
        private bool CheckTime()
        {
            DateTime dt1 = dateVWAPStart.DateTime;
            DateTime dt2 = dateVWAPEnd.DateTime;
            DateTime now = DateTime.Now;

            if (dt2.Date > now.Date)
            {
                dateVWAPEnd.DateTime = now;
            }

            if (dt1.Date > dt2.Date)
            {
                ShowErrMsg("开样本始日期需早于结束日期");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Direction changes are handled entirely in DoDirectionChanged.
        /// </summary>
        private void rdDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoDirectionChanged();
        }

        /// <summary>
        /// Does nothing when LKStockSecurity is null. A buy sets the volume to 100. A sell also
        /// makes LKStockSecurity the target security and fills in its available position.
        /// </summary>
        private void SetVolume()
        {
            if (this.LKStockSecurity != null)
            {
                if (this.rdDirection.SelectedIndex == 0)
                {
                    spinVolume.Value = 100;
                }
                else
                {
                    AppInstrumentData depth = LKStockSecurity;
                    mTargetSecurity = depth;
                    // Only the first position entry is used. A null or empty list sets the volume
                    // to 0.
                    List<AppCommonPositionData> targetPosition = presenter.FindPositions(depth.SecurityId, depth.ExchangeId);
                    if (targetPosition != null && targetPosition.Count > 0)
                    {
                        AppCommonPositionData pPosition;
                        pPosition = targetPosition[0];
                        spinVolume.Value = pPosition.AvailablePosition;
                    }
                    else
                    {
                        spinVolume.Value = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Empty text resets the start date to now. Otherwise the date is clamped to between 30
        /// days ago and today. For example, a date 45 days back becomes exactly 30 days back,
        /// including the current time of day.
        /// </summary>
        private void dateVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.dateVWAPStart.Text))
            {
                this.dateVWAPStart.EditValue = DateTime.Now;
            }
            else
            {
                DateTime minDt = DateTime.Now.AddDays(-30);
                if (this.dateVWAPStart.DateTime < minDt) this.dateVWAPStart.DateTime = minDt;
                if (this.dateVWAPStart.DateTime.Date > DateTime.Now.Date) this.dateVWAPStart.DateTime = DateTime.Now;
            }
        }
        /// <summary>
        /// An empty end date becomes now. Any out-of-range end date resets to now rather than to
        /// the nearest limit.
        /// </summary>
        private void dateVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(this.dateVWAPEnd.Text))
            {
                this.dateVWAPEnd.EditValue = DateTime.Now;
            }
            else
            {
                DateTime minDt = DateTime.Now.AddDays(-30);
                // A date older than 30 days jumps to now, whereas the start handler moves it to
                // the 30-day limit.
                if (this.dateVWAPEnd.DateTime < minDt) this.dateVWAPEnd.DateTime = DateTime.Now;
                if (this.dateVWAPEnd.DateTime.Date > DateTime.Now.Date) this.dateVWAPEnd.DateTime = DateTime.Now;
                // An end date before the start date also resets to now, which keeps end ≥ start by
                // date.
                if (this.dateVWAPEnd.DateTime.Date < this.dateVWAPStart.DateTime.Date) this.dateVWAPEnd.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Clamps the VWAP+ start date to between 30 days ago and today. This handler has no
        /// empty-text case.
        /// </summary>
        private void dateVWAPPLUSStart_EditValueChanged(object sender, EventArgs e)
        {
            DateTime minDt = DateTime.Now.AddDays(-30);
            if (this.dateVWAPPLUSStart.DateTime < minDt) this.dateVWAPPLUSStart.DateTime = minDt;
            if (this.dateVWAPPLUSStart.DateTime.Date > DateTime.Now.Date) this.dateVWAPPLUSStart.DateTime = DateTime.Now;
        }
    }
}
