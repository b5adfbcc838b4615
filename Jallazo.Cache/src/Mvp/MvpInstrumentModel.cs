/*
 * Exposes the instrument cache, fetched by name from AppCacheFactory, to callers that hold only
 * the IMvpInstrumentModel interface. Every query method forwards directly to the cache. Four of
 * the cache's update events are re-raised as this model's own events. The constructor attaches the
 * four relay handlers and Dispose detaches the same four. Until Dispose runs, the cache's event
 * lists keep this model reachable. The only state held here is the cache reference, and
 * RepurchaseBonds reads and writes the cache's property directly.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    public class MvpInstrumentModel : IMvpInstrumentModel, IDisposable
    {
        /// <summary>
        /// Set once in the constructor through an `as` cast. It is null when the factory returns
        /// null or an object of another type, and the constructor's first subscription then throws
        /// NullReferenceException.
        /// </summary>
        private MvpInstrumentCache cache;

        /// <summary>
        /// Reads and writes go straight to the cache object's own property. A list assigned here
        /// replaces the one that object holds, and any code reading that property from the same
        /// object sees it.
        /// </summary>
        public List<AppRepurchaseBondData> RepurchaseBonds
        {
            get { return cache.RepurchaseBonds; }
            set { cache.RepurchaseBonds = value; }
        }

        /// <summary>
        /// Re-raised by Cache_OnSecurityListUpdated from the cache's event of the same name. The
        /// three events below are relayed the same way from the cache's lower-case on… events.
        /// </summary>
        public event EventHandler<SecurityUpdateEventArgs> OnSecurityListUpdated;

        public event EventHandler OnStockETFBasketsUpdated;

        public event EventHandler OnStockETFInstrumentsUpdated;

        public event EventHandler OnToraRationalInfoDataUpdated;

        public MvpInstrumentModel()
        {
            // The cache is looked up by its name string. Dispose must undo all four subscriptions
            // below, because each handler keeps this model reachable from the cache.
            cache = AppCacheFactory.GetCacheInstance("MvpInstrumentCache") as MvpInstrumentCache;
            cache.OnSecurityListUpdated += Cache_OnSecurityListUpdated;
            cache.onStockETFBasketsUpdated += Cache_onStockETFBasketsUpdated;
            cache.onStockETFInstrumentsUpdated += Cache_onStockETFInstrumentsUpdated;
            cache.onToraRationalInfoDataUpdated += Cache_OnToraRationalInfoDataUpdated;
        }

        /// <summary>
        /// Each relay handler checks for subscribers and passes the cache's sender and args through
        /// unchanged. Listeners therefore receive the cache object as sender, not this model.
        /// </summary>
        private void Cache_onStockETFInstrumentsUpdated(object sender, EventArgs e)
        {
            if (OnStockETFInstrumentsUpdated != null)
            {
                OnStockETFInstrumentsUpdated(sender, e);
            }
        }

        private void Cache_onStockETFBasketsUpdated(object sender, EventArgs e)
        {
            if (OnStockETFBasketsUpdated != null)
            {
                OnStockETFBasketsUpdated(sender, e);
            }
        }

        private void Cache_OnSecurityListUpdated(object sender, SecurityUpdateEventArgs e)
        {
            if (OnSecurityListUpdated != null)
            {
                OnSecurityListUpdated(sender, e);
            }
        }

        private void Cache_OnToraRationalInfoDataUpdated(object sender, EventArgs e)
        {
            if (OnToraRationalInfoDataUpdated != null)
            {
                OnToraRationalInfoDataUpdated(sender, e);
            }
        }

        /// <summary>
        /// The query methods from here on hold no logic of their own. Each returns exactly what the
        /// matching cache method returns, including a null result.
        /// </summary>
        public List<AppInstrumentData> GetCtpInstruments()
        {
            return cache.GetCtpInstruments();
        }

        public List<AppInstrumentData> GetCtpInstrumentsDone()
        {
            return cache.GetCtpInstrumentsDone();
        }

        public List<AppInstrumentData> GetToraInstruments()
        {
            return cache.GetToraInstruments();
        }

        public double GetHKPriceTick(double price, char exchangeId)
        {
            return cache.GetHKPriceTick(price, exchangeId);
        }

        public List<AppInstrumentData> GetToraInstrumentsDone()
        {
            return cache.GetToraInstrumentsDone();
        }

        public List<AppCreditSecurityData> GetCreditSecurities()
        {
            return cache.GetCreditSecurities();
        }

        public List<AppCreditBrokerCreditSecurity> GetCreditBrokerSecurities()
        {
            return cache.GetCreditBrokerSecurities();
        }

        public AppCreditBrokerCreditSecurity GetCreditBrokerSecurity(string key)
        {
            return cache.GetCreditBrokerSecurity(key);
        }

        public List<AppInstrumentData> GetWholeInstruments()
        {
            return cache.GetWholeInstruments();
        }

        public List<S01SpotBasketData> GetEtfBaskets()
        {
            return cache.GetEtfBaskets();
        }
        public List<S01SpotBasketData> GetEtfMemberBaskets()
        {
            return cache.GetEtfMemberBaskets();
        }
        public List<S01SpotBasketData> GetWholeEtfBaskets()
        {
            return cache.GetWholeEtfBaskets();
        }
        public List<AppEtfBasketData> GetEtfMembers()
        {
            return cache.GetEtfMembers();
        }

        public List<AppEtfInstrumentData> GetEtfInstruments()
        {
            return cache.GetEtfInstruments();
        }

        /// <summary>
        /// Both conversion-bond getters forward to cache methods spelled GetConverBonds and
        /// GetCreditConverBonds.
        /// </summary>
        public List<AppConversionBondInfoField> GetConversionBond()
        {
            return cache.GetConverBonds();
        }

        public List<AppConversionBondInfoField> GetCreditConversionBond()
        {
            return cache.GetCreditConverBonds();
        }

        public int GetCtpInstrumentVolumeMult(string pSecurityId)
        {
            return cache.GetCtpInstrumentVolumeMult(pSecurityId);
        }

        public string GetToraInstrumentName(string pWebSecurityId)
        {
            return cache.GetToraInstrumentName(pWebSecurityId);
        }

        public string GetCTPInstrumentName(string pWebSecurityId)
        {
            return cache.GetCTPInstrumentName(pWebSecurityId);
        }

        public string GetCreditInstrumentName(string pWebSecurityId)
        {
            return cache.GetCreditInstrumentName(pWebSecurityId);
        }


        public List<AppBondPutbackInfo> GetToraBondPutbackInfoList()
        {
            return cache.GetToraBondPutbackInfoList();
        }

        public List<AppBondPutbackInfo> GetCreditBondPutbackInfoList()
        {
            return cache.GetCreditBondPutbackInfoList();
        }

        public AppInstrumentData FindSecurity(string pKey)
        {
            return cache.FindSecurity(pKey);
        }

        public AppCreditSecurityData FindCreditSecurity(string pKey)
        {
            return cache.FindCreditSecurity(pKey);
        }

        public AppInstrumentData FindFutureSecurity(string pKey)
        {
            return cache.FindFutureSecurity(pKey);
        }


        public AppInstrumentData FindFutureSecurityById(string instId)
        {
            return cache.FindFutureSecurityById(instId);
        }

        public AppOptionSecurityData FindOptionSecurity(string pKey)
        {
            return cache.FindOptionSecurity(pKey);
        }

        public AppToraRationalInfoData[] GetToraRationalInfo()
        {
            return cache.GetToraRationalInfo();
        }

        public AppToraRationalInfoData[] GetCreditRationalInfo()
        {
            return cache.GetCreditRationalInfo();
        }

        public List<AppEtfBasketData> GetTargetETFBaskets(AppEtfInstrumentData target)
        {
            return cache.GetTargetETFBaskets(target);
        }

        /// <summary>
        /// Forwards to GetToraInstrumentPriceTickByPreKey, the Tora counterpart of the lookup that
        /// GetCreditPriceTick below uses.
        /// </summary>
        public int GetPriceTick(string pKey)
        {
            return cache.GetToraInstrumentPriceTickByPreKey(pKey);
        }

        public int GetCreditPriceTick(string pKey)
        {
            return cache.GetCreditInstrumentPriceTickByPreKey(pKey);
        }

        public List<AppOptionSecurityData> GetOptionSecurities()
        {
            return cache.GetOptionSecurities();
        }

        public List<AppETFBasketDiffData> GetETFBasketDiffDatas()
        {
            return cache.GetETFBasketDiffDatas();
        }

        public AppEtfInstrumentData FindETFSecurity(string pKey)
        {
            return cache.FindETFSecurity(pKey);
        }

        public List<CtpInstrumentMarginRate> GetCtpInstrumentMarginRates()
        {
            return cache.GetCtpInstrumentMarginRates();
        }

        public CtpInstrumentMarginRate FindCtpInstrumentMarginRate(string pKey)
        {
            return cache.FindCtpInstrumentMarginRate(pKey);
        }

        public List<AppOptionCombSecurityData> GetOptionCombSecurities()
        {
            return cache.GetOptionCombSecurities();
        }

        /// <summary>
        /// Only detaches the four relay handlers and does not clear or release the cache object.
        /// Calling it twice does no harm, because removing a handler that is not attached does
        /// nothing. After Dispose this model no longer raises any of its events.
        /// </summary>
        public void Dispose()
        {
            cache.OnSecurityListUpdated -= Cache_OnSecurityListUpdated;
            cache.onStockETFBasketsUpdated -= Cache_onStockETFBasketsUpdated;
            cache.onStockETFInstrumentsUpdated -= Cache_onStockETFInstrumentsUpdated;
            cache.onToraRationalInfoDataUpdated -= Cache_OnToraRationalInfoDataUpdated;
        }
    }
}
