/*
 * Turns the currently selected basket into one algorithmic order record per stock (TWAP, TWAP+,
 * VWAP, Iceberg or POV) and passes each record to the S05 presenter through OprtCombOrder. Each
 * builder reads its shared inputs once before looping: investor, direction, time window,
 * price-limit range, and the command id taken from threadCount. For each basket item it then
 * resolves a shareholder ID, fills an S05CombOrderData from that algorithm's editors, and submits
 * it. The TWAP, TWAP+ and VWAP builders can stagger start and end times in batches. The averaging
 * helpers turn a target volume and an average-per-thousand figure into an interval in seconds
 * between child orders.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using System;
using System.Collections.Specialized;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : XtraUserControl, IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// InitializeComponent runs before anything else because the child controls used below are
        /// assigned there. The form implements both view interfaces, so it serves as the view for
        /// both presenters it creates.
        /// </summary>
        private S05CombOrderSettingForm()
        {
            // 这个调用是必需的。
            InitializeComponent();

            StockMaxOrderQueryPresenter stockMaxOrderQueryPresenter = new StockMaxOrderQueryPresenter(this);
            S05Presenter s05presenter = new S05Presenter(this);
            this.calculateMaxOrderUC1.Presenter = stockMaxOrderQueryPresenter;
            // The buy/sell control receives the S05 presenter and the same max-order calculator
            // whose presenter was just set, so both controls work against one calculator instance.
            this.ucGLBuySell1.SetS05Presenter(s05presenter);
            ucGLBuySell1.SetCalculateMaxOrderUC(calculateMaxOrderUC1);
        }

        /// <summary>
        /// Each change of the focused grid row refreshes the investor list from the newly focused
        /// shareholder row.
        /// </summary>
        void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            setInvestorsByShareHolderID();
        }

        #region TWAP

        /// <summary>
        /// Builds and submits one TWAP record per basket item. Every record in one call shares the
        /// command id, direction, window and price-limit range read before the loop.
        /// </summary>
        private void createTWAPS05OrderByBasket()
        {
            // An ImmediateExec of -1 stops the method before any record is built or sent.
            if (ImmediateExec == -1) { return; }
            string InvestorsID = cmbInvestorsTwap.Text;
            // Direction index 0 maps to 'a'; every other index maps to 'b'.
            char directionId = rdDirection.SelectedIndex == 0 ? 'a' : 'b';
            // Colons are stripped from the editor text, so 09:30:00 becomes 093000. Staggered
            // times below are written in the same six-digit form.
            string startTime = timeTwapStart.Text.Replace(":", "");
            string endTime = timeTwapEnd.Text.Replace(":", "");
            // The same interval spin editor feeds every builder in this file. TWAP may replace it
            // per item when the interval type is 1.
            int orderFreq = (int)spinEditLimitSecods.Value;

            // The number of basket items that share one delay step when staggering is on.
            int timeDelayBatch = (int)spTwapDelayMinutes.Value;
            // DateTime.Parse throws on text it cannot read. The parsed times are only the base for
            // staggering; the unstaggered record uses the stripped text.
            DateTime startTM = DateTime.Parse(timeTwapStart.Text);
            int timeDelay = 0;
            (timeDelay, _) = CalcWaitTime(0);
            DateTime endTM = DateTime.Parse(timeTwapEnd.Text);
            int limitPriceType;
            double PriceLowerLimit, PriceUpperLimit;
            // The range is read once, so every item goes through CalcLimitUpAndLowerPrice with the
            // same inputs.
            GetCurrentPriceRange(out limitPriceType, out PriceLowerLimit, out PriceUpperLimit);

            // threadCount is read once, so all records from this basket carry the same iCommand.
            int icommondId = threadCount;
            // Counts the items already handled. Integer division by the batch size turns it into a
            // delay step.
            int delayCnt = 0;

            BasketData basket = getCurrentBasket();
            string ShareholderID = "";
            foreach (var x in getCurrentBasketItemDatas())
            {
                string stockID = x.StockID;
                char exchangeId = GetExchangeId(x.ExchangeID);
                // With several shareholders, the shareholder combo's text is used for every item.
                // Otherwise the ID is resolved per exchange.
                if (continsMoreShareHolder)
                {
                    ShareholderID = cmbShareHolder.Text;
                }
                else
                {
                    ShareholderID = "";
                    // The key joins asset type, logged-in user, investor, node and exchange char
                    // with underscores, so each exchange can have its own default.
                    string strShareholderKey = string.Format("{0}_{1}_{2}_{3}_{4}",
                        AppAssetType.Stock,
                        Global.LoginedStockUserIdAll, InvestorsID, CurrentNodeID, exchangeId);
                    // The configured default wins. The account manager is asked only when no
                    // default exists or the stored value is empty.
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(strShareholderKey))
                    {
                        ShareholderID = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[strShareholderKey];
                    }

                    if (String.IsNullOrEmpty(ShareholderID))
                    {
                        // Unlike the other builders in this file, this lookup also passes
                        // CurrentNodeID.
                        ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, InvestorsID, (ToraExchangeType)exchangeId, CurrentNodeID);
                    }
                }
                // szNode packs node and investor as "node|investor".
                S05CombOrderData data = new S05CombOrderData()
                {
                    szSecurityID = stockID,
                    iExchangeID = exchangeId,
                    iDirection = directionId,
                    SuanFaMing = "TWAP",
                    szStartTime = startTime,
                    szEndTime = endTime,
                    iInterTime = orderFreq,
                    InvestorID = InvestorsID,
                    ShareHolderID = ShareholderID,
                    szBasket = GetBasketName(TgtBasketName),
                    szNode = CurrentNodeID + "|" + InvestorsID
                };
                // Staggering shifts both ends of the window by the same number of seconds. Without
                // it, every item keeps the shared start and end text.
                if (ckeTwapDelay.Checked)
                {
                    int delayMin = 0;
                    if (timeDelayBatch > 0)
                    {
                        // With a batch of 3 and 60 seconds per step, items 0–2 get step 0, items
                        // 3–5 get +60 s and items 6–8 get +120 s. A batch of 0 or less leaves
                        // every item at step 0.
                        delayMin = delayCnt / timeDelayBatch;
                    }
                    // The shifted time is formatted as HH:mm:ss and its colons removed, matching
                    // the unshifted format.
                    string delayStartTime = startTM.AddSeconds(timeDelay * delayMin).ToString("HH:mm:ss").Replace(":", "");
                    data.szStartTime = delayStartTime;

                    DateTime delayEndTime = endTM.AddSeconds(timeDelay * delayMin);
                    // The shifted end time goes through CalculateEndDelayTime with the item's
                    // security and exchange, and that method's result becomes the end time.
                    delayEndTime = PresenterHelper.CalculateEndDelayTime(data.szSecurityID, data.iExchangeID, delayEndTime);

                    string delayEndTimeStr = delayEndTime.ToString("HH:mm:ss").Replace(":", "");
                    data.szEndTime = delayEndTimeStr;
                }

                // The record is passed in after its security, exchange and direction are set, so
                // the volume can be derived from them together with the item's volume.
                int tgtVol = GetBasketOrderVol(x.Volume, data);
                data.iTarget = tgtVol;
                // Interval type 1 means the fixed spin value is replaced below by a computed
                // interval.
                data.iInterTimeType = cbeTwapInterTime.SelectedIndex;
                // The limit type and both bounds are computed from this item's record and the
                // range read before the loop.
                CalcLimitUpAndLowerPrice(data, limitPriceType, PriceLowerLimit, PriceUpperLimit, out char pcLimitType, out double lower, out double UpRatio);
                data.cPriceLimitType = pcLimitType;
                data.dPriceLowerLimit = lower;
                data.dPriceUpperLimit = UpRatio;
                data.iCommand = icommondId;
                if (data.iInterTimeType == 1)
                {
                    // The instrument is identified as "stockID.ExchangeID" for the interval
                    // calculation.
                    string instrIdExhCode = $"{data.szSecurityID}.{x.ExchangeID}";
                    bool isBuy = rdDirection.SelectedIndex == 0;
                    int realOrderFreq = GetCalcateInterTime(instrIdExhCode, "TWAP", tgtVol, isBuy);
                    data.iInterTime = realOrderFreq;
                }
                // suanfaPriceType maps the combo index to the price-type code stored as a char.
                data.PriceType = (char)suanfaPriceType[cbTwapPriceType.SelectedIndex];
                // Index 0 gives 'a' and index 1 gives 'b'. Any other index leaves Priority at its
                // default.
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
                data.OrderType = 'a';
                data.VIPType = 'S';
                // The float ratio and tick fields are filled only when the chosen price type shows
                // the ratio option. Otherwise both keep their defaults.
                if (RadioTypeShow((S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex]))
                {
                    // In ratio mode a spin value of 0.5 gives dFloatRatio 1.005 and zero ticks. In
                    // tick mode the spin value becomes iPriceTick and the ratio stays at 1.
                    if (cmbTwapRadioType.SelectedIndex == 0)//ratio
                    {
                        var temp = (Double)spTWAPRatio.Value / 100;
                        data.dFloatRatio = 1 + temp;
                        data.iPriceTick = 0;
                    }
                    else
                    {
                        data.iPriceTick = (int)spTWAPRatio.Value;
                        data.dFloatRatio = 1;
                    }
                }
                data.cAllocateType = 'a';
                // Index 0 stores -1. Any other index stores the spin's error count.
                int errorNum = cmbTwapTryErroType.SelectedIndex == 0 ? -1 : (int)spTWAPErroNum.Value;
                data.iErrorNumber = errorNum;
                data.iStatus = 'P';//空命令，只负责标记已经完成，不需要下发
                // Each item is submitted on its own, one call per record, in basket order.
                presenter.OprtCombOrder(data);

                // The counter is incremented after submission, so the first item always gets step
                // 0.
                delayCnt++;

                // Pauses the calling thread about one millisecond per item, so a basket of n items
                // blocks it for at least n milliseconds.
                Thread.Sleep(1);
            }


        }
        #endregion

        #region TWAP+

        /// <summary>
        /// Builds one TWAP+ record per basket item. Ratio or ticks are always set, a final-order
        /// flag and automatic min/max volumes are added, and cAllocateType is the zero char.
        /// </summary>
        private void createTwapAddS05OrderByBasket()
        {
            if (ImmediateExec == -1) { return; }
            string InvestorsID = cmbInvestorsTwapAdd.Text;
            char directionId = rdDirection.SelectedIndex == 0 ? 'a' : 'b';
            string startTime = timeTWAPAddStart.Text.Replace(":", "");
            string endTime = timeTWAPAddEnd.Text.Replace(":", "");
            int orderFreq = (int)spinEditLimitSecods.Value;

            int timeDelayBatch = (int)spTwapAddDelayMinutes.Value;
            DateTime startTM = DateTime.Parse(timeTWAPAddStart.Text);
            int timeDelay = 0;
            (timeDelay, _) = CalcWaitTime(0);
            DateTime endTM = DateTime.Parse(timeTWAPAddEnd.Text);
            int limitPriceType;
            double PriceLowerLimit, PriceUpperLimit;
            GetCurrentPriceRange(out limitPriceType, out PriceLowerLimit, out PriceUpperLimit);

            int icommondId = threadCount;
            int delayCnt = 0;

            BasketData basket = getCurrentBasket();
            string ShareholderID = "";
            foreach (var x in getCurrentBasketItemDatas())
            {
                string stockID = x.StockID;
                char exchangeId = GetExchangeId(x.ExchangeID);
                // "stockID.ExchangeID" is used both to look up the instrument data and as the key
                // for the computed interval.
                string instrument = $"{stockID}.{x.ExchangeID}";
                AppInstrumentData appInstrument = PresenterHelper.FindSecurity(instrument);
                if (continsMoreShareHolder)
                {
                    ShareholderID = cmbShareHolder.Text;
                }
                else
                {
                    ShareholderID = "";
                    string strShareholderKey = string.Format("{0}_{1}_{2}_{3}_{4}",
                        AppAssetType.Stock,
                        Global.LoginedStockUserIdAll, InvestorsID, CurrentNodeID, exchangeId);
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(strShareholderKey))
                    {
                        ShareholderID = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[strShareholderKey];
                    }
                    if (String.IsNullOrEmpty(ShareholderID))
                    {
                        // Here the fallback lookup takes no node argument.
                        ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, InvestorsID, (ToraExchangeType)exchangeId);
                    }
                }
                S05CombOrderData data = new S05CombOrderData()
                {
                    szSecurityID = stockID,
                    iExchangeID = exchangeId,
                    iDirection = directionId,
                    SuanFaMing = "TWAP+",
                    szStartTime = startTime,
                    szEndTime = endTime,
                    iInterTime = orderFreq,
                    InvestorID = InvestorsID,
                    ShareHolderID = ShareholderID,
                    szBasket = GetBasketName(TgtBasketName),
                    szNode = CurrentNodeID + "|" + InvestorsID
                };
                if (ckeTwapAddDelay.Checked)
                {
                    int delayMin = 0;
                    if (timeDelayBatch > 0)
                    {
                        delayMin = delayCnt / timeDelayBatch;
                    }

                    // Staggering follows the same step arithmetic as TWAP, using this tab's batch
                    // size and editors.
                    string delayStartTime = startTM.AddSeconds(timeDelay * delayMin).ToString("HH:mm:ss").Replace(":", "");
                    data.szStartTime = delayStartTime;
                    DateTime delayEndTime = endTM.AddSeconds(timeDelay * delayMin);
                    delayEndTime = PresenterHelper.CalculateEndDelayTime(data.szSecurityID, data.iExchangeID, delayEndTime);

                    string delayEndTimeStr = delayEndTime.ToString("HH:mm:ss").Replace(":", "");
                    data.szEndTime = delayEndTimeStr;
                }
                int tgtVol = GetBasketOrderVol(x.Volume, data);
                data.iTarget = tgtVol;
                // This builder reads its own interval-type combo, but the fixed interval still
                // comes from the shared spin editor.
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
                // Index 0 gives 'a'; every other index gives 'b', so Priority is always set here.
                data.Priority = cbTwapAddVolumeType.SelectedIndex == 0 ? 'a' : 'b';
                CalcLimitUpAndLowerPrice(data, limitPriceType, PriceLowerLimit, PriceUpperLimit, out var lmtR, out var LoweR, out var upRatioR);
                data.cPriceLimitType = lmtR;
                data.dPriceLowerLimit = LoweR;
                data.dPriceUpperLimit = upRatioR;
                // Unlike TWAP, ratio or ticks are applied regardless of the price type.
                if (cmbTwapAddRadioType.SelectedIndex == 0)//ratio
                {
                    var temp = (Double)spTWAPAddRatio.Value / 100;
                    data.dFloatRatio = 1 + temp;
                    data.iPriceTick = 0;
                }
                else
                {
                    data.iPriceTick = (int)spTWAPAddRatio.Value;
                    data.dFloatRatio = 1;
                }
                // The zero char marks the allocate type, where the other builders use 'a'.
                data.cAllocateType = (char)0;
                // Remaining-volume index 1 gives 'a'; any other index gives 'b'.
                data.cFinalOrder = cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b';

                // Casting EditValue to DateTime throws if either time editor is empty or holds
                // another type.
                PresenterHelper.CalculateLeftRounds(appInstrument, (DateTime)timeTWAPAddStart.EditValue, (DateTime)timeTWAPAddEnd.EditValue, orderFreq);

                // Runs after target, interval, price and limit fields are filled, so it sees the
                // complete record when it derives the min and max volumes.
                CalcAutoTWAPAddMinAndMaxVol(data, out int min, out int max);
                data.iMinVolume = min;
                data.iMaxVolume = max;
                // The auto-volume combo index is stored next to the computed min and max.
                data.TwapAddAutoVolIndex = cbeTWAPAddVolumeType.SelectedIndex;
                data.iStatus = 'P';//空命令，只负责标记已经完成，不需要下发
                data.iCommand = icommondId;
                presenter.OprtCombOrder(data);
                delayCnt++;
                Thread.Sleep(1);
            }
        }
        #endregion

        #region VWAP

        /// <summary>
        /// VWAP builder, which adds start and end dates both as yyyyMMdd text and as DateTime.
        /// Unboxing EditValue throws if either date editor is empty or holds a non-DateTime value.
        /// </summary>
        private void createVWAPS05OrderByBasket()
        {
            if (ImmediateExec == -1) { return; }
            // Builds one VWAP record per basket item. Its date range, order type 'b' and
            // always-applied ratio or ticks distinguish it from TWAP.
            string InvestorsID = cmbInvestorsVwap.Text;
            char directionId = rdDirection.SelectedIndex == 0 ? 'a' : 'b';
            string startTime = timeVWAPStart.Text.Replace(":", "");
            string endTime = timeVWAPEnd.Text.Replace(":", "");
            int orderFreq = (int)spinEditLimitSecods.Value;
            // Both dates become eight-digit year-month-day text. The same EditValues are stored
            // again as DateTime in the record.
            string startDate = ((DateTime)dateVWAPStart.EditValue).ToString("yyyyMMdd");
            string endDate = ((DateTime)dateVWAPEnd.EditValue).ToString("yyyyMMdd");

            // Staggering uses the VWAP tab's batch size and time editors with the TWAP step
            // arithmetic.
            int timeDelayBatch = (int)spVwapDelayMinutes.Value;
            DateTime startTM = DateTime.Parse(timeVWAPStart.Text);
            int timeDelay = 0;
            (timeDelay, _) = CalcWaitTime(0);
            DateTime endTM = DateTime.Parse(timeVWAPEnd.Text);
            int limitPriceType;
            double PriceLowerLimit, PriceUpperLimit;
            GetCurrentPriceRange(out limitPriceType, out PriceLowerLimit, out PriceUpperLimit);

            int icommondId = threadCount;
            int delayCnt = 0;

            BasketData basket = getCurrentBasket();
            string ShareholderID = "";
            foreach (var x in getCurrentBasketItemDatas())
            {
                string stockID = x.StockID;
                char exchangeId = GetExchangeId(x.ExchangeID);
                if (continsMoreShareHolder)
                {
                    ShareholderID = cmbShareHolder.Text;
                }
                else
                {
                    ShareholderID = "";
                    string strShareholderKey = string.Format("{0}_{1}_{2}_{3}_{4}",
                        AppAssetType.Stock,
                        Global.LoginedStockUserIdAll, InvestorsID, CurrentNodeID, exchangeId);
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(strShareholderKey))
                    {
                        ShareholderID = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[strShareholderKey];
                    }
                    if (String.IsNullOrEmpty(ShareholderID))
                    {
                        ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, InvestorsID, (ToraExchangeType)exchangeId);
                    }
                }
                S05CombOrderData data = new S05CombOrderData()
                {
                    szSecurityID = stockID,
                    iExchangeID = exchangeId,
                    iDirection = directionId,
                    SuanFaMing = "VWAP",
                    szStartTime = startTime,
                    szEndTime = endTime,
                    iInterTime = orderFreq,
                    szStartDate = startDate,
                    szEndDate = endDate,
                    InvestorID = InvestorsID,
                    ShareHolderID = ShareholderID,
                    szStartDateTemp = (DateTime)dateVWAPStart.EditValue,
                    szEndDateTmep = (DateTime)dateVWAPEnd.EditValue,
                    szBasket = GetBasketName(TgtBasketName),
                    szNode = CurrentNodeID + "|" + InvestorsID
                };
                // When staggering is off, every item keeps the shared start and end text.
                if (ckeVwapDelay.Checked)
                {
                    int delayMin = 0;
                    if (timeDelayBatch > 0)
                    {
                        delayMin = delayCnt / timeDelayBatch;
                    }
                    string delayStartTime = startTM.AddSeconds(timeDelay * delayMin).ToString("HH:mm:ss").Replace(":", "");
                    data.szStartTime = delayStartTime;

                    DateTime delayEndTime = endTM.AddSeconds(timeDelay * delayMin);
                    delayEndTime = PresenterHelper.CalculateEndDelayTime(data.szSecurityID, data.iExchangeID, delayEndTime);

                    string delayEndTimeStr = delayEndTime.ToString("HH:mm:ss").Replace(":", "");
                    data.szEndTime = delayEndTimeStr;
                }
                int tgtVol = GetBasketOrderVol(x.Volume, data);
                data.iTarget = tgtVol;
                data.iInterTimeType = cbeVwapInterTime.SelectedIndex;
                if (data.iInterTimeType == 1)
                {
                    // This builder forms the instrument code from ExchangeIdStr rather than
                    // ExchangeID.
                    string instrIdExhCode = $"{data.szSecurityID}.{x.ExchangeIdStr}";
                    bool isBuy = rdDirection.SelectedIndex == 0;
                    int realOrderFreq = GetCalcateInterTime(instrIdExhCode, "VWAP", tgtVol, isBuy);
                    data.iInterTime = realOrderFreq;
                }
                data.PriceType = (char)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                // Index 0 gives 'a' and index 1 gives 'b'. Any other index leaves Priority
                // unchanged.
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
                // VWAP records use order type 'b', where TWAP and TWAP+ use 'a'.
                data.OrderType = 'b';
                data.VIPType = 'S';

                CalcLimitUpAndLowerPrice(data, limitPriceType, PriceLowerLimit, PriceUpperLimit, out char pcLimitType, out double lower, out double UpRatio);
                data.cPriceLimitType = pcLimitType;
                data.dPriceLowerLimit = lower;
                data.dPriceUpperLimit = UpRatio;
                // Ratio or ticks are always applied here, with the same 1 + percent/100
                // conversion.
                if (cmbVwapRadioType.SelectedIndex == 0)//ratio
                {
                    var temp = (Double)spVWAPRatio.Value / 100;
                    data.dFloatRatio = 1 + temp;
                    data.iPriceTick = 0;
                }
                else
                {
                    data.iPriceTick = (int)spVWAPRatio.Value;
                    data.dFloatRatio = 1;
                }
                data.cAllocateType = 'a';
                // Index 0 stores -1. Any other index stores the VWAP spin's error count.
                int errorNum = cmbVwapTryErroType.SelectedIndex == 0 ? -1 : (int)spVWAPErroNum.Value;
                data.iErrorNumber = errorNum;
                data.iStatus = 'P';//空命令，只负责标记已经完成，不需要下发
                data.iCommand = icommondId;
                presenter.OprtCombOrder(data);

                delayCnt++;

                Thread.Sleep(1);
            }
        }
        #endregion

        #region ICE

        /// <summary>
        /// Builds one Iceberg record per basket item, with no staggering and no price-limit range.
        /// Price type comes from a fixed three-way mapping, and the volume is sliced between a min
        /// and a max.
        /// </summary>
        private void createICES05OrderByBasket()
        {
            if (ImmediateExec == -1) { return; }
            string InvestorsID = cmbInvestorsIce.Text;
            char directionId = rdDirection.SelectedIndex == 0 ? 'a' : 'b';
            // The time window comes from the general start and end editors, not from an
            // Iceberg-specific pair.
            string startTime = timeStart.Text.Replace(":", "");
            string endTime = timeEnd.Text.Replace(":", "");
            int orderFreq = (int)spinEditLimitSecods.Value;
            // All records from this basket share one command id, read once before the loop.
            int icommondId = threadCount;
            BasketData basket = getCurrentBasket();
            string ShareholderID = "";
            foreach (var x in getCurrentBasketItemDatas())
            {
                string stockID = x.StockID;
                char exchangeId = GetExchangeId(x.ExchangeID);
                if (continsMoreShareHolder)
                {
                    ShareholderID = cmbShareHolder.Text;
                }
                else
                {
                    ShareholderID = "";
                    string strShareholderKey = string.Format("{0}_{1}_{2}_{3}_{4}",
                        AppAssetType.Stock,
                        Global.LoginedStockUserIdAll, InvestorsID, CurrentNodeID, exchangeId);
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(strShareholderKey))
                    {
                        ShareholderID = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[strShareholderKey];
                    }
                    if (String.IsNullOrEmpty(ShareholderID))
                    {
                        ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, InvestorsID, (ToraExchangeType)exchangeId);
                    }
                }
                S05CombOrderData data = new S05CombOrderData()
                {
                    szSecurityID = stockID,
                    iExchangeID = exchangeId,
                    iDirection = directionId,
                    SuanFaMing = "Iceberg",
                    szStartTime = startTime,
                    szEndTime = endTime,
                    iInterTime = orderFreq,
                    InvestorID = InvestorsID,
                    ShareHolderID = ShareholderID,
                    szBasket = GetBasketName(TgtBasketName),
                    szNode = CurrentNodeID + "|" + InvestorsID
                };
                int tgtVol = GetBasketOrderVol(x.Volume, data);
                data.iTarget = tgtVol;
                // Index 0 maps to '1', index 1 to '6' and index 2 to 'b'. Any other index leaves
                // PriceType at its default.
                switch (cbICEPriceType.SelectedIndex)
                {
                    case 0:
                        data.PriceType = '1';
                        break;
                    case 1:
                        data.PriceType = '6';
                        break;
                    case 2:
                        data.PriceType = 'b';
                        break;
                    default:
                        break;
                }
                // Index 0 sends with type 1 and index 1 with type 2. Other indexes leave SendType
                // unchanged.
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
                // With volume type other than 1, min and max are equal, so a min of 100 gives a
                // fixed 100 per slice. Index 1 takes max from its own spin.
                int minV = (int)spinICEMinVolume.Value, maxV = minV;
                if (rg_VolumeType.SelectedIndex == 1)
                    maxV = (int)spinICEMaxVolume.Value;
                data.iMinVolume = minV;
                data.iMaxVolume = maxV;
                // Ratio mode turns a spin of 1 into dFloatRatio 1.01. Tick mode stores the spin as
                // ticks with a ratio of 1.
                if (cmbIceRadioType.SelectedIndex == 0)//ratio
                {
                    var temp = (Double)spinICEPriceTick.Value / 100;
                    data.dFloatRatio = 1 + temp;
                    data.iPriceTick = 0;
                }
                else
                {
                    data.iPriceTick = (int)spinICEPriceTick.Value;
                    data.dFloatRatio = 1;
                }
                data.OrderType = 'd';
                data.VIPType = 'S';
                // Priority is always 'a' for Iceberg records.
                data.Priority = 'a';
                data.iStatus = 'P';//空命令，只负责标记已经完成，不需要下发
                data.iCommand = icommondId;
                presenter.OprtCombOrder(data);
                Thread.Sleep(1);
            }
        }
        #endregion

        #region 计算平均成交量

        /// <summary>
        /// Maps an instrument code string to its average-per-thousand figure, stored as text.
        /// </summary>
        readonly NameValueCollection avgAmountList = new NameValueCollection();

        /// <summary>
        /// A missing key makes Get return null, and several values under one key come back
        /// comma-joined. Either way TryParse fails and leaves ret at 0, so the method returns 0
        /// rather than throwing.
        /// </summary>
        public double GetAvgThousandAmount(string instrIdExhCode)
        {
            string avg = avgAmountList.Get(instrIdExhCode);
            double ret;
            if (double.TryParse(avg, out ret))
                return ret;
            return ret;
        }

        /// <summary>
        /// Derives TWAP seconds between orders. The average is truncated to int and divided by 1000
        /// to give volume per slice. The target divided by that gives the slice count, and the
        /// window length divided by the slice count gives the interval, clamped to at least 10 s.
        /// </summary>
        private int CalcateTWAPInterTime(int tgtVol, double avgThousAmount)
        {
            int result = 1;
            // With an average of 5000 this yields 5.0. The (int) cast drops any fraction of the
            // average first.
            double SingleOrderVol = (int)avgThousAmount / 1000d;

            // Continuing the example, a target of 1000 gives 200 slices. The cast truncates, so a
            // result below one slice becomes 0.
            int iSliceNum = (int)(tgtVol / SingleOrderVol);
            // The window always comes from the TWAP editors' DateTime values, whichever tab is
            // active. An end before the start gives a negative duration, which the check below
            // turns into 10.
            int iCurrentApproxDuration = (int)new TimeSpan(timeTwapEnd.DateTime.Ticks - timeTwapStart.DateTime.Ticks).TotalSeconds;
            if (iSliceNum == 0)
            {
                result = 15;//tgtVol小于1000，给15秒的平均成交时间
            }
            else
            {
                // With a 3600 s window and 200 slices the quotient is 18, so 18 is returned. With
                // 50 000 slices it is 0, so 10 is returned. The division is integer division.
                if (iCurrentApproxDuration / iSliceNum < 10)
                {
                    result = 10;//要求下单频率控制在10秒
                }
                else
                {
                    result = iCurrentApproxDuration / iSliceNum;//要求下单频率
                }
            }
            return result;
        }

        /// <summary>
        /// Derives VWAP seconds between orders. The slice count is volume divided by the average,
        /// times 10, divided by percent. The interval is the VWAP window divided by the slice
        /// count, with 15 for no slices and a floor of 10.
        /// </summary>
        int CalcateVWAPInterTime(int dVolumeNum, double avgThousAmount, double percent)
        {
            // A volume of 1000, an average of 500 and a percent of 4 give 1000/500 = 2.0, times 10
            // = 20, over 4 = 5 slices. The division is floating-point because the average is a
            // double, and only the final cast truncates.
            int iSliceNum = (int)((dVolumeNum / avgThousAmount * 10) / percent);//个数
            int iCurrentApproxDuration = (int)new TimeSpan(timeVWAPEnd.DateTime.Ticks - timeVWAPStart.DateTime.Ticks).TotalSeconds;//总成交时间
            if (iSliceNum == 0)// 目标量太小
            {
                return 15;
            }

            // Continuing the example, a 3000 s window over 5 slices returns 600. A 40 s window
            // gives 8, so 10 is returned.
            if (iCurrentApproxDuration / iSliceNum < 10)
            {
                return 10;
            }

            return iCurrentApproxDuration / iSliceNum;
        }

        #endregion

        #region POV

        /// <summary>
        /// 根据输入栏位下交易员POV算法
        /// </summary>
        private void createPOVS05OrderByBasket()
        {
            //下发
            if (ImmediateExec == -1) { return; }
            // Builds one POV record per basket item. Start and end times are empty, depth and
            // participation ratio come from their spins, and price type, priority and order type
            // are fixed.
            string InvestorsID = cmbInvestors.Text;
            char directionId = rdDirection.SelectedIndex == 0 ? 'a' : 'b';
            int depth = (int)spCtrlDepth.Value;
            // A spin value of 5 becomes a ratio of 0.05.
            double ratio = (double)spCtrlRatio.Value / 100;

            int orderFreq = (int)spinEditLimitSecods.Value;
            int limitPriceType;
            double PriceLowerLimit, PriceUpperLimit;
            GetCurrentPriceRange(out limitPriceType, out PriceLowerLimit, out PriceUpperLimit);

            // As in the other builders, one command id read before the loop is shared by every
            // record.
            int icommondId = threadCount;

            BasketData basket = getCurrentBasket();
            string ShareholderID = "";
            foreach (var x in getCurrentBasketItemDatas())
            {
                string stockID = x.StockID;
                char exchangeId = GetExchangeId(x.ExchangeID);
                if (continsMoreShareHolder)
                {
                    ShareholderID = cmbShareHolder.Text;
                }
                else
                {
                    ShareholderID = "";
                    string strShareholderKey = string.Format("{0}_{1}_{2}_{3}_{4}",
                        AppAssetType.Stock,
                        Global.LoginedStockUserIdAll, InvestorsID, CurrentNodeID, exchangeId);
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(strShareholderKey))
                    {
                        ShareholderID = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[strShareholderKey];
                    }
                    if (String.IsNullOrEmpty(ShareholderID))
                    {
                        ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, InvestorsID, (ToraExchangeType)exchangeId);
                    }
                }
                // POV fixes PriceType 'a', Priority 'a' and OrderType 'c' directly in the
                // initializer instead of reading combos.
                S05CombOrderData data = new S05CombOrderData()
                {
                    szSecurityID = stockID,
                    iExchangeID = exchangeId,
                    iDirection = directionId,
                    iDepth = depth,
                    dRatio = ratio,
                    szStartTime = "",
                    szEndTime = "",
                    iInterTime = orderFreq,
                    SuanFaMing = "POV",
                    InvestorID = InvestorsID,
                    ShareHolderID = ShareholderID,
                    PriceType = 'a',
                    Priority = 'a',
                    VIPType = 'S',
                    OrderType = 'c',
                    szBasket = GetBasketName(TgtBasketName),
                    szNode = CurrentNodeID + "|" + InvestorsID
                };
                // Here the price limits are computed before the target volume, while the other
                // builders call GetBasketOrderVol first.
                CalcLimitUpAndLowerPrice(data, limitPriceType, PriceLowerLimit, PriceUpperLimit, out char pcLimitType, out double lower, out double UpRatio);
                data.cPriceLimitType = pcLimitType;
                data.dPriceLowerLimit = lower;
                data.dPriceUpperLimit = UpRatio;
                // The target volume is set after the limit fields, so GetBasketOrderVol receives a
                // record that already carries them.
                int tgtVol = GetBasketOrderVol(x.Volume, data);
                data.iTarget = tgtVol;
                data.iStatus = 'P';//空命令，只负责标记已经完成，不需要下发
                data.iCommand = icommondId;
                presenter.OprtCombOrder(data);

                // Each item is followed by a roughly one-millisecond pause on the calling thread.
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Index 1 of the Iceberg type combo passes opposite flags to the two panels, so they
        /// toggle against each other as the selection moves to or from index 1.
        /// </summary>
        private void cmbAlgOrderTypeICE_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool showFlag = cmbAlgOrderTypeICE.SelectedIndex == 1;
            hidePanelFiled(!showFlag, panelControlIce);//Volume panel
            hidePanelFiled(showFlag, panelControlIce1);// 显示第二列面板
        }

        #endregion

    }
}
