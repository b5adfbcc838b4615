/*
 * Sends investor records, account-login data and trading-fee tables into the object registered as
 * "UserCache". The constructor resolves that object once, and every method calls the same-named
 * method on it. No state besides that reference is kept, so calls can come in any order after
 * construction.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.WorkingFlow.Models
{
    /// <summary>
    /// Forwards investor and account-login writes to a field of its own interface type, unchanged.
    /// </summary>
    internal class WriteInvestorModel : IWriteInvestorModel
    {
        /// <summary>
        /// If the registered object does not implement IWriteInvestorModel, the as-cast leaves this
        /// null and every forwarding call throws.
        /// </summary>
        private IWriteInvestorModel cache;

        public WriteInvestorModel()
        {
            cache = AppCacheFactory.GetCacheInstance("UserCache") as IWriteInvestorModel;
        }

        public void WriteStockInvestor(AppStockInvestorData data)
        {
            this.cache.WriteStockInvestor(data);
        }

        public void WriteOptionInvestor(AppOptionInvestorData data)
        {
            this.cache.WriteOptionInvestor(data);
        }

        /// <summary>
        /// All four login writers take the same AppAccLoginData type, so the method called, not the
        /// data, selects stock, credit, Ctp or option.
        /// </summary>
        public void WriteStockAccLoginData(AppAccLoginData data)
        {
            this.cache.WriteStockAccLoginData(data);
        }

        public void WriteCreditAccLoginData(AppAccLoginData data)
        {
            this.cache.WriteCreditAccLoginData(data);
        }

        public void WriteCtpAccLoginData(AppAccLoginData data)
        {
            this.cache.WriteCtpAccLoginData(data);
        }

        public void WriteOptionAccLoginData(AppAccLoginData data)
        {
            this.cache.WriteOptionAccLoginData(data);
        }
    
        /// <summary>
        /// Credit investors use AppStockInvestorData, the same type as stock investors, so calling
        /// this method rather than WriteStockInvestor is what marks the record as credit.
        /// </summary>
        public void WriteCreditInvestor(AppStockInvestorData data)
        {
            this.cache.WriteCreditInvestor(data);
        }

        /// <summary>
        /// The plain and credit fee writers share AppToraTradingFeeData, so the method called
        /// decides the target; isLast is passed on unchanged.
        /// </summary>
        public void WriteTradingFee(AppToraTradingFeeData data, bool isLast)
        {
            this.cache.WriteTradingFee(data, isLast);
        }

        public void WriteCreditTradingFee(AppToraTradingFeeData data, bool isLast)
        {
            this.cache.WriteCreditTradingFee(data, isLast);
        }

        /// <summary>
        /// These investor-level fee writers take AppToraInvestorTradingFeeData rather than the
        /// general fee type, with the same split between plain and credit.
        /// </summary>
        public void WriteInvestorTradingFee(AppToraInvestorTradingFeeData data, bool isLast)
        {
            this.cache.WriteInvestorTradingFee(data, isLast);
        }

        public void WriteCreditInvestorTradingFee(AppToraInvestorTradingFeeData data, bool isLast)
        {
            this.cache.WriteCreditInvestorTradingFee(data, isLast);
        }
}
}
