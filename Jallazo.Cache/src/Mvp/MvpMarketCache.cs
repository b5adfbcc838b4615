/*
 * Keeps the latest market snapshot per key for the CTP, Tora and option feeds in one dictionary,
 * along with ETF IOPV values and two kinds of ETF calculation data. Each write is followed by an
 * event. Before storing a snapshot, the write methods compare its last price with the stored one
 * and set PriceChangeType. Readers fetch snapshots by key or by asset type, or get a copy of the
 * calculation map. The constructor also subscribes to manage-login responses, so a successful
 * re-login drops stored stock snapshots and NeedSubscribeMarket then reports those keys as needing
 * a subscription again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;

namespace Jallazo.Cache.Mvp
{
    public class MvpMarketCache : IWriteDepthMarketModel, IMarketUpdater, ICacheClearer
    {
        /// <summary>
        /// Shared by all three feeds: CTP entries are keyed by SecurityId, and Tora and option
        /// entries by PrmKey. GetMarketByInst, GetMarketByAsset and NeedSubscribeMarket all read
        /// this same map.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppMarketData> marketSrc;
        private readonly ConcurrentDictionary<string, AppSKETFIOPV> etfIOPVSrc;
        private readonly ConcurrentDictionary<string, JxETFCalculationData> cqc_etfCalc_map;
        /// <summary>
        /// Maps each PrmKey to its minute calculation entries, which are keyed by UpdateTime.
        /// </summary>
        private readonly ConcurrentDictionary<string, Dictionary<string, AppMinETFCalcData>> cqcMinETFCalc_map;
        private readonly ConcurrentDictionary<string, JxETFCalculationData> cqc_etfCalc_mapV2;

        // 事件
        public event OnMarketDataUpdated OnCtpMarketUpdated;
        public event OnMarketDataUpdated OnToraMarketUpdated;
        public event OnMarketDataUpdated OnOptionMarketUpdated;
        public event EventHandler<ETFIOPVEventArgs> OnRealTimeIOPVUpdated;
        public event EventHandler OnCQCETFCalcUpdated;
        public event EventHandler OnCQCMinETFCalcUpdated;

        public MvpMarketCache()
        {
            marketSrc = new ConcurrentDictionary<string, AppMarketData>();
            etfIOPVSrc = new ConcurrentDictionary<string, AppSKETFIOPV>();
            cqc_etfCalc_map = new ConcurrentDictionary<string, JxETFCalculationData>();
            cqcMinETFCalc_map = new ConcurrentDictionary<string, Dictionary<string, AppMinETFCalcData>>();
            // Nothing in this class removes this subscription, so the proxy handler keeps this
            // cache reachable.
            AppProxyHandler.Instance.RspManageLogin += Instance_RspManageLogin;
        }

        private void Instance_RspManageLogin(AppResponse rsp)
        {
            if (rsp is ManageLoginResponse)
            {
                ManageLoginResponse mrsp = rsp as ManageLoginResponse;
                switch (mrsp.workingFlowType)
                {
                    case AppWorkingFlowType.ReLogin:
                        // Stock snapshots are cleared only for a successful re-login whose
                        // ResponseMessage does not contain "中断". Other entries survive, and so
                        // does everything on any other response.
                        if (mrsp.ResponseStatus == AppResponseStatus.Successful
                            && !mrsp.ResponseMessage.Contains("中断"))
                        {
                            // Removing entries while enumerating is allowed here, because a
                            // ConcurrentDictionary enumerator does not throw when the map changes
                            // underneath it.
                            foreach (var item in marketSrc)
                            {
                                if (item.Value.IsStock())
                                {
                                    AppMarketData removeStockMarket;
                                    marketSrc.TryRemove(item.Key, out removeStockMarket);
                                }
                            }
                        }

                        break;
                }
            }
        }

        #region ICacheClearer 实现
        public void ClearCache()
        {
        }
        #endregion

        #region IWriteDepthMarketModel 实现
        public void WriteCtpDepthMarket(List<AppMarketData> data)
        {
            foreach (AppMarketData md in data) ProcessCtpMarket(md);
        }

        private void ProcessCtpMarket(AppMarketData data)
        {
            // Mutates the incoming object and then stores it. Example: with a stored LastPrice of
            // 10.0, a new 10.5 gives 1 and a new 9.8 gives 2. An equal price, or no stored entry,
            // leaves 0.
            data.PriceChangeType = 0;
            AppMarketData oldMarketData = null;
            if (marketSrc.TryGetValue(data.SecurityId, out oldMarketData))
            {
                if (data.LastPrice > oldMarketData.LastPrice)
                {
                    data.PriceChangeType = 1;
                }
                else if (data.LastPrice < oldMarketData.LastPrice)
                {
                    data.PriceChangeType = 2;
                }
            }

            marketSrc[data.SecurityId] = data;
            OnCtpMarketUpdated?.Invoke(data);
        }

        public void WriteToraDepthMarket(List<AppMarketData> data)
        {
            foreach (AppMarketData md in data)
            {
                ProcessToraMarket(md);
            }
        }

        private void ProcessToraMarket(AppMarketData data)
        {
            data.PriceChangeType = 0;
            AppMarketData oldMarketData = null;
            if (marketSrc.TryGetValue(data.PrmKey, out oldMarketData))
            {
                if (data.LastPrice > oldMarketData.LastPrice)
                {
                    data.PriceChangeType = 1;
                }
                else if (data.LastPrice < oldMarketData.LastPrice)
                {
                    data.PriceChangeType = 2;
                }
            }

            // When isPHMD is set and an entry already exists, only the PH turnover and volume, the
            // first-level ask and bid volumes and the change flag are copied into the stored
            // object. Its LastPrice and other fields stay as they were. The event still receives
            // the incoming partial object, not the merged one.
            if (data.isPHMD && oldMarketData != null)
            {
                marketSrc[data.PrmKey].PHTurnover = data.PHTurnover;
                marketSrc[data.PrmKey].PHVolume = data.PHVolume;
                marketSrc[data.PrmKey].AskVolume1 = data.AskVolume1;
                marketSrc[data.PrmKey].BidVolume1 = data.BidVolume1;
                marketSrc[data.PrmKey].PriceChangeType = data.PriceChangeType;
            }
            else
            {
                marketSrc[data.PrmKey] = data;
            }

            OnToraMarketUpdated?.Invoke(data);
        }

        public void WriteOptionDepthMarket(List<AppMarketData> data)
        {
            foreach (AppMarketData md in data) ProcessOptionMarket(md);
        }

        private void ProcessOptionMarket(AppMarketData data)
        {
            data.PriceChangeType = 0;
            AppMarketData oldMarketData = null;
            if (marketSrc.TryGetValue(data.PrmKey, out oldMarketData))
            {
                if (data.LastPrice > oldMarketData.LastPrice)
                {
                    data.PriceChangeType = 1;
                }
                else if (data.LastPrice < oldMarketData.LastPrice)
                {
                    data.PriceChangeType = 2;
                }
            }

            marketSrc[data.PrmKey] = data;
            OnOptionMarketUpdated?.Invoke(data);
        }

        public void WriteETFIOPV(List<AppSKETFIOPV> data)
        {
            foreach (var iopv in data) processETFIOPV(iopv);
        }

        private void processETFIOPV(AppSKETFIOPV data)
        {
            // Keyed by PrimaryKey. GetRealTimeIOPV builds its key as securityID + "." +
            // exchangeID, so it finds only entries whose PrimaryKey has that form.
            etfIOPVSrc[data.PrimaryKey] = data;
            var ea = new ETFIOPVEventArgs()
            {
                data = data,
            };
            OnRealTimeIOPVUpdated?.Invoke(this, ea);
        }

        public void WrCQCETFCalc(List<JxETFCalculationData> data)
        {
            // Within one batch, a later item with the same PrimaryKey overwrites an earlier one.
            // The event fires once per call, with null sender and args, even for an empty list.
            var temp = data.ToArray();
            for (int i = 0, len = temp.Length; i < len; i++)
            {
                cqc_etfCalc_map[temp[i].PrimaryKey] = temp[i];
            }

            if (OnCQCETFCalcUpdated != null)
            {
                OnCQCETFCalcUpdated(null, null);
            }
        }

        public void WrCQCMinETFCalc(AppMinETFCalcData data, bool IsLast)
        {
            if (data != null)
            {
                // Each write stores a new inner Dictionary, so one already handed out is never
                // modified.
                cqcMinETFCalc_map.AddOrUpdate(
                    data.PrmKey,
                    k => new Dictionary<string, AppMinETFCalcData> { { data.UpdateTime, data } },
                    (k, old) => new Dictionary<string, AppMinETFCalcData>(old) { [data.UpdateTime] = data });
            }

            // Data is stored on every call, but the event fires only when IsLast is true. A caller
            // streaming many items therefore gets a single notification by flagging the last one;
            // a null data with IsLast true just fires it.
            if (IsLast)
            {
                if (OnCQCMinETFCalcUpdated != null)
                {
                    OnCQCMinETFCalcUpdated(null, null);
                }
            }
        }

        #endregion

        #region IMarketUpdater 实现
        public Dictionary<string, JxETFCalculationData> CQCETFCalcData()
        {
            // A copy taken at call time, so later writes do not show up in the returned
            // dictionary.
            return new Dictionary<string, JxETFCalculationData>(cqc_etfCalc_map);
        }

        /// <summary>
        /// Returns the current inner dictionary, which later writes replace rather than modify, and
        /// null for an unknown key.
        /// </summary>
        public Dictionary<string, AppMinETFCalcData> CQCMinETFCalcData(string prmKey)
        {
            if (cqcMinETFCalc_map.ContainsKey(prmKey))
            {
                return cqcMinETFCalc_map[prmKey];
            }

            return null;
        }

        /// <summary>
        /// 判断是否需要订阅行情。
        /// </summary>
        /// <param name="data">合约静态数据.</param>
        /// <returns>TRUE表示需要重新订阅,否则是已经订阅过了(不需要).</returns>
        public bool NeedSubscribeMarket(AppInstrumentData data)
        {
            AppMarketData market;
            // Any stored snapshot under PrmKey counts as already subscribed. After a re-login
            // removes stock entries, the same instrument returns true again.
            if (marketSrc.TryGetValue(data.PrmKey, out market))
            {
                return false;
            }

            return true;
        }

        public AppMarketData GetMarketByInst(string securityId, bool isCtp, bool isLongtermMd = true)
        {
            if (string.IsNullOrEmpty(securityId))
            {
                return null;
            }

            // Both operands are bool, so the non-short-circuit & gives the same result as &&.
            // Non-CTP long-term requests are recorded once in Global.StockSubMarketDatas.
            if (!isCtp & isLongtermMd && !Global.StockSubMarketDatas.Contains(securityId))
            {
                Global.StockSubMarketDatas.Add(securityId);
            }

            // A securityId found in the unsubscribe list is removed from it, and this call returns
            // null even if a snapshot is stored. The next call for the same id returns the
            // snapshot.
            lock (Global.StockUnSubMarketDatas)
            {
                if (Global.StockUnSubMarketDatas.Contains(securityId))
                {
                    Global.StockUnSubMarketDatas.Remove(securityId);
                    return null;
                }
            }

            AppMarketData data;
            if (marketSrc.TryGetValue(securityId, out data)) return data;
            return null;
        }

        public List<AppMarketData> GetMarketByAsset(int assetType)
        {
            // Scans every feed's entries and builds a new list on each call.
            return marketSrc.Values.Where(x => x.AssetType == assetType).ToList();
        }

        public AppSKETFIOPV GetRealTimeIOPV(string securityID, string exchangeID)
        {
            AppSKETFIOPV data = null;
            // An absent key leaves data null, which is returned as is.
            etfIOPVSrc.TryGetValue(securityID + "." + exchangeID, out data);
            return data;
        }
        #endregion
    }
}
