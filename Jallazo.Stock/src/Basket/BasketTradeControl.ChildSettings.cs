/*
 * Applies basket trading settings to child orders. The basket path picks sell or general settings,
 * staggers start and end times for batches of new children, and then recomputes the order
 * interval. The supplement path looks up settings by algorithm and direction. Both paths call
 * SetChildOrderInterTime after ChangeStageSetting, because the interval is computed from the times
 * and price type already written into the child's own setting.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.Stock.Basket
{
    public partial class BasketTradeControl
    {
        /// <summary>
        /// 将篮子交易设置应用到单个子单: 卖出子单有单独的卖出设置时用卖出设置; 设置了分批延时的,
        /// 按子单在新建子单中的位置错开开始/结束时间; 下单间隔按时间与数量重算
        /// </summary>
        private void executeBasketChildOrder(BasketChildOrderRecordData x, BTRStrategySetting settings, DialogResult rstTwap, BTRStrategySetting sellSettings)
        {
            if (!x.ExeSelected || !x.CanBeExcute)
                return;
            // Sell children use sellSettings only when it is non-null; otherwise they fall back to
            // the shared settings.
            BTRStrategySetting a = x.DspDirection.Equals("卖出") && sellSettings != null ? sellSettings : settings;
            // Normal trading takes no stage times or interval, so it returns early.
            if (a.TradeMethod == TradeMethodType.Normal)
            {
                x.ChangeNormalTradeSetting(a);
                return;
            }
            string b = "";
            string e = "";
            if (a._TimeDelayChanged)
            {
                int i = 0;
                // Children that are not new get IndexOf -1, which Math.Max turns into 0, so they
                // are not delayed. Integer division groups the children: with a batch size of 3
                // and a delay of 60, the child at index 7 gets i=2 and is shifted 120 seconds.
                if (a.TimeDelayStockBatch > 0)
                    i = Math.Max(0, x.parentBasket.ChildOrderRecords.FindAll(c => c.ExeStatus == "新建").IndexOf(x)) / a.TimeDelayStockBatch;
                DateTime start = DateTime.ParseExact(GetStandTimeStr(a.StartTime, ":"), "HHmmss", CultureInfo.CurrentCulture).AddSeconds(i * a.TimeDelay);
                DateTime end = DateTime.ParseExact(GetStandTimeStr(a.EndTime, ":"), "HHmmss", CultureInfo.CurrentCulture).AddSeconds(i * a.TimeDelay);
                end = PresenterHelper.CalculateEndDelayTime(x.InstruData, end);
                b = start.ToString("HHmmss");
                e = end.ToString("HHmmss");
            }
            x.ChangeStageSetting(a, b, e);
            SetChildOrderInterTime(x, a);
            if (rstTwap == DialogResult.Yes)
                x.RestTwapAddMinAndMaxVol(a);
        }

        /// <summary>
        /// 补单: 子单按其方向与算法取补单设置(键为 "算法.方向")后应用
        /// </summary>
        private void executeSupplementBasketChildOrder(BasketChildOrderRecordData x, Dictionary<string, BTRStrategySetting> settings)
        {
            if (settings == null || x.childStragetSetting == null)
                return;
            // The key has the form "TradeMethod.Direction", taken from the child's current
            // setting. If no setting matches, the child is left unchanged.
            if (settings.TryGetValue($"{x.childStragetSetting.TradeMethod}.{x.childStragetSetting.Direction}", out BTRStrategySetting a))
            {
                x.ChangeStageSetting(a);
                SetChildOrderInterTime(x, a);
            }
        }

        /// <summary>
        /// 按时间下单(OrderInsertType 1)且时间、数量或价格类型改过时, 重算下单间隔
        /// </summary>
        private void SetChildOrderInterTime(BasketChildOrderRecordData x, BTRStrategySetting a)
        {
            if (a.OrderInsertType != 1 || !(a._StartTimeChanged || a._EndTimeChanged || a._VolumeChanged || a._PriceTypeChanged || a._TimeDelayChanged))
                return;
            // This reads the child's own times, so the new stage setting must already be applied.
            DateTime start = DateTime.ParseExact(GetStandTimeStr(x.childStragetSetting.StartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
            DateTime end = DateTime.ParseExact(GetStandTimeStr(x.childStragetSetting.EndTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
            var priceType = (S05OrderPriceType)x.childStragetSetting.PriceType;
            // Every price type other than LAST_1_TICK and LAST_PRICE is treated as a limit price.
            bool isLimitPriceType = priceType != S05OrderPriceType.LAST_1_TICK && priceType != S05OrderPriceType.LAST_PRICE;
            x.childStragetSetting.OrderInsertFreq = PresenterHelper.CalculateInterTime(x.InstruData, start, end, x.ExcuteVolume, true, isLimitPriceType);
            x.SetOrderInterTime();
        }
    }
}
