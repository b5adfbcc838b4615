/*
 * Routes deposit, bank-account and fund-balance updates for several working-flow types to one
 * shared MvpDepositeCache, which the constructor fetches by name from AppCacheFactory. Each method
 * hands its arguments on unchanged and does no checking of its own, so the cache decides what null
 * data, the islast flag and the flow type mean. The only logic here is the optional-parameter
 * defaults: FUND_TORA for both Tora writers, FUND_CREDIT for both credit writers and FUND_OPTION
 * for WriteOptionDeposite. The compiler fills these in at the call site when a caller leaves the
 * argument out.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Cache.Mvp;

namespace Jallazo.WorkingFlow4.Models
{
    class WriteDepositeModel:IWriteDepositeModel
    {
        /// <summary>
        /// Set once in the constructor and used by every method. If the factory's object for
        /// "MvpDepositeCache" is not an MvpDepositeCache, the as cast leaves this null and any
        /// later call throws NullReferenceException.
        /// </summary>
        private MvpDepositeCache depositeCache;
        public WriteDepositeModel()
        {
            depositeCache = AppCacheFactory.GetCacheInstance("MvpDepositeCache") as MvpDepositeCache;
        }

        /// <summary>
        /// Unlike the Tora, credit and option deposit writers, this one has no default flow type,
        /// so callers must always pass one.
        /// </summary>
        public void WriteCtpDeposite(AppDepositeData data, bool islast,AppWorkingFlowType type)
        {
            depositeCache.WriteCtpDeposite(data, islast,type);
        }

        public void WriteToraDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.FUND_TORA)
        {
            depositeCache.WriteToraDeposite(data, islast, type);
        }

        public void WriteToraCQCDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.FUND_TORA)
        {
            depositeCache.WriteToraCQCDeposite(data,islast,type);
        }

        public void WriteCreditDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.FUND_CREDIT)
        {
            depositeCache.WriteCreditDeposite(data,islast,type);
        }

        public void WriteCreditCQCDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.FUND_CREDIT)
        {
            depositeCache.WriteCreditCQCDeposite(data,islast,type);
        }

        public void AddCtpBankInfo(string bnkId, string bnkAcct, string currencyId, bool islast)
        {
            depositeCache.AddCtpBankInfo(bnkId, bnkAcct, currencyId, islast);
        }

        public void UpdateCtpBankBalance(string bankAccountId, double balance, bool islast)
        {
            depositeCache.UpdateCtpBankBalance(bankAccountId,balance,islast);
        }

        /// <summary>
        /// isTora defaults to true when omitted; option fund balances go through
        /// UpdateOptionJZFundBalance, which takes no flag.
        /// </summary>
        public void UpdateJZFundBalance(AppZJDepositeData appZJDepositeData, bool isTora = true)
        {
            depositeCache.UpdateJZFundBalance(appZJDepositeData,isTora);
        }

        public void UpdateCreditBankBalance(AppDepositeData data, bool islast)
        {
            depositeCache.UpdateCreditBankBalance(data, islast);
        }

        public void UpdateToraBankBalance(AppDepositeData data, bool islast)
        {
            depositeCache.UpdateToraBankBalance(data, islast);
        }

        public void WriteOptionDeposite(AppOptionDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.FUND_OPTION)
        {
            depositeCache.WriteOptionDeposite(data, islast, type);
        }

        /// <summary>
        /// Takes no flow type, unlike WriteOptionDeposite, so only the data and islast reach the
        /// cache.
        /// </summary>
        public void WriteOptionCQCDeposite(AppOptionDepositeData data, bool islast)
        {
            depositeCache.WriteOptionCQCDeposite(data,islast);
        }

        public void UpdateOptionBankBalance(AppOptionDepositeData data, bool islast)
        {
            depositeCache.UpdateOptionBankBalance(data, islast);
        }

        public void UpdateOptionJZFundBalance(AppZJDepositeData data)
        {
            depositeCache.UpdateOptionJZFundBalance(data);
        }
    }
}
