/*
 * Computes an arbitrage pair's basis as the futures leg's value minus the stock leg's value, using
 * last prices from the market caches. It first checks whether every leg item has a cached quote
 * and waits one second if any is missing. It then sums each leg, skipping items that still have no
 * quote. The single shared instance Dft is the only way to reach it.
 */
using System;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.Arbitrage
{
    /// <summary>
    /// 基差计算类
    /// </summary>
    class ArbBasisCalculator
    {
        /// <summary>
        /// Private so that callers go through Dft.
        /// </summary>
        private ArbBasisCalculator() { }

        /// <summary>
        /// 计算单个套利对的基差
        /// </summary>
        public double CalcSingleArbBasis(ArbCoupleData data)
        {
            //【1】是否能查到全部产品的估值缓存
            bool can_find = true;
            foreach (GBasketItemData it in data.LegFut.LegItems)
            {
                AppMarketData amd = PresenterHelper.FindFutureCacheMarket(it.StockID);
                if (null == amd)
                {
                    can_find = false;
                    break;
                }
            }

            foreach (GBasketItemData it in data.LegStk.LegItems)
            {
                AppMarketData amd = PresenterHelper.FindCacheMarket(it.StockID,it.ExchangeID, true);
                if (null == amd)
                {
                    can_find = false;
                    break;
                }
            }

            // There is one wait and no re-check, so an item still uncached afterwards adds zero to
            // its leg.
            if (!can_find)
            {
                //找不到则等待一秒钟，给缓存产生时间
                System.Threading.Thread.Sleep(1000);
            }

            double base_left_est = 0, base_right_est = 0;
            foreach (GBasketItemData it in data.LegFut.LegItems)
            {
                AppMarketData amd = PresenterHelper.FindFutureCacheMarket(it.StockID);
                if (null != amd)
                {
                    // Each item is rounded to 3 decimals before summing, e.g. price 4000 × volume
                    // 2 × multiplier 300 gives 2,400,000.
                    base_left_est += Math.Round(amd.LastPrice * it.Volume * it.Fut_Multipler, 3);
                }
            }
            foreach (GBasketItemData it in data.LegStk.LegItems)
            {
                AppMarketData amd = PresenterHelper.FindCacheMarket(it.StockID, it.ExchangeID, true);
                if (null != amd)
                {
                    base_right_est += Math.Round(amd.LastPrice * it.Volume,3);
                }
            }
            
            // If futures total 2,400,000 and stocks 2,390,000.5, the basis is 9,999.5; a negative
            // value means the stock leg is worth more.
            double basis=base_left_est - base_right_est;
            return basis;
        }

        public static readonly ArbBasisCalculator Dft = new ArbBasisCalculator();
    }
}
