/*
 * Wraps the shared MvpMarketCache from AppCacheFactory, re-raising its market, IOPV and ETF
 * calculation events to its own subscribers and passing query calls straight to the cache. The
 * constructor subscribes to six cache events and Dispose removes them; until Dispose runs, the
 * cache's event lists keep this instance reachable. CTP, Tora and option updates are forwarded
 * only when they pass FilterData against the keys added through AddDataFilter. IOPV updates are
 * screened by MonitoringETFKey instead, and the two ETF calculation events are forwarded
 * unfiltered.
 */
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Cache.Mvp
{
    using Jallazo.Common.Mvp;

    public class MarketUpdateModel : IDisposable, Common.Mvp.IMarketUpdater, IModel
    {
        #region internal object
        private MvpMarketCache cache;

        public event OnMarketDataUpdated OnCtpMarketUpdated;

        public event OnMarketDataUpdated OnToraMarketUpdated;

        public event OnMarketDataUpdated OnOptionMarketUpdated;

        public event EventHandler<ETFIOPVEventArgs> OnRealTimeIOPVUpdated;

        public event EventHandler OnCQCETFCalcUpdated;

        public event EventHandler OnCQCMinETFCalcUpdated;

        /// <summary>
        /// PrmKey values that market updates must match; while the list is empty every update is
        /// forwarded.
        /// </summary>
        private readonly List<string> mMarketFilters = new List<string>();

        /// <summary>
        /// ETF界面IOPV要监控的ETF代码
        /// </summary>
        public string MonitoringETFKey = null;

        public MarketUpdateModel()
        {
            // If the factory result is not an MvpMarketCache, the cast yields null and the next
            // line throws.
            cache = AppCacheFactory.GetCacheInstance(nameof(MvpMarketCache)) as MvpMarketCache;
            cache.OnCtpMarketUpdated += new OnMarketDataUpdated(Cache_OnCtpMarketUpdated);
            cache.OnToraMarketUpdated += new OnMarketDataUpdated(Cache_OnToraMarketUpdated);
            cache.OnOptionMarketUpdated += new OnMarketDataUpdated(Cache_OnOptionMarketUpdated);
            cache.OnRealTimeIOPVUpdated += new EventHandler<ETFIOPVEventArgs>(Cache_OnRealTimeIOPVUpdated);
            cache.OnCQCETFCalcUpdated += new EventHandler(Cache_OnCQCETFCalcUpdated);
            cache.OnCQCMinETFCalcUpdated += new EventHandler(Cache_OnCQCMinETFCalcUpdate);
        }

        private void Cache_OnCQCMinETFCalcUpdate(object sender, EventArgs e)
        {
            // Forwards the cache's own sender rather than this model, unlike the IOPV handler.
            if (OnCQCMinETFCalcUpdated != null)
            {
                OnCQCMinETFCalcUpdated.Invoke(sender, e);
            }
        }

        private void Cache_OnCQCETFCalcUpdated(object sender, EventArgs e)
        {
            if (OnCQCETFCalcUpdated != null)
            {
                OnCQCETFCalcUpdated.Invoke(sender, e);
            }
        }

        #region Event Handler

        private void Cache_OnRealTimeIOPVUpdated(object sender, ETFIOPVEventArgs e)
        {
            // With the key set to "" every ETF is forwarded; otherwise only the ETF whose
            // PrimaryKey equals it. While the key is still null, only data whose PrimaryKey is
            // null would match. Subscribers receive this model as sender.
            if (e.data.PrimaryKey == MonitoringETFKey || MonitoringETFKey == "") OnRealTimeIOPVUpdated?.Invoke(this, e);
        }
        private void Cache_OnOptionMarketUpdated(AppMarketData data)
        {
            // The same filter applies to the CTP and Tora handlers below.
            if (FilterData(data))
                OnOptionMarketUpdated?.Invoke(data);
        }

        private void Cache_OnToraMarketUpdated(AppMarketData data)
        {
            if (FilterData(data))
                OnToraMarketUpdated?.Invoke(data);
        }

        private void Cache_OnCtpMarketUpdated(AppMarketData data)
        {
            if (FilterData(data))
                OnCtpMarketUpdated?.Invoke(data);
        }

        #endregion

        /// <summary>
        /// 行情源处理
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool NeedSubscribeMarket(AppInstrumentData data)
        {
            // The decision is made entirely by the cache.
            return cache.NeedSubscribeMarket(data);
        }
        public void Dispose()
        {
            // A new delegate over the same method and target compares equal to the one added in
            // the constructor, so this removes that subscription.
            cache.OnCtpMarketUpdated -= new OnMarketDataUpdated(Cache_OnCtpMarketUpdated);
            cache.OnToraMarketUpdated -= new OnMarketDataUpdated(Cache_OnToraMarketUpdated);
            cache.OnOptionMarketUpdated -= new OnMarketDataUpdated(Cache_OnOptionMarketUpdated);
            cache.OnRealTimeIOPVUpdated -= new EventHandler<ETFIOPVEventArgs>(Cache_OnRealTimeIOPVUpdated);
            cache.OnCQCETFCalcUpdated -= new EventHandler(Cache_OnCQCETFCalcUpdated);
            cache.OnCQCMinETFCalcUpdated -= new EventHandler(Cache_OnCQCMinETFCalcUpdate);
            mMarketFilters.Clear();
            // After Dispose the key is "", so IOPV filtering would pass every ETF if events were
            // still raised.
            MonitoringETFKey = "";

        }
        #endregion

        public AppMarketData GetMarketByInst(string securityId, bool isCtp, bool isLongtermMd = true)
        {
            // isLongtermMd defaults to true when callers omit it.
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
        /// 添加过滤器
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pFilter"></param>
        public void AddDataFilter<T>(T pFilter)
        {
            // A non-string pFilter becomes a null entry, which then matches only data whose PrmKey
            // is null.
            mMarketFilters.Add(pFilter as string);
        }

        /// <summary>
        /// 过滤器
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pData"></param>
        /// <returns></returns>
        public bool FilterData<T>(T pData)
        {
            // No filters means no restriction.
            if (mMarketFilters.Count <= 0)
                return true;
            // A pData that is not AppMarketData becomes null, and reading PrmKey then throws.
            var tmpData = pData as AppMarketData;
            // Example: with filters {"A"}, data with PrmKey "A" returns true and is forwarded;
            // PrmKey "B" returns false and is dropped.
            if (mMarketFilters.Contains(tmpData.PrmKey))
                return true;
            return false;
        }
    }
}
