/*
 * Forwards depth quotes, ETF IOPV values and ETF calculation results to the shared MvpMarketCache,
 * which it fetches by name from AppCacheFactory. Each method passes its arguments through
 * unchanged.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System.Collections.Generic;

namespace Jallazo.WorkingFlow.Models
{
    class WriteDepthMarketModel : IWriteDepthMarketModel
    {
        private MvpMarketCache cache;
        public WriteDepthMarketModel()
        {
            // If the factory returns no MvpMarketCache, the as-cast leaves cache null and every
            // write throws NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("MvpMarketCache") as MvpMarketCache;
        }

        /// <summary>
        /// 写入CTP市场数据
        /// </summary>
        public void WriteCtpDepthMarket(List<AppMarketData> data)
        {
            cache.WriteCtpDepthMarket(data);
        }

        /// <summary>
        /// 写入Tora市场数据
        /// </summary>
        public void WriteToraDepthMarket(List<AppMarketData> data)
        {
            cache.WriteToraDepthMarket(data);
        }

        /// <summary>
        /// 写入Option市场数据
        /// </summary>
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

        public void WrCQCMinETFCalc(AppMinETFCalcData data, bool IsLast)
        {
            // IsLast reaches the cache untouched; the caller decides which item closes a batch.
            cache.WrCQCMinETFCalc(data, IsLast);
        }
}
}
