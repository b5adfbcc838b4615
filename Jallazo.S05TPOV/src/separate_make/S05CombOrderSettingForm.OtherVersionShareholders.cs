/*
 * Resolves investors from shareholder ids using the trade positions held by calculateMaxOrderUC1,
 * clamps a delayed end time against the exchange close, and turns each item of the current basket
 * into an LAS combined order passed to presenter.OprtCombOrder. Both shareholder lookups take the
 * first position in AllTradePositions whose ShareHolderID matches. The basket builder reads its
 * settings from the LAS controls once, then loops over the basket items. It staggers their start
 * and end times by the field delayCnt, which it increments once per item and never resets, so the
 * count carries over from earlier calls.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : XtraUserControl, IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {

        /// <summary>
        /// The first position whose shareholder matches wins; returns an empty string when none
        /// does.
        /// </summary>
        private string GetInvestorIdByShareHolderID(string shareHolderID)
        {
            // String == is ordinal and case-sensitive, so "a1" does not match "A1".
            AppCommonPositionData appCommonPositionData = this.calculateMaxOrderUC1.AllTradePositions.FirstOrDefault(x => x.ShareHolderID == shareHolderID);
            if (appCommonPositionData != null)
            {
                return appCommonPositionData.InvestorID;
            }
            else
            {
                return string.Empty;
            }
        }

        private void setInvestorsByShareHolderID()
        {
            // Empty display text, such as when no row is focused, leaves the investor combos
            // untouched.
            string shareHolder = gridViewShareHolder.GetFocusedRowCellDisplayText("ShareHolderID");
            if (string.IsNullOrEmpty(shareHolder))
            {
                return;
            }
            var findPosInvestor = calculateMaxOrderUC1.AllTradePositions.FirstOrDefault(x => x.ShareHolderID == shareHolder);
            if (findPosInvestor != null)
            {
                // Copies the investor into the combos of all five algorithm tabs. The popup closes
                // only when a matching position exists.
                string InvestorsID = findPosInvestor.InvestorID;
                cmbInvestors.Text = InvestorsID;
                cmbInvestorsVwap.Text = InvestorsID;
                cmbInvestorsTwap.Text = InvestorsID;
                cmbInvestorsTwapAdd.Text = InvestorsID;
                cmbInvestorsIce.Text = InvestorsID;
                popupContainerControlShareHolder.HidePopup();
            }
        }

        //本方法和StockTraderRecorderController/StockTWAPTradeRobotController几乎重复
        private DateTime CalculateEndDelayTime(DateTime delayEndTime)
        {
            DateTime now = DateTime.Now;
            // TimeSpan.Parse throws if Global.EndOrderTime is not a time span such as 15:00:00.
            DateTime dtTodayEndTime = now.Date.Add(TimeSpan.Parse(Global.EndOrderTime));
            DateTime dtTomorrowEndTime = now.Date.AddDays(1).Add(TimeSpan.Parse(Global.EndOrderTime));
            // Timeout in hours comes from StreamOrderVolumeLimitTimeOut, with -1 meaning 24 hours.
            // Convert.ToInt16 throws on non-numeric text.
            TimeSpan timeOut = Convert.ToInt16(Global.StreamOrderVolumeLimitTimeOut) != -1 ? TimeSpan.FromHours(Convert.ToInt16(Global.StreamOrderVolumeLimitTimeOut)) : TimeSpan.FromHours(24);
            // With now at 10:00 and a 2-hour timeout, dtEndTime is 12:00 today, and it goes to
            // GetAppointDayExchangeClosedTime as the second argument.
            DateTime dtEndTime = now.Add(timeOut);
            DateTime dtExchangeEndTime = PresenterHelper.GetAppointDayExchangeClosedTime(delayEndTime, dtEndTime);
            if (dtExchangeEndTime == null)
                return delayEndTime;
            // Compares time of day only. A delayed end earlier in the day than the close returned
            // by GetAppointDayExchangeClosedTime is replaced by that close.
            if (delayEndTime.TimeOfDay < dtExchangeEndTime.TimeOfDay)
                delayEndTime = dtExchangeEndTime;
            // A delayed end of 14:30 against a close of 15:00 returns 15:00, while 15:05 is
            // returned unchanged.
            return delayEndTime;
        }

        /// <summary>
        /// LAS basket builder. The price limit type is fixed at 'd' and the command id is the
        /// constant 26 rather than threadCount.
        /// </summary>
        private void createLASS05OrderByBasket()
        {
            string InvestorsID = cmbInvestorsLas.Text;
            // Index 0 gives 'a'; any other index, including -1 when nothing is selected, gives
            // 'b'.
            char directionId = rdDirection.SelectedIndex == 0 ? 'a' : 'b';
            // "09:30:00" becomes "093000", the same compact form the delayed times take below.
            string startTime = timeLASStart.Text.Replace(":", "");
            string endTime = timeLASEnd.Text.Replace(":", "");
            // The decimal-to-int cast truncates toward zero, so 2.9 becomes 2.
            int ordergap = (int)spinEditLimitSecods.Value;

            int timeDelayBatch = (int)spLasDelayMinutes.Value;
            // DateTime.Parse throws FormatException on unparsable text; the parsed value carries
            // today's date.
            DateTime startTM = DateTime.Parse(timeLASStart.Text);
            int timeDelay = 0;
            (timeDelay, _) = CalcWaitTime(0);
            DateTime endTM = DateTime.Parse(timeLASEnd.Text);

            BasketData basket = getCurrentBasket();
            string ShareholderID = "";
            foreach (var x in getCurrentBasketItemDatas())
            {
                string stockID = x.StockID;
                char exchangeId = GetExchangeId(x.ExchangeID);
                // With several shareholders, every item uses the shareholder picked in
                // cmbShareHolder; otherwise it is resolved per item from that item's exchange.
                if (continsMoreShareHolder)
                {
                    ShareholderID = cmbShareHolder.Text;
                }
                else
                {
                    ShareholderID = "";
                    // The key joins the numeric asset type, login user, investor, node and
                    // exchange character with underscores.
                    string strShareholderKey = string.Format("{0}_{1}_{2}_{3}_{4}",
                        (int)AppAssetType.Stock,
                        Global.LoginedStockUserIdAll, InvestorsID, CurrentNodeID, exchangeId);
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(strShareholderKey))
                    {
                        ShareholderID = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[strShareholderKey];
                    }

                    // Falls back to LoginAccountManager when the dictionary has no entry for the
                    // key or holds an empty one.
                    if (String.IsNullOrEmpty(ShareholderID))
                    {
                        ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, InvestorsID, (ToraExchangeType)exchangeId, CurrentNodeID);
                    }
                }
                S05CombOrderData data = new S05CombOrderData()
                {
                    szSecurityID = stockID,
                    iExchangeID = exchangeId,
                    iDirection = directionId,
                    SuanFaMing = "LAS",
                    szStartTime = startTime,
                    szEndTime = endTime,
                    iInterTime = ordergap,
                    InvestorID = InvestorsID,
                    ShareHolderID = ShareholderID,
                    szBasket = GetBasketName(TgtBasketName),
                    szNode = CurrentNodeID + "|" + InvestorsID
                };
                // delayMin is delayCnt / timeDelayBatch in integer division: with a batch of 3 and
                // timeDelay of 5, items 0–2 shift by 0 s, items 3–5 by 5 s, and items 6–8 by 10 s.
                // A batch of 0 leaves every item unshifted.
                if (ckeTwapDelay.Checked)
                {
                    int delayMin = 0;
                    if (timeDelayBatch > 0)
                    {
                        delayMin = delayCnt / timeDelayBatch;
                    }

                    // Only HH:mm:ss is kept, so a shift past midnight wraps to an early time of
                    // day.
                    string delayStartTime = startTM.AddSeconds(timeDelay * delayMin).ToString("HH:mm:ss").Replace(":", "");
                    data.szStartTime = delayStartTime;

                    DateTime delayEndTime = endTM.AddSeconds(timeDelay * delayMin);
                    // The clamp here is PresenterHelper.CalculateEndDelayTime, keyed by security
                    // and exchange.
                    delayEndTime = PresenterHelper.CalculateEndDelayTime(data.szSecurityID, data.iExchangeID, delayEndTime);

                    string delayEndTimeStr = delayEndTime.ToString("HH:mm:ss").Replace(":", "");
                    data.szEndTime = delayEndTimeStr;
                }
                // The volume is computed after the times are set, so GetBasketOrderVol sees the
                // final start and end.
                int tgtVol = GetBasketOrderVol(x.Volume, data);
                data.iTarget = tgtVol;
                data.OrderType = 'a';
                data.VIPType = 'S';
                CalcLimitUpAndLowerPrice(data, 2, 2, 0, out var lowerLimtType, out var LowLimt, out var upRatio);

                data.cPriceLimitType = 'd';
                data.iStatus = (char)EntrustStatus.CommandCompleted;//空命令，只负责标记已经完成，不需要下发
                data.iCommand = 26;
                // One OprtCombOrder call per basket item, made synchronously inside the loop.
                presenter.OprtCombOrder(data);
                delayCnt++;
                Thread.Sleep(1);
            }
        }

    }
}
