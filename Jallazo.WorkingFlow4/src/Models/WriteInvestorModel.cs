/*
 * Each method passes its arguments unchanged to the same-named method on the object
 * AppCacheFactory returns for "UserCache", so this class keeps no data of its own. The lookup runs
 * once per instance, in the constructor. Callers that create a new instance for each write repeat
 * that lookup every time.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common;

namespace Jallazo.WorkingFlow4.Models
{
    /// <summary>
    /// Forwards investor, account-login and trading-fee data to another IWriteInvestorModel. Stock
    /// and credit calls share data types but go to separate cache methods, so keep each one paired
    /// with its own.
    /// </summary>
    class WriteInvestorModel:IWriteInvestorModel
    {
        private IWriteInvestorModel cache;

        public WriteInvestorModel()
        {
            // The as cast yields null when the cached object is not an IWriteInvestorModel. The
            // constructor still succeeds, and every later write throws NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("UserCache") as IWriteInvestorModel;
        }


        public void WriteStockInvestor(AppStockInvestorData data)
        {
            cache.WriteStockInvestor(data);
        }

        public void WriteCreditInvestor(AppStockInvestorData data)
        {
            cache.WriteCreditInvestor(data);
        }
        public void WriteOptionInvestor(AppOptionInvestorData data)
        {
            cache.WriteOptionInvestor(data);
        }


        /// <summary>
        /// All four login writers take AppAccLoginData, so only the method called tells the cache
        /// which account type the login belongs to.
        /// </summary>
        public void WriteStockAccLoginData(AppAccLoginData data)
        {
            cache.WriteStockAccLoginData(data);
        }

        public void WriteCreditAccLoginData(AppAccLoginData data)
        {
            cache.WriteCreditAccLoginData(data);
        }


        public void WriteCtpAccLoginData(AppAccLoginData data)
        {
            cache.WriteCtpAccLoginData(data);
        }
        public void WriteOptionAccLoginData(AppAccLoginData data)
        {
            cache.WriteOptionAccLoginData(data);
        }


        /// <summary>
        /// isLast is passed through unchanged for fee rows.
        /// </summary>
        public void WriteTradingFee(AppToraTradingFeeData data, bool isLast)
        {
            cache.WriteTradingFee(data, isLast);
        }
        public void WriteCreditTradingFee(AppToraTradingFeeData data, bool isLast)
        {
            cache.WriteCreditTradingFee(data, isLast);
        }

        public void WriteInvestorTradingFee(AppToraInvestorTradingFeeData data, bool isLast)
        {
            cache.WriteInvestorTradingFee(data, isLast);
        }

        public void WriteCreditInvestorTradingFee(AppToraInvestorTradingFeeData data, bool isLast)
        {
            cache.WriteCreditInvestorTradingFee(data, isLast);
        }
    }
}
