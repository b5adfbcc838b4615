/*
 * Splits a large order on one security into a list of smaller market-order volumes.
 * AutoGenOrderList reads the buy- or sell-side market-order limits from the given instrument. When
 * the volume fits under the maximum it returns a single order; otherwise it trims the volume to
 * whole minimum lots and hands it to GetOrderList. GetOrderList builds equal slices for strategy 0
 * or random sizes for strategy 1, with the strategy taken from the private buy or sell setting.
 * Every generated SetOrderInfo carries price 0.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

using System;
using System.Collections.Generic;

namespace Jallazo.BizAdapter
{
    public class SplitApartBigOrderHelper
    {
        /// <summary>
        /// 生成委托列表
        /// </summary>
        /// <param name="data">委托的证券数据， 可以是<see cref="AppInstrumentData"/>/<see cref="AppCreditSecurityData"/></param>
        /// <param name="assetType">证券类型</param>
        /// <param name="isBuy">是否买入</param>
        /// <param name="orderVolume">大单拆分总量</param>
        /// <param name="orders">拆分委托列表</param>
        public static void AutoGenOrderList(object data, AppAssetType assetType, bool isBuy, int orderVolume, out List<SetOrderInfo> orders)
        {
            // On the split path this list is replaced by GetOrderList's own list.
            orders = new List<SetOrderInfo>(100);

            // These stay at -1 when assetType is neither Stock nor Credit.
            int maxMarketOrder = -1;
            int minMarketOrder = -1;
            int maxNum = -1;
            int minRdm = -1;
            int maxRdm = -1;

            string sysid = "";
            double price = 0.0;
            // Buy and sell each have their own split setting; only its CDstrategy is used here.
            GlobalTradeCDConfig setting = isBuy ? PrivateSettingConfigManager.PrivateSetting.StockCD_Buy : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell;

            // data must be of the type that matches assetType.
            switch (assetType)
            {
                case AppAssetType.Stock:
                    AppInstrumentData ins = data as AppInstrumentData;
                    sysid = ins.SecurityId;
                    if (isBuy)
                    {
                        maxMarketOrder = ins.MaxMarketOrderBuyVolume;
                        minMarketOrder = ins.MinMarketOrderBuyVolume;
                    }
                    else
                    {
                        maxMarketOrder = ins.MaxMarketOrderSellVolume;
                        minMarketOrder = ins.MinMarketOrderSellVolume;
                    }
                    break;
                case AppAssetType.Credit:
                    AppCreditSecurityData creIns = data as AppCreditSecurityData;
                    sysid = creIns.SecurityID;

                    if (isBuy)
                    {
                        maxMarketOrder = creIns.MaxMarketOrderBuyVolume;
                        minMarketOrder = creIns.MinMarketOrderBuyVolume;
                    }
                    else
                    {
                        maxMarketOrder = creIns.MaxMarketOrderSellVolume;
                        minMarketOrder = creIns.MinMarketOrderSellVolume;
                    }
                    break;
            }

            // A volume within the maximum market order is sent whole, with its id left at 0.
            if (orderVolume <= maxMarketOrder)
            {
                SetOrderInfo r = new SetOrderInfo(sysid, orderVolume, price);
                orders.Add(r);
                return;
            }
            else
            {
                //最小市价单最大的下单倍数
                orderVolume = minMarketOrder * (orderVolume / minMarketOrder);
                //市价单最大的拆分额
                if (orderVolume % maxMarketOrder > 0)
                    maxNum = (orderVolume / maxMarketOrder) + 1;
                else
                    maxNum = orderVolume / maxMarketOrder;

                //随机，则取默认值，即最小市价单数量
                minRdm = minMarketOrder;
                // Random sizes are drawn between the minimum and maximum market-order volumes.
                maxRdm = maxMarketOrder;

                // Example: 250,050 with minimum 100 and maximum 100,000 is trimmed to 250,000, so
                // the odd 50 is dropped. That volume needs 3 orders, two full ones plus a
                // remainder.
                GetOrderList(setting.CDstrategy, orderVolume, minMarketOrder, maxMarketOrder, maxNum, minRdm, maxRdm, sysid, price, out orders);
            }
        }


        public static void GetOrderList(int strg, int orgOrderVolume, int minOrderVolume, int maxOrderVolume, int maxOrderNum, int minRdmVol, int maxRdmVol, string sysID, double price, out List<SetOrderInfo> orders)
        {
            // Each call starts a fresh list. maxOrderNum 0 returns it empty, and so does a
            // strategy other than 0 or 1.
            orders = new List<SetOrderInfo>(1000);

            if (maxOrderNum == 0)
                return;

            //均值 ，最大数额除以最大单数，取最小市价单的公倍数
            if (strg == 0)
            {
                // The per-order size is the volume spread over maxOrderNum, clamped to the minimum
                // and maximum, and otherwise floored to a multiple of the minimum: 250,000 / 3 =
                // 83,333 becomes 83,300.
                int avg = orgOrderVolume / maxOrderNum;
                if (avg < minOrderVolume)
                {
                    avg = minOrderVolume;
                }
                else if (avg > maxOrderVolume)
                {
                    avg = maxOrderVolume;
                }
                else
                {
                    avg = GetMinOrderVolumeDown(avg, minOrderVolume, minOrderVolume);
                }

                int id = 0;
                do
                {
                    // Once the remainder falls below avg, it is spread over the existing orders
                    // one minimum lot at a time, starting from the first. This goes on as long as
                    // the next lot keeps each order within the maximum. If the newest order has no
                    // room, the remainder becomes its own order.
                    if (orgOrderVolume < avg)
                    {
                        if (orders[id - 1].OrderVolume + minOrderVolume > maxOrderVolume)
                        {
                            SetOrderInfo s = new SetOrderInfo(sysID, orgOrderVolume, price);
                            s.id = ++id;
                            orders.Add(s);

                            orgOrderVolume = 0;
                        }
                        else
                        {
                            bool isfull = false;
                            while (orgOrderVolume > 0 && !isfull)
                            {
                                // Worked case: three orders of 83,300 leave 100; the first order
                                // takes it and becomes 83,400, for a total of 250,000.
                                for (int i = 0; i < orders.Count; i++)
                                {

                                    if (orders[i].OrderVolume + minOrderVolume > maxOrderVolume)
                                    {
                                        isfull = true;
                                        break;
                                    }
                                    if (orgOrderVolume <= 0)
                                        break;

                                    orders[i].OrderVolume += minOrderVolume;
                                    orgOrderVolume -= minOrderVolume;

                                }
                            }
                        }

                    }
                    else
                    {
                        // A full-size slice; ids count up from 1.
                        SetOrderInfo s = new SetOrderInfo(sysID, avg, price);
                        s.id = ++id;
                        orders.Add(s);

                        orgOrderVolume -= avg;
                    }
                }
                while (orgOrderVolume > 0);
            }
            // 随机（按次数）
            else if (strg == 1)
            {
                // Random.Next returns at least minRdmVol and less than maxRdmVol. The draw is then
                // floored to a multiple of the minimum, but never below it.
                Random rdmVol = new Random();
                int id = 0;
                int vol;

                do
                {

                    vol = rdmVol.Next(minRdmVol, maxRdmVol);
                    vol = GetMinOrderVolumeDown(vol, minOrderVolume, minOrderVolume);

                    // A remainder smaller than the draw is merged into the previous order when the
                    // sum stays below maxRdmVol; otherwise it becomes a last order. For example,
                    // 300 left with a previous order of 40,000 gives 40,300.
                    if (orgOrderVolume < vol)
                    {
                        if ((id > 0) && (orders[id - 1].OrderVolume + orgOrderVolume < maxRdmVol))
                        {
                            orders[id - 1].OrderVolume += orgOrderVolume;
                        }
                        else
                        {
                            SetOrderInfo s = new SetOrderInfo(sysID, orgOrderVolume, price);
                            s.id = ++id;
                            orders.Add(s);
                        }
                        orgOrderVolume = 0;
                    }
                    else
                    {
                        SetOrderInfo s = new SetOrderInfo(sysID, vol, price);
                        s.id = ++id;
                        orders.Add(s);

                        orgOrderVolume -= vol;
                    }
                } while (orgOrderVolume > 0);
            }
        }

        /// <summary>
        /// 最小单的下单数量
        /// </summary>
        /// <param name="volume"></param>
        /// <param name="unit"></param>
        /// <param name="minVol"></param>
        /// <returns></returns>
        public static int GetMinOrderVolumeDown(int volume, int unit, int minVol)
        {
            // Floors volume to a multiple of unit, but not below minVol: (83,333, 100, 100) gives
            // 83,300 and (50, 100, 100) gives 100.
            return Math.Max(minVol, unit * (volume / unit));
        }
    }

    /// <summary>
    /// One slice of a split order; GetOrderList numbers its id, and price is whatever the caller
    /// passed.
    /// </summary>
    public class SetOrderInfo
    {
        public int id { get; set; }

        public string SysID { get; set; }

        public int OrderVolume { get; set; }

        public double price { get; set; }

        /// <summary>
        /// 设置委托信息内容
        /// </summary>
        /// <param name="id"></param>
        /// <param name="volume"></param>
        /// <param name="price"></param>
        public SetOrderInfo(string id, int volume, double price)
        {
            // The constructor parameter named id fills SysID; the id property stays 0 until
            // GetOrderList sets it.
            this.SysID = id;
            this.OrderVolume = volume;
            this.price = price;
        }
    }
}
