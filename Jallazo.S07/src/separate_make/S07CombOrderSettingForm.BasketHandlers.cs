// 篮子下单的逐项处理(TWAP、循环TWAP、VWAP、冰山)：与 S05CombOrderSettingForm 同样的上下文、参数与逐项下单类，按两融取股东代码
using System;
using System.Threading;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm
    {
        #region TWAP
        /// <summary>
        /// Per-basket state shared by every item the TWAP handler processes. ShareholderID is
        /// overwritten for each item, so after a run it holds the value resolved for the last item.
        /// </summary>
        private sealed class TwapBasketContext
        {
            public S07CombOrderSettingForm Form;
            public string ShareholderID;
            public string InvestorsID;
            public char directionId;
        }

        /// <summary>
        /// Values computed once for the whole basket. startTM/endTM are the base times that
        /// per-batch delays are added to, and startTime/endTime are the undelayed strings used when
        /// no delay applies.
        /// </summary>
        private sealed class TwapBasketParams
        {
            public string startTime;
            public string endTime;
            public int orderFreq;
            public int timeDelayBatch;
            public DateTime startTM;
            public int timeDelay;
            public DateTime endTM;
            public int limitPriceType;
            public double PriceLowerLimit;
            public double PriceUpperLimit;
            public int icommondId;
            public TwapBasketContext Context;
        }

        /// <summary>
        /// Turns one basket line into a TWAP order and submits it through the presenter. One
        /// instance must be reused across all items of a basket, because delayCnt counts the items
        /// already sent and drives the staggered start times.
        /// </summary>
        private sealed class TwapBasketItemHandler
        {
            /// <summary>
            /// Number of items this handler has already submitted. It starts at 0 and rises by one
            /// after each OprtCombOrder call.
            /// </summary>
            public int delayCnt;
            public TwapBasketParams Parameters;

            internal void ProcessBasketItem(GBasketItemData x)
            {
                TwapBasketContext context = Parameters.Context;
                S07CombOrderSettingForm form = context.Form;
                string InstrumentID = x.StockID;
                char szExchangeID = (char)form.GetExchangeId(x.ExchangeID);
                // With several shareholder accounts the code selected in cmbShareHolder is used
                // for every item. Otherwise the Credit shareholder for the item's exchange is
                // looked up, so items on different exchanges can get different codes.
                if (form.continsMoreShareHolder)
                {
                    context.ShareholderID = form.cmbShareHolder.Text;//股东代码
                }
                else
                {
                    //股东代码
                    context.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, context.InvestorsID, (ToraExchangeType)(int)szExchangeID);
                }

                // Starts from the basket-wide times and interval. These may be replaced below by
                // delayed times or by a computed interval.
                S05CombOrderData data = new S05CombOrderData()
                                            {
                                                szSecurityID = InstrumentID
                                                ,iExchangeID = szExchangeID
                                                ,iDirection = context.directionId

                                                ,SuanFaMing = "TWAP"
                                                ,szStartTime = Parameters.startTime
                                                ,szEndTime = Parameters.endTime
                                                ,iInterTime = Parameters.orderFreq
                                                ,InvestorID = context.InvestorsID
                                                ,ShareHolderID = context.ShareholderID
                                                ,szBasket = form.GetBasketName(form.TgtBasketName)
                                            };//增加算法名字

                // The delay applies whenever timeDelay > 0. If timeDelayBatch is 0, batch stays 0,
                // so the start time is only reformatted, but the end time still goes through
                // CalculateEndDelayTime.
                if (Parameters.timeDelay > 0)
                {
                    int batch = 0;
                    if (Parameters.timeDelayBatch > 0)
                    {
                        // Integer division groups items into batches. For example, with
                        // timeDelayBatch = 3, items 0–2 are batch 0, items 3–5 are batch 1, and
                        // item 7 is batch 2.
                        batch = delayCnt / Parameters.timeDelayBatch;
                    }
                    // Shifts the start by timeDelay × batch seconds and writes it as HHmmss. For
                    // example, startTM 09:30:00 with timeDelay 20 and batch 2 gives "093040".
                    string delaystartTime = Parameters.startTM.AddSeconds(Parameters.timeDelay * batch).ToString("HH:mm:ss").Replace(":", "");
                    data.szStartTime = delaystartTime;
                    // The end time is shifted by the same amount as the start, then passed to
                    // CalculateEndDelayTime for this security and exchange before being formatted
                    // as HHmmss.
                    DateTime delayendTM = Parameters.endTM.AddSeconds(Parameters.timeDelay * batch);
                    //计算延迟时间是否能下单
                    delayendTM = PresenterHelper.CalculateEndDelayTime(data.szSecurityID, data.iExchangeID, delayendTM);
                    string delayendTime = delayendTM.ToString("HH:mm:ss").Replace(":", "");
                    data.szEndTime = delayendTime;
                }

                // Target volume comes from GetBasketOrderVol using the item's basket volume and
                // the partly filled order data.
                int nTarget = form.GetBasketOrderVol(x.Volume, data);//目标量,更改篮子
                data.iTarget = nTarget;
                data.iInterTimeType = form.cbeTwapInterTime.SelectedIndex;
                char cPriceLimitType;
                double dPriceLowerLimit;
                double dPriceUpperLimit;
                // Price limits are derived per item from the basket-wide limit type and bounds, so
                // each security gets its own computed limit type and prices.
                form.CalcLimitUpAndLowerPrice(data, Parameters.limitPriceType, Parameters.PriceLowerLimit, Parameters.PriceUpperLimit, out cPriceLimitType, out dPriceLowerLimit, out dPriceUpperLimit);
                data.cPriceLimitType = cPriceLimitType;
                data.dPriceLowerLimit = dPriceLowerLimit;
                data.dPriceUpperLimit = dPriceUpperLimit;
                data.iCommand = Parameters.icommondId;
                #region 配置参数

                // Interval type 1 replaces the fixed basket interval with one computed per
                // security from its "code.exchange" key, the algorithm name and the target volume.
                if (data.iInterTimeType == 1)
                {
                    string szSecurityID = x.StockID + "." + x.ExchangeID;
                    bool issell;
                    // rdDirection index 0 is passed as a sell to GetCalcateInterTime; any other
                    // index is passed as not a sell.
                    if (form.rdDirection.SelectedIndex != 0)
                    {
                        issell = false;
                    }
                    else
                    {
                        issell = true;
                    }
                    int calinnertime = form.GetCalcateInterTime(szSecurityID, "TWAP", nTarget, issell);
                    data.iInterTime = calinnertime;
                }

                // The combo index selects an entry in suanfaPriceType, which is cast through
                // S05OrderPriceType to the order's char price type.
                data.PriceType = (char)(S05OrderPriceType)form.suanfaPriceType[form.cbTwapPriceType.SelectedIndex];

                // Only indexes 0 and 1 set Priority. Any other selection leaves the default value
                // of the new S05CombOrderData.
                switch (form.cbVolumeType.SelectedIndex)
                {
                    case 0:
                        data.Priority = 'a';
                        break;
                    case 1:
                        data.Priority = 'b';
                        break;
                }

                data.OrderType = 'a';
                data.VIPType = 'S';

                // TWAP fills the float fields only when RadioTypeShow accepts the chosen price
                // type; otherwise dFloatRatio and iPriceTick stay at their defaults.
                if (form.RadioTypeShow((S05OrderPriceType)form.suanfaPriceType[form.cbTwapPriceType.SelectedIndex]))
                {
                    if (form.cmbTwapRadioType.SelectedIndex == 0)
                    {
                        // Percentage mode: a spinner value of 1.5 gives ratio 0.015 and
                        // dFloatRatio 1.015, with no tick offset.
                        double ratio = (double)(double)form.spTWAPRatio.Value / 100;
                        data.dFloatRatio = 1 + ratio;
                        data.iPriceTick = 0;
                    }
                    else
                    {
                        // Tick mode: the spinner value is taken as a whole number of ticks and the
                        // ratio is set to 1.
                        data.iPriceTick = (int)form.spTWAPRatio.Value;
                        data.dFloatRatio = 1;//测试 没有这个没有浮动价
                    }
                }

                data.cAllocateType = 'a';
                // Retry index 0 stores -1. Any other index stores the spinner value from
                // spTWAPErroNum.
                data.iErrorNumber = (form.cmbTwapErroTryType.SelectedIndex == 0) ? -1 : (int)form.spTWAPErroNum.Value;

                #endregion
                data.iStatus = 'P';
                // Each item is submitted as its own Insert through the presenter with the status
                // set just above. delayCnt is only advanced after the call returns.
                form.presenter.OprtCombOrder(data, SKOperationType.Insert, false);
                delayCnt = delayCnt + 1;

                // Pauses the calling thread for about a millisecond before the next basket item is
                // processed.
                Thread.Sleep(1);
            }
        }
        #endregion

        #region TWAP增强
        /// <summary>
        /// Same per-basket state as the TWAP context, used by the TWAP+ handler. ShareholderID is
        /// again overwritten per item.
        /// </summary>
        private sealed class TwapAddBasketContext
        {
            public S07CombOrderSettingForm Form;
            public string ShareholderID;
            public string InvestorsID;
            public char directionId;
        }

        private sealed class TwapAddBasketParams
        {
            public string startTime;
            public string endTime;
            public int orderFreq;
            public int timeDelayBatch;
            public DateTime startTM;
            public int timeDelay;
            public DateTime endTM;
            public int limitPriceType;
            public double PriceLowerLimit;
            public double PriceUpperLimit;
            public int icommondId;
            public TwapAddBasketContext Context;
        }

        /// <summary>
        /// Builds TWAP+ orders ("TWAP+" algorithm name). It follows the same shareholder, delay and
        /// target steps as the TWAP handler, but reads the TWAP+ controls and also fills the
        /// min/max volume fields.
        /// </summary>
        private sealed class TwapAddBasketItemHandler
        {
            public int delayCnt;
            public TwapAddBasketParams Parameters;

            internal void ProcessBasketItem(GBasketItemData x)
            {
                TwapAddBasketContext context = Parameters.Context;
                S07CombOrderSettingForm form = context.Form;
                string InstrumentID = x.StockID;
                char szExchangeID = (char)form.GetExchangeId(x.ExchangeID);
                // The "code.exchange" key is used to look up the security, which is later passed
                // to CalculateLeftRounds.
                string forexchangeID = InstrumentID + "." + x.ExchangeID;
                var instrument = PresenterHelper.FindSecurity(forexchangeID);
                if (form.continsMoreShareHolder)
                {
                    context.ShareholderID = form.cmbShareHolder.Text;//股东代码
                }
                else
                {
                    //股东代码
                    context.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, context.InvestorsID, (ToraExchangeType)(int)szExchangeID);
                }

                S05CombOrderData data = new S05CombOrderData()
                                            {
                                                szSecurityID = InstrumentID
                                                ,iExchangeID = szExchangeID
                                                ,iDirection = context.directionId

                                                ,SuanFaMing = "TWAP+"
                                                ,szStartTime = Parameters.startTime
                                                ,szEndTime = Parameters.endTime
                                                ,iInterTime = Parameters.orderFreq
                                                ,InvestorID = context.InvestorsID
                                                ,ShareHolderID = context.ShareholderID
                                                ,szBasket = form.GetBasketName(form.TgtBasketName)
                                            };

                // Same delay rule as TWAP: any positive timeDelay triggers the shift, and a zero
                // timeDelayBatch keeps every item in batch 0.
                if (Parameters.timeDelay > 0)
                {
                    int batch = 0;
                    if (Parameters.timeDelayBatch > 0)
                    {
                        // = 30, items 0-1 start on time, items 2-3 start 30 s later, and so on.
                        batch = delayCnt / Parameters.timeDelayBatch;
                    }
                    // Start is shifted by timeDelay × batch seconds and written as HHmmss, exactly
                    // as in the TWAP handler.
                    string delaystartTime = Parameters.startTM.AddSeconds(Parameters.timeDelay * batch).ToString("HH:mm:ss").Replace(":", "");
                    data.szStartTime = delaystartTime;
                    DateTime delayendTM = Parameters.endTM.AddSeconds(Parameters.timeDelay * batch);
                    //计算延迟时间是否能下单
                    delayendTM = PresenterHelper.CalculateEndDelayTime(data.szSecurityID, data.iExchangeID, delayendTM);
                    string delayendTime = delayendTM.ToString("HH:mm:ss").Replace(":", "");
                    data.szEndTime = delayendTime;
                }

                int nTarget = form.GetBasketOrderVol(x.Volume, data);//目标量,更改篮子
                data.iTarget = nTarget;
                data.iInterTimeType = form.cbeTwapAddInterTime.SelectedIndex;

                #region 配置参数

                if (data.iInterTimeType == 1)
                {
                    string szSecurityID = x.StockID + "." + x.ExchangeID;
                    bool issell;
                    if (form.rdDirection.SelectedIndex != 0)
                    {
                        issell = false;
                    }
                    else
                    {
                        issell = true;
                    }
                    int calinnertime = form.GetCalcateInterTime(szSecurityID, "TWAP+", nTarget, issell);
                    data.iInterTime = calinnertime;
                }

                data.PriceType = (char)(S05OrderPriceType)form.suanfaPriceType[form.cbTwapAddPriceType.SelectedIndex];

                data.OrderType = 'a';
                data.VIPType = 'S';

                // Unlike the TWAP switch, every index other than 0 yields 'b', so Priority is
                // always set.
                data.Priority = (form.cbTwapAddVolumeType.SelectedIndex == 0) ? 'a' : 'b';

                char cPriceLimitType;
                double dPriceLowerLimit;
                double dPriceUpperLimit;
                form.CalcLimitUpAndLowerPrice(data, Parameters.limitPriceType, Parameters.PriceLowerLimit, Parameters.PriceUpperLimit, out cPriceLimitType, out dPriceLowerLimit, out dPriceUpperLimit);
                data.cPriceLimitType = cPriceLimitType;
                data.dPriceLowerLimit = dPriceLowerLimit;
                data.dPriceUpperLimit = dPriceUpperLimit;
                // TWAP+ always fills the float fields from spTWAPAddRatio, with no RadioTypeShow
                // check. Percentage mode 2 gives dFloatRatio 1.02; tick mode gives iPriceTick 2
                // and ratio 1.
                if (form.cmbTwapAddRadioType.SelectedIndex == 0)
                {
                    double ratio = (double)(double)form.spTWAPAddRatio.Value / 100;
                    data.dFloatRatio = 1 + ratio;
                    data.iPriceTick = 0;
                }
                else
                {
                    data.iPriceTick = (int)form.spTWAPAddRatio.Value;
                    data.dFloatRatio = 1;//测试 没有这个没有浮动价
                }

                // TWAP+ sets the allocation type to char 0, whereas the TWAP, VWAP and Iceberg
                // handlers here use 'a'.
                data.cAllocateType = (char)0;
                // Index 1 of the leftover-volume combo gives 'a'; every other index gives 'b'.
                data.cFinalOrder = (form.cbeTwapAddLeftVolTradeType.SelectedIndex == 1) ? 'a' : 'b';

                //计算剩余轮数
                PresenterHelper.CalculateLeftRounds(instrument, (DateTime)form.timeTWAPAddStart.EditValue, (DateTime)form.timeTWAPAddEnd.EditValue, Parameters.orderFreq);
                int TWAP_Min_TargetSum = 0;
                int TWAP_Max_TargetSum = 0;
                // Per-order minimum and maximum volumes are computed from the nearly complete
                // order data, so they must be calculated after the target, prices and price limits
                // have been filled in.
                form.CalcAutoTWAPAddMinAndMaxVol(data, out TWAP_Min_TargetSum, out TWAP_Max_TargetSum);
                data.iMinVolume = TWAP_Min_TargetSum;
                data.iMaxVolume = TWAP_Max_TargetSum;
                // Stores which auto-volume option was selected, alongside the computed minimum and
                // maximum.
                data.TwapAddAutoVolIndex = form.cbeTWAPAddVolumeType.SelectedIndex;

                #endregion

                data.iStatus = 'P';
                data.iCommand = Parameters.icommondId;
                form.presenter.OprtCombOrder(data, SKOperationType.Insert, false);
                delayCnt = delayCnt + 1;

                Thread.Sleep(1);
            }
        }
        #endregion


        #region VWAP
        private sealed class VwapBasketContext
        {
            public S07CombOrderSettingForm Form;
            public string ShareholderID;
            public string InvestorsID;
            public char directionId;
        }

        /// <summary>
        /// Adds startDate/endDate to the TWAP-style parameters, because VWAP orders also carry a
        /// date range.
        /// </summary>
        private sealed class VwapBasketParams
        {
            public string startTime;
            public string endTime;
            public int orderFreq;
            public string startDate;
            public string endDate;
            public int timeDelayBatch;
            public DateTime startTM;
            public int timeDelay;
            public DateTime endTM;
            public int limitPriceType;
            public double PriceLowerLimit;
            public double PriceUpperLimit;
            public int icommondId;
            public VwapBasketContext Context;
        }

        /// <summary>
        /// Builds VWAP orders per basket item, with the same per-instance delayCnt batching as the
        /// TWAP handlers. Delays apply only when both batch size and delay are positive.
        /// </summary>
        private sealed class VwapBasketItemHandler
        {
            public int delayCnt;
            public VwapBasketParams Parameters;

            internal void ProcessBasketItem(GBasketItemData x)
            {
                VwapBasketContext context = Parameters.Context;
                S07CombOrderSettingForm form = context.Form;
                char szExchangeID = (char)form.GetExchangeId(x.ExchangeID);
                if (form.continsMoreShareHolder)
                {
                    context.ShareholderID = form.cmbShareHolder.Text;//股东代码
                }
                else
                {
                    context.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, context.InvestorsID, (ToraExchangeType)(int)szExchangeID);
                }

                S05CombOrderData data = new S05CombOrderData()
                {
                    szSecurityID = x.StockID,
                    iExchangeID = szExchangeID,
                    iDirection = context.directionId,
                    SuanFaMing = "VWAP",
                    szStartTime = Parameters.startTime,
                    szEndTime = Parameters.endTime,
                    iInterTime = Parameters.orderFreq,
                    szStartDate = Parameters.startDate,
                    szEndDate = Parameters.endDate,
                    InvestorID = context.InvestorsID,
                    ShareHolderID = context.ShareholderID,
                    szBasket = form.GetBasketName(form.TgtBasketName)
                };

                //分批延时下单
                if (Parameters.timeDelayBatch > 0 && Parameters.timeDelay > 0)
                {
                    // Both values must be positive here, so a zero batch size disables the shift
                    // entirely and the end time is not passed to CalculateEndDelayTime. For
                    // example, with batch size 2 and delay 30, item 5 falls in batch 2 and starts
                    // 60 s later.
                    int batch = delayCnt / Parameters.timeDelayBatch;
                    data.szStartTime = Parameters.startTM.AddSeconds(Parameters.timeDelay * batch).ToString("HH:mm:ss").Replace(":", "");
                    DateTime delayendTM = PresenterHelper.CalculateEndDelayTime(data.szSecurityID, data.iExchangeID, Parameters.endTM.AddSeconds(Parameters.timeDelay * batch));
                    data.szEndTime = delayendTM.ToString("HH:mm:ss").Replace(":", "");
                }

                int nTarget = form.GetBasketOrderVol(x.Volume, data);//目标量,更改篮子
                data.iTarget = nTarget;
                data.iInterTimeType = form.cbeVwapInterTime.SelectedIndex;
                char cPriceLimitType;
                double dPriceLowerLimit;
                double dPriceUpperLimit;
                form.CalcLimitUpAndLowerPrice(data, Parameters.limitPriceType, Parameters.PriceLowerLimit, Parameters.PriceUpperLimit, out cPriceLimitType, out dPriceLowerLimit, out dPriceUpperLimit);
                data.cPriceLimitType = cPriceLimitType;
                data.dPriceLowerLimit = dPriceLowerLimit;
                data.dPriceUpperLimit = dPriceUpperLimit;

                #region 配置参数
                if (data.iInterTimeType == 1)
                {
                    // The sell flag is index 0 of rdDirection, as in the TWAP handlers.
                    int calinnertime = form.GetCalcateInterTime(x.StockID + "." + x.ExchangeID, "VWAP", nTarget, form.rdDirection.SelectedIndex == 0);
                    data.iInterTime = calinnertime;
                }
                data.PriceType = (char)(S05OrderPriceType)form.suanfaPriceType[form.cbVWAPPriceType.SelectedIndex];
                switch (form.cbVWAPVolumeType.SelectedIndex)
                {
                    case 0:
                        data.Priority = 'a';
                        break;
                    case 1:
                        data.Priority = 'b';
                        break;
                }
                if (form.cmbVwapRadioType.SelectedIndex == 0)
                {
                    // Percentage mode: a spinner value of 0.5 gives dFloatRatio 1.005 with
                    // iPriceTick 0. Tick mode keeps the ratio at 1 and uses the spinner as the
                    // tick count.
                    data.dFloatRatio = 1 + (double)form.spVWAPRatio.Value / 100;
                    data.iPriceTick = 0;
                }
                else
                {
                    data.dFloatRatio = 1;
                    data.iPriceTick = (int)form.spVWAPRatio.Value;
                }
                // The minimum volume stays 0 unless index 1 is selected. Even then, text that
                // int.TryParse cannot read leaves it at 0.
                int iMinVol = 0;
                if (form.cmb_VWAP_CheckMinVol.SelectedIndex == 1)
                {
                    int.TryParse(form.txt_VWAP_CheckMinVol.Text, out iMinVol);
                }
                data.iVolumeMin = iMinVol;
                data.OrderType = 'b';
                data.VIPType = 'S';
                data.cAllocateType = 'a';
                // Retry index 0 stores -1; any other index stores the value from spVWAPErroNum.
                data.iErrorNumber = form.cmbVwapErroTryType.SelectedIndex == 0 ? -1 : (int)form.spVWAPErroNum.Value;
                #endregion
                data.iStatus = 'P';
                data.iCommand = Parameters.icommondId;
                form.presenter.OprtCombOrder(data, SKOperationType.Insert, false);
                delayCnt = delayCnt + 1;

                Thread.Sleep(1);
            }
        }
        #endregion

        #region Iceberg
        private sealed class IceBasketContext
        {
            public S07CombOrderSettingForm Form;
            public string ShareholderID;
            public string InvestorsID;
            public char directionId;
        }

        /// <summary>
        /// Iceberg keeps its parameters and its item processing in one class. It has no delay
        /// fields, so every item uses the same start and end times.
        /// </summary>
        private sealed class IceBasketParams
        {
            public string startTime;
            public string endTime;
            public int orderFreq;
            public int icommondId;
            public IceBasketContext Context;

            /// <summary>
            /// Builds and submits one Iceberg order per basket item. It uses no price-limit
            /// calculation, no interval override and no item counter.
            /// </summary>
            internal void ProcessBasketItem(GBasketItemData x)
            {
                S07CombOrderSettingForm form = Context.Form;
                string InstrumentID = x.StockID;
                char szExchangeID = (char)form.GetExchangeId(x.ExchangeID);
                if (form.continsMoreShareHolder)
                {
                    Context.ShareholderID = form.cmbShareHolder.Text;//股东代码
                }
                else
                {
                    //股东代码
                    Context.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Context.InvestorsID, (ToraExchangeType)(int)szExchangeID);
                }

                S05CombOrderData data = new S05CombOrderData()
                                            {
                                                szSecurityID = InstrumentID
                                                ,iExchangeID = szExchangeID
                                                ,iDirection = Context.directionId

                                                ,SuanFaMing = "Iceberg"
                                                ,szStartTime = startTime
                                                ,szEndTime = endTime
                                                ,iInterTime = orderFreq
                                                ,InvestorID = Context.InvestorsID
                                                ,ShareHolderID = Context.ShareholderID
                                                ,szBasket = form.GetBasketName(form.TgtBasketName)
                                            };//增加算法名字

                int nTarget = form.GetBasketOrderVol(x.Volume, data);//目标量,更改篮子
                data.iTarget = nTarget;

                #region 配置参数
                // The three price-type indexes map to fixed chars. Any other index leaves
                // PriceType at the default of the new order data.
                switch (form.cbICEPriceType.SelectedIndex)
                {
                    case 0:
                        data.PriceType = (char)'1';
                        break;
                    case 1:
                        data.PriceType = (char)'6';
                        break;
                    case 2:
                        data.PriceType = (char)'b';
                        break;
                }

                // Indexes 0 and 1 map to SendType 1 and 2. Any other index leaves SendType unset.
                switch (form.cbICEVolumeType.SelectedIndex)
                {
                    case 0:
                        data.SendType = 1;
                        break;
                    case 1:
                        data.SendType = 2;
                        break;
                }
                // Fixed-volume mode uses the minimum spinner for both bounds. Only when
                // rg_VolumeType index 1 is selected does the maximum come from spinICEMaxVolume,
                // for example min 100 with max 500.
                int MinVolume = (int)form.spinICEMinVolume.Value/*数量*/;
                int MaxVolume = MinVolume;
                if (form.rg_VolumeType.SelectedIndex == 1)
                {
                    MaxVolume = (int)form.spinICEMaxVolume.Value;
                }
                data.iMinVolume = MinVolume;
                data.iMaxVolume = MaxVolume;

                // Percentage mode: 1 gives dFloatRatio 1.01 with no ticks. Tick mode stores the
                // spinner as ticks with ratio 1.
                if (form.cmbIceRadioType.SelectedIndex == 0)
                {
                    double ratio = (double)(double)form.spinICEPriceTick.Value / 100;
                    data.dFloatRatio = 1 + ratio;
                    data.iPriceTick = 0;
                }
                else
                {
                    data.iPriceTick = (int)form.spinICEPriceTick.Value;
                    data.dFloatRatio = 1;//测试 没有这个没有浮动价
                }

                data.OrderType = 'd';
                data.VIPType = 'S';
                data.Priority= 'a';
                #endregion
                data.iStatus = 'P';
                // Command id and status are set just before the Insert, as in the other handlers.
                data.iCommand = icommondId;
                form.presenter.OprtCombOrder(data, SKOperationType.Insert, false);
                Thread.Sleep(1);
            }
        }
        #endregion
    }
}
