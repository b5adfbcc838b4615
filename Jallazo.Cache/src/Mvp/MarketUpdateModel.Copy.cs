/*
 * Wraps the shared MvpMarketCache, forwarding queries to it and re-raising its update events. The
 * CTP, Tora and option market updates pass through FilterData: with no filters every update
 * passes, otherwise only those whose PrmKey is in the filter list. Real-time IOPV updates pass
 * only for MonitoringETFKey, or for all keys when it is the empty string. The two ETF calculation
 * events pass unfiltered. Dispose unsubscribes from the cache, empties the filters and resets
 * MonitoringETFKey to "".
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    public class MarketUpdateModel : IDisposable, IMarketUpdater, IModel
    {
        private MvpMarketCache cache;
        public event OnMarketDataUpdated OnCtpMarketUpdated;
        public event OnMarketDataUpdated OnToraMarketUpdated;
        public event OnMarketDataUpdated OnOptionMarketUpdated;
        public event EventHandler<ETFIOPVEventArgs> OnRealTimeIOPVUpdated;
        public event EventHandler OnCQCETFCalcUpdated;
        public event EventHandler OnCQCMinETFCalcUpdated;

        /// <summary>
        /// Filter keys matched against AppMarketData.PrmKey; an empty list disables filtering.
        /// </summary>
        private readonly List<string> mMarketFilters = new List<string>();

        /// <summary>
        /// While null, only an IOPV update whose PrimaryKey is also null passes; "" lets every
        /// update through.
        /// </summary>
        public string MonitoringETFKey = null;


        public MarketUpdateModel()
        {
            cache = AppCacheFactory.GetCacheInstance("MvpMarketCache") as MvpMarketCache;

            cache.OnCtpMarketUpdated += Cache_OnCtpMarketUpdated;
            cache.OnToraMarketUpdated += Cache_OnToraMarketUpdated;
            cache.OnOptionMarketUpdated += Cache_OnOptionMarketUpdated;
            cache.OnRealTimeIOPVUpdated += Cache_OnRealTimeIOPVUpdated;
            cache.OnCQCETFCalcUpdated += Cache_OnCQCETFCalcUpdated;
            cache.OnCQCMinETFCalcUpdated += Cache_OnCQCMinETFCalcUpdate;
        }

        /// <summary>
        /// The cache's sender is kept here, unlike the IOPV relay, which sends this model as
        /// sender.
        /// </summary>
        private void Cache_OnCQCMinETFCalcUpdate(object sender, EventArgs e)
        {
            if (null != OnCQCMinETFCalcUpdated)
            {
                OnCQCMinETFCalcUpdated(sender, e);
            }
        }

        private void Cache_OnCQCETFCalcUpdated(object sender, EventArgs e)
        {
            if (null != OnCQCETFCalcUpdated)
            {
                OnCQCETFCalcUpdated(sender, e);
            }
        }

        /// <summary>
        /// For example, with MonitoringETFKey "K", an update for "K" is re-raised and one for "J"
        /// is dropped.
        /// </summary>
        private void Cache_OnRealTimeIOPVUpdated(object sender, ETFIOPVEventArgs e)
        {
            if (e.data.PrimaryKey == MonitoringETFKey || MonitoringETFKey == "")
                if (null != OnRealTimeIOPVUpdated)
                    OnRealTimeIOPVUpdated(this, e);
        }
        private void Cache_OnOptionMarketUpdated(AppMarketData data)
        {
            if(FilterData(data))
                if (null != OnOptionMarketUpdated)
                    OnOptionMarketUpdated(data);
        }
        private void Cache_OnToraMarketUpdated(AppMarketData data)
        {
            if(FilterData(data))
                if (null != OnToraMarketUpdated)
                    OnToraMarketUpdated(data);
        }

        private void Cache_OnCtpMarketUpdated(AppMarketData data)
        {
            if(FilterData(data))
                if (null != OnCtpMarketUpdated)
                    OnCtpMarketUpdated(data);
        }

        public bool NeedSubscribeMarket(AppInstrumentData data)
        {
            return cache.NeedSubscribeMarket(data);
        }

        /// <summary>
        /// Must be called to detach from the cache; otherwise the cache's events keep this model
        /// referenced and it keeps receiving updates.
        /// </summary>
        public void Dispose()
        {
            cache.OnCtpMarketUpdated -= Cache_OnCtpMarketUpdated;
            cache.OnToraMarketUpdated -= Cache_OnToraMarketUpdated;
            cache.OnOptionMarketUpdated -= Cache_OnOptionMarketUpdated;
            cache.OnRealTimeIOPVUpdated -= Cache_OnRealTimeIOPVUpdated;
            cache.OnCQCETFCalcUpdated -= Cache_OnCQCETFCalcUpdated;
            cache.OnCQCMinETFCalcUpdated -= Cache_OnCQCMinETFCalcUpdate;
            mMarketFilters.Clear();
            MonitoringETFKey = "";
        }


        public AppMarketData GetMarketByInst(string securityId, bool isCtp, bool isLongtermMd = true)
        {
            return cache.GetMarketByInst(securityId, isCtp, isLongtermMd);
        }

        public List<AppMarketData> GetMarketByAsset(int assetType)
        {
            return cache.GetMarketByAsset(assetType);
        }

        public AppSKETFIOPV GetRealTimeIOPV(string securityID, string exchangeID)
        {
            return cache.GetRealTimeIOPV(securityID, exchangeID);
        }

        public Dictionary<string, JxETFCalculationData> CQCETFCalcData()
        {
            return cache.CQCETFCalcData();
        }

        public Dictionary<string, AppMinETFCalcData> CQCMinETFCalcData(string prmKey)
        {
            return cache.CQCMinETFCalcData(prmKey);
        }

        /// <summary>
        /// The "as string" cast turns a non-string filter into a null entry, which still makes the
        /// list non-empty and turns filtering on.
        /// </summary>
        public void AddDataFilter<T>(T pFilter)
        {
            mMarketFilters.Add(pFilter as string);
        }

        /// <summary>
        /// When filters exist, pData must be an AppMarketData, or the cast gives null and reading
        /// PrmKey throws. The list lookup is linear. With filters ["A"], an update with PrmKey "A"
        /// passes and one with "B" is dropped.
        /// </summary>
        public bool FilterData<T>(T pData)
        {
            if (mMarketFilters.Count <= 0)
                return true;

            var data = pData as AppMarketData;
            if (mMarketFilters.Contains(data.PrmKey))
            {
                return true;
            }
            return false;
        }
    }
}
