/*
 * Hands lists of market quotes, ETF IOPV values and ETF calculation results to the market cache,
 * which is fetched once in the constructor. Each method forwards its argument unchanged, so
 * storage rules live in the cache.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System.Collections.Generic;

namespace Jallazo.WorkingFlow4.Models
{
    class WriteDepthMarketModel : Common.Mvp.IWriteDepthMarketModel
    {
        private MvpMarketCache cache = null;
        public WriteDepthMarketModel()
        {
            // A wrong key or type leaves cache null through the as-cast, and each write then
            // throws.
            cache = AppCacheFactory.GetCacheInstance("MvpMarketCache") as MvpMarketCache;
        }

        public void WriteCtpDepthMarket(List<AppMarketData> data)
        {
            cache.WriteCtpDepthMarket(data);
        }
        public void WriteToraDepthMarket(List<AppMarketData> data)
        {
            cache.WriteToraDepthMarket(data);
        }
        public void WriteOptionDepthMarket(List<AppMarketData> data)
        {
            cache.WriteOptionDepthMarket(data);
        }
        public void WriteETFIOPV(List<AppSKETFIOPV> data)
        {
            cache.WriteETFIOPV(data);
        }

        public void WrCQCETFCalc(List<JxETFCalculationData> data)
        {
            cache.WrCQCETFCalc(data);
        }
        /// <summary>
        /// Unlike the list methods above, this takes one record plus an isLast flag, both forwarded
        /// as given.
        /// </summary>
        public void WrCQCMinETFCalc(AppMinETFCalcData data, bool isLast)
        {
            cache.WrCQCMinETFCalc(data, isLast);
        }
    }
}
