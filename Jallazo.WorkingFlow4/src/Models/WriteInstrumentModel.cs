/*
 * Passes instrument, security, ETF, bond and margin-rate data for the various flows into the
 * shared MvpInstrumentCache, which the constructor looks up by name in AppCacheFactory. Two
 * calling styles appear: single-record writers that carry an isLast flag, and List overloads that
 * hand over a whole batch in one call, as with the paired WriteOptionSecurity and
 * WriteOptionCombSecurity overloads. Most methods forward every argument to a cache method of the
 * same name. The conversion-bond and bond-putback writers differ: they pass only the record, and
 * the bond writers target the cache's ConversionBondSrc methods.
 */
using System.Collections.Generic;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Cache.Mvp;

namespace Jallazo.WorkingFlow4.Models
{
    class WriteInstrumentModel:IWriteInstrumentModel
    {
        /// <summary>
        /// If the factory's object for "MvpInstrumentCache" is not an MvpInstrumentCache, the as
        /// cast leaves this null and every write throws NullReferenceException.
        /// </summary>
        private MvpInstrumentCache cache;
        public WriteInstrumentModel()
        {
             cache=AppCacheFactory.GetCacheInstance("MvpInstrumentCache") as MvpInstrumentCache;
        }


        public void WriteCtpInstrument(List<AppInstrumentData> data)
        {
            cache.WriteCtpInstrument(data);
        }

        public void WriteToraInstrument(AppInstrumentData data, bool isLast)
        {
            cache.WriteToraInstrument(data, isLast);
        }

        public void WriteCreditSecurity(AppCreditSecurityData data, bool isLast)
        {
            cache.WriteCreditSecurity(data, isLast);
        }

        public void WriteStockSecuritySrc(List<AppInstrumentData> data)
        {
            cache.WriteStockSecuritySrc(data);
        }

        public void WriteStcokHKPriceSrc(List<APPHKPriceTickInfo> data)
        {
            cache.WriteStcokHKPriceSrc(data);
        }

        public void WriteCreditSecuritySrc(List<AppCreditSecurityData> data)
        {
            cache.WriteCreditSecuritySrc(data);
        }

        public void WriteCreditBrokerSecuritySrc(List<AppCreditBrokerCreditSecurity> data)
        {
            cache.WriteCreditBrokerSecuritySrc(data);
        }

        public void WriteToraEtf(List<AppEtfInstrumentData> data)
        {
            cache.WriteToraEtf(data);
        }

        public void WriteToraEtfBasket(List<AppEtfBasketData> data)
        {
            cache.WriteToraEtfBasket(data);
        }

        public void WriteToraEtfBasketDiff(List<AppETFBasketDiffData> data)
        {
            cache.WriteToraEtfBasketDiff(data);
        }

        public void WriteToraRationalInfo(AppToraRationalInfoData data, bool isLast)
        {
            cache.WriteToraRationalInfo(data, isLast);
        }

        public void WriteCreditRationalInfo(AppToraRationalInfoData data, bool isLast)
        {
            cache.WriteCreditRationalInfo(data, isLast);
        }

        /// <summary>
        /// Forwards only data, to the cache's WriteConversionBondSrc; isLast is not passed on, so
        /// the cache receives no end-of-batch marker by this path.
        /// </summary>
        public void WriteConverBondInfo(AppConversionBondInfoField data, bool isLast)
        {
            cache.WriteConversionBondSrc(data);
        }

        /// <summary>
        /// As with the bond writer above, isLast stops here and only the record reaches the cache.
        /// </summary>
        public void WriteToraBondPutbackInfo(AppBondPutbackInfo data, bool isLast)
        {
            cache.WriteToraBondPutbackInfo(data);
        }

        public void WriteOptionSecurity(AppOptionSecurityData data, bool isLast)
        {
            cache.WriteOptionSecurity(data, isLast);
        }

        public void WriteOptionSecurity(List<AppOptionSecurityData> data)
        {
            cache.WriteOptionSecurity(data);
        }

        /// <summary>
        /// Credit counterpart of WriteConverBondInfo: data goes to WriteCreditConversionBondSrc and
        /// isLast is not forwarded.
        /// </summary>
        public void WriteCreditConverBondInfo(AppConversionBondInfoField data, bool isLast)
        {
            cache.WriteCreditConversionBondSrc(data);
        }

        public void WriteCreditBondPutbackInfo(AppBondPutbackInfo data, bool isLast)
        {
            cache.WriteCreditBondPutbackInfo(data);
        }

        public void WriteCtpInstrumentMarginRate(CtpInstrumentMarginRate ctpInstMarginRate, bool isLast)
        {
            cache.WriteCtpInstrumentMarginRate(ctpInstMarginRate, isLast);
        }

        public void WriteOptionCombSecurity(AppOptionCombSecurityData data, bool isLast)
        {
            cache.WriteOptionCombSecurity(data, isLast);
        }

        public void WriteOptionCombSecurity(List<AppOptionCombSecurityData> data)
        {
            cache.WriteOptionCombSecurity(data);
        }
    }
}
