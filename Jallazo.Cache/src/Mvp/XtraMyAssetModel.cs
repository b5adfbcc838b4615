/*
 * Wraps the MvpAssetCache obtained from AppCacheFactory and exposes it as a model for asset,
 * credit, IPO and option account data. The constructor attaches one private relay handler to each
 * of sixteen cache events, and each relay re-raises the public event of the same name with the
 * cache's arguments unchanged. The getters forward straight to the cache, mostly with an explicit
 * cast. Three "current" methods pick a CQC or non-CQC source from flags on Global and read only
 * the first entry of the returned list. Dispose detaches the relays, after which cache
 * notifications stop reaching this model's subscribers.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.Cache.Mvp
{
    public class XtraMyAssetModel : IMvpAssetModel, IDisposable
    {
        /// <summary>
        /// Set once in the constructor and never reassigned; every getter reads through it and
        /// every public event is fed from its events.
        /// </summary>
        private MvpAssetCache cache;
        /// <summary>
        /// Each public event uses the same delegate type as the cache event it mirrors, so relays
        /// can pass arguments through without conversion.
        /// </summary>
        public event DlgMvpAssetUpdated OnMvpCtpAssetUpdated;
        public event DlgMvpAssetUpdatedSingle OnMvpToraAssetUpdated;
        public event DlgMvpAssetUpdated OnMvpToraCQCAssetUpdated;
        public event DlgMvpAssetUpdated OnMvpCreditCQCAssetUpdated;
        public event DlgMvpAssetUpdated OnIPONumberResultUpdated;
        public event DlgMvpAssetUpdated OnIPOMatchNumberResultUpdated;
        public event DlgMvpAssetUpdated OnCreditIPONumberResultUpdated;
        public event DlgMvpAssetUpdated OnCreditIPOMatchNumberResultUpdated;
        public event DlgMvpCreditAssetUpdatedSingle OnMvpCreditAssetUpdated;

        public event DlgMvpAssetUpdated OnMvpCreditRealTimeInfoUpdated;
        public event DlgMvpCrtAssetUpdated OnMvpCreditCQCRealTimeInfoUpdated;

        public event DlgMvpAssetUpdated OnMvpCreditInfoUpdated;
        public event DlgMvpAssetUpdated OnMvpCreditCQCInfoUpdated;

        public event DlgMvpAssetUpdated OnMvpCreditInterestRateUpdated;

        public event DlgMvpAssetUpdated OnOptionAssetUpdated;
        public event DlgMvpAssetUpdated OnOptionCQCAssetUpdated;

        /// <summary>
        /// The as-cast gives null if the factory does not return an MvpAssetCache for this name,
        /// and the first subscription below then throws NullReferenceException, so construction
        /// needs the factory to supply that cache.
        /// </summary>
        public XtraMyAssetModel()
        {
            this.cache = AppCacheFactory.GetCacheInstance("MvpAssetCache") as MvpAssetCache;
            this.cache.OnMvpCtpAssetUpdated += new DlgMvpAssetUpdated(Cache_OnMvpCtpAssetUpdated);
            this.cache.OnMvpToraAssetUpdated += new DlgMvpAssetUpdatedSingle(Cache_OnMvpToraAssetUpdated);
            this.cache.OnMvpToraCQCAssetUpdated += new DlgMvpAssetUpdated(Cache_OnMvpToraCQCAssetUpdated);
            this.cache.OnMvpCreditCQCAssetUpdated += new DlgMvpAssetUpdated(Cache_OnMvpCreditCQCAssetUpdated);
            this.cache.OnMvpCreditAssetUpdated += new DlgMvpCreditAssetUpdatedSingle(Cache_OnMvpCreditAssetUpdated);
            this.cache.OnIPONumberResultUpdated += new DlgMvpAssetUpdated(Cache_OnIPONumberResultUpdated);
            this.cache.OnIPOMatchNumberResultUpdated += new DlgMvpAssetUpdated(Cache_OnIPOMatchNumberResultUpdated);
            this.cache.OnMvpCreditRealTimeInfoUpdated += new DlgMvpAssetUpdated(Cache_OnMvpCreditRealTimeInfoUpdated);
            this.cache.OnMvpCreditCQCRealTimeInfoUpdated += new DlgMvpCrtAssetUpdated(Cache_OnMvpCreditCQCRealTimeInfoUpdated);
            this.cache.OnMvpCreditInfoUpdated += new DlgMvpAssetUpdated(Cache_OnMvpCreditInfoUpdated);
            this.cache.OnMvpCreditCQCInfoUpdated += new DlgMvpAssetUpdated(Cache_OnMvpCreditCQCInfoUpdated);
            this.cache.OnMvpCreditInterestRateUpdated += new DlgMvpAssetUpdated(Cache_OnMvpCreditInterestRateUpdated);
            this.cache.OnCreditIPONumberResultUpdated += new DlgMvpAssetUpdated(Cache_OnCreditIPONumberResultUpdated);
            this.cache.OnCreditIPOMatchNumberResultUpdated += new DlgMvpAssetUpdated(Cache_OnCreditIPOMatchNumberResultUpdated);
            this.cache.OnOptionAssetUpdated += new DlgMvpAssetUpdated(Cache_OnOptionAssetUpdated);
            this.cache.OnOptionCQCAssetUpdated += new DlgMvpAssetUpdated(Cache_OnOptionCQCAssetUpdated);
        }

        /// <summary>
        /// Like the other parameterless relays here, raises the public event only when at least one
        /// subscriber is attached and otherwise drops the notification.
        /// </summary>
        void Cache_OnOptionAssetUpdated()
        {
            if (OnOptionAssetUpdated != null) OnOptionAssetUpdated();
        }

        void Cache_OnOptionCQCAssetUpdated()
        {
            if (OnOptionCQCAssetUpdated != null) OnOptionCQCAssetUpdated();
        }

        void Cache_OnCreditIPOMatchNumberResultUpdated()
        {
            if (OnCreditIPOMatchNumberResultUpdated != null) OnCreditIPOMatchNumberResultUpdated();
        }

        void Cache_OnCreditIPONumberResultUpdated()
        {
            if (OnCreditIPONumberResultUpdated != null) OnCreditIPONumberResultUpdated();
        }

        void Cache_OnMvpCreditInterestRateUpdated()
        {
            if (OnMvpCreditInterestRateUpdated != null) OnMvpCreditInterestRateUpdated();
        }

        void Cache_OnMvpCreditInfoUpdated()
        {
            if (OnMvpCreditInfoUpdated != null) OnMvpCreditInfoUpdated();
        }

        void Cache_OnMvpCreditCQCInfoUpdated()
        {
            if (OnMvpCreditCQCInfoUpdated != null) OnMvpCreditCQCInfoUpdated();
        }

        void Cache_OnMvpCreditRealTimeInfoUpdated()
        {
            if (OnMvpCreditRealTimeInfoUpdated != null) OnMvpCreditRealTimeInfoUpdated();
        }

        /// <summary>
        /// Passes the cache's upToGui flag through unchanged, so subscribers see exactly the flag
        /// the cache raised with.
        /// </summary>
        void Cache_OnMvpCreditCQCRealTimeInfoUpdated(bool upToGui)
        {
            if (OnMvpCreditCQCRealTimeInfoUpdated != null) OnMvpCreditCQCRealTimeInfoUpdated(upToGui);
        }

        /// <summary>
        /// Hands the credit account data received from the cache straight to subscribers.
        /// </summary>
        void Cache_OnMvpCreditAssetUpdated(AppCreditTradingAccountData data)
        {
            if (OnMvpCreditAssetUpdated != null) OnMvpCreditAssetUpdated(data);
        }

        void Cache_OnIPOMatchNumberResultUpdated()
        {
            if (OnIPOMatchNumberResultUpdated != null) OnIPOMatchNumberResultUpdated();
        }

        void Cache_OnIPONumberResultUpdated()
        {
            if (OnIPONumberResultUpdated != null) OnIPONumberResultUpdated();
        }

        /// <summary>
        /// Hands the Tora asset data received from the cache straight to subscribers.
        /// </summary>
        void Cache_OnMvpToraAssetUpdated(AppAssetData data)
        {
            if (OnMvpToraAssetUpdated != null) OnMvpToraAssetUpdated(data);
        }

        void Cache_OnMvpToraCQCAssetUpdated()
        {
            if (OnMvpToraCQCAssetUpdated != null) OnMvpToraCQCAssetUpdated();
        }

        void Cache_OnMvpCreditCQCAssetUpdated()
        {
            if (OnMvpCreditCQCAssetUpdated != null) OnMvpCreditCQCAssetUpdated();
        }

        void Cache_OnMvpCtpAssetUpdated()
        {
            if (OnMvpCtpAssetUpdated != null) OnMvpCtpAssetUpdated();
        }

        /// <summary>
        /// This getter and the casting ones after it throw InvalidCastException if the cache
        /// returns an object of another type.
        /// </summary>
        public AppAssetData GetCtpAsset()
        {
            return (AppAssetData)this.cache.GetCtpAsset();
        }

        public AppAssetData GetToraAsset()
        {
            return (AppAssetData)this.cache.GetToraAsset();
        }

        public AppAssetData GetToraAssetByServerID(string serverID)
        {
            return (AppAssetData)this.cache.GetToraAssetByServerID(serverID);
        }

        public List<AppAssetData> GetToraAssetsByServerID(string serverID)
        {
            return this.cache.GetToraAssetsByServerID(serverID);
        }

        /// <summary>
        /// Looks the investor id up through the cache's GetToraAssetByAccountId, whereas
        /// GetToraAssetDataByInverstroID below uses GetToraAssetByInversId, so the two can return
        /// different results for the same id.
        /// </summary>
        public AppAssetData GetToraAssetByInverstroID(string inverstorId)
        {
            return (AppAssetData)this.cache.GetToraAssetByAccountId(inverstorId);
        }

        /// <summary>
        /// Uses the cache's GetToraAssetByInversId lookup; see GetToraAssetByInverstroID for the
        /// account-id lookup.
        /// </summary>
        public AppAssetData GetToraAssetDataByInverstroID(string inverstorId)
        {
            return (AppAssetData)this.cache.GetToraAssetByInversId(inverstorId);
        }

        public AppAssetData GetToraAssetByInvestorIDServerID(string inverstorId, string serverID)
        {
            return (AppAssetData)this.cache.GetToraAssetByInvestorIDServerID(inverstorId, serverID);
        }

        /// <summary>
        /// isCurNode defaults to true here but to false in GetCQCAllToraAsset, so calls with no
        /// argument pass different values to the two cache methods.
        /// </summary>
        public List<AppAssetData> GetAllToraAsset(bool isCurNode = true)
        {
            return this.cache.GetAllToraAsset(isCurNode);
        }

        /// <summary>
        /// A call with no argument passes false to GetAllCQCToraAsset, unlike GetAllToraAsset,
        /// which defaults to true.
        /// </summary>
        public List<AppAssetData> GetCQCAllToraAsset(bool isCurNode =false)
        {
            return this.cache.GetAllCQCToraAsset(isCurNode);
        }

        /// <summary>
        /// Overload narrowing the list to one investor id; isCurNode again defaults to true.
        /// </summary>
        public List<AppAssetData> GetAllToraAsset(string inverstorId, bool isCurNode = true)
        {
            return (List<AppAssetData>)this.cache.GetAllToraAsset(inverstorId, isCurNode);
        }

        public List<AppToraMarketValue> GetToraMarketValue()
        {
            return this.cache.GetToraMarketValue();
        }

        /// <summary>
        /// getAssetAvailable is cleared first, so it is true only when a non-empty list was found.
        /// Global.CQCStockLogind picks the CQC list, otherwise the regular one, both asked with
        /// isCurNode true, and only the first entry is read. Example: CQC logged in and a list with
        /// AssetAvailable 5000 then 300 gives 5000 with the flag true. A null or empty list gives 0
        /// with the flag false, so callers need the flag to tell a real zero from missing data.
        /// </summary>
        public double GetToraCurrentAssetAvailable(out bool getAssetAvailable)
        {
            getAssetAvailable = false;
            if(Global.CQCStockLogind)
            {
                var assets = this.cache.GetAllCQCToraAsset(true);
                if(assets!=null && assets.Count>0)
                {
                    getAssetAvailable = true;
                    return assets[0].AssetAvailable;
                }
            }
            else
            {
                var assets = this.cache.GetAllToraAsset(true);
                if (assets != null && assets.Count > 0)
                {
                    getAssetAvailable = true;
                    return assets[0].AssetAvailable;
                }
            }
            return 0;
        }

        /// <summary>
        /// Same flow as GetToraCurrentAssetAvailable, but Global.CQCCreditLogind chooses between
        /// the CQC and regular real-time credit info, and the first entry's UsefulMoney is
        /// returned; 0 with the flag false means no list or an empty one.
        /// </summary>
        public double GetCreditCurrentAssetAvailable(out bool getAssetAvailable)
        {
            getAssetAvailable = false;
            if (Global.CQCCreditLogind)
            {
                var assets = this.cache.GetCQCRealTimeCreditInfo(true);
                if (assets != null && assets.Count > 0)
                {
                    getAssetAvailable = true;
                    return assets[0].UsefulMoney;
                }
            }
            else
            {
                var assets = this.cache.GetCreditRealTimeInfo(true);
                if (assets != null && assets.Count > 0)
                {
                    getAssetAvailable = true;
                    return assets[0].UsefulMoney;
                }
            }
            return 0;
        }

        /// <summary>
        /// Identical selection to GetCreditCurrentAssetAvailable, returning the first entry's
        /// UsefulMargin instead of UsefulMoney.
        /// </summary>
        public double GetCreditCurrentUsefulMargin(out bool getAssetAvailable)
        {
            getAssetAvailable = false;
            if (Global.CQCCreditLogind)
            {
                var assets = this.cache.GetCQCRealTimeCreditInfo(true);
                if (assets != null && assets.Count > 0)
                {
                    getAssetAvailable = true;
                    return assets[0].UsefulMargin;
                }
            }
            else
            {
                var assets = this.cache.GetCreditRealTimeInfo(true);
                if (assets != null && assets.Count > 0)
                {
                    getAssetAvailable = true;
                    return assets[0].UsefulMargin;
                }
            }
            return 0;
        }

        public List<AppCreditTradingAccountData> GetCQCCreditAllToraAsset()
        {
            return (List<AppCreditTradingAccountData>)this.cache.GetAllCreditCQCToraAsset();
        }

        /// <summary>
        /// isCurNode defaults to true and is passed on to the cache unchanged.
        /// </summary>
        public List<AppCreditRealTimeCreditInfoData> GetCQCRealTimeCreditInfo(bool isCurNode = true)
        {
            return (List<AppCreditRealTimeCreditInfoData>)this.cache.GetCQCRealTimeCreditInfo(isCurNode);
        }

        /// <summary>
        /// Always passes true to the cache's GetAllCreditAsset; GetCreditAllAsset below calls a
        /// different, parameterless cache method.
        /// </summary>
        public List<AppCreditTradingAccountData> GetAllCreditAsset()
        {
            return (List<AppCreditTradingAccountData>)this.cache.GetAllCreditAsset(true);
        }

        public AppCreditTradingAccountData GetCreditAsset()
        {
            return (AppCreditTradingAccountData)this.cache.GetCreditAsset();
        }

        public AppCreditTradingAccountData GetCreditAssetByServerID(string serverId)
        {
            return (AppCreditTradingAccountData)this.cache.GetCreditAssetByServerID(serverId);
        }

        public List<AppCreditTradingAccountData> GetCreditAllAsset()
        {
            return (List<AppCreditTradingAccountData>)this.cache.GetCreditAllAsset();
        }

        public AppCreditTradingAccountData GetCreditAssetByInvestorIDServerID(string inverstorId, string serverId)
        {
            return (AppCreditTradingAccountData)this.cache.GetCreditAssetByInvestorIDServerID(inverstorId, serverId);
        }

        public AppCreditTradingAccountData GetCreditAssetByInverstroID(string inverstorId)
        {
            return cache.GetCreditAssetByInverstroID(inverstorId);
        }

        /// <summary>
        /// isCredit defaults to false, so a call with no argument reads the non-credit quota; the
        /// IPO getters below share this default.
        /// </summary>
        public AppIpoQuotaData GetIpoQuota(bool isCredit = false)
        {
            return (AppIpoQuotaData)this.cache.GetIpoQuota(isCredit);
        }

        public List<AppIpoQuotaData> GetIpoAllQuota(bool isCredit = false)
        {
            return (List<AppIpoQuotaData>)this.cache.GetIpoAllQuota(isCredit);
        }

        public List<AppIPONumberResult> GetIPONumberResults(bool isCredit = false)
        {
            return (List<AppIPONumberResult>)this.cache.GetIPONumberResults(isCredit);
        }

        public List<AppIPOMatchNumberResult> GetIPOMatchNumberResults(bool isCredit = false)
        {
            return (List<AppIPOMatchNumberResult>)this.cache.GetIPOMatchNumberResults(isCredit);
        }

        /// <summary>
        /// Overloaded with a (serverId, investorId) version that returns a single record instead of
        /// a list.
        /// </summary>
        public List<AppCreditRealTimeCreditInfoData> GetCreditRealTimeInfo(bool isCurNode = true)
        {
            return (List<AppCreditRealTimeCreditInfoData>)this.cache.GetCreditRealTimeInfo(isCurNode);
        }

        public AppCreditRealTimeCreditInfoData GetCreditRealTimeInfo(string serverId, string investorId)
        {
            return (AppCreditRealTimeCreditInfoData)this.cache.GetCreditRealTimeInfo(serverId, investorId);
        }

        /// <summary>
        /// A call to GetCreditInfo with no arguments binds to the parameterless overload below,
        /// because C# prefers the candidate that needs no optional parameters filled in; this
        /// version is reached only with an explicit bool.
        /// </summary>
        public AppCreditInvestorCreditInfoData GetCreditInfo(bool isCurNode = true)
        {
            return (AppCreditInvestorCreditInfoData)this.cache.GetCreditInfo(isCurNode);
        }

        /// <summary>
        /// Chosen for calls with no arguments and forwards to the cache's own parameterless
        /// GetCreditInfo without a cast.
        /// </summary>
        public AppCreditInvestorCreditInfoData GetCreditInfo()
        {
            return cache.GetCreditInfo();
        }

        public List<AppCreditInvestorCreditInfoData> GetAllCreditInfo(bool isCurNode = true)
        {
            return (List<AppCreditInvestorCreditInfoData>)this.cache.GetAllCreditInfo(isCurNode);
        }

        public List<AppCreditInvestorCreditInfoData> GetCreditCQCInfo()
        {
            return (List<AppCreditInvestorCreditInfoData>)this.cache.GetCreditCQCInfo();
        }

        public AppCreditInvestorCreditInterestRateData GetCreditInterestRate()
        {
            return (AppCreditInvestorCreditInterestRateData)this.cache.GetCreditInterestRate();
        }

        public List<AppOptionTradingAccountData> GetOptionAsset()
        {
            return (List<AppOptionTradingAccountData>)this.cache.GetOptionAsset();
        }

        public List<AppOptionTradingAccountData> GetCQCOptionAsset()
        {
            return (List<AppOptionTradingAccountData>)this.cache.GetCQCOptionAsset();
        }

        /// <summary>
        /// Removing a newly built delegate works because delegates compare equal by target and
        /// method, so each line detaches the relay the constructor attached. The cache field is not
        /// cleared, so getters still read from the cache after disposal; only events stop flowing.
        /// </summary>
        public void Dispose()
        {
            this.cache.OnMvpCtpAssetUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpCtpAssetUpdated);
            this.cache.OnMvpToraAssetUpdated -= new DlgMvpAssetUpdatedSingle(Cache_OnMvpToraAssetUpdated);
            this.cache.OnMvpCreditAssetUpdated -= new DlgMvpCreditAssetUpdatedSingle(Cache_OnMvpCreditAssetUpdated);
            this.cache.OnIPONumberResultUpdated -= new DlgMvpAssetUpdated(Cache_OnIPONumberResultUpdated);
            this.cache.OnIPOMatchNumberResultUpdated -= new DlgMvpAssetUpdated(Cache_OnIPOMatchNumberResultUpdated);
            this.cache.OnMvpCreditRealTimeInfoUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpCreditRealTimeInfoUpdated);
            this.cache.OnMvpCreditInfoUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpCreditInfoUpdated);
            this.cache.OnMvpCreditInterestRateUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpCreditInterestRateUpdated);
            this.cache.OnCreditIPONumberResultUpdated -= new DlgMvpAssetUpdated(Cache_OnCreditIPONumberResultUpdated);
            this.cache.OnCreditIPOMatchNumberResultUpdated -= new DlgMvpAssetUpdated(Cache_OnCreditIPOMatchNumberResultUpdated);
            this.cache.OnMvpCreditAssetUpdated -= new DlgMvpCreditAssetUpdatedSingle(Cache_OnMvpCreditAssetUpdated);
            this.cache.OnOptionAssetUpdated -= new DlgMvpAssetUpdated(Cache_OnOptionAssetUpdated);
            this.cache.OnOptionCQCAssetUpdated -= new DlgMvpAssetUpdated(Cache_OnOptionCQCAssetUpdated);
            this.cache.OnMvpCreditCQCRealTimeInfoUpdated -= new DlgMvpCrtAssetUpdated(Cache_OnMvpCreditCQCRealTimeInfoUpdated);
            this.cache.OnMvpCreditCQCInfoUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpCreditCQCInfoUpdated);
            this.cache.OnMvpToraCQCAssetUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpToraCQCAssetUpdated);
            this.cache.OnMvpCreditCQCAssetUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpCreditCQCAssetUpdated);
        }
    }
}
