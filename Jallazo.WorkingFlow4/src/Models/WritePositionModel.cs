/*
 * Passes position, debt, quota, fund-detail, transfer, repayment and option-position records to
 * the position cache, which is looked up once by key. Each method forwards its arguments
 * unchanged. Most take one record plus a last flag; the fill- and trade-based overloads take a
 * single record alone. Some forward to cache methods whose names differ from the model's, so look
 * for the called name when tracing into the cache.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;

namespace Jallazo.WorkingFlow4.Models
{
    class WritePositionModel : Common.Mvp.IWritePositionModel
    {
        /// <summary>
        /// Null if the factory lookup fails the as-cast; every method below dereferences it without
        /// a check.
        /// </summary>
        private MvpPositionCache cache = null;
        public WritePositionModel()
        {
            cache = AppCacheFactory.GetCacheInstance("MvpPositionCache") as MvpPositionCache;
        }
        public void WriteCtpPosition(AppCommonPositionData data, bool islast) 
        {
            cache.WriteCtpPosition(data, islast);
        }
        public void WriteToraPosition(AppCommonPositionData data, bool islast)
        {
            cache.WriteToraPosition(data, islast);
        }

        /// <summary>
        /// Overload taking a fill record and no last flag; the AppCommonFillData type selects the
        /// cache overload.
        /// </summary>
        public void WriteToraPosition(AppCommonFillData data)
        {
            cache.WriteToraPosition(data);
        }

        public void WriteCQCToraPosition(AppCommonPositionData data, bool islast)
        {
            cache.WriteCQCToraPosition(data, islast);
        }

        public void WriteCQCToraPosition(AppCommonFillData data)
        {
            cache.WriteCQCToraPosition(data);
        }

        public void WriteCQCPrematurityRepoOrder(AppPrematuiityRepoOrderData data, bool islast)
        {
            cache.WritePrematurityRepoOrder(data, islast);
        }

        public void WriteToraPrematurityRepoOrder(AppPrematuiityRepoOrderData data, bool islast)
        {
            cache.WriteToraPrematurityRepoOrder(data, islast);
        }

        /// <summary>
        /// Forwards to the cache's WriteCreditCQCPosition, where CQC and Credit appear in the other
        /// order.
        /// </summary>
        public void WriteCQCCreditPosition(AppCreditPositionData data, bool islast)
        {
            cache.WriteCreditCQCPosition(data, islast);
        }

        /// <summary>
        /// The trade-record overload also reaches WriteCreditCQCPosition, chosen by the
        /// AppCreditTradeData type.
        /// </summary>
        public void WriteCQCCreditPosition(AppCreditTradeData data)
        {
            cache.WriteCreditCQCPosition(data);
        }

        public void WriteCreditPosition(AppCreditPositionData data, bool islast)
        {
            cache.WriteCreditPosition(data, islast);
        }

        public void WriteCreditPosition(AppCreditTradeData data)
        {
            cache.WriteCreditPosition(data);
        }

        public void WriteCreditDebt(AppCreditCreditDebtData data, bool islast)
        {
            cache.WriteCreditDebt(data, islast);
        }

        public void WriteCQCCreditDebt(AppCreditCreditDebtData data, bool islast)
        {
            cache.WriteCQCCreditDebt(data, islast);
        }

        public void WriteCreditPositionQuota(AppCreditPositionQuotaData data, bool islast)
        {
            cache.WriteCreditPositionQuota(data, islast);
        }

        public void WriteCreditBrokerSecurity(AppCreditBrokerCreditSecurity data, bool islast)
        {
            cache.WriteCreditBrokerSecurity(data, islast);
        }

        /// <summary>
        /// Option-position writes pass isLast through in the same way as the stock and credit
        /// writes.
        /// </summary>
        public void WriteOptionPosition(AppOptionPositionData data, bool isLast)
        {
            cache.WriteOptionPosition(data, isLast);
        }

        public void WriteOptionCQCPosition(AppOptionPositionData data, bool isLast)
        {
            cache.WriteOptionCQCPosition(data, isLast);
        }

        public void WriteToraOrderFundDetail(AppToraOrderFundDetailData data, bool isLast)
        {
            cache.WriteToraOrderFundDetail(data, isLast);
        }

        public void WriteCreditOrderFundDetail(AppCreditOrderFundDetailData data, bool isLast)
        {
            cache.WriteCreditOrderFundDetail(data, isLast);
        }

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
        /// Takes Object, so any value compiles here. No type check happens in this model, so the
        /// cache receives exactly what the caller gives.
        /// </summary>
        public void WriteIPOInfo(Object data, bool isLast)
        {
            cache.WriteIPOInfo(data, isLast);
        }
    }
}
