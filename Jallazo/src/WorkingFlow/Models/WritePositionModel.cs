/*
 * Passes position, debt, quota, fund-detail and option position records one at a time into the
 * MvpPositionCache obtained from AppCacheFactory when the object is built. Every method takes one
 * record plus a last-record flag and forwards both unchanged in a single call, so batching,
 * ordering and storage rules live in the cache. Which cache method runs, and so which store
 * receives the data, is decided only by which method the caller invokes, since several methods
 * share a record type.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.WorkingFlow.Models
{
    /// <summary>
    /// Forwards position, debt and quota records to the shared position cache without changing
    /// them.
    /// </summary>
    class WritePositionModel : IWritePositionModel
    {
        /// <summary>
        /// Assigned only in the constructor; if the cast there yields null, every write throws
        /// NullReferenceException.
        /// </summary>
        private MvpPositionCache cache;
        public WritePositionModel()
        {
            // Like the other writers, this relies on the cache being registered under this exact
            // name.
            cache = AppCacheFactory.GetCacheInstance("MvpPositionCache") as MvpPositionCache;
        }

        /// <summary>
        /// 写入CTP持仓数据
        /// </summary>
        public void WriteCtpPosition(AppCommonPositionData data, bool islast)
        {
            // Ctp, Tora and CQC Tora positions all use AppCommonPositionData; only the method name
            // keeps them apart, so calling the wrong one stores the record in the wrong set.
            cache.WriteCtpPosition(data, islast);
        }

        /// <summary>
        /// 写入Tora持仓数据
        /// </summary>
        public void WriteToraPosition(AppCommonPositionData data, bool islast)
        {
            cache.WriteToraPosition(data, islast);
        }

        /// <summary>
        /// 写入信用账户持仓
        /// </summary>
        public void WriteCreditPosition(AppCreditPositionData data, bool islast)
        {
            cache.WriteCreditPosition(data, islast);
        }

        /// <summary>
        /// 写入信用账户负债
        /// </summary>
        public void WriteCreditDebt(AppCreditCreditDebtData data, bool islast)
        {
            cache.WriteCreditDebt(data, islast);
        }

        /// <summary>
        /// 写入信用账户头寸可融证券量
        /// </summary>
        public void WriteCreditPositionQuota(AppCreditPositionQuotaData data, bool islast)
        {
            cache.WriteCreditPositionQuota(data, islast);
        }

        /// <summary>
        /// 写入信用账户券商融资融券标的
        /// </summary>
        public void WriteCreditBrokerSecurity(AppCreditBrokerCreditSecurity data, bool islast)
        {
            // Single-record path into the position cache; the list of broker securities written by
            // WriteInstrumentModel goes through the instrument cache instead.
            cache.WriteCreditBrokerSecurity(data, islast);
        }

        /// <summary>
        /// 写入Option持仓数据
        /// </summary>
        public void WriteOptionPosition(AppOptionPositionData data, bool isLast)
        {
            cache.WriteOptionPosition(data, isLast);
        }
    
        public void WriteCQCToraPosition(AppCommonPositionData data, bool isLast)
        {
            cache.WriteCQCToraPosition(data, isLast);
        }

        public void WriteToraOrderFundDetail(AppToraOrderFundDetailData data, bool isLast)
        {
            cache.WriteToraOrderFundDetail(data, isLast);
        }

        public void WriteCreditOrderFundDetail(AppCreditOrderFundDetailData data, bool isLast)
        {
            cache.WriteCreditOrderFundDetail(data, isLast);
        }

        /// <summary>
        /// Tora and credit transfer details share AppPositionTransferDetail and are separated only
        /// by which method is called.
        /// </summary>
        public void WriteToraPositionTransferDetail(AppPositionTransferDetail data, bool isLast)
        {
            cache.WriteToraPositionTransferDetail(data, isLast);
        }

        public void WriteCreditPositionTransferDetail(AppPositionTransferDetail data, bool isLast)
        {
            cache.WriteCreditPositionTransferDetail(data, isLast);
        }

        public void WriteCreditRepaymentData(AppCreditRepaymentData data, bool isLast)
        {
            cache.WriteCreditRepaymentData(data, isLast);
        }

        public void WriteOptionOrderFundDetail(AppOptionOrderFundDetailData data, bool isLast)
        {
            cache.WriteOptionOrderFundDetail(data, isLast);
        }

        public void WriteOptionLockPosition(AppOptionLockPositionData data, bool isLast)
        {
            cache.WriteOptionLockPosition(data, isLast);
        }

        public void WriteOptionCombPosition(AppOptionCombPositionData data, bool isLast)
        {
            cache.WriteOptionCombPosition(data, isLast);
        }

        public void WriteOptionCombPositionDetail(AppOptionCombPositionDetailData data, bool isLast)
        {
            cache.WriteOptionCombPositionDetail(data, isLast);
        }

        /// <summary>
        /// data is typed object, so the compiler accepts any record here and any type mismatch can
        /// only surface inside the cache.
        /// </summary>
        public void WriteIPOInfo(object data, bool isLast)
        {
            cache.WriteIPOInfo(data, isLast);
        }
}
}
