/*
 * Splits a large market order into a list of child orders that each fit the security's per-order
 * volume limits. AutoGenOrderList reads the buy or sell limits from a stock or credit security
 * object and either returns the volume as one order, or rounds it down to the minimum unit and
 * works out how many maximum-size orders it would take. It then passes that count to GetOrderList
 * together with the buy or sell splitting strategy from the private settings. GetOrderList builds
 * either an even split or a random split, numbering orders from 1, and GetMinOrderVolumeDown does
 * the unit rounding both splits use.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.BizAdapter
{
    public class SplitApartBigOrderHelper
    {
        /// <summary>
        /// data must be an AppInstrumentData for Stock or an AppCreditSecurityData for Margin,
        /// since it is cast with as and then used without a null check. Child order prices are
        /// always 0 here.
        /// </summary>
        public static void AutoGenOrderList(object data, AppAssetType assetType, bool isBuy,
           int orderVolume, out List<SetOrderInfo> orders) {

            orders = new List<SetOrderInfo>(100);

            int maxOrdervolume = -1;
            int minOrdervolume = -1;
            int orderNum = -1;
            int minRdmVol = -1;
            int maxRdmVol = -1;
            string id = "";
            double price = 0;
            var strg = isBuy ? PrivateSettingConfigManager.PrivateSetting.StockCD_Buy : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell;

            switch (assetType)
            {
                case AppAssetType.Stock:
                    var securityInfo = data as AppInstrumentData;
                    id = securityInfo.SecurityId;
                    if (isBuy)
                    {
                        maxOrdervolume = securityInfo.MaxMarketOrderBuyVolume;
                        minOrdervolume = securityInfo.MinMarketOrderBuyVolume;
                    }
                    else
                    {
                        maxOrdervolume = securityInfo.MaxMarketOrderSellVolume;
                        // The minimum comes from the sell-side field for sells.
                        minOrdervolume = securityInfo.MinMarketOrderSellVolume;
                    }


                    break;
                case AppAssetType.Margin:
                    var crSecurityInfo = data as AppCreditSecurityData;
                    id = crSecurityInfo.SecurityID;
                    if (isBuy)
                    {
                        maxOrdervolume = crSecurityInfo.MaxMarketOrderBuyVolume;
                        minOrdervolume = crSecurityInfo.MinMarketOrderBuyVolume;
                    }
                    else
                    {
                        maxOrdervolume = crSecurityInfo.MaxMarketOrderSellVolume;
                        minOrdervolume = crSecurityInfo.MinMarketOrderSellVolume;
                    }
                    break;
            }

            // A volume within the per-order maximum becomes a single order whose id stays 0.
            if (orderVolume <= maxOrdervolume)
            {
                var item = new SetOrderInfo(id, orderVolume,  price);
                orders.Add(item);
            }
            else
            {
                // Example: 2550 with min 100 and max 1000 is first trimmed to 2500, dropping the
                // odd 50. It then needs 3 orders, because 2500 is not a multiple of 1000.
                orderVolume = minOrdervolume * (orderVolume / minOrdervolume);
                if (orderVolume % maxOrdervolume > 0)
                    orderNum = orderVolume / maxOrdervolume + 1;
                else
                    orderNum = orderVolume / maxOrdervolume;

                minRdmVol = minOrdervolume;
                maxRdmVol = maxOrdervolume;
                // The random bounds are simply the per-order minimum and maximum. The out list
                // replaces the one created above.
                GetOrderList(strg.CDstrategy, orderVolume, minOrdervolume, maxOrdervolume, 
                    orderNum, minRdmVol, maxRdmVol, id, price,out orders);
            }

        }

    

        /// <summary>
        /// 订单自动拟合
        /// </summary>
        public static void GetOrderList(int strg, int orgOrderVolume,
            int minOrderVolume, int maxOrderVolume, int maxOrderNum,
            int minRdmVol, int maxRdmVol, string sysID, double price,
            out List<SetOrderInfo> orders) {
            // Returns an empty list when maxOrderNum is 0 or when strg is neither 0 nor 1.
            orders = new List<SetOrderInfo>(1000);
            if (maxOrderNum == 0)
                return;
            switch (strg)
            {
                case 0: // 均匀拆分
                    // The even size is the average per order, clamped to the min/max range, or
                    // rounded down to a whole minimum unit when already inside it. Example: 2500
                    // over 3 orders gives 833, rounded to 800.
                    int ovolume = orgOrderVolume / maxOrderNum;
                    if (ovolume < minOrderVolume)
                    {
                        ovolume = minOrderVolume;
                    }
                    else if (ovolume > maxOrderVolume)
                    {
                        ovolume = maxOrderVolume;
                    }
                    else
                    {
                        ovolume = GetMinOrderVolumeDown(ovolume, minOrderVolume, minOrderVolume);
                    }

                    int index = 0;
                    do
                    {
                        // Once the remainder is smaller than the even size, it goes one of two
                        // ways. If adding one more minimum unit to the last order would pass the
                        // maximum, it is sent as its own order; otherwise it is spread one minimum
                        // unit at a time over the orders, starting from the first. Continuing the
                        // example: three orders of 800 leave 100, and 800 + 100 is within 1000, so
                        // the first order grows to 900 and the result is 900, 800, 800.
                        if (orgOrderVolume < ovolume)
                        {
                            if (orders[index - 1].OrderVolume + minOrderVolume > maxOrderVolume)
                            {
                                var item = new SetOrderInfo(sysID, orgOrderVolume, price);
                                item.id = ++index;
                                orders.Add(item);
                                orgOrderVolume = 0;
                            }
                            else
                            {
                                bool isMax = false;
                                // isMax stops the spreading as soon as any order could not take
                                // another minimum unit.
                                while (orgOrderVolume > 0 && !isMax)
                                {
                                    for (int i = 0; i < orders.Count; i++)
                                    {
                                        if (orders[i].OrderVolume + minOrderVolume > maxOrderVolume)
                                        {
                                            isMax = true;
                                            break;
                                        }

                                        if (!(orgOrderVolume > 0))
                                        {
                                            break;
                                        }

                                        orders[i].OrderVolume += minOrderVolume;
                                        orgOrderVolume -= minOrderVolume;
                                    }
                                }

                            }
                        }
                        else
                        {
                            var item = new SetOrderInfo(sysID, ovolume, price);
                            item.id = ++index;
                            orders.Add(item);
                            orgOrderVolume -= ovolume;
                        }
                    } while (orgOrderVolume > 0);

                    break;
                case 1: // 随机拆分

                    Random rand = new Random();
                    int sindex = 0;
                    do
                    {
                        // Random.Next excludes its upper bound, so maxRdmVol itself is never
                        // drawn. The draw is then rounded down to a whole minimum unit, never
                        // below the minimum.
                        int rdmVol = rand.Next(minRdmVol, maxRdmVol);
                        rdmVol = GetMinOrderVolumeDown(rdmVol, minOrderVolume, minOrderVolume);
                        // A remainder smaller than the draw is merged into the previous order only
                        // while the sum stays below maxRdmVol; otherwise it becomes a final order.
                        // Example with min 100 and max 1000: draws rounded to 600, 900 and 400
                        // leave 600. A draw of 800 exceeds that, and 400 + 600 is not below 1000,
                        // so the orders are 600, 900, 400, 600.
                        if (orgOrderVolume < rdmVol)
                        {
                            if ((sindex > 0) && (orders[sindex - 1].OrderVolume + orgOrderVolume < maxRdmVol))
                            {
                                orders[sindex - 1].OrderVolume += orgOrderVolume;
                            }
                            else
                            {
                                var item = new SetOrderInfo(sysID, orgOrderVolume, price);
                                item.id = ++sindex;
                                orders.Add(item);
                            }
                            orgOrderVolume = 0;
                        }
                        else
                        {
                            var item = new SetOrderInfo(sysID, rdmVol, price);
                            item.id = ++sindex;
                            orders.Add(item);
                            orgOrderVolume -= rdmVol;
                        }
                    } while (orgOrderVolume > 0);
                    break;
            }
        }
        // 获取最小下单单位
        public static int GetMinOrderVolumeDown(int volume, int unit, int minVol) {
            // Rounds volume down to a multiple of unit, but never below minVol. For example, 833
            // with unit 100 gives 800, and 50 gives 100.
            return Math.Max(minVol, unit * (volume / unit)); ;
        }
    }

    /// <summary>
    /// One child order. The constructor leaves id at 0, and GetOrderList assigns ids 1, 2, 3 and so
    /// on in creation order.
    /// </summary>
    public class SetOrderInfo
    {
        public int id {
            get;set;
        }

        public string SysID
        {
            get;set;
        }

        public int OrderVolume
        {
            get; set;
        }

        public double price {
            get;set;
        }

        public SetOrderInfo(string id, int volume, double price) {
            this.SysID = id;
            this.OrderVolume = volume;
            this.price = price;
        }
    }

}
