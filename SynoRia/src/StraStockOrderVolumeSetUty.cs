/*
 * Splits a requested order volume into child orders and lets the user confirm them. Show opens a
 * modal form and returns that form's order list. GetOrderList splits by the configured strategy:
 * either even pieces or random pieces. GetCDOrderList fills as many children as possible at the
 * maximum volume and then adds one remainder child. Both splitters pick the maximum and minimum
 * volume by side (buy or sell) and order type (limit or market). They round child volumes with
 * GetMinOrderVolumeDown and decide whether to keep a short remainder with IsNeedAppendOrder.
 */
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SynoRia
{
    /// <summary>
    /// One child order, holding a system id, a volume and a price. The constructor's id argument
    /// goes to SysID; the numeric id is left at 0 until a splitter sets it.
    /// </summary>
    public class SetOrderInfo
    {
        /// <summary>
        /// The splitters set this to the child's 1-based position in the list.
        /// </summary>
        public int id { get; set; }
        public String SysID { get; set; }
        public int OrderVolume { get; set; }

        public double price { get; set; }
        public SetOrderInfo(String id, int volume,double price)
        {
            this.SysID = id;
            this.OrderVolume = volume;
            this.price = price;
        }

    }
    public class StraStockOrderVolumeSetUty
    {
        /// <summary>
        /// 设置委托数量
        /// </summary>
        /// <param name="sysID"></param>
        /// <param name="OrderVolume"></param>
        public static void Show(String sysID, int OrderVolume,AppInstrumentData data, bool isLimitYpe, bool isBuy,double pirce, out bool isCancle, out List<SetOrderInfo> orderList)
        {
            // Any dialog result other than Yes counts as cancelled and yields a null list. The
            // form is closed after either outcome.
            XtraStockOrderVolumeSetForm form = new XtraStockOrderVolumeSetForm(sysID, OrderVolume, data, isLimitYpe, isBuy,pirce);
            DialogResult result = form.ShowDialog();
            if (result == DialogResult.Yes)
            {
                isCancle = false;
                orderList =form.orderMap;
            }
            else
            {
                isCancle = true;
                orderList = null;
            }
            form.Close();
        }

        public static List<SetOrderInfo> GetOrderList(String sysID, int OrderVolume,AppInstrumentData data, bool isLimitYpe, bool isBuy,double price)
        {
            List<SetOrderInfo> infos = new List<SetOrderInfo>();
            int MaxVol = -1;
            int MinVol = -1;
            int count = -1;
            int midCount = -1;
            int curMinVol = -1;
            int curMaxVol = -1;
            // Buys read FutureCD_Buy and sells read FutureCD_Sell. The config's CDstrategy picks
            // the branch below, and a value other than 0 or 1 returns an empty list.
            GlobalTradeCDConfig tradeCDData = isBuy ? PrivateSettingConfigManager.PrivateSetting.FutureCD_Buy : PrivateSettingConfigManager.PrivateSetting.FutureCD_Sell;

            if (isBuy)
            {
                MaxVol = isLimitYpe ? data.MaxLimitOrderBuyVolume : data.MaxMarketOrderBuyVolume;
                MinVol = isLimitYpe ? data.MinLimitOrderBuyVolume : data.MinMarketOrderBuyVolume;
            }
            else
            {
                MaxVol = isLimitYpe ? data.MaxLimitOrderSellVolume : data.MaxMarketOrderSellVolume;
                MinVol = isLimitYpe ? data.MinLimitOrderSellVolume : data.MinMarketOrderSellVolume;
            }

            // count is OrderVolume divided by MaxVol, rounded up. For example, 250 with MaxVol 100
            // gives 2 with remainder 50, so count is 3.
            count = OrderVolume / MaxVol;
            midCount = OrderVolume / MinVol;
            if (OrderVolume % MaxVol > 0)
                count++;
            if (OrderVolume % MinVol > 0)
                midCount++;
            curMinVol = MinVol;
            curMaxVol = MaxVol;
            switch (tradeCDData.CDstrategy)
            {
                case 0:
                    // Even split: the quotient is rounded down to a multiple of the unit, but
                    // never below MinVol. Example with 250, MaxVol 100, MinVol 10 and unit 10:
                    // 250/3 = 83, which rounds to 80, leaving res = 250 - 240 = 10.
                    int median = OrderVolume / count;
                    median = GetMinOrderVolumeDown(median, data.OrderBuyUnit, MinVol);

                    // If rounding raised median to MinVol, res can be zero or negative, and then
                    // the remainder step is skipped.
                    int res = OrderVolume - median * count;

                    for (int i = 0; i < count; ++i)
                    {
                        var info = new SetOrderInfo(sysID, median, price);
                        info.id = i + 1;
                        infos.Add(info);
                    }
                    if (res > 0)
                    {
                        var idx = infos.Count - 1;
                        // Guards against an empty list, which happens when count is zero.
                        if (idx >= 0)
                        {
                            var TotalVol = infos[idx].OrderVolume + res;
                            // The remainder is folded into the last child only while that child
                            // stays within MaxVol. Otherwise it is placed as an extra child.
                            if (TotalVol <= MaxVol)
                            {
                                // In the earlier example, 80 + 10 = 90 fits under MaxVol 100 and
                                // is at least MinVol, so the children become 80, 80 and 90.
                                if (IsNeedAppendOrder(isBuy, TotalVol, MinVol))
                                {
                                    infos[idx].OrderVolume = TotalVol;
                                }
                            }
                            else if (IsNeedAppendOrder(isBuy, res, MinVol))
                            {
                                var extra = new SetOrderInfo(sysID, res, price);
                                extra.id = infos.Count + 1;
                                infos.Add(extra);
                            }

                        }
                    }

                    break;
                case 1:
                    // Random split: each pass takes a random piece from the remaining volume until
                    // nothing is left.
                    Random r = new Random();
                    int vol = OrderVolume;
                    int TotalCount = 0;
                    do
                    {
                        // Random.Next excludes the upper bound, so a draw falls in [MinVol, MaxVol
                        // - 1]. It is rounded to the unit and MinVol first and then capped at the
                        // remaining volume, so the last child takes just what is left.
                        int mediancount = r.Next(curMinVol, curMaxVol);
                        mediancount = GetMinOrderVolumeDown(mediancount, data.OrderBuyUnit, MinVol);
                        mediancount = Math.Min(mediancount, vol);
                        var info = new SetOrderInfo(sysID, mediancount, price);
                        info.id = ++TotalCount;
                        infos.Add(info);
                        // Each piece is at least MinVol or whatever volume remains, so the
                        // remainder shrinks each pass. Example with 250, MinVol 10, MaxVol 100 and
                        // unit 10: draws of 57, 99 and 80 give 50, 90 and 80. A last draw of 72
                        // rounds to 70 and is capped to the remaining 30.
                        vol -= mediancount;
                    } while (vol > 0);
                    break;
            }

            return infos;
        }

        /// <summary>
        /// 按最大委托数量拆分委托单
        /// </summary>
        /// <param name="sysID"></param>
        /// <param name="OrderVolume"></param>
        /// <param name="data"></param>
        /// <param name="isLimitYpe"></param>
        /// <param name="isBuy"></param>
        /// <returns></returns>
        public static List<SetOrderInfo> GetCDOrderList(String sysID, int OrderVolume, AppInstrumentData data, bool isLimitYpe, bool isBuy,double pirce)
        {
            List<SetOrderInfo> infos = new List<SetOrderInfo>();
            int MaxVol = -1;
            int MinVol = -1;
            if (isBuy)
            {
                MaxVol = isLimitYpe ? data.MaxLimitOrderBuyVolume : data.MaxMarketOrderBuyVolume;
                MinVol = isLimitYpe ? data.MinLimitOrderBuyVolume : data.MinMarketOrderBuyVolume;
            }
            else
            {
                MaxVol = isLimitYpe ? data.MaxLimitOrderSellVolume : data.MaxMarketOrderSellVolume;
                MinVol = isLimitYpe ? data.MinLimitOrderSellVolume : data.MinMarketOrderSellVolume;
            }
            // Max-size split: 250 with MaxVol 100 gives two children of 100 and a remainder of 50.
            // The remainder is handled after the loop.
            int count = OrderVolume / MaxVol;
            int res = OrderVolume % MaxVol;

            for (int i = 0; i < count; ++i)
            {
                var info = new SetOrderInfo(sysID, MaxVol, pirce);
                info.id = i + 1;
                infos.Add(info);
            }
            if (res > 0)
            {
                // The remainder is rounded down to the unit but floored at MinVol before deciding
                // whether to append it.
                res = GetMinOrderVolumeDown(res, data.OrderBuyUnit, MinVol);
                if (IsNeedAppendOrder(isBuy, res, MinVol))
                {
                    var info = new SetOrderInfo(sysID, res, pirce);
                    info.id = infos.Count + 1;
                    infos.Add(info);
                }
            }

            return infos;
        }


        /// <summary>
        /// 获得交易单位缩小后的合法值
        /// </summary>
        /// <param name="volume"></param>
        /// <param name="unit">交易单位</param>
        /// <param name="minVol">最小委托单位</param>
        /// <returns></returns>
        public static int GetMinOrderVolumeDown(int volume, int unit, int minVol)
        {
            // Integer division drops any partial unit, and the result is then floored at minVol.
            // With unit 10 and minVol 10, 83 becomes 80 and 7 becomes 10.
            int tmp = volume / unit;
            return Math.Max(minVol, tmp * unit);
        }

        /// <summary>
        /// 判断拆单最后一单是否需要下单，不够一手的情况下不用买入操作
        /// </summary>
        /// <param name="IsBuy"></param>
        /// <param name="volume"></param>
        /// <param name="minOrderVolume"></param>
        /// <returns></returns>
        public static bool IsNeedAppendOrder(bool IsBuy, int volume, int minOrderVolume)
        {
            // Only buys drop a volume below the minimum. Sells always return true, so a short sell
            // remainder is still placed.
            if (IsBuy && volume < minOrderVolume)
                return false;
            return true;
        }
    }
}
