/*
 * Relays an asset cache, fetched from the factory by name, to its own callers. The constructor
 * attaches one private forwarder to each cache event, and each forwarder raises the model event of
 * the same name, but only when that event has subscribers. Most queries pass straight through to
 * the cache. Three helpers instead pick the first stock or credit record, choosing the CQC list or
 * the ordinary list by a global login flag. Dispose detaches every forwarder; until it is called,
 * the cache keeps referencing this model and keeps invoking its forwarders.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common;

namespace Jallazo.Cache.Mvp
{
    public class XtraMyAssetModel : IDisposable, IMvpAssetModel
    {
        /// <summary>
        /// Set once in the constructor and read by every member. The as-cast gives null if the
        /// factory returns some other type, and in that case the first subscription below throws
        /// NullReferenceException.
        /// </summary>
        private MvpAssetCache cache;
        /// <summary>
        /// Each public event mirrors the cache event of the same name. It is raised synchronously
        /// inside the cache's own raise, on the same thread.
        /// </summary>
        public event Jallazo.Common.Mvp.DlgMvpAssetUpdated OnMvpCtpAssetUpdated;
        public event Jallazo.Common.Mvp.DlgMvpAssetUpdated OnMvpToraAssetUpdated;
        public event Jallazo.Common.Mvp.DlgMvpAssetUpdated OnMvpToraCQCAssetUpdated;
        public event Jallazo.Common.Mvp.DlgMvpAssetUpdated OnMvpCreditCQCAssetUpdated;
        public event Jallazo.Common.Mvp.DlgMvpAssetUpdated OnIPONumberResultUpdated;
        public event Jallazo.Common.Mvp.DlgMvpAssetUpdated OnIPOMatchNumberResultUpdated;
        public event Jallazo.Common.Mvp.DlgMvpAssetUpdated OnCreditIPONumberResultUpdated;
        public event Jallazo.Common.Mvp.DlgMvpAssetUpdated OnCreditIPOMatchNumberResultUpdated;
        public event Jallazo.Common.Mvp.DlgMvpAssetUpdated OnMvpCreditAssetUpdated;
        public event DlgMvpAssetUpdated OnMvpCreditRealTimeInfoUpdated;
        /// <summary>
        /// The only event with a payload: it uses DlgMvpCrtAssetUpdated and hands subscribers the
        /// upToGui flag that the cache supplied.
        /// </summary>
        public event Jallazo.Common.Mvp.DlgMvpCrtAssetUpdated OnMvpCreditCQCRealTimeInfoUpdated;
        public event DlgMvpAssetUpdated OnMvpCreditInfoUpdated;
        public event DlgMvpAssetUpdated OnMvpCreditCQCInfoUpdated;
        public event Jallazo.Common.Mvp.DlgMvpAssetUpdated OnMvpCreditInterestRateUpdated;
        public event Jallazo.Common.Mvp.DlgMvpAssetUpdated OnOptionAssetUpdated;
        public event Jallazo.Common.Mvp.DlgMvpAssetUpdated OnOptionCQCAssetUpdated;

        /// <summary>
        /// Makes sixteen subscriptions, one for each public event. Each uses a new delegate
        /// instance. Dispose can still remove them with fresh instances, because delegates compare
        /// equal when their target and method match.
        /// </summary>
        public XtraMyAssetModel()
        {
            cache = AppCacheFactory.GetCacheInstance("MvpAssetCache") as MvpAssetCache;
            cache.OnMvpCtpAssetUpdated += new DlgMvpAssetUpdated(Cache_OnMvpCtpAssetUpdated);
            cache.OnMvpToraAssetUpdated += new DlgMvpAssetUpdated(Cache_OnMvpToraAssetUpdated);
            cache.OnMvpToraCQCAssetUpdated += new DlgMvpAssetUpdated(Cache_OnMvpToraCQCAssetUpdated);
            cache.OnMvpCreditCQCAssetUpdated += new DlgMvpAssetUpdated(Cache_OnMvpCreditCQCAssetUpdated);
            cache.OnMvpCreditAssetUpdated += new DlgMvpAssetUpdated(Cache_OnMvpCreditAssetUpdated);
            cache.OnIPONumberResultUpdated += new DlgMvpAssetUpdated(Cache_OnIPONumberResultUpdated);
            cache.OnIPOMatchNumberResultUpdated += new DlgMvpAssetUpdated(Cache_OnIPOMatchNumberResultUpdated);
            cache.OnMvpCreditRealTimeInfoUpdated += new DlgMvpAssetUpdated(Cache_OnMvpCreditRealTimeInfoUpdated);
            cache.OnMvpCreditCQCRealTimeInfoUpdated += new DlgMvpCrtAssetUpdated(Cache_OnMvpCreditCQCRealTimeInfoUpdated);
            cache.OnMvpCreditInfoUpdated += new DlgMvpAssetUpdated(Cache_OnMvpCreditInfoUpdated);
            cache.OnMvpCreditCQCInfoUpdated += new DlgMvpAssetUpdated(Cache_OnMvpCreditCQCInfoUpdated);
            cache.OnMvpCreditInterestRateUpdated += new DlgMvpAssetUpdated(Cache_OnMvpCreditInterestRateUpdated);
            cache.OnCreditIPONumberResultUpdated += new DlgMvpAssetUpdated(Cache_OnCreditIPONumberResultUpdated);
            cache.OnCreditIPOMatchNumberResultUpdated += new DlgMvpAssetUpdated(Cache_OnCreditIPOMatchNumberResultUpdated);
            cache.OnOptionAssetUpdated += new DlgMvpAssetUpdated(Cache_OnOptionAssetUpdated);
            cache.OnOptionCQCAssetUpdated += new DlgMvpAssetUpdated(Cache_OnOptionCQCAssetUpdated);
        }

        /// <summary>
        /// Every forwarder below has this shape. The null test skips the call when no handler is
        /// attached, because invoking an empty event field would throw NullReferenceException.
        /// </summary>
        private void Cache_OnOptionAssetUpdated()
        {
            if (OnOptionAssetUpdated != null) OnOptionAssetUpdated();
        }

        private void Cache_OnOptionCQCAssetUpdated()
        {
            if (OnOptionCQCAssetUpdated != null) OnOptionCQCAssetUpdated();
        }

        private void Cache_OnCreditIPOMatchNumberResultUpdated()
        {
            if (OnCreditIPOMatchNumberResultUpdated != null) OnCreditIPOMatchNumberResultUpdated();
        }

        private void Cache_OnCreditIPONumberResultUpdated()
        {
            if (OnCreditIPONumberResultUpdated != null) OnCreditIPONumberResultUpdated();
        }

        private void Cache_OnMvpCreditInterestRateUpdated()
        {
            if (OnMvpCreditInterestRateUpdated != null) OnMvpCreditInterestRateUpdated();
        }

        private void Cache_OnMvpCreditInfoUpdated()
        {
            if (OnMvpCreditInfoUpdated != null) OnMvpCreditInfoUpdated();
        }

        private void Cache_OnMvpCreditCQCInfoUpdated()
        {
            if (OnMvpCreditCQCInfoUpdated != null) OnMvpCreditCQCInfoUpdated();
        }

        private void Cache_OnMvpCreditRealTimeInfoUpdated()
        {
            if (OnMvpCreditRealTimeInfoUpdated != null) OnMvpCreditRealTimeInfoUpdated();
        }

        /// <summary>
        /// Passes the cache's upToGui value through unchanged to the model's subscribers.
        /// </summary>
        private void Cache_OnMvpCreditCQCRealTimeInfoUpdated(bool upToGui)
        {
            if (OnMvpCreditCQCRealTimeInfoUpdated != null) OnMvpCreditCQCRealTimeInfoUpdated(upToGui);
        }

        private void Cache_OnMvpCreditAssetUpdated()
        {
            if (OnMvpCreditAssetUpdated != null) OnMvpCreditAssetUpdated();
        }

        private void Cache_OnIPOMatchNumberResultUpdated()
        {
            if (OnIPOMatchNumberResultUpdated != null) OnIPOMatchNumberResultUpdated();
        }

        private void Cache_OnIPONumberResultUpdated()
        {
            if (OnIPONumberResultUpdated != null) OnIPONumberResultUpdated();
        }

        private void Cache_OnMvpToraAssetUpdated()
        {
            if (OnMvpToraAssetUpdated != null) OnMvpToraAssetUpdated();
        }

        private void Cache_OnMvpToraCQCAssetUpdated()
        {
            if (OnMvpToraCQCAssetUpdated != null) OnMvpToraCQCAssetUpdated();
        }

        private void Cache_OnMvpCreditCQCAssetUpdated()
        {
            if (OnMvpCreditCQCAssetUpdated != null) OnMvpCreditCQCAssetUpdated();
        }

        private void Cache_OnMvpCtpAssetUpdated()
        {
            if (OnMvpCtpAssetUpdated != null) OnMvpCtpAssetUpdated();
        }

        /// <summary>
        /// This getter and the ones after it return the cache's result as is, null included,
        /// without checking it.
        /// </summary>
        public AppAssetData GetCtpAsset()
        {
            return cache.GetCtpAsset();
        }

        public AppAssetData GetToraAsset()
        {
            return cache.GetToraAsset();
        }

        /// <summary>
        /// Calls the cache's account-id lookup. GetToraAssetDataByInverstroID below calls a
        /// different cache lookup, GetToraAssetByInversId, even though both take the same investor
        /// string.
        /// </summary>
        public AppAssetData GetToraAssetByInverstroID(string inverstorId)
        {
            return cache.GetToraAssetByAccountId(inverstorId);
        }

        public AppAssetData GetToraAssetDataByInverstroID(string inverstorId)
        {
            return cache.GetToraAssetByInversId(inverstorId);
        }

        /// <summary>
        /// isCurNode defaults to true here but to false in GetCQCAllToraAsset, so calling both with
        /// no argument passes different flags to the cache.
        /// </summary>
        public List<AppAssetData> GetAllToraAsset(bool isCurNode = true)
        {
            return cache.GetAllToraAsset(isCurNode);
        }

        public List<AppAssetData> GetCQCAllToraAsset(bool isCurNode = false)
        {
            return cache.GetAllCQCToraAsset(isCurNode);
        }

        public List<AppAssetData> GetAllToraAsset(string inverstorId, bool isCurNode = true)
        {
            return cache.GetAllToraAsset(inverstorId, isCurNode);
        }

        public List<AppToraMarketValue> GetToraMarketValue()
        {
            return cache.GetToraMarketValue();
        }

        /// <summary>
        /// Reads AssetAvailable from the first record of the CQC stock asset list when
        /// Global.CQCStockLogind is set, and otherwise from the ordinary Tora list; both are
        /// queried with isCurNode true. Only index 0 is used: a list with AssetAvailable 5000 then
        /// 800 returns 5000 and sets getAssetAvailable to true. A null or empty list returns 0 and
        /// leaves the flag false, so callers must test the flag to tell missing data from a zero
        /// balance.
        /// </summary>
        public double GetToraCurrentAssetAvailable(out bool getAssetAvailable)
        {
            // Assigned first because an out parameter must be set on every path. Only the two
            // branches that find a record change it to true.
            getAssetAvailable = false;
            if (Global.CQCStockLogind)
            {
                var modelAssets = cache.GetAllCQCToraAsset(true);
                if (modelAssets != null && modelAssets.Count > 0)
                {
                    getAssetAvailable = true;
                    return modelAssets[0].AssetAvailable;
                }
            }
            else
            {
                var modelAssets = cache.GetAllToraAsset(true);
                if (modelAssets != null && modelAssets.Count > 0)
                {
                    getAssetAvailable = true;
                    return modelAssets[0].AssetAvailable;
                }
            }
            return 0;
        }

        /// <summary>
        /// Follows the same pattern as GetToraCurrentAssetAvailable. Here Global.CQCCreditLogind
        /// chooses between the CQC and the ordinary real-time credit lists, and the result is
        /// UsefulMoney of the first entry, or 0 with the flag false.
        /// </summary>
        public double GetCreditCurrentAssetAvailable(out bool getAssetAvailable)
        {
            getAssetAvailable = false;
            if (Global.CQCCreditLogind)
            {
                var modelAssets = cache.GetCQCRealTimeCreditInfo(true);
                if (modelAssets != null && modelAssets.Count > 0)
                {
                    getAssetAvailable = true;
                    return modelAssets[0].UsefulMoney;
                }
            }
            else
            {
                var modelAssets = cache.GetCreditRealTimeInfo(true);
                if (modelAssets != null && modelAssets.Count > 0)
                {
                    getAssetAvailable = true;
                    return modelAssets[0].UsefulMoney;
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads the same lists under the same flag as GetCreditCurrentAssetAvailable and differs
        /// only in returning UsefulMargin. Calling both makes two separate cache queries.
        /// </summary>
        public double GetCreditCurrentUsefulMargin(out bool getAssetAvailable)
        {
            getAssetAvailable = false;
            if (Global.CQCCreditLogind)
            {
                var modelAssets = cache.GetCQCRealTimeCreditInfo(true);
                if (modelAssets != null && modelAssets.Count > 0)
                {
                    getAssetAvailable = true;
                    return modelAssets[0].UsefulMargin;
                }
            }
            else
            {
                var modelAssets = cache.GetCreditRealTimeInfo(true);
                if (modelAssets != null && modelAssets.Count > 0)
                {
                    getAssetAvailable = true;
                    return modelAssets[0].UsefulMargin;
                }
            }
            return 0;
        }

        public List<AppCreditTradingAccountData> GetCQCCreditAllToraAsset()
        {
            return cache.GetAllCreditCQCToraAsset();
        }

        public List<AppCreditRealTimeCreditInfoData> GetCQCRealTimeCreditInfo(bool isCurNode = true)
        {
            return cache.GetCQCRealTimeCreditInfo(isCurNode);
        }

        public List<AppCreditTradingAccountData> GetAllCreditAsset()
        {
            return cache.GetAllCreditAsset();
        }

        public AppCreditTradingAccountData GetCreditAsset()
        {
            return cache.GetCreditAsset();
        }

        public AppCreditTradingAccountData GetCreditAssetByInverstroID(string inverstorId)
        {
            return cache.GetCreditAssetByInverstroID(inverstorId);
        }

        /// <summary>
        /// isCredit defaults to false. The same flag is forwarded unchanged by GetIpoAllQuota,
        /// GetIPONumberResults and GetIPOMatchNumberResults.
        /// </summary>
        public AppIpoQuotaData GetIpoQuota(bool isCredit = false)
        {
            return cache.GetIpoQuota(isCredit);
        }

        public List<AppIpoQuotaData> GetIpoAllQuota(bool isCredit = false)
        {
            return cache.GetIpoAllQuota(isCredit);
        }

        public List<AppIPONumberResult> GetIPONumberResults(bool isCredit = false)
        {
            return cache.GetIPONumberResults(isCredit);
        }

        public List<AppIPOMatchNumberResult> GetIPOMatchNumberResults(bool isCredit = false)
        {
            return cache.GetIPOMatchNumberResults(isCredit);
        }

        public List<AppCreditRealTimeCreditInfoData> GetCreditRealTimeInfo(bool isCurNode = true)
        {
            return cache.GetCreditRealTimeInfo(isCurNode);
        }

        public AppCreditInvestorCreditInfoData GetCreditInfo()
        {
            return cache.GetCreditInfo();
        }

        public List<AppCreditInvestorCreditInfoData> GetCreditCQCInfo()
        {
            return cache.GetCreditCQCInfo();
        }

        public AppCreditInvestorCreditInterestRateData GetCreditInterestRate()
        {
            return cache.GetCreditInterestRate();
        }

        #region 期权

        /// <summary>
        /// Both option getters take no arguments and return the cache's list directly; the second
        /// one goes to the CQC variant.
        /// </summary>
        public List<AppOptionTradingAccountData> GetOptionAsset()
        {
            return cache.GetOptionAsset();
        }

        public List<AppOptionTradingAccountData> GetCQCOptionAsset()
        {
            return cache.GetCQCOptionAsset();
        }

        #endregion

        /// <summary>
        /// Removes all sixteen forwarders attached in the constructor, using fresh delegates that
        /// match the originals by target and method. After this, the model's events no longer fire,
        /// even for callers still subscribed to them.
        /// </summary>
        public void Dispose()
        {
            cache.OnMvpCtpAssetUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpCtpAssetUpdated);
            cache.OnMvpToraAssetUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpToraAssetUpdated);
            cache.OnMvpToraCQCAssetUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpToraCQCAssetUpdated);
            cache.OnMvpCreditCQCAssetUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpCreditCQCAssetUpdated);
            cache.OnMvpCreditAssetUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpCreditAssetUpdated);
            cache.OnIPONumberResultUpdated -= new DlgMvpAssetUpdated(Cache_OnIPONumberResultUpdated);
            cache.OnIPOMatchNumberResultUpdated -= new DlgMvpAssetUpdated(Cache_OnIPOMatchNumberResultUpdated);
            cache.OnMvpCreditRealTimeInfoUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpCreditRealTimeInfoUpdated);
            cache.OnMvpCreditInfoUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpCreditInfoUpdated);
            cache.OnMvpCreditInterestRateUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpCreditInterestRateUpdated);
            cache.OnCreditIPONumberResultUpdated -= new DlgMvpAssetUpdated(Cache_OnCreditIPONumberResultUpdated);
            cache.OnCreditIPOMatchNumberResultUpdated -= new DlgMvpAssetUpdated(Cache_OnCreditIPOMatchNumberResultUpdated);
            cache.OnMvpCreditAssetUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpCreditAssetUpdated);
            cache.OnOptionAssetUpdated -= new DlgMvpAssetUpdated(Cache_OnOptionAssetUpdated);
            cache.OnOptionCQCAssetUpdated -= new DlgMvpAssetUpdated(Cache_OnOptionCQCAssetUpdated);
            // This removal must use DlgMvpCrtAssetUpdated, the delegate type used when
            // subscribing, to match the handler.
            cache.OnMvpCreditCQCRealTimeInfoUpdated -= new DlgMvpCrtAssetUpdated(Cache_OnMvpCreditCQCRealTimeInfoUpdated);
            cache.OnMvpCreditCQCInfoUpdated -= new DlgMvpAssetUpdated(Cache_OnMvpCreditCQCInfoUpdated);
        }
    }
}
