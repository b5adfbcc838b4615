/*
 * Builds and submits single-instrument orders for the TWAP, TWAP+, VWAP, Iceberg and POV
 * algorithms. Each builder follows the same path. It stops when ImmediateExec is -1 or when the
 * logged-in user lacks the order permission. It then reads investor, direction, times and volume
 * from that algorithm's editors and resolves stock, exchange and shareholder through
 * GetStockIDAndExhCodeAndShareHolderID. Finally it fills an S05CombOrderData, marks it
 * CommandCompleted and passes it to presenter.OprtCombOrder. All builders share rdDirection for
 * the side, spinEditLimitSecods for the default interval, getCurrentBasket for szBasket and
 * CurrentNodeID for szNode.
 */
using System;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.structs;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using System.Data;
using DevExpress.LookAndFeel;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : XtraUserControl
    {
        /// <summary>
        /// Single-instrument TWAP. Unlike the basket builders, it reports why it stops: outside
        /// trading time, or when the user's first auth table has no row with funcName "下定单". Target
        /// volume comes from its own spin editor and the price limit type is fixed at 'd'.
        /// </summary>
        private void createTWAPS05OrderByInstrument()
        {
            //下发
            if (ImmediateExec == -1)
            {
                // ImmediateExec is checked first, so outside trading time no editor is read and
                // nothing reaches the presenter.
                InformationMsg.Invoke("非交易时间，不能下单");
                return;
            }

            var userModel = Global.CurrentTraderLoginedUserModel;
            // A null logged-in user stops with the permission message; Tables[0] must exist.
            if (userModel == null || !userModel.AuthDataSet.Tables[0].AsEnumerable().Any(x => x.Field<string>("funcName") == "下定单"))
            {
                InformationMsg.Invoke("没有权限");
                return;
            }

            // The investor text is used twice: as InvestorID and as the part after the bar in
            // szNode.
            string InvestorsID = cmbInvestorsTwap.Text;
            // Only index 0 means side 'a'. Every other index, including -1 when nothing is
            // selected, gives 'b'.
            char directionId = rdDirection.SelectedIndex == 0 ? 'a' : 'b';
            // Colons are stripped from the displayed text, so an editor showing 09:30:00 gives
            // 093000. The result follows the editor's display format.
            string startTime = timeTwapStart.Text.Replace(":", "");
            string endTime = timeTwapEnd.Text.Replace(":", "");
            string stockID, exchangeId;
            // Casting the decimal spin value to int drops the fraction, so 2.9 seconds becomes 2.
            int orderFreq = (int)spinEditLimitSecods.Value;

            // getCurrentBasket must return a basket, because its BasketDescription is read for
            // szBasket below.
            BasketData basket = getCurrentBasket();
            string ShareholderID = "";
            // Stock, exchange code and shareholder come from one helper. An empty stock id ends
            // the call without a message.
            GetStockIDAndExhCodeAndShareHolderID(out stockID, out exchangeId, out ShareholderID);
            if (String.IsNullOrEmpty(stockID))
                return;

            // szNode joins the node and the investor with a bar, so node N1 and investor 1001 give
            // N1|1001.
            S05CombOrderData data = new S05CombOrderData()
            {
                iExchangeID = GetExchangeId(exchangeId),
                szSecurityID = stockID,
                SuanFaMing = "TWAP",
                szStartTime = startTime,
                szEndTime = endTime,
                iInterTime = orderFreq,
                InvestorID = InvestorsID,
                ShareHolderID = ShareholderID,
                szBasket = basket.BasketDescription,
                szNode = CurrentNodeID + "|" + InvestorsID
            };
            // The target volume is read from spGLTotalNum and truncated to a whole number.
            int tgtVol = (int)spGLTotalNum.Value;
            data.iTarget = tgtVol;
            data.iDirection = directionId;
            // The delay here is one fixed offset in seconds added to both start and end, and the
            // frequency switches to the delay section's own value. A 30-second delay turns 093000
            // into 093030.
            if (ckeTwapDelay.Checked)
            {
                orderFreq = (int)spTWAPLimitTimeChange.Value;
                DateTime startTM = timeTwapStart.DateTime;
                startTM = startTM.AddSeconds((double)spTWAPDelayTime.Value);

                // The delayed start is formatted as HH:mm:ss with the colons removed, which gives
                // the same six-digit form as the undelayed text. Unlike the end time, it does not
                // go through CalculateEndDelayTime.
                string newStartTime = startTM.ToString("HH:mm:ss").Replace(":", "");
                data.szStartTime = newStartTime;

                DateTime endTM = timeTwapEnd.DateTime;
                DateTime delayEndTime = endTM.AddSeconds((double)spTWAPDelayTime.Value);
                // The shifted end time is passed through PresenterHelper.CalculateEndDelayTime
                // with the stock and exchange before formatting. The end time sent can therefore
                // differ from end plus delay.
                delayEndTime = PresenterHelper.CalculateEndDelayTime(data.szSecurityID, data.iExchangeID, delayEndTime);
                string delayEndTimeStr = delayEndTime.ToString("HH:mm:ss").Replace(":", "");
                data.szEndTime = delayEndTimeStr;
                data.iInterTime = orderFreq;
            }
            else
            {
                // Without a delay, the interval is set again from spinEditLimitSecods, the same
                // value the initializer already used.
                orderFreq = (int)spinEditLimitSecods.Value;
                data.iInterTime = orderFreq;
            }
            // SelectedIndex is copied unchanged, so with no selection -1 is sent and the interval
            // chosen above is kept.
            data.iInterTimeType = cbeTwapInterTime.SelectedIndex;
            // Runs after the delay branch, so interval type 1 overrides either frequency.
            if (data.iInterTimeType == 1)
            {
                // The lookup key is the stock id, a dot and the exchange code string from the
                // helper, not the numeric iExchangeID.
                string instrIdExhCode = $"{data.szSecurityID}.{exchangeId}";
                bool isBuy = rdDirection.SelectedIndex == 0;
                int realOrderFreq = GetCalcateInterTime(instrIdExhCode, "TWAP", tgtVol, isBuy);
                data.iInterTime = realOrderFreq;
            }
            // The selected position in suanfaPriceType is cast to char for PriceType, so the
            // combo's entries must line up with that list.
            data.PriceType = (char)suanfaPriceType[cbTwapPriceType.SelectedIndex];
            data.OrderType = 'a';
            data.VIPType = 'S';
            // An index other than 0 or 1 leaves Priority at whatever S05CombOrderData starts with.
            switch (cbVolumeType.SelectedIndex)
            {
                case 0:
                    data.Priority = 'a';
                    break;
                case 1:
                    data.Priority = 'b';
                    break;
                default:
                    break;
            }
            data.cPriceLimitType = 'd';
            // Index 0 of the try-error combo sends -1. Any other index sends the spin value, so a
            // value of 3 is sent as 3.
            int error = cmbTwapTryErroType.SelectedIndex == 0 ? -1 : (int)spTWAPErroNum.Value;
            data.iErrorNumber = error;
            data.iStatus = (char)EntrustStatus.CommandCompleted;//空命令，只负责标记已经完成，不需要下发
            // The finished record goes to the presenter as built. This method returns nothing and
            // shows no message after it.
            presenter.OprtCombOrder(data);
        }

        /// <summary>
        /// TWAP+ for one instrument. There is no else branch, so without a delay the interval keeps
        /// the initializer's value.
        /// </summary>
        private void createTWAPAddS05OrderByInstrument()
        {
            //下发
            if (ImmediateExec == -1)
            {
                InformationMsg.Invoke("非交易时间，不能下单");
                return;
            }
            var userModel = Global.CurrentTraderLoginedUserModel;
            if (userModel == null || !userModel.AuthDataSet.Tables[0].AsEnumerable().Any(x => x.Field<string>("funcName") == "下定单"))
            {
                InformationMsg.Invoke("没有权限");
                return;
            }

            string InvestorsID = cmbInvestorsTwapAdd.Text;
            char directionId = rdDirection.SelectedIndex == 0 ? 'a' : 'b';
            string startTime = timeTWAPAddStart.Text.Replace(":", "");
            string endTime = timeTWAPAddEnd.Text.Replace(":", "");
            // This starting interval is also the one passed to CalculateLeftRounds further down,
            // after the delay branch may have replaced it.
            int orderFreq = (int)spinEditLimitSecods.Value;
            string stockID, exchangeId;

            BasketData basket = getCurrentBasket();
            string ShareholderID = "";
            GetStockIDAndExhCodeAndShareHolderID(out stockID, out exchangeId, out ShareholderID);
            if (String.IsNullOrEmpty(stockID))
                return;

            // One key, the stock id and exchange code joined by a dot, is used for FindSecurity
            // here and for GetCalcateInterTime below.
            string instrument = $"{stockID}.{exchangeId}";
            AppInstrumentData appInstrument = PresenterHelper.FindSecurity(instrument);

            S05CombOrderData data = new S05CombOrderData()
            {
                iExchangeID = GetExchangeId(exchangeId),
                szSecurityID = stockID,
                SuanFaMing = "TWAP+",
                szStartTime = startTime,
                szEndTime = endTime,
                iInterTime = orderFreq,
                InvestorID = InvestorsID,
                ShareHolderID = ShareholderID,
                szBasket = basket.BasketDescription,
                szNode = CurrentNodeID + "|" + InvestorsID
            };
            int tgtVol = (int)spGLAddTotalNum.Value;
            data.iTarget = tgtVol;
            data.iDirection = directionId;
            // Shifts start and end by spTWAPAddDelayTime seconds and switches the interval to
            // spTWAPAddLimitTimeChange, the same steps as the TWAP builder.
            if (ckeTwapAddDelay.Checked)
            {
                orderFreq = (int)spTWAPAddLimitTimeChange.Value;
                DateTime startTM = timeTWAPAddStart.DateTime;
                startTM = startTM.AddSeconds((double)spTWAPAddDelayTime.Value);

                string newStartTime = startTM.ToString("HH:mm:ss").Replace(":", "");
                data.szStartTime = newStartTime;

                DateTime endTM = timeTWAPAddEnd.DateTime;
                DateTime delayEndTime = endTM.AddSeconds((double)spTWAPAddDelayTime.Value);
                delayEndTime = PresenterHelper.CalculateEndDelayTime(data.szSecurityID, data.iExchangeID, delayEndTime);
                string delayEndTimeStr = delayEndTime.ToString("HH:mm:ss").Replace(":", "");
                data.szEndTime = delayEndTimeStr;
                data.iInterTime = orderFreq;
            }
            data.iInterTimeType = cbeTwapAddInterTime.SelectedIndex;
            if (data.iInterTimeType == 1)
            {
                bool isBuy = rdDirection.SelectedIndex == 0;
                int realOrderFreq = GetCalcateInterTime(instrument, "TWAP+", tgtVol, isBuy);
                data.iInterTime = realOrderFreq;
            }
            data.PriceType = (char)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
            data.OrderType = 'a';
            data.VIPType = 'S';
            // A ternary maps the priority here, so every index other than 0, including no
            // selection, gives 'b'.
            data.Priority = cbTwapAddVolumeType.SelectedIndex == 0 ? 'a' : 'b';
            data.cPriceLimitType = 'd';
            // cAllocateType is sent as the zero char, not as the digit '0'.
            data.cAllocateType = (char)0;
            data.cFinalOrder = cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b';
            // Uses the undelayed editor times, but the frequency may already be the delay-section
            // value.
            PresenterHelper.CalculateLeftRounds(appInstrument, (DateTime)timeTWAPAddStart.EditValue, (DateTime)timeTWAPAddEnd.EditValue, orderFreq);

            // This is called once target, direction, times and interval are on data. Its two out
            // values become the order's minimum and maximum volume.
            CalcAutoTWAPAddMinAndMaxVol(data, out int min, out int max);
            data.iMinVolume = min;
            data.iMaxVolume = max;
            data.TwapAddAutoVolIndex = cbeTWAPAddVolumeType.SelectedIndex;
            data.iStatus = (char)EntrustStatus.CommandCompleted;//空命令，只负责标记已经完成，不需要下发
            presenter.OprtCombOrder(data);
        }

        /// <summary>
        /// VWAP for one instrument. The date EditValue casts throw if either date editor is empty.
        /// </summary>
        private void createVWAPS05OrderByInstrument()
        {
            //下发
            if (ImmediateExec == -1)
            {
                InformationMsg.Invoke("非交易时间，不能下单");
                return;
            }
            var userModel = Global.CurrentTraderLoginedUserModel;
            if (userModel == null || !userModel.AuthDataSet.Tables[0].AsEnumerable().Any(x => x.Field<string>("funcName") == "下定单"))
            {
                InformationMsg.Invoke("没有权限");
                return;
            }

            string InvestorsID = cmbInvestorsVwap.Text;
            char directionId = rdDirection.SelectedIndex == 0 ? 'a' : 'b';
            string startTime = timeVWAPStart.Text.Replace(":", "");
            string endTime = timeVWAPEnd.Text.Replace(":", "");
            int orderFreq = (int)spinEditLimitSecods.Value;
            string stockID, exchangeId;

            BasketData basket = getCurrentBasket();
            string ShareholderID = "";
            GetStockIDAndExhCodeAndShareHolderID(out stockID, out exchangeId, out ShareholderID);
            if (String.IsNullOrEmpty(stockID))
                return;

            S05CombOrderData data = new S05CombOrderData()
            {
                iExchangeID = GetExchangeId(exchangeId),
                szSecurityID = stockID,
                SuanFaMing = "VWAP",
                szStartTime = startTime,
                szEndTime = endTime,
                iInterTime = orderFreq,
                InvestorID = InvestorsID,
                ShareHolderID = ShareholderID,
                szBasket = basket.BasketDescription,
                szStartDateTemp = (DateTime)dateVWAPStart.EditValue,
                szEndDateTmep = (DateTime)dateVWAPEnd.EditValue,
                szNode = CurrentNodeID + "|" + InvestorsID
            };
            int tgtVol = (int)spVWAPTotalNum.Value;
            data.iTarget = tgtVol;
            data.iDirection = directionId;
            // The VWAP delay is handled as in TWAP, using the VWAP editors. Start and end move by
            // spVWAPDelayTime seconds, and the interval becomes spVWAPLimitTimeChange.
            if (ckeVwapDelay.Checked)
            {
                orderFreq = (int)spVWAPLimitTimeChange.Value;
                DateTime startTM = timeVWAPStart.DateTime;
                startTM = startTM.AddSeconds((double)spVWAPDelayTime.Value);

                string newStartTime = startTM.ToString("HH:mm:ss").Replace(":", "");
                data.szStartTime = newStartTime;

                DateTime endTM = timeVWAPEnd.DateTime;
                DateTime delayEndTime = endTM.AddSeconds((double)spVWAPDelayTime.Value);
                delayEndTime = PresenterHelper.CalculateEndDelayTime(data.szSecurityID, data.iExchangeID, delayEndTime);
                string delayEndTimeStr = delayEndTime.ToString("HH:mm:ss").Replace(":", "");
                data.szEndTime = delayEndTimeStr;
                data.iInterTime = orderFreq;
            }
            else
            {
                orderFreq = (int)spinEditLimitSecods.Value;
                data.iInterTime = orderFreq;
            }
            data.iInterTimeType = cbeVwapInterTime.SelectedIndex;
            if (data.iInterTimeType == 1)
            {
                string instrIdExhCode = $"{data.szSecurityID}.{exchangeId}";
                bool isBuy = rdDirection.SelectedIndex == 0;
                int realOrderFreq = GetCalcateInterTime(instrIdExhCode, "VWAP", tgtVol, isBuy);
                data.iInterTime = realOrderFreq;
            }
            data.PriceType = (char)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
            // OrderType is fixed per algorithm in these builders: 'a' for TWAP and TWAP+, 'b' for
            // VWAP, 'd' for Iceberg and 'c' for POV.
            data.OrderType = 'b';
            data.VIPType = 'S';
            switch (cbVWAPVolumeType.SelectedIndex)
            {
                case 0:
                    data.Priority = 'a';
                    break;
                case 1:
                    data.Priority = 'b';
                    break;
                default:
                    break;
            }
            data.cPriceLimitType = 'd';
            // The same try-error rule as TWAP, read from cmbVwapTryErroType and spVWAPErroNum.
            int error = cmbVwapTryErroType.SelectedIndex == 0 ? -1 : (int)spVWAPErroNum.Value;
            data.iErrorNumber = error;
            data.iStatus = (char)EntrustStatus.CommandCompleted;//空命令，只负责标记已经完成，不需要下发
            presenter.OprtCombOrder(data);
        }

        /// <summary>
        /// Iceberg for one instrument with no interval override. Min and max follow the same rule
        /// as the basket version: equal unless the volume mode is index 1.
        /// </summary>
        private void createICES05OrderByInstrument()
        {
            //下发
            if (ImmediateExec == -1)
            {
                InformationMsg.Invoke("非交易时间，不能下单");
                return;
            }
            var userModel = Global.CurrentTraderLoginedUserModel;
            if (userModel == null || !userModel.AuthDataSet.Tables[0].AsEnumerable().Any(x => x.Field<string>("funcName") == "下定单"))
            {
                InformationMsg.Invoke("没有权限");
                return;
            }

            string InvestorsID = cmbInvestorsIce.Text;
            char directionId = rdDirection.SelectedIndex == 0 ? 'a' : 'b';
            // Start and end come from timeStart and timeEnd, and no delay or interval-type step
            // changes them afterwards.
            string startTime = timeStart.Text.Replace(":", "");
            string endTime = timeEnd.Text.Replace(":", "");
            int orderFreq = (int)spinEditLimitSecods.Value;
            string stockID, exchangeId;

            BasketData basket = getCurrentBasket();
            string ShareholderID = "";
            GetStockIDAndExhCodeAndShareHolderID(out stockID, out exchangeId, out ShareholderID);
            if (String.IsNullOrEmpty(stockID))
                return;

            S05CombOrderData data = new S05CombOrderData()
            {
                iExchangeID = GetExchangeId(exchangeId),
                szSecurityID = stockID,
                SuanFaMing = "Iceberg",
                szStartTime = startTime,
                szEndTime = endTime,
                iInterTime = orderFreq,
                InvestorID = InvestorsID,
                ShareHolderID = ShareholderID,
                szBasket = basket.BasketDescription,
                szNode = CurrentNodeID + "|" + InvestorsID
            };
            int tgtVol = (int)spinICEVolume.Value;
            data.iTarget = tgtVol;
            data.iDirection = directionId;
            // Index 0 sends SendType 1 and index 1 sends 2. No selection leaves SendType unset.
            switch (cbICEVolumeType.SelectedIndex)
            {
                case 0:
                    data.SendType = 1;
                    break;
                case 1:
                    data.SendType = 2;
                    break;
                default:
                    break;
            }
            // maxV starts equal to minV, and only rg_VolumeType index 1 replaces it. A minimum of
            // 100 with index 0 therefore sends 100 as both minimum and maximum.
            int minV = (int)spinICEMinVolume.Value, maxV = minV;
            if (rg_VolumeType.SelectedIndex == 1)
                maxV = (int)spinICEMaxVolume.Value;
            data.iMinVolume = minV;
            data.iMaxVolume = maxV;
            if (cmbIceRadioType.SelectedIndex == 0)//ratio
            {
                // Ratio mode reads the spin as a percent: 0.5 becomes 0.005, which gives
                // dFloatRatio 1.005 with a tick offset of 0.
                var temp = (Double)spinICEPriceTick.Value / 100;
                data.dFloatRatio = 1 + temp;
                data.iPriceTick = 0;
            }
            else
            {
                // Tick mode truncates the spin to whole ticks and sends a float ratio of exactly
                // 1.
                data.iPriceTick = (int)spinICEPriceTick.Value;
                data.dFloatRatio = 1;
            }
            data.OrderType = 'd';
            data.VIPType = 'S';
            // Priority, OrderType and price limit type are fixed for the iceberg order, and no
            // combo changes them.
            data.Priority = 'a';
            data.cPriceLimitType = 'd';
            data.iStatus = (char)EntrustStatus.CommandCompleted;//空命令，只负责标记已经完成，不需要下发
            presenter.OprtCombOrder(data);
        }

        #region POV
        /// <summary>
        /// 单个下交易员POV算法
        /// </summary>
        private void createPOVS05OrderByInstrument()
        {
            //下发
            if (ImmediateExec == -1)
            {
                InformationMsg.Invoke("非交易时间，不能下单");
                return;
            }
            var userModel = Global.CurrentTraderLoginedUserModel;
            if (userModel == null || !userModel.AuthDataSet.Tables[0].AsEnumerable().Any(x => x.Field<string>("funcName") == "下定单"))
            {
                InformationMsg.Invoke("没有权限");
                return;
            }

            // POV for one instrument, sent with empty start and end times and the ImmYourSide
            // price type.
            string InvestorsID = cmbInvestors.Text;
            char directionId = rdDirection.SelectedIndex == 0 ? 'a' : 'b';
            string startTime = "";
            string endTime = "";
            // The depth spin is truncated to an int for iDepth.
            int depth = (int)spCtrlDepth.Value;
            // The ratio spin is read as a percent, so 25 becomes 0.25 in dRatio.
            double ratio = (double)spCtrlRatio.Value / 100;

            // The interval comes straight from spinEditLimitSecods, because POV has no delay or
            // interval-type step.
            int orderFreq = (int)spinEditLimitSecods.Value;
            string stockID, exchangeId;
            BasketData basket = getCurrentBasket();
            string ShareholderID = "";
            GetStockIDAndExhCodeAndShareHolderID(out stockID, out exchangeId, out ShareholderID);
            if (String.IsNullOrEmpty(stockID))
                return;

            S05CombOrderData data = new S05CombOrderData()
            {
                iExchangeID = GetExchangeId(exchangeId),
                szSecurityID = stockID,
                iDirection = directionId,
                iDepth = depth,
                dRatio = ratio,
                szStartTime = startTime,
                szEndTime = endTime,
                iInterTime = orderFreq,
                SuanFaMing = "POV",
                InvestorID = InvestorsID,
                ShareHolderID = ShareholderID,
                PriceType = (char)S05OrderPriceType.ImmYourSide,
                Priority = 'a',
                VIPType = 'S',
                OrderType = 'c',
                szBasket = basket.BasketDescription,
                szNode = CurrentNodeID + "|" + InvestorsID
            };
            // The target volume is set after the initializer, from spGLPOVTotalNum truncated to an
            // int.
            int tgtVol = (int)spGLPOVTotalNum.Value;
            data.iTarget = tgtVol;
            data.cPriceLimitType = 'd';
            data.iStatus = (char)EntrustStatus.CommandCompleted;//空命令，只负责标记已经完成，不需要下发
            presenter.OprtCombOrder(data);
        }

        #endregion
    }
}
