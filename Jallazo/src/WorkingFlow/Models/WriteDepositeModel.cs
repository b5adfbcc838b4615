/*
 * Routes deposit, bank-account and fund-balance updates from working-flow code into one shared
 * deposit cache object. The constructor fetches that cache once by key from AppCacheFactory. Every
 * method that has a body passes its arguments straight through, so any ordering, batching by the
 * islast flag or storage rules belong to the cache.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.WorkingFlow.Models
{
    internal class WriteDepositeModel : IWriteDepositeModel
    {
        /// <summary>
        /// Set through an `as` cast, so if the factory returns null or an object of another type
        /// this field is null and every forwarding call throws NullReferenceException.
        /// </summary>
        private MvpDepositeCache depositeCache;
        public WriteDepositeModel()
        {
            this.depositeCache = AppCacheFactory.GetCacheInstance("MvpDepositeCache") as MvpDepositeCache;            
        }

        public void WriteCtpDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type)
        {
            this.depositeCache.WriteCtpDeposite(data, islast, type);
        }

        /// <summary>
        /// The default flow type here applies only when the call is bound against this class; a
        /// call made through IWriteDepositeModel uses whatever default the interface declares,
        /// because C# takes optional values from the static type.
        /// </summary>
        public void WriteToraDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.ToraRspTransferFund)
        {
            this.depositeCache.WriteToraDeposite(data, islast, type);
        }

        public void WriteCreditDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.CreditRspTransferFund)
        {
            this.depositeCache.WriteCreditDeposite(data, islast, type);
        }

        public void AddCtpBankInfo(string bnkId, string bnkAcct, string currencyId, bool islast)
        {
            this.depositeCache.AddCtpBankInfo(bnkId, bnkAcct, currencyId, islast);
        }

        public void UpdateCtpBankBalance(string bankAccountId, double balance, bool islast)
        {
            this.depositeCache.UpdateCtpBankBalance(bankAccountId, balance, islast);
        }

        public void UpdateToraBankBalance(AppDepositeData data, bool islast)
        {
            this.depositeCache.UpdateToraBankBalance(data, islast);
        }

        /// <summary>
        /// Both branches pass isTora on to the same cache call, so what the flag changes is decided
        /// inside the cache.
        /// </summary>
        public void UpdateJZFundBalance(AppZJDepositeData appZJDepositeData,bool isTora=true)
        {
            if (isTora)
            {
                this.depositeCache.UpdateJZFundBalance(appZJDepositeData, isTora);
            }
            else
            {
                this.depositeCache.UpdateJZFundBalance(appZJDepositeData, isTora);
            }
        }

        public void UpdateCreditBankBalance(AppDepositeData data, bool islast)
        {
        }
    
        public void WriteOptionDeposite(AppOptionDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.RtnOptionFundTransfer)
        {
            this.depositeCache.WriteOptionDeposite(data, islast, type);
        }

        public void UpdateOptionBankBalance(AppOptionDepositeData data, bool islast)
        {
            this.depositeCache.UpdateOptionBankBalance(data, islast);
        }

        public void UpdateOptionJZFundBalance(AppZJDepositeData appZJDepositeData)
        {
            this.depositeCache.UpdateOptionJZFundBalance(appZJDepositeData);
        }
}
}
