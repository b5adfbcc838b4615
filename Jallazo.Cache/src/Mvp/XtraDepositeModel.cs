/*
 * Exposes deposit, fund and asset data to presenters. Reads are forwarded to two cache objects
 * obtained from AppCacheFactory. The deposit cache's change notifications are re-raised as this
 * model's own events. The constructor looks up both caches and subscribes one private handler per
 * deposit-cache event, and each handler raises the matching public event, so presenters subscribe
 * to this model rather than to the cache. The getters keep no state of their own, and Dispose
 * removes every subscription the constructor added.
 */
using Jallazo.Common;
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// 资金管理数据获取模型
    /// </summary>
    public class XtraDepositeModel : IDisposable, IMvpDepositeModel
    {
        /// <summary>
        /// Resolved by string key in the constructor. If the factory returns another type, the `as`
        /// cast yields null and the first event subscription throws NullReferenceException, so
        /// construction fails instead of leaving a half-built model.
        /// </summary>
        MvpDepositeCache depositeCache;
        /// <summary>
        /// Used only by the two asset getters. No events are subscribed on it, so Dispose has
        /// nothing to detach here.
        /// </summary>
        MvpAssetCache assetCache;

        public XtraDepositeModel()
        {
            depositeCache = AppCacheFactory.GetCacheInstance("MvpDepositeCache") as MvpDepositeCache;
            assetCache = AppCacheFactory.GetCacheInstance("MvpAssetCache") as MvpAssetCache;
            // Eighteen subscriptions follow, and each needs a matching removal in Dispose.
            // Otherwise the cache keeps a delegate to this model and keeps invoking it after
            // disposal.
            depositeCache.OnMvpCtpDepositeUpdated += Cache_OnMvpCtpDepositeUpdated;
            depositeCache.OnMvpToraDepositeUpdated += Cache_OnMvpToraDepositeUpdated;
            depositeCache.OnMvpToraCQCDepositeUpdated += Cache_OnMvpToraCQCDepositeUpdated;
            depositeCache.OnOptionDepositeUpdated += DepositeCache_OnOptionDepositeUpdated;
            depositeCache.OnOptionCQCDepositeUpdated += DepositeCache_OnOptionCQCDepositeUpdated;
            depositeCache.OnLastOptionDepositeUpdated += DepositeCache_OnLastOptionDepositeUpdated;
            depositeCache.OnMvpCtpBankInfoUpdated += Cache_OnMvpCtpBankInfoUpdated;
            depositeCache.OnMvpCtpBankBalanceUpdated += Cache_OnMvpCtpBankBalanceUpdated;
            depositeCache.OnMvpToraBankBalanceUpdated += Cache_OnMvpToraBankBalanceUpdated;
            depositeCache.OnJZFundBalanceUpdated += DepositeCache_OnJZFundBalanceUpdated;
            depositeCache.OnMvpCreditBankBalanceUpdated += DepositeCache_OnMvpCreditBankBalanceUpdated;
            depositeCache.OnMvpCreditDepositeUpdated += DepositeCache_OnMvpCreditDepositeUpdated;
            depositeCache.OnMvpCreditCQCDepositeUpdated += DepositeCache_OnMvpCreditCQCDepositeUpdated;
            depositeCache.OnMvpToraDepositeSingleUpdated += Cache_OnMvpToraSingleDepositeUpdated;
            depositeCache.OnMvpCreditDepositeSingleUpdated += Cache_OnMvpCreditSingleDepositeUpdated;
            depositeCache.OnMvpCtpDepositeSingleUpdated += Cache_OnMvpCtpSingleDepositeUpdated;
            depositeCache.OnMvpOptionBankBalanceUpdated += DepositeCache_OnMvpOptionBankBalanceUpdated;
            depositeCache.OnOptionJZFundBalanceUpdated += DepositeCache_OnOptionJZFundBalanceUpdated;
        }

        private void DepositeCache_OnLastOptionDepositeUpdated(object sender, DepositeUpdateEvtArgs e)
        {
            // Unlike the other relays, this one passes the cache's args on but makes this model
            // the sender, so handlers see the model rather than the cache as the source.
            OnLastOptionDepositeUpdated?.Invoke(this, e);
        }

        private void DepositeCache_OnOptionJZFundBalanceUpdated()
        {
            OnOptionJZFundBalanceUpdated?.Invoke();
        }

        private void DepositeCache_OnMvpOptionBankBalanceUpdated()
        {
            OnMvpOptionBankBalanceUpdated?.Invoke();
        }

        /// <summary>
        /// Parameterless relays like this carry no data. Subscribers learn only that something
        /// changed and must call a getter to read the new values. When nobody is subscribed, the ?.
        /// call does nothing.
        /// </summary>
        private void DepositeCache_OnOptionDepositeUpdated()
        {
            OnOptionDepositeUpdated?.Invoke();
        }

        private void DepositeCache_OnOptionCQCDepositeUpdated()
        {
            OnOptionCQCDepositeUpdated?.Invoke();
        }

        private void DepositeCache_OnMvpCreditDepositeUpdated()
        {
            OnMvpCreditDepositeUpdated?.Invoke();
        }

        private void DepositeCache_OnMvpCreditCQCDepositeUpdated()
        {
            OnMvpCreditCQCDepositeUpdated?.Invoke();
        }

        private void DepositeCache_OnMvpCreditBankBalanceUpdated(AppDepositeData data)
        {
            // Relays that take an AppDepositeData pass the record supplied by the cache straight
            // through to subscribers, with no lookup or conversion here.
            OnMvpCreditBankBalanceUpdated?.Invoke(data);
        }

        private void DepositeCache_OnJZFundBalanceUpdated()
        {
            OnJZFundBalanceUpdated?.Invoke();
        }
        private void Cache_OnMvpToraDepositeUpdated()
        {
            OnMvpToraDepositeUpdated?.Invoke();
        }

        private void Cache_OnMvpToraCQCDepositeUpdated()
        {
            OnMvpToraCQCDepositeUpdated?.Invoke();
        }

        private void Cache_OnMvpCtpDepositeUpdated()
        {
            OnMvpCtpDepositeUpdated?.Invoke();
        }

        private void Cache_OnMvpCtpBankInfoUpdated()
        {
            OnMvpCtpBankInfoUpdated?.Invoke();
        }

        private void Cache_OnMvpCtpBankBalanceUpdated()
        {
            OnMvpCtpBankBalanceUpdated?.Invoke();
        }

        private void Cache_OnMvpToraBankBalanceUpdated(AppDepositeData data)
        {
            OnMvpToraBankBalanceUpdated?.Invoke(data);
        }

        private void Cache_OnMvpToraSingleDepositeUpdated(AppDepositeData data)
        {
            OnMvpToraSingleDepositeUpdated?.Invoke(data);
        }

        private void Cache_OnMvpCreditSingleDepositeUpdated(AppDepositeData data)
        {
            OnMvpCreditSingleDepositeUpdated?.Invoke(data);
        }

        private void Cache_OnMvpCtpSingleDepositeUpdated(AppDepositeData data)
        {
            OnMvpCtpSingleDepositeUpdated?.Invoke(data);
        }

        /// <summary>
        /// Public events use DlgMvpDepositeUpdated for notifications without data and
        /// DlgMvpDepositeUpdatedSingle for those carrying one AppDepositeData. Only
        /// OnLastOptionDepositeUpdated uses the EventHandler pattern with sender and args.
        /// </summary>
        public event DlgMvpDepositeUpdated OnMvpCtpDepositeUpdated;

        public event DlgMvpDepositeUpdated OnMvpToraDepositeUpdated;

        public event DlgMvpDepositeUpdated OnMvpToraCQCDepositeUpdated;

        public event DlgMvpDepositeUpdated OnMvpCreditDepositeUpdated;

        public event DlgMvpDepositeUpdated OnMvpCreditCQCDepositeUpdated;

        public event DlgMvpDepositeUpdated OnOptionDepositeUpdated;

        public event DlgMvpDepositeUpdated OnOptionCQCDepositeUpdated;

        public event EventHandler<DepositeUpdateEvtArgs> OnLastOptionDepositeUpdated;

        public event DlgMvpDepositeUpdated OnJZFundBalanceUpdated;

        public event DlgMvpDepositeUpdatedSingle OnMvpToraSingleDepositeUpdated;

        public event DlgMvpDepositeUpdatedSingle OnMvpCreditSingleDepositeUpdated;

        public event DlgMvpDepositeUpdatedSingle OnMvpCtpSingleDepositeUpdated;

        public event DlgMvpDepositeUpdated OnMvpCtpBankInfoUpdated;

        public event DlgMvpDepositeUpdated OnMvpCtpBankBalanceUpdated;

        public event DlgMvpDepositeUpdatedSingle OnMvpToraBankBalanceUpdated;

        public event DlgMvpDepositeUpdatedSingle OnMvpCreditBankBalanceUpdated;

        public event DlgMvpDepositeUpdated OnMvpOptionBankBalanceUpdated;

        public event DlgMvpDepositeUpdated OnOptionJZFundBalanceUpdated;

        /// <summary>
        /// The read methods below are pure delegation. Results, including null or empty lists, come
        /// back exactly as the cache produces them, with no locking or copying at this layer.
        /// </summary>
        public List<AppDepositeData> GetCtpDeposite()
        {
            return depositeCache.GetCtpDeposite();
        }

        public List<AppDepositeData> GetToraDeposite()
        {
            return depositeCache.GetToraDeposite();
        }

        public List<AppDepositeData> GetToraCQCDeposite()
        {
            return depositeCache.GetToraCQCDeposite();
        }

        public List<AppOptionDepositeData> GetOptionDeposite()
        {
            return depositeCache.GetOptionDeposite();
        }

        public List<AppOptionDepositeData> GetOptionCQCDeposite()
        {
            return depositeCache.GetOptionCQCDeposite();
        }

        /// <summary>
        /// The two asset reads go to the asset cache, not the deposit cache. GetToraAssetByServerID
        /// passes serverId through without checking it.
        /// </summary>
        public AppAssetData GetCtpAsset()
        {
            return assetCache.GetCtpAsset();
        }

        public AppAssetData GetToraAssetByServerID(string serverId)
        {
            return assetCache.GetToraAssetByServerID(serverId);
        }

        /// <summary>
        /// isAll is forwarded unchanged, and any filtering it controls happens inside the cache.
        /// </summary>
        public List<AppZJDepositeData> GetAppZJDepositeData(bool isAll)
        {
            return depositeCache.GetAppZJDepositeData(isAll);
        }

        public List<AppZJDepositeData> GetAppCreditZJDepositeData(bool isAll)
        {
            return depositeCache.GetAppCreditZJDepositeData(isAll);
        }

        public AppZJDepositeData GetOptionJZDeposite()
        {
            return depositeCache.GetOptionJZDeposite();
        }

        public List<AppDepositeData> GetCreditDeposite()
        {
            return depositeCache.GetCreditDeposite();
        }

        public List<AppDepositeData> GetCreditCQCDeposite()
        {
            return depositeCache.GetCreditCQCDeposite();
        }

        /// <summary>
        /// Delegates to ClearToraDeposite. No event is raised here, so any notification after
        /// clearing depends on the cache.
        /// </summary>
        public void ClearToraDepsoiteData()
        {
            depositeCache.ClearToraDeposite();
        }

        /// <summary>
        /// Removes the eighteen handlers added in the constructor, one line per subscription; event
        /// removal does not depend on order. The model's own public events are not cleared. Their
        /// subscribers stay attached but receive nothing further, because the relays are reached
        /// only through cache events.
        /// </summary>
        public void Dispose()
        {
            depositeCache.OnMvpCtpDepositeUpdated -= Cache_OnMvpCtpDepositeUpdated;
            depositeCache.OnMvpToraDepositeUpdated -= Cache_OnMvpToraDepositeUpdated;
            depositeCache.OnMvpToraCQCDepositeUpdated -= Cache_OnMvpToraCQCDepositeUpdated;
            depositeCache.OnOptionDepositeUpdated -= DepositeCache_OnOptionDepositeUpdated;
            depositeCache.OnOptionCQCDepositeUpdated -= DepositeCache_OnOptionCQCDepositeUpdated;
            depositeCache.OnLastOptionDepositeUpdated -= DepositeCache_OnLastOptionDepositeUpdated;
            depositeCache.OnMvpCtpBankInfoUpdated -= Cache_OnMvpCtpBankInfoUpdated;
            depositeCache.OnMvpCtpBankBalanceUpdated -= Cache_OnMvpCtpBankBalanceUpdated;
            depositeCache.OnMvpToraBankBalanceUpdated -= Cache_OnMvpToraBankBalanceUpdated;
            depositeCache.OnJZFundBalanceUpdated -= DepositeCache_OnJZFundBalanceUpdated;
            depositeCache.OnMvpCreditBankBalanceUpdated -= DepositeCache_OnMvpCreditBankBalanceUpdated;
            depositeCache.OnMvpCreditDepositeUpdated -= DepositeCache_OnMvpCreditDepositeUpdated;
            depositeCache.OnMvpCreditCQCDepositeUpdated -= DepositeCache_OnMvpCreditCQCDepositeUpdated;
            depositeCache.OnMvpToraDepositeSingleUpdated -= Cache_OnMvpToraSingleDepositeUpdated;
            depositeCache.OnMvpCreditDepositeSingleUpdated -= Cache_OnMvpCreditSingleDepositeUpdated;
            depositeCache.OnMvpCtpDepositeSingleUpdated -= Cache_OnMvpCtpSingleDepositeUpdated;
            depositeCache.OnMvpOptionBankBalanceUpdated -= DepositeCache_OnMvpOptionBankBalanceUpdated;
            depositeCache.OnOptionJZFundBalanceUpdated -= DepositeCache_OnOptionJZFundBalanceUpdated;
        }
    }
}
