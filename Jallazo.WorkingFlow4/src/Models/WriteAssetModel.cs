/*
 * Routes asset writes from callers of the IWriteAssetModel interface into one asset cache object.
 * The constructor looks that cache up once by its string key and keeps it in a field. Every method
 * then passes its arguments, unchanged and in the same order, to a cache method of the same or a
 * near name and returns nothing. No method checks, converts or stores data itself, so merging,
 * totals and any use of the last-record flags happen inside the cache. The cache reference is the
 * model's only state.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using System.Collections.Generic;

namespace Jallazo.WorkingFlow4.Models
{
    class WriteAssetModel : Common.Mvp.IWriteAssetModel
    {
        /// <summary>
        /// Set only in the constructor. Because the lookup uses an as-cast, this stays null if the
        /// factory yields null or an object of another type, and then the first write throws
        /// NullReferenceException rather than failing here.
        /// </summary>
        private MvpAssetCache cache = null;
        public WriteAssetModel()
        {
            // The key must match the name under which the factory holds the asset cache; a
            // mismatch surfaces only at the first write.
            cache = AppCacheFactory.GetCacheInstance("MvpAssetCache") as MvpAssetCache;
        }
        /// <summary>
        /// The islast flag is handed to the cache untouched; this model never reads it, and no
        /// other method here reads its flag either.
        /// </summary>
        public void WriteCtpAsset(AppAssetData data, bool islast)
        {
            cache.WriteCtpAsset(data, islast);
        }
        public void WriteToraAsset(AppAssetData data, bool islast)
        {
            cache.WriteToraAsset(data, islast);
        }

        public void WriteCQCToraAsset(AppAssetData data, bool islast)
        {
            cache.WriteCQCToraAsset(data, islast);
        }

        /// <summary>
        /// Takes a whole list of repo order records in one call with no last flag, unlike the
        /// single-record CQC overloads.
        /// </summary>
        public void WriteCQCToraAsset(List<AppPrematuiityRepoOrderData> reqOrderDataList)
        {
            cache.WriteCQCToraAsset(reqOrderDataList);
        }

        public void WriteCQCCreditAsset(AppCreditTradingAccountData data, bool islast)
        {
            cache.WriteCQCCreditAsset(data, islast);
        }
        public void WriteCQCCreditAsset(CreditCustLastDayDebtData data, bool islast)
        {
            cache.WriteCQCCreditAsset(data, islast);
        }
        /// <summary>
        /// Deposit records carry no last flag; the cache overload is picked by the
        /// AppZJDepositeData parameter type.
        /// </summary>
        public void WriteToraAsset(AppZJDepositeData data)
        {
            cache.WriteToraAsset(data);
        }
        public void WriteCreditAsset(AppCreditTradingAccountData data, bool islast)
        {
            cache.WriteCreditAsset(data, islast);
        }

        public void WriteCreditAsset(AppCreditRealTimeCreditInfoData data, bool islast)
        {
            cache.WriteCreditAsset(data, islast);
        }

        public void WriteCQCCreditAsset(AppCreditRealTimeCreditInfoData data, bool islast)
        {
            cache.WriteCQCCreditAsset(data, islast);
        }

        public void WriteCreditAsset(AppZJDepositeData data)
        {
            cache.WriteCreditAsset(data);
        }

        public void WriteCreditAsset(AppCreditInvestorCreditInfoData data, bool islast)
        {
            cache.WriteCreditAsset(data, islast);
        }

        public void WriteCQCCreditAsset(AppCreditInvestorCreditInfoData data, bool islast)
        {
            cache.WriteCQCCreditAsset(data, islast);
        }

        public void WriteCreditAsset(AppCreditInvestorCreditInterestRateData data, bool islast)
        {
            cache.WriteCreditAsset(data, islast);
        }
        /// <summary>
        /// Three-figure summary; the longer overload below adds account id, server id and the two
        /// permation values.
        /// </summary>
        public void WriteToraAsset(double marketValue, double positionProfit, double todayProfit)
        {
            cache.WriteToraAsset(marketValue, positionProfit, todayProfit);
        }
        /// <summary>
        /// All six leading values go to the cache strictly by position, and permationValueSH and
        /// permationValueSZ are both double, so swapping them compiles silently. Omitted optional
        /// arguments reach the cache as null.
        /// </summary>
        public void WriteToraAsset(double marketValue, double positionProfit, double todayProfit, string accuntId, double permationValueSH, double permationValueSZ, AppToraMarketValue toraMarketValue = null, string serverId = null)
        {
            cache.WriteToraAsset(marketValue, positionProfit, todayProfit, accuntId, permationValueSH, permationValueSZ, toraMarketValue, serverId);
        }
        /// <summary>
        /// The positional order differs from the non-CQC overload: retainage sits before serverId,
        /// and serverId comes before the two permation values.
        /// </summary>
        public void WriteCQCToraAsset(double marketValue, double positionProfit, double todayProfit, double retainage, string serverId, double permationValueSH, double permationValueSZ, AppToraMarketValue toraMarketValue = null)
        {
            cache.WriteCQCToraAsset(marketValue, positionProfit, todayProfit, retainage, serverId, permationValueSH, permationValueSZ, toraMarketValue);
        }

        public void WriteCQCCreditAsset(double marketValue, double positionProfit, double todayProfit, string serverId)
        {
            cache.WriteCQCCreditAsset(marketValue, positionProfit, todayProfit, serverId);
        }

        public void WriteCreditAsset(double marketValue, double positionProfit, double todayProfit)
        {
            cache.WriteCreditAsset(marketValue, positionProfit, todayProfit);
        }

        public void WriteIPOQuota(AppIpoQuotaData data, bool islast, bool isStock)
        {
            cache.WriteIPOQuota(data, islast, isStock);
        }
        public void WriteIPONumberResult(AppIPONumberResult data, bool islast, bool isStock)
        {
            cache.WriteIPONumberResult(data, islast, isStock);
        }
        public void WriteIPOMatchNumberResult(AppIPOMatchNumberResult data, bool islast, bool isStock)
        {
            cache.WriteIPOMatchNumberResult(data, islast, isStock);
        }

        public void WriteLastTotalAsset(double lastTotalAsset, string serverId, AppToraMarketValue marketValue = null)
        {
            cache.WriteLastTotalAsset(lastTotalAsset, serverId, marketValue);
        }
        /// <summary>
        /// Reaches the list overload of the cache's WriteLastTotalAsset; the other two last-total
        /// methods in this class reach overloads taking a double.
        /// </summary>
        public void WriteLastTotaAsset(List<AppPrematuiityRepoOrderData> reqOrderDataList)
        {
            cache.WriteLastTotalAsset(reqOrderDataList);
        }
        /// <summary>
        /// assetCQCProfit travels alongside the total; an omitted market value is passed as null.
        /// </summary>
        public void WriteLastCreditAsset(double lastTotalAsset, double assetCQCProfit, string serverId, AppToraMarketValue marketValue = null)
        {
            cache.WriteLastCreditAsset(lastTotalAsset, assetCQCProfit, serverId, marketValue);
        }

        /// <summary>
        /// The key string is passed through as given; its meaning is set by the cache.
        /// </summary>
        public void WirteCreidtassetProfit(double assetProfit, string key, AppToraMarketValue marketValue = null)
        {
            cache.WirteCreidtassetProfit(assetProfit, key, marketValue);
        }

        public void WriteLastTotalAsset(double lastTotalAsset)
        {
            cache.WriteLastTotalAsset(lastTotalAsset);
        }

        public void WriteOptionAsset(AppOptionTradingAccountData data, bool isLast)
        {
            cache.WriteOptionAsset(data, isLast);
        }

        public void WriteCQCOptionAsset(AppOptionTradingAccountData data, bool isLast)
        {
            cache.WriteCQCOptionAsset(data, isLast);
        }

        /// <summary>
        /// Option totals without a server id; the CQC variant below adds serverId as a fourth
        /// argument.
        /// </summary>
        public void WriteOptionAssetProfit(double totProfit, double totRoyalty, double totMarketValue)
        {
            cache.WriteOptionAssetProfit(totProfit, totRoyalty, totMarketValue);
        }

        public void WriteOptionCQCAssetProfit(double totProfit, double totRoyalty, double totMarketValue, string serverId)
        {
            cache.WriteOptionCQCAssetProfit(totProfit, totRoyalty, totMarketValue, serverId);
        }

        public void WriteOptionAsset(AppZJDepositeData data)
        {
            cache.WriteOptionAsset(data);
        }
    }
}
