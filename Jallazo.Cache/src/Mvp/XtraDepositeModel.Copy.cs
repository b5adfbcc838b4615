/*
 * Exposes the shared deposit and asset caches, both fetched from AppCacheFactory, as one model
 * that views can listen to and read from. The constructor hooks a private forwarding handler onto
 * eighteen events of the deposit cache. Each handler re-raises the public event of the same
 * meaning on this model, so listeners attach here and never touch the cache. The getters call
 * straight through to one of the two caches and keep nothing of their own. Dispose detaches the
 * same eighteen handlers; the asset cache is only read from, so there is nothing to undo there.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// Xtra资金数据缓存
    /// </summary>
    public class XtraDepositeModel : IDisposable, IMvpDepositeModel
    {
        /// <summary>
        /// Source of every event and of most getters. It is looked up from the factory rather than
        /// created here, so this model only subscribes to it and unsubscribes from it, and never
        /// disposes it.
        /// </summary>
        private MvpDepositeCache depositeCache;
        /// <summary>
        /// Used only by GetCtpAsset and GetToraAsset. No events are taken from it, which is why
        /// Dispose never touches it.
        /// </summary>
        private MvpAssetCache assetCache;

        /// <summary>
        /// CTP期货资金变更事件
        /// </summary>
        public event DlgMvpDepositeUpdated OnMvpCtpDepositeUpdated;
        /// <summary>
        /// 飞创期货极速资金变更事件
        /// </summary>       
        public event DlgMvpDepositeUpdated OnMvpToraDepositeUpdated;
        /// <summary>
        /// 飞创期货高速资金变更事件
        /// </summary>
        public event DlgMvpDepositeUpdated OnMvpToraCQCDepositeUpdated;
        /// <summary>
        /// 飞创期货极速信用资金变更事件
        /// </summary>
        public event DlgMvpDepositeUpdated OnMvpCreditDepositeUpdated;
        /// <summary>
        /// 飞创期货高速信用资金变更事件
        /// </summary>
        public event DlgMvpDepositeUpdated OnMvpCreditCQCDepositeUpdated;
        /// <summary>
        /// 期权资金变更时触发
        /// </summary>
        public event DlgMvpDepositeUpdated OnOptionDepositeUpdated;
        /// <summary>
        /// 高级期权资金变更时触发
        /// </summary>
        public event DlgMvpDepositeUpdated OnOptionCQCDepositeUpdated;
        /// <summary>
        /// 期权最后资金变更触发
        /// </summary>
        public event EventHandler<DepositeUpdateEvtArgs> OnLastOptionDepositeUpdated;
        /// <summary>
        ///  静之交易接口的备付金
        /// </summary>
        public event DlgMvpDepositeUpdated OnJZFundBalanceUpdated;
        /// <summary>
        /// 飞创期货单个资金数据变更事件
        /// </summary>
        public event DlgMvpDepositeUpdatedSingle OnMvpToraSingleDepositeUpdated;            
        /// <summary>
        /// 飞创期货信用单个资金数据变更事件
        /// </summary>
        public event DlgMvpDepositeUpdatedSingle OnMvpCreditSingleDepositeUpdated;
        /// <summary>
        /// CTP期货单个资金数据变更事件
        /// </summary>
        public event DlgMvpDepositeUpdatedSingle OnMvpCtpSingleDepositeUpdated;
        /// <summary>
        /// ctp银行信息发生变化
        /// </summary>
        public event DlgMvpDepositeUpdated OnMvpCtpBankInfoUpdated;
        /// <summary>
        /// ctp银行余额发生变化
        /// </summary>
        public event DlgMvpDepositeUpdated OnMvpCtpBankBalanceUpdated;
        /// <summary>
        /// tora银行余额发生变化
        /// </summary>
        public event DlgMvpDepositeUpdated OnMvpToraBankBalanceUpdated;
        /// <summary>
        /// credit银行余额发生变化
        /// </summary>
        public event DlgMvpDepositeUpdated OnMvpCreditBankBalanceUpdated;
        /// <summary>
        /// 期权银行余额变化
        /// </summary>
        public event DlgMvpDepositeUpdated OnMvpOptionBankBalanceUpdated;
        /// <summary>
        /// 期权静之备付金变化
        /// </summary>
        public event DlgMvpDepositeUpdated OnOptionJZFundBalanceUpdated;

        /// <summary>
        /// Both caches must be resolvable when the model is built, because all subscriptions are
        /// made at once in the constructor and none later.
        /// </summary>
        public XtraDepositeModel()
        {
            // The as cast yields null if the key resolves to nothing or to another type; the first
            // += below would then throw NullReferenceException, so "MvpDepositeCache" must resolve
            // to an MvpDepositeCache.
            this.depositeCache = AppCacheFactory.GetCacheInstance("MvpDepositeCache") as MvpDepositeCache;
            this.assetCache = AppCacheFactory.GetCacheInstance("MvpAssetCache") as MvpAssetCache;

            // The cache's event keeps a reference to this model for as long as a handler is
            // attached. Every line here needs a matching removal in Dispose, or a disposed model
            // stays reachable and keeps forwarding.
            this.depositeCache.OnMvpCtpDepositeUpdated += new DlgMvpDepositeUpdated(Cache_OnMvpCtpDepositeUpdated);
            this.depositeCache.OnMvpToraDepositeUpdated += new DlgMvpDepositeUpdated(Cache_OnMvpToraDepositeUpdated);
            this.depositeCache.OnMvpToraCQCDepositeUpdated += Cache_OnMvpToraCQCDepositeUpdated;
            this.depositeCache.OnOptionDepositeUpdated += DepositeCache_OnOptionDepositeUpdated;
            this.depositeCache.OnOptionCQCDepositeUpdated += DepositeCache_OnOptionCQCDepositeUpdated;
            this.depositeCache.OnLastOptionDepositeUpdated += DepositeCache_OnLastOptionDepositeUpdated;
            this.depositeCache.OnMvpCtpBankInfoUpdated += new DlgMvpDepositeUpdated(Cache_OnMvpCtpBankInfoUpdated);
            this.depositeCache.OnMvpCtpBankBalanceUpdated += new DlgMvpDepositeUpdated(Cache_OnMvpCtpBankBalanceUpdated);
            this.depositeCache.OnMvpToraBankBalanceUpdated += new DlgMvpDepositeUpdated(Cache_OnMvpToraBankBalanceUpdated);
            this.depositeCache.OnJZFundBalanceUpdated += DepositeCache_OnJZFundBalanceUpdated;
            this.depositeCache.OnMvpCreditBankBalanceUpdated += DepositeCache_OnMvpCreditBankBalanceUpdated;
            this.depositeCache.OnMvpCreditDepositeUpdated += DepositeCache_OnMvpCreditDepositeUpdated;
            this.depositeCache.OnMvpCreditCQCDepositeUpdated += DepositeCache_OnMvpCreditCQCDepositeUpdated;
            // The cache names these DepositeSingleUpdated, while this model exposes them as
            // SingleDepositeUpdated. The three single-record events carry one AppDepositeData
            // instead of being parameterless.
            this.depositeCache.OnMvpToraDepositeSingleUpdated += new DlgMvpDepositeUpdatedSingle(Cache_OnMvpToraSingleDepositeUpdated);
            this.depositeCache.OnMvpCreditDepositeSingleUpdated += new DlgMvpDepositeUpdatedSingle(Cache_OnMvpCreditSingleDepositeUpdated);
            this.depositeCache.OnMvpCtpDepositeSingleUpdated += new DlgMvpDepositeUpdatedSingle(Cache_OnMvpCtpSingleDepositeUpdated);
            this.depositeCache.OnMvpOptionBankBalanceUpdated += DepositeCache_OnMvpOptionBankBalanceUpdated;
            this.depositeCache.OnOptionJZFundBalanceUpdated += DepositeCache_OnOptionJZFundBalanceUpdated;
        }

        /// <summary>
        /// This is the only EventHandler-style forwarder here. It passes this model as sender
        /// instead of the cache's sender, but keeps the cache's DepositeUpdateEvtArgs, so listeners
        /// see the model as the source.
        /// </summary>
        void DepositeCache_OnLastOptionDepositeUpdated(object sender, DepositeUpdateEvtArgs e)
        {
            OnLastOptionDepositeUpdated?.Invoke(this, e);
        }

        /// <summary>
        /// ?.Invoke reads the event field once, so a listener that unsubscribes on another thread
        /// between the null check and the call cannot cause a null invocation. When nobody is
        /// subscribed the notification is simply dropped, and the same holds for every forwarder
        /// below.
        /// </summary>
        void DepositeCache_OnOptionJZFundBalanceUpdated()
        {
            OnOptionJZFundBalanceUpdated?.Invoke();
        }

        void DepositeCache_OnMvpOptionBankBalanceUpdated()
        {
            OnMvpOptionBankBalanceUpdated?.Invoke();
        }

        void DepositeCache_OnOptionDepositeUpdated()
        {
            OnOptionDepositeUpdated?.Invoke();
        }

        void DepositeCache_OnOptionCQCDepositeUpdated()
        {
            OnOptionCQCDepositeUpdated?.Invoke();
        }

        void DepositeCache_OnMvpCreditDepositeUpdated()
        {
            OnMvpCreditDepositeUpdated?.Invoke();
        }

        void DepositeCache_OnMvpCreditCQCDepositeUpdated()
        {
            OnMvpCreditCQCDepositeUpdated?.Invoke();
        }

        void DepositeCache_OnMvpCreditBankBalanceUpdated()
        {
            OnMvpCreditBankBalanceUpdated?.Invoke();
        }

        void DepositeCache_OnJZFundBalanceUpdated()
        {
            OnJZFundBalanceUpdated?.Invoke();
        }

        void Cache_OnMvpToraDepositeUpdated()
        {
            OnMvpToraDepositeUpdated?.Invoke();
        }

        void Cache_OnMvpToraCQCDepositeUpdated()
        {
            OnMvpToraCQCDepositeUpdated?.Invoke();
        }

        void Cache_OnMvpCtpDepositeUpdated()
        {
            OnMvpCtpDepositeUpdated?.Invoke();
        }

        void Cache_OnMvpCtpBankInfoUpdated()
        {
            OnMvpCtpBankInfoUpdated?.Invoke();
        }

        void Cache_OnMvpCtpBankBalanceUpdated()
        {
            OnMvpCtpBankBalanceUpdated?.Invoke();
        }

        void Cache_OnMvpToraBankBalanceUpdated()
        {
            OnMvpToraBankBalanceUpdated?.Invoke();
        }

        /// <summary>
        /// The changed record is handed on as the same object reference the cache passed in, with
        /// no filtering. A listener sees exactly the AppDepositeData the cache raised.
        /// </summary>
        void Cache_OnMvpToraSingleDepositeUpdated(AppDepositeData data)
        {
            OnMvpToraSingleDepositeUpdated?.Invoke(data);
        }

        void Cache_OnMvpCreditSingleDepositeUpdated(AppDepositeData data)
        {
            OnMvpCreditSingleDepositeUpdated?.Invoke(data);
        }

        void Cache_OnMvpCtpSingleDepositeUpdated(AppDepositeData data)
        {
            OnMvpCtpSingleDepositeUpdated?.Invoke(data);
        }

        /// <summary>
        /// 提供CTP期货资金数据
        /// </summary>
        /// <returns>CTP期货资金数据</returns>
        public List<AppDepositeData> GetCtpDeposite()
        {
            // Nothing is stored in this model, so each call asks the cache again and reflects the
            // cache's state at that moment. The list is whatever object the cache returns.
            return this.depositeCache.GetCtpDeposite();
        }

        /// <summary>
        /// 提供飞创极速期货资金数据
        /// </summary>
        /// <returns>飞创期货资金数据</returns>
        public List<AppDepositeData> GetToraDeposite()
        {
            return this.depositeCache.GetToraDeposite();
        }
        /// <summary>
        /// 提供飞创高速期货资金数据
        /// </summary>
        /// <returns>飞创高速期货资金数据</returns>
        public List<AppDepositeData> GetToraCQCDeposite()
        {
            return this.depositeCache.GetToraCQCDeposite();
        }
        /// <summary>
        /// 提供飞创期权资金数据
        /// </summary>
        /// <returns>飞创期权资金数据</returns>
        public List<AppOptionDepositeData> GetOptionDeposite()
        {
            return this.depositeCache.GetOptionDeposite();
        }

        /// <summary>
        /// Counterpart of GetOptionDeposite for the CQC option data. It reads the same deposit
        /// cache and returns its option list type.
        /// </summary>
        public List<AppOptionDepositeData> GetOptionCQCDeposite()
        {
            return this.depositeCache.GetOptionCQCDeposite();
        }

        /// <summary>
        /// 提供CTP期货资产数据
        /// </summary>
        /// <returns>CTP期货资产数据</returns>
        public AppAssetData GetCtpAsset()
        {
            // Asset data comes from the asset cache, not the deposit cache. It is a single
            // AppAssetData rather than a list.
            return this.assetCache.GetCtpAsset();
        }
        /// <summary>
        /// 提供飞创期货资产数据
        /// </summary>
        /// <returns>飞创期货资产数据</returns>
        public AppAssetData GetToraAsset()
        {
            return this.assetCache.GetToraAsset();
        }

        public AppZJDepositeData GetAppZJDepositeData()
        {
            return this.depositeCache.GetAppZJDepositeData();
        }

        public AppZJDepositeData GetAppCreditZJDepositeData()
        {
            return this.depositeCache.GetAppCreditZJDepositeData();
        }

        /// <summary>
        /// 期权静之资金
        /// </summary>
        public AppZJDepositeData GetOptionJZDeposite()
        {
            return this.depositeCache.GetOptionJZDeposite();
        }

        public List<AppDepositeData> GetCreditDeposite()
        {
            return this.depositeCache.GetCreditDeposite();
        }

        public List<AppDepositeData> GetCreditCQCDeposite()
        {
            return this.depositeCache.GetCreditCQCDeposite();
        }

        /// <summary>
        /// Delegates to the cache's ClearToraDeposite; the method name here spells Deposite
        /// differently. Whether clearing raises any of the forwarded events depends on the cache.
        /// </summary>
        public void ClearToraDepsoiteData()
        {
            this.depositeCache.ClearToraDeposite();
        }

        public void Dispose()
        {
            // -= with a new delegate still removes the handler added in the constructor, because
            // delegates compare equal by target and method. The explicit new form and the bare
            // method group form therefore match each other. After this, this model's own events
            // stay subscribed but nothing raises them any more.
            this.depositeCache.OnMvpCtpDepositeUpdated -= new DlgMvpDepositeUpdated(Cache_OnMvpCtpDepositeUpdated);
            this.depositeCache.OnMvpToraDepositeUpdated -= new DlgMvpDepositeUpdated(Cache_OnMvpToraDepositeUpdated);
            this.depositeCache.OnMvpToraCQCDepositeUpdated -= Cache_OnMvpToraCQCDepositeUpdated;
            this.depositeCache.OnOptionDepositeUpdated -= DepositeCache_OnOptionDepositeUpdated;
            this.depositeCache.OnOptionCQCDepositeUpdated -= DepositeCache_OnOptionCQCDepositeUpdated;
            this.depositeCache.OnLastOptionDepositeUpdated -= DepositeCache_OnLastOptionDepositeUpdated;
            this.depositeCache.OnMvpCtpBankInfoUpdated -= new DlgMvpDepositeUpdated(Cache_OnMvpCtpBankInfoUpdated);
            this.depositeCache.OnMvpCtpBankBalanceUpdated -= new DlgMvpDepositeUpdated(Cache_OnMvpCtpBankBalanceUpdated);
            this.depositeCache.OnMvpToraBankBalanceUpdated -= new DlgMvpDepositeUpdated(Cache_OnMvpToraBankBalanceUpdated);
            this.depositeCache.OnJZFundBalanceUpdated -= DepositeCache_OnJZFundBalanceUpdated;
            this.depositeCache.OnMvpCreditBankBalanceUpdated -= DepositeCache_OnMvpCreditBankBalanceUpdated;
            this.depositeCache.OnMvpCreditDepositeUpdated -= DepositeCache_OnMvpCreditDepositeUpdated;
            this.depositeCache.OnMvpCreditCQCDepositeUpdated -= DepositeCache_OnMvpCreditCQCDepositeUpdated;
            this.depositeCache.OnMvpToraDepositeSingleUpdated -= new DlgMvpDepositeUpdatedSingle(Cache_OnMvpToraSingleDepositeUpdated);
            this.depositeCache.OnMvpCreditDepositeSingleUpdated -= new DlgMvpDepositeUpdatedSingle(Cache_OnMvpCreditSingleDepositeUpdated);
            this.depositeCache.OnMvpCtpDepositeSingleUpdated -= new DlgMvpDepositeUpdatedSingle(Cache_OnMvpCtpSingleDepositeUpdated);
            this.depositeCache.OnMvpOptionBankBalanceUpdated -= DepositeCache_OnMvpOptionBankBalanceUpdated;
            this.depositeCache.OnOptionJZFundBalanceUpdated -= DepositeCache_OnOptionJZFundBalanceUpdated;
        }
    }
}
