/*
 * Builds one pending algorithmic order per basket item for the POV, TWAP, TWAP+, VWAP and Iceberg
 * algorithms and hands each order to the form's presenter as an insert. Each algorithm has a
 * context object that holds the form, investor, shareholder and direction. The timed algorithms
 * also have a parameters object with the time window, frequency, delay batching, price limits and
 * command id. For each GBasketItemData, an algorithm's SendOrder resolves the exchange and
 * shareholder, fills an S05CombOrderData from those values and the form's current controls, and
 * gets the target volume and limit prices from form helpers. It then marks the order 'P' and calls
 * presenter.OprtCombOrder. The TWAP, TWAP+ and VWAP handlers count the orders they send, so one
 * instance must serve a whole basket for delayed start times to step by batch. Small matcher and
 * predicate classes compare shareholder IDs and algorithm names.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.BizAdapter.Mvp;


namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : XtraUserControl, IS05EditView<Jallazo.BizAdapter.Mvp.S05Presenter>, IView<Jallazo.BizAdapter.Mvp.S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<Jallazo.BizAdapter.Mvp.StockMaxOrderQueryPresenter>, IView<Jallazo.BizAdapter.Mvp.StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Holds a shareholder ID so that Matches can act as a position predicate; string == is an
        /// ordinal, case-sensitive comparison, and a null field matches only positions whose
        /// ShareHolderID is also null.
        /// </summary>
        private sealed class ShareholderPositionMatcher
        {
            public string shareHolder;

            internal bool Matches(AppCommonPositionData x)
            {
                return x.ShareHolderID == shareHolder;
            }
        }

        /// <summary>
        /// Does the same shareholder comparison as ShareholderPositionMatcher, exposed through
        /// MatchesAlt.
        /// </summary>
        private sealed class ShareholderPositionMatcherAlt
        {
            public string shareHolder;

            internal bool MatchesAlt(AppCommonPositionData x)
            {
                return x.ShareHolderID == shareHolder;
            }
        }

        /// <summary>
        /// Shared through Instance; each method tests SuanFaMing for the exact, case-sensitive name
        /// that the matching sender writes ("POV", "TWAP", "TWAP+", "VWAP", "Iceberg").
        /// </summary>
        private sealed class AlgorithmOrderPredicates
        {
            public static readonly AlgorithmOrderPredicates Instance = new AlgorithmOrderPredicates();

            /// <summary>
            /// These static delegate fields are null until something assigns them, for example a
            /// method group of Instance; invoking one while it is null throws
            /// NullReferenceException.
            /// </summary>
            public static Predicate<S05CombOrderData> PovOrderFilter;
            public static Predicate<S05CombOrderData> TwapOrderFilter;
            public static Predicate<S05CombOrderData> TwapAddOrderFilter;
            public static Predicate<S05CombOrderData> VwapOrderFilter;
            public static Predicate<S05CombOrderData> IcebergOrderFilter;
            public static Predicate<S05CombOrderData> AlgorithmFilterSix;
            public static Predicate<S05CombOrderData> AlgorithmFilterSeven;
            public static Predicate<S05CombOrderData> AlgorithmFilterEight;
            public static Predicate<S05CombOrderData> AlgorithmFilterNine;

            internal bool IsPovAlgorithm(S05CombOrderData x)
            {
                return x.SuanFaMing == "POV";
            }

            internal bool IsTwapAlgorithm(S05CombOrderData x)
            {
                // An exact match, so TWAP+ orders ("TWAP+") do not count as TWAP here.
                return x.SuanFaMing == "TWAP";
            }

            internal bool IsTwapAddAlgorithm(S05CombOrderData x)
            {
                return x.SuanFaMing == "TWAP+";
            }

            internal bool IsVwapAlgorithm(S05CombOrderData x)
            {
                return x.SuanFaMing == "VWAP";
            }

            internal bool IsIcebergAlgorithm(S05CombOrderData x)
            {
                return x.SuanFaMing == "Iceberg";
            }
        }

        #region POV
        /// <summary>
        /// Per-basket state shared by every POV item send; SendOrder overwrites ShareholderID on
        /// each call, so after a basket it holds the last item's shareholder.
        /// </summary>
        private sealed class PovOrderContext
        {
            /// <summary>
            /// Gives the sender access to the form's controls, helpers and presenter.
            /// </summary>
            public S05CombOrderSettingForm Form;
            public string ShareholderID;
            public string InvestorsID;
            /// <summary>
            /// Copied unchanged into iDirection of every order built with this context.
            /// </summary>
            public char directionId;
        }

        /// <summary>
        /// Carries the POV settings for a whole basket; SendOrder is called once per basket item
        /// and reads only these fields, the context and a few form members.
        /// </summary>
        private sealed class PovBasketOrderSender
        {
            public int depth;
            public double ratio;
            public int orderFreq;
            public int limitPriceType;
            public double PriceLowerLimit;
            public double PriceUpperLimit;
            /// <summary>
            /// Written into iCommand of every order this sender builds.
            /// </summary>
            public int icommondId;
            public PovOrderContext Context;

            /// <summary>
            /// Builds and inserts one POV order for item x. Exchange and shareholder come first,
            /// then the order fields, then price limits and target volume. The helpers receive the
            /// partly filled order, so its security and exchange are set before they run.
            /// </summary>
            internal void SendOrder(GBasketItemData x)
            {
                S05CombOrderSettingForm form = Context.Form;
                string InstrumentID = x.StockID;

                // The exchange char is cast back to int and then to ToraExchangeType for the
                // shareholder lookup, so the char's code must equal that enum's numeric value.
                char szExchangeID = (char)form.GetExchangeId(x.ExchangeID);
                // With several shareholders, the combo text applies to every item whatever its
                // exchange; otherwise each item gets the shareholder registered for its own
                // exchange, so a mixed basket can use different shareholders per item.
                if (form.continsMoreShareHolder)
                {
                    Context.ShareholderID = form.cmbShareHolder.Text;//股东代码
                }
                else
                {
                    //股东代码
                    Context.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Context.InvestorsID, (ToraExchangeType)(int)szExchangeID);
                }

                // POV has no time window: both times stay empty and the interval comes straight
                // from orderFreq. Price type, priority, VIP and order type use fixed codes here
                // instead of form selections.
                S05CombOrderData data = new S05CombOrderData()
                                            {
                                                szSecurityID = InstrumentID
                                                ,iExchangeID = szExchangeID
                                                ,iDirection = Context.directionId
                                                ,iDepth = depth
                                                ,dRatio = ratio
                                                ,szStartTime = ""
                                                ,szEndTime = ""
                                                ,iInterTime = orderFreq
                                                ,SuanFaMing = "POV"
                                                ,InvestorID = Context.InvestorsID
                                                ,ShareHolderID = Context.ShareholderID
                                                ,PriceType = 'a'
                                                ,Priority = 'a'
                                                ,VIPType = 'S'
                                                ,OrderType = 'c'
                                                ,szBasket = form.GetBasketName(form.TgtBasketName)
                                            };//增加算法名字

                char cPriceLimitType;
                double dPriceLowerLimit;
                double dPriceUpperLimit;
                // Receives the configured limit type and bounds and returns the effective limit
                // type and bounds through out parameters; only those outputs reach the order.
                form.CalcLimitUpAndLowerPrice(data, limitPriceType, PriceLowerLimit, PriceUpperLimit, out cPriceLimitType, out dPriceLowerLimit, out dPriceUpperLimit);
                data.cPriceLimitType = cPriceLimitType;
                data.dPriceLowerLimit = dPriceLowerLimit;
                data.dPriceUpperLimit = dPriceUpperLimit;

                // The item's basket volume and the order go to GetBasketOrderVol, and its result,
                // not x.Volume itself, becomes iTarget.
                int nTarget = form.GetBasketOrderVol(x.Volume, data);//目标量,更改篮子
                data.iTarget = nTarget;

                //单状态待发送P
                data.iStatus = 'P';

                data.iCommand = icommondId; //命令类型

                // The third argument is always false for basket sends in this file.
                form.presenter.OprtCombOrder(data, SKOperationType.Insert, false);

                // Blocks the calling thread for at least a millisecond after each insert, so a
                // basket of N items holds that thread for at least about N milliseconds.
                Thread.Sleep(1);
            }
        }
        #endregion

        #region TWAP
        /// <summary>
        /// Per-basket TWAP state; ShareholderID is rewritten by every item send.
        /// </summary>
        private sealed class TwapBasketContext
        {
            public S05CombOrderSettingForm Form;
            public string ShareholderID;
            public string InvestorsID;
            public char directionId;
        }

        /// <summary>
        /// TWAP settings for one basket. startTime/endTime are used as given when delay is off.
        /// With delay on, startTM/endTM are the base times, timeDelay is the seconds added per
        /// batch and timeDelayBatch the number of items per batch.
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
        /// Sends one TWAP order per call and keeps delayCnt between calls, so the same instance
        /// must handle every item of the basket in order.
        /// </summary>
        private sealed class TwapBasketItemHandler
        {
            /// <summary>
            /// Number of orders this handler has inserted so far; starts at 0 and selects the delay
            /// batch.
            /// </summary>
            public int delayCnt;
            public TwapBasketParams Parameters;

            /// <summary>
            /// Builds one TWAP order for item x. Fields are filled in a fixed order: window
            /// (possibly delayed), target, interval type, limits, interval, price, priority and
            /// float. The computed interval needs nTarget, so the target must be set before it.
            /// </summary>
            internal void SendOrder(GBasketItemData x)
            {
                TwapBasketContext context = Parameters.Context;
                S05CombOrderSettingForm form = context.Form;
                string InstrumentID = x.StockID;
                char szExchangeID = (char)form.GetExchangeId(x.ExchangeID);
                if (form.continsMoreShareHolder)
                {
                    context.ShareholderID = form.cmbShareHolder.Text;//股东代码
                }
                else
                {
                    //股东代码
                    context.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, context.InvestorsID, (ToraExchangeType)(int)szExchangeID);
                }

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

                // Example with timeDelayBatch 3, timeDelay 60 and startTM 09:30:00: items 0–2 are
                // batch 0 and start at 093000, items 3–5 are batch 1 and start at 093100, and item
                // 6 starts at 093200. A batch size of 0 or less keeps every item in batch 0, so
                // nothing is shifted.
                if (form.ckeTwapDelay.Checked)
                {
                    int batch = 0;
                    if (Parameters.timeDelayBatch > 0)
                    {
                        batch = delayCnt / Parameters.timeDelayBatch;
                    }
                    // Shifts the base start by timeDelay × batch seconds and writes it as HHmmss
                    // text (09:31:00 becomes "093100"), replacing the unshifted start from the
                    // initializer.
                    string delaystartTime = Parameters.startTM.AddSeconds(Parameters.timeDelay * batch).ToString("HH:mm:ss").Replace(":", "");
                    data.szStartTime = delaystartTime;
                    // The end time moves by the same offset, and then CalculateEndDelayTime, given
                    // the security and exchange, returns the end that is actually used.
                    DateTime delayendTM = Parameters.endTM.AddSeconds(Parameters.timeDelay * batch);
                    //计算延迟时间是否能下单
                    delayendTM = PresenterHelper.CalculateEndDelayTime(data.szSecurityID, data.iExchangeID, delayendTM);
                    string delayendTime = delayendTM.ToString("HH:mm:ss").Replace(":", "");
                    data.szEndTime = delayendTime;
                }

                int nTarget = form.GetBasketOrderVol(x.Volume, data);//目标量,更改篮子
                data.iTarget = nTarget;
                // The combo index is stored as-is; value 1 makes the interval be computed below
                // instead of taken from orderFreq.
                data.iInterTimeType = form.cbeTwapInterTime.SelectedIndex;
                char cPriceLimitType;
                double dPriceLowerLimit;
                double dPriceUpperLimit;
                form.CalcLimitUpAndLowerPrice(data, Parameters.limitPriceType, Parameters.PriceLowerLimit, Parameters.PriceUpperLimit, out cPriceLimitType, out dPriceLowerLimit, out dPriceUpperLimit);
                data.cPriceLimitType = cPriceLimitType;
                data.dPriceLowerLimit = dPriceLowerLimit;
                data.dPriceUpperLimit = dPriceUpperLimit;
                data.iCommand = Parameters.icommondId;
                #region 配置参数

                // Replaces the orderFreq interval with one computed from "code.exchange", the
                // algorithm name, the target volume and the side; direction index 0 passes issell
                // = true.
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
                    int calinnertime = form.GetCalcateInterTime(szSecurityID, "TWAP", nTarget, issell);
                    data.iInterTime = calinnertime;
                }

                // The price-type combo index is used directly as an index into suanfaPriceType, so
                // the combo items and that table must stay in the same order.
                data.PriceType = (char)(S05OrderPriceType)form.suanfaPriceType[form.cbTwapPriceType.SelectedIndex];

                // Index 0 gives 'a' and 1 gives 'b'; any other index, including no selection,
                // leaves Priority as the order object starts it.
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

                // The float fields are set only when RadioTypeShow accepts the selected price
                // type; otherwise dFloatRatio and iPriceTick keep their initial values.
                if (form.RadioTypeShow((S05OrderPriceType)form.suanfaPriceType[form.cbTwapPriceType.SelectedIndex]))
                {
                    if (form.cmbTwapRadioType.SelectedIndex == 0)
                    {
                        // Percentage mode: a spin value of 0.5 gives ratio 0.005 and dFloatRatio
                        // 1.005, with no tick offset.
                        double ratio = (double)(double)form.spTWAPRatio.Value / 100;
                        data.dFloatRatio = 1 + ratio;
                        data.iPriceTick = 0;
                    }
                    else
                    {
                        // Tick mode: the spin value is cast to int, so 3.7 becomes 3 ticks, and
                        // the ratio stays at 1.
                        data.iPriceTick = (int)form.spTWAPRatio.Value;
                        data.dFloatRatio = 1;//测试 没有这个没有浮动价
                    }
                }

                data.cAllocateType = 'a';
                // Retry setting: combo index 0 stores -1, and any other index stores the spin
                // value as an int.
                data.iErrorNumber = (form.cmbTwapTryErroType.SelectedIndex == 0) ? -1 : (int)form.spTWAPErroNum.Value;

                #endregion
                data.iStatus = 'P';
                form.presenter.OprtCombOrder(data, SKOperationType.Insert, false);
                // The count advances only after OprtCombOrder returns, so an exception there
                // leaves the next item in the same delay batch.
                delayCnt = delayCnt + 1;

                Thread.Sleep(1);
            }
        }
        #endregion

        #region TWAP增强
        /// <summary>
        /// Per-basket TWAP+ state; ShareholderID is rewritten by every item send.
        /// </summary>
        private sealed class TwapAddBasketContext
        {
            public S05CombOrderSettingForm Form;
            public string ShareholderID;
            public string InvestorsID;
            public char directionId;
        }

        /// <summary>
        /// Same layout and meaning as TwapBasketParams, read by the TWAP+ handler together with the
        /// TWAP+ controls on the form.
        /// </summary>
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
        /// Sends one TWAP+ order per call and carries delayCnt across calls, batching delayed start
        /// times the same way as the TWAP handler.
        /// </summary>
        private sealed class TwapAddBasketItemHandler
        {
            public int delayCnt;
            public TwapAddBasketParams Parameters;

            /// <summary>
            /// Builds one TWAP+ order. Besides the TWAP steps, it looks up the instrument for the
            /// remaining-rounds calculation and asks the form for automatic minimum and maximum
            /// volumes after the other fields are set.
            /// </summary>
            internal void SendOrder(GBasketItemData x)
            {
                TwapAddBasketContext context = Parameters.Context;
                S05CombOrderSettingForm form = context.Form;
                string InstrumentID = x.StockID;
                char szExchangeID = (char)form.GetExchangeId(x.ExchangeID);
                // The instrument is looked up by the "code.exchange" key built from the item.
                string forexchangeID = InstrumentID + "." + x.ExchangeID;
                var instrument = PresenterHelper.FindSecurity(forexchangeID);
                if (form.continsMoreShareHolder)
                {
                    context.ShareholderID = form.cmbShareHolder.Text;//股东代码
                }
                else
                {
                    //股东代码
                    context.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, context.InvestorsID, (ToraExchangeType)(int)szExchangeID);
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

                // Same batch arithmetic as TWAP, switched by the TWAP+ delay checkbox.
                if (form.ckeTwapAddDelay.Checked)
                {
                    int batch = 0;
                    if (Parameters.timeDelayBatch > 0)
                    {
                        batch = delayCnt / Parameters.timeDelayBatch;
                    }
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

                // Computed interval as in TWAP, requested under the algorithm name "TWAP+".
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

                // Index 0 gives 'a' and every other index, including no selection, gives 'b'.
                data.Priority = (form.cbTwapAddVolumeType.SelectedIndex == 0) ? 'a' : 'b';

                char cPriceLimitType;
                double dPriceLowerLimit;
                double dPriceUpperLimit;
                form.CalcLimitUpAndLowerPrice(data, Parameters.limitPriceType, Parameters.PriceLowerLimit, Parameters.PriceUpperLimit, out cPriceLimitType, out dPriceLowerLimit, out dPriceUpperLimit);
                data.cPriceLimitType = cPriceLimitType;
                data.dPriceLowerLimit = dPriceLowerLimit;
                data.dPriceUpperLimit = dPriceUpperLimit;
                // Unlike TWAP, the float setting is applied for every price type: percentage mode
                // turns a spin value of 1 into dFloatRatio 1.01, and tick mode stores the
                // truncated spin value.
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

                // TWAP+ stores the zero char here, while TWAP and VWAP store 'a'.
                data.cAllocateType = (char)0;
                // Leftover-volume combo index 1 gives 'a'; any other index gives 'b'.
                data.cFinalOrder = (form.cbeTwapAddLeftVolTradeType.SelectedIndex == 1) ? 'a' : 'b';

                //计算剩余轮数
                PresenterHelper.CalculateLeftRounds(instrument, (DateTime)form.timeTWAPAddStart.EditValue, (DateTime)form.timeTWAPAddEnd.EditValue, Parameters.orderFreq);
                int TWAP_Min_TargetSum = 0;
                int TWAP_Max_TargetSum = 0;
                // Runs after target, interval, price, priority, limits and float are on the order,
                // and writes its outputs into iMinVolume and iMaxVolume.
                form.CalcAutoTWAPAddMinAndMaxVol(data, out TWAP_Min_TargetSum, out TWAP_Max_TargetSum);
                data.iMinVolume = TWAP_Min_TargetSum;
                data.iMaxVolume = TWAP_Max_TargetSum;
                // Stores the automatic-volume combo index on the order as-is.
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
        /// <summary>
        /// Per-basket VWAP state; ShareholderID is rewritten by every item send.
        /// </summary>
        private sealed class VwapOrderContext
        {
            public S05CombOrderSettingForm Form;
            public string ShareholderID;
            public string InvestorsID;
            public char directionId;
        }

        /// <summary>
        /// VWAP settings: the same time, delay, limit and command fields as TWAP, plus
        /// startDate/endDate strings that go into the order's date fields.
        /// </summary>
        private sealed class VwapOrderParameters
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
            public VwapOrderContext Context;
        }

        /// <summary>
        /// Sends one VWAP order per call and keeps delayCnt across calls for delayed start-time
        /// batching.
        /// </summary>
        private sealed class VwapBasketOrderSender
        {
            public int delayCnt;
            public VwapOrderParameters Parameters;

            /// <summary>
            /// Builds one VWAP order: the same sequence as TWAP, plus the history dates.
            /// </summary>
            internal void SendOrder(GBasketItemData x)
            {
                VwapOrderContext context = Parameters.Context;
                S05CombOrderSettingForm form = context.Form;
                string InstrumentID = x.StockID;
                char szExchangeID = (char)form.GetExchangeId(x.ExchangeID);
                if (form.continsMoreShareHolder)
                {
                    context.ShareholderID = form.cmbShareHolder.Text;//股东代码
                }
                else
                {
                    //股东代码
                    context.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, context.InvestorsID, (ToraExchangeType)(int)szExchangeID);
                }

                // The date editors' EditValue is unboxed to DateTime here, so an editor holding
                // null throws before this item's order is sent.
                S05CombOrderData data = new S05CombOrderData()
                                            {
                                                szSecurityID = InstrumentID
                                                ,iExchangeID = szExchangeID
                                                ,iDirection = context.directionId

                                                ,SuanFaMing = "VWAP"
                                                ,szStartTime = Parameters.startTime
                                                ,szEndTime = Parameters.endTime
                                                ,iInterTime = Parameters.orderFreq
                                                ,szStartDate = Parameters.startDate//20150101
                                                ,szEndDate = Parameters.endDate//20150101
                                                ,InvestorID = context.InvestorsID
                                                ,ShareHolderID = context.ShareholderID
                                                ,szStartDateTemp = (DateTime)form.dateVWAPStart.EditValue
                                                ,szEndDateTmep = (DateTime)form.dateVWAPEnd.EditValue
                                                ,szBasket = form.GetBasketName(form.TgtBasketName)
                                            };//增加算法名字
                // Same batch arithmetic as TWAP, switched by the VWAP delay checkbox.
                if (form.ckeVwapDelay.Checked)
                {
                    int batch = 0;
                    if (Parameters.timeDelayBatch > 0)
                    {
                        batch = delayCnt / Parameters.timeDelayBatch;
                    }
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

                data.iInterTimeType = form.cbeVwapInterTime.SelectedIndex;

                #region 配置参数

                if (data.iInterTimeType == 1)
                {
                    // This key uses the item's ExchangeIdStr, where the TWAP and TWAP+ handlers
                    // use ExchangeID.
                    string szSecurityID = x.StockID + "." + x.ExchangeIdStr;
                    bool issell;
                    if (form.rdDirection.SelectedIndex != 0)
                    {
                        issell = false;
                    }
                    else
                    {
                        issell = true;
                    }
                    int calinnertime = form.GetCalcateInterTime(szSecurityID, "VWAP", nTarget, issell);
                    data.iInterTime = calinnertime;
                }

                data.PriceType = (char)(S05OrderPriceType)form.suanfaPriceType[form.cbVWAPPriceType.SelectedIndex];

                // Index 0 gives 'a' and 1 gives 'b'; any other index leaves Priority at its
                // initial value.
                switch (form.cbVWAPVolumeType.SelectedIndex)
                {
                    case 0:
                        data.Priority = 'a';
                        break;
                    case 1:
                        data.Priority = 'b';
                        break;
                }

                data.OrderType = 'b';
                data.VIPType = 'S';

                char cPriceLimitType;
                double dPriceLowerLimit;
                double dPriceUpperLimit;
                form.CalcLimitUpAndLowerPrice(data, Parameters.limitPriceType, Parameters.PriceLowerLimit, Parameters.PriceUpperLimit, out cPriceLimitType, out dPriceLowerLimit, out dPriceUpperLimit);
                data.cPriceLimitType = cPriceLimitType;
                data.dPriceLowerLimit = dPriceLowerLimit;
                data.dPriceUpperLimit = dPriceUpperLimit;
                // As with TWAP+, the float setting applies whatever the price type; percentage
                // mode turns 2 into 1.02.
                if (form.cmbVwapRadioType.SelectedIndex == 0)
                {
                    double ratio = (double)(double)form.spVWAPRatio.Value / 100;
                    data.dFloatRatio = 1 + ratio;
                    data.iPriceTick = 0;
                }
                else
                {
                    data.iPriceTick = (int)form.spVWAPRatio.Value;
                    data.dFloatRatio = 1;//测试 没有这个没有浮动价
                }

                data.cAllocateType = 'a';
                // Combo index 0 stores -1; otherwise the spin value becomes the retry number.
                data.iErrorNumber = (form.cmbVwapTryErroType.SelectedIndex == 0) ? -1 : (int)form.spVWAPErroNum.Value;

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
        /// <summary>
        /// Per-basket Iceberg state; ShareholderID is rewritten by every item send.
        /// </summary>
        private sealed class BasketOrderContext
        {
            public S05CombOrderSettingForm Form;
            public string ShareholderID;
            public string InvestorsID;
            public char directionId;
        }

        /// <summary>
        /// Carries the Iceberg window, frequency and command id and sends the orders itself. It
        /// keeps no counter and does no delay batching, and the price-limit helper is not called
        /// for Iceberg.
        /// </summary>
        private sealed class BasketOrderRequest
        {
            public string startTime;
            public string endTime;
            public int orderFreq;
            public int icommondId;
            public BasketOrderContext Context;

            /// <summary>
            /// Builds one Iceberg order: shareholder, order fields and target volume, then price
            /// type, send type, volume range and float, all read from the Iceberg controls.
            /// </summary>
            internal void SendOrder(GBasketItemData x)
            {
                S05CombOrderSettingForm form = Context.Form;
                string InstrumentID = x.StockID;
                char szExchangeID = (char)form.GetExchangeId(x.ExchangeID);
                if (form.continsMoreShareHolder)
                {
                    Context.ShareholderID = form.cmbShareHolder.Text;//股东代码
                }
                else
                {
                    //股东代码
                    Context.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Context.InvestorsID, (ToraExchangeType)(int)szExchangeID);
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
                // Maps combo index 0, 1 and 2 to the codes '1', '6' and 'b'; any other index
                // leaves PriceType unset.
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

                // Index 0 gives SendType 1 and index 1 gives 2; other indexes leave it unchanged.
                switch (form.cbICEVolumeType.SelectedIndex)
                {
                    case 0:
                        data.SendType = 1;
                        break;
                    case 1:
                        data.SendType = 2;
                        break;
                }
                // The maximum equals the minimum unless range mode (index 1) is chosen. For
                // example, min 100 and max 500 give a range of 100–500 in range mode and 100–100
                // otherwise. Fractions are truncated by the int casts.
                int MinVolume = (int)form.spinICEMinVolume.Value/*数量*/;
                int MaxVolume = MinVolume;
                if (form.rg_VolumeType.SelectedIndex == 1)
                {
                    MaxVolume = (int)form.spinICEMaxVolume.Value;
                }
                data.iMinVolume = MinVolume;
                data.iMaxVolume = MaxVolume;

                // One spin box serves both modes: index 0 treats it as a percentage (1 becomes
                // 1.01), and any other index as a whole number of ticks.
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
                data.iCommand = icommondId;
                form.presenter.OprtCombOrder(data, SKOperationType.Insert, false);
                Thread.Sleep(1);
            }
        }
        #endregion
    }
}
