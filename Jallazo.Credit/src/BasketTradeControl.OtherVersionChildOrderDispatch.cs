/*
 * Applies the basket-wide strategy setting to one credit basket child order. Sell-direction orders
 * use the separate sell setting when one exists; all others use the general setting. The code then
 * branches on trade method: normal orders take the setting directly. The five algorithmic methods
 * get batch-staggered start and end times, an optional recomputed order interval, and an optional
 * volume reset when rstTwap is Yes. The delayCnt field carries over between calls, so the order in
 * which child orders pass through here decides each one's time offset.
 */
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class BasketTradeControl : UserControl, IBasketCreditTradeView<BasketCreditTradePresenter>
    {
        private sealed partial class ChildOrderDispatch
        {
            /// <summary>
            /// 将篮子交易设置应用到单个子单
            /// </summary>
            /// <param name="x"></param>
            internal void ProcessChildOrder(BasketCreditChildOrderRecordData x)
            {
                // Orders that are unselected or not executable are left as they are and do not
                // advance delayCnt.
                if (!x.ExeSelected || !x.CanBeExcute)
                {
                    return;
                }

                // The general setting is the default. It is replaced only when the displayed
                // direction is the sell text and a sell setting is present.
                BTRStrategySetting a = Context.nw_settings;
                //卖出方向有单独设置时使用卖出设置
                if (x.DspDirection.Equals("卖出") && Context.nw_sell_settings != null)
                {
                    a = Context.nw_sell_settings;
                }

                // Trade methods not listed below fall to default and leave the order untouched.
                switch (a.TradeMethod)
                {
                    case TradeMethodType.Normal:
                        x.ChangeNormalTradeSetting(a);
                        break;
                    case TradeMethodType.Twap:
                    case TradeMethodType.Vwap:
                    case TradeMethodType.Pov:
                    case TradeMethodType.Iceberg:
                    case TradeMethodType.Timing:
                        {
                            // When the time delay flag is off, empty start and end strings go to
                            // ChangeStageSetting.
                            string b = "";
                            string e = "";
                            //按批次错开开始/结束时间
                            if (a._TimeDelayChanged)
                            {
                                int i = 0;
                                if (a.TimeDelayStockBatch > 0)
                                {
                                    // Integer division groups orders into batches. With batch 3
                                    // and TimeDelay 60, counts 0–2 shift 0 seconds, 3–5 shift 60
                                    // and 6–8 shift 120. A batch size of zero or less keeps every
                                    // offset at zero.
                                    i = delayCnt / a.TimeDelayStockBatch;
                                }
                                // ParseExact throws if the normalized string is not in HHmmss
                                // form.
                                DateTime j = DateTime.ParseExact(Context.owner.GetStandTimeStr(a.StartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                                DateTime m = DateTime.ParseExact(Context.owner.GetStandTimeStr(a.EndTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                                DateTime n = j.AddSeconds(i * a.TimeDelay);
                                DateTime o = m.AddSeconds(i * a.TimeDelay);
                                // Only the shifted end time is passed through
                                // CalculateEndDelayTime.
                                o = PresenterHelper.CalculateEndDelayTime(x.InstrumentData, o);
                                b = n.ToString("HHmmss");
                                e = o.ToString("HHmmss");
                            }
                            x.ChangeStageSetting(a, b, e);
                            // Only orders in the "新建" status take a slot, so other orders reuse
                            // the current offset.
                            if (x.ExeStatus.Equals("新建"))
                            {
                                delayCnt++;
                            }

                            //重新计算下单间隔
                            if (a.OrderInsertType == 1)
                            {
                                if (a._StartTimeChanged || a._EndTimeChanged || a._VolumeChanged || a._PriceTypeChanged || a._TimeDelayChanged || a._EndTimeDelayChanged)
                                {
                                    // These times come from childStragetSetting after
                                    // ChangeStageSetting has updated it.
                                    DateTime r = DateTime.ParseExact(Context.owner.GetStandTimeStr(x.childStragetSetting.StartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                                    DateTime s = DateTime.ParseExact(Context.owner.GetStandTimeStr(x.childStragetSetting.EndTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                                    var priceType = x.childStragetSetting.PriceType;
                                    bool y = true;
                                    // Price types 'd' and 'a' pass false as the last
                                    // CalculateInterTime argument; every other type passes true.
                                    if (priceType == 'd' || priceType == 'a')
                                    {
                                        y = false;
                                    }
                                    int z = PresenterHelper.CalculateInterTime(x.InstrumentData, r, s, x.ExcuteVolume, true, y);
                                    x.childStragetSetting.OrderInsertFreq = z;
                                    // The new frequency is stored first, so SetOrderInterTime
                                    // works from the updated value.
                                    x.SetOrderInterTime();
                                }
                            }

                            if (rstTwap == DialogResult.Yes)
                            {
                                x.RestTwapAddMinAndMaxVol(a);
                            }
                            break;
                        }
                    default:
                        break;
                }
            }
        }
    }
}
