/*
 * Passes instrument reference data from callers into the MvpInstrumentCache that AppCacheFactory
 * returns by name at construction. Each method makes exactly one call on that cache and adds no
 * checks, copies or locking, so ordering, thread safety and the meaning of any isLast flag are
 * settled inside the cache. Four record methods accept isLast but never hand it on.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System.Collections.Generic;

namespace Jallazo.WorkingFlow.Models
{
    /// <summary>
    /// Forwards instrument reference data to the instrument cache; some writes take whole lists,
    /// others one record at a time.
    /// </summary>
    class WriteInstrumentModel : IWriteInstrumentModel
    {
        /// <summary>
        /// Set once in the constructor and never reassigned; every method writes through this
        /// reference.
        /// </summary>
        private MvpInstrumentCache cache;
        public WriteInstrumentModel()
        {
            // The as cast yields null when the factory returns something other than an
            // MvpInstrumentCache, and nothing checks it, so the first write would then throw
            // NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("MvpInstrumentCache") as MvpInstrumentCache;
        }

        /// <summary>
        /// 写入CTP标的数据
        /// </summary>
        public void WriteCtpInstrument(List<AppInstrumentData> data)
        {
            cache.WriteCtpInstrument(data);
        }

        /// <summary>
        /// 写入Tora标的数据
        /// </summary>
        public void WriteToraInstrument(AppInstrumentData data, bool isLast)
        {
            cache.WriteToraInstrument(data,isLast);
        }

        /// <summary>
        /// 写入信用标的数据
        /// </summary>
        public void WriteCreditSecurity(AppCreditSecurityData data, bool isLast)
        {
            cache.WriteCreditSecurity(data,isLast);
        }

        /// <summary>
        /// 写入Tora标的数据
        /// </summary>
        public void WriteStockSecuritySrc(List<AppInstrumentData> data)
        {
            cache.WriteStockSecuritySrc(data);
        }

        /// <summary>
        /// 写入信用标的数据
        /// </summary>
        public void WriteCreditSecuritySrc(List<AppCreditSecurityData> data)
        {
            cache.WriteCreditSecuritySrc(data);
        }

        /// <summary>
        /// 写入ETF标的基本信息数据
        /// </summary>
        public void WriteToraEtf(List<AppEtfInstrumentData> data)
        {
            cache.WriteToraEtf(data);
        }

        /// <summary>
        /// 写入ETF篮子数据
        /// </summary>
        public void WriteToraEtfBasket(List<AppEtfBasketData> data)
        {
            cache.WriteToraEtfBasket(data);
        }

        /// <summary>
        /// 写入合理价格标的数据
        /// </summary>
        public void WriteToraRationalInfo(AppToraRationalInfoData data, bool isLast)
        {
            cache.WriteToraRationalInfo(data,isLast);
        }

        /// <summary>
        /// 写入可转债换股信息
        /// </summary>
        public void WriteConverBondInfo(AppConversionBondInfoField data, bool isLast)
        {
            // isLast is not forwarded; the cache receives only the record, through a method with a
            // Src-style name rather than one matching this method's name.
            cache.WriteConversionBondSrc(data);
        }

        /// <summary>
        /// 写入可转债回售信息
        /// </summary>
        public void WriteToraBondPutbackInfo(AppBondPutbackInfo data, bool isLast)
        {
            // As with the conversion bond write, isLast is dropped here.
            cache.WriteToraBondPutbackInfo(data);
        }

        /// <summary>
        /// 写入Option标的数据
        /// </summary>
        public void WriteOptionSecurity(AppOptionSecurityData data, bool isLast)
        {
            cache.WriteOptionSecurity(data,isLast);
        }

        /// <summary>
        /// 写入可转债换股信息
        /// </summary>
        public void WriteCreditConverBondInfo(AppConversionBondInfoField data, bool isLast)
        {
            // Takes the same record type as WriteConverBondInfo but calls the credit-side cache
            // method, so the caller picks the target store by choosing the method; isLast is again
            // dropped.
            cache.WriteCreditConversionBondSrc(data);
        }

        /// <summary>
        /// 写入可转债回售信息
        /// </summary>
        public void WriteCreditBondPutbackInfo(AppBondPutbackInfo data, bool isLast)
        {
            // Credit counterpart of WriteToraBondPutbackInfo; isLast is not passed on.
            cache.WriteCreditBondPutbackInfo(data);
        }
    
        public void WriteCreditBrokerSecuritySrc(List<AppCreditBrokerCreditSecurity> data)
        {
            cache.WriteCreditBrokerSecuritySrc(data);
        }

        public void WriteToraEtfBasketDiff(List<AppETFBasketDiffData> data)
        {
            cache.WriteToraEtfBasketDiff(data);
        }

        /// <summary>
        /// Overload chosen when a List is passed; it sends the whole batch in one call with no
        /// isLast flag, while the single-record overload forwards the flag.
        /// </summary>
        public void WriteOptionSecurity(List<AppOptionSecurityData> data)
        {
            cache.WriteOptionSecurity(data);
        }

        public void WriteOptionCombSecurity(AppOptionCombSecurityData data, bool isLast)
        {
            cache.WriteOptionCombSecurity(data, isLast);
        }

        /// <summary>
        /// Same list-versus-single split as the two WriteOptionSecurity overloads.
        /// </summary>
        public void WriteOptionCombSecurity(List<AppOptionCombSecurityData> data)
        {
            cache.WriteOptionCombSecurity(data);
        }
}
}
