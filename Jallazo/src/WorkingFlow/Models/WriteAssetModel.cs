/*
 * Routes asset, credit, IPO, option and previous-total-asset writes into the cache registered as
 * "MvpAssetCache", which the constructor looks up once and stores in the only field. The class
 * keeps no other state, so nothing here needs the calls in any particular order; only construction
 * must come first. AssetCalculator in this document uses it twice per pass: WriteToraAsset with
 * four arguments once per investor, and WriteCreditAsset with three doubles once for all credit
 * totals.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.WorkingFlow.Models
{
    /// <summary>
    /// Thin pass-through to the shared asset cache; every method forwards its arguments unchanged.
    /// </summary>
    class WriteAssetModel : IWriteAssetModel
    {
        /// <summary>
        /// Set only in the constructor; every method below reads it and none replaces it.
        /// </summary>
        private MvpAssetCache cache;
        /// <summary>
        /// The cache is found by registration name on each construction, so whether two
        /// WriteAssetModel instances share state depends on what the factory returns for that name.
        /// </summary>
        public WriteAssetModel()
        {
            // The cast yields null if the registered instance is of another type, and every write
            // would then throw.
            cache = AppCacheFactory.GetCacheInstance("MvpAssetCache") as MvpAssetCache;
        }

        /// <summary>
        /// 写入CTP资金账户
        /// </summary>
        public void WriteCtpAsset(AppAssetData data, bool islast)
        {
            cache.WriteCtpAsset(data, islast);
        }

        /// <summary>
        /// 写入Tora资金账户
        /// </summary>
        public void WriteToraAsset(AppAssetData data, bool islast)
        {
            cache.WriteToraAsset(data, islast);
        }

        /// <summary>
        /// 写入信用账户资产
        /// </summary>
        public void WriteCreditAsset(AppCreditTradingAccountData data, bool islast)
        {
            // The WriteCreditAsset overloads that take data objects are picked at compile time by
            // the argument's type: account, real-time credit, investor credit or interest rate.
            cache.WriteCreditAsset(data, islast);
        }

        /// <summary>
        /// 写入实时授信额度
        /// </summary>
        public void WriteCreditAsset(AppCreditRealTimeCreditInfoData data, bool islast)
        {
            cache.WriteCreditAsset(data, islast);
        }

        /// <summary>
        /// 写入客户授信额度
        /// </summary>
        public void WriteCreditAsset(AppCreditInvestorCreditInfoData data, bool islast)
        {
            cache.WriteCreditAsset(data, islast);
        }

        /// <summary>
        /// 写入客户授信费率
        /// </summary>
        public void WriteCreditAsset(AppCreditInvestorCreditInterestRateData data, bool islast)
        {
            cache.WriteCreditAsset(data, islast);
        }

        /// <summary>
        /// 写入飞创资产账户
        /// </summary>
        public void WriteToraAsset(double marketValue, double positionProfit, double todayProfit)
        {
            // This form carries no account id; AssetCalculator instead uses the four-argument
            // form, one call per investor.
            cache.WriteToraAsset(marketValue, positionProfit, todayProfit);
        }

        /// <summary>
        /// 写入飞创资产账户
        /// </summary>
        public void WriteToraAsset(double marketValue, double positionProfit, double todayProfit, string accuntId)
        {
            // The two trailing zeros fill the cache method's two further numeric parameters, so
            // this overload always writes them as zero.
            cache.WriteToraAsset(marketValue, positionProfit, todayProfit, accuntId, 0, 0);
        }
        /// <summary>
        /// 写入飞创信用账户
        /// </summary>
        public void WriteCreditAsset(double marketValue, double positionProfit, double todayProfit)
        {
            // AssetCalculator sums credit position value, position profit and today's trade profit
            // across all credit positions, then calls this once per pass.
            cache.WriteCreditAsset(marketValue, positionProfit, todayProfit);
        }

        /// <summary>
        /// IPO申购额度信息
        /// </summary>
        public void WriteIPOQuota(AppIpoQuotaData data, bool islast, bool isStock) 
        {
            cache.WriteIPOQuota(data, islast, isStock);
        }
        
        /// <summary>
        /// IPO申购编号信息
        /// </summary>
        public void WriteIPONumberResult(AppIPONumberResult data, bool islast, bool isStock) 
        {
            cache.WriteIPONumberResult(data, islast, isStock);

        }
        /// <summary>
        /// IPO配号信息
        /// </summary>
        public void WriteIPOMatchNumberResult(AppIPOMatchNumberResult data, bool islast, bool isStock)
        {
            cache.WriteIPOMatchNumberResult(data, islast, isStock);
        }

        /// <summary>
        /// 写入昨日总资产
        /// </summary>
        public void WriteLastTotalAsset(double lastTotalAsset)
        {
            cache.WriteLastTotalAsset(lastTotalAsset);
        }

        /// <summary>
        /// 写入Option资金账户
        /// </summary>
        public void WriteOptionAsset(AppOptionTradingAccountData data, bool isLast)
        {
            cache.WriteOptionAsset(data, isLast);
        }
    
        public void WriteCQCToraAsset(AppAssetData data, bool islast)
        {
            cache.WriteCQCToraAsset(data, islast);
        }

        /// <summary>
        /// This overload is chosen by its deposit-data argument, unlike the AppAssetData form
        /// above.
        /// </summary>
        public void WriteToraAsset(AppZJDepositeData data)
        {
            cache.WriteToraAsset(data);
        }

        /// <summary>
        /// When toramarketVa is left out it is forwarded as null.
        /// </summary>
        public void WriteCQCToraAsset(double marketValue, double positionProfit, double todayProfit, double retainage, string serverId, double perSh, double perSz, AppToraMarketValue toramarketVa = null)
        {
            cache.WriteCQCToraAsset(marketValue, positionProfit, todayProfit, retainage, serverId, perSh, perSz, toramarketVa);
        }

        /// <summary>
        /// Unlike the one-argument form, this one adds a server id and an optional market-value
        /// object, which defaults to null.
        /// </summary>
        public void WriteLastTotalAsset(double lastTotalAsset, string serverId, AppToraMarketValue toramarketValue = null)
        {
            cache.WriteLastTotalAsset(lastTotalAsset, serverId, toramarketValue);
        }

        public void WriteOptionAssetProfit(double totProfit, double totRoyalty, double totMarketValue)
        {
            cache.WriteOptionAssetProfit(totProfit, totRoyalty, totMarketValue);
        }

        public void WriteOptionAsset(AppZJDepositeData data)
        {
            cache.WriteOptionAsset(data);
        }
}
}
