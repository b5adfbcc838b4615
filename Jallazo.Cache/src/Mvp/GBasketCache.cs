/*
 * Keeps basket data in memory across several maps: user baskets by name, futures baskets, standard
 * baskets built from ETF constituents, pending basket operations by sequence id, and user market
 * lists by key. The constructor first reloads the local and futures baskets from XML files. It
 * then subscribes once to the instrument cache's ETF-basket event, which is what builds the
 * standard baskets. User baskets change through bulk writes (WriteGBaskets) or through an
 * operation pair: WriteGBasketOprtSeqID records a basket under a sequence id, and
 * WriteGBasketOprtRsp applies that basket when a successful response arrives. Only baskets typed
 * "local" are ever written back to file, and listeners hear of changes through qryBasketEvt and
 * evtSkGBasketUpdated.
 */
using Jallazo.Common;
using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Cache.Mvp
{
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
    using System.Collections.Generic;

    public class GBasketCache : Common.Mvp.ICacheClearer, IWriteGBasketModel, IGBasketModel
    {
        #region virtual
        /// <summary>
        /// Raised after a successful operation response whose sequence id was recorded, whatever
        /// the operation type.
        /// </summary>
        public event DlgSkGBasketUpdated evtSkGBasketUpdated;
        #endregion

        /// <summary>
        /// User baskets by name, both those loaded from baskets.xml and those written later; only
        /// entries whose BasketType is "local" are saved back to that file.
        /// </summary>
        private readonly ConcurrentDictionary<string, GBasketData> m_GBasketMap = new ConcurrentDictionary<string, GBasketData>();
        /// <summary>
        /// Futures baskets by name, loaded from and saved to fut_baskets.xml.
        /// </summary>
        private readonly ConcurrentDictionary<string, GBasketData> m_Fut_GBasketMap = new ConcurrentDictionary<string, GBasketData>();
        /// <summary>
        /// Standard baskets typed "standard", built from ETF constituents; stays empty until the
        /// instrument cache raises its ETF-basket event.
        /// </summary>
        private readonly ConcurrentDictionary<string, GBasketData> m_GBasketMap_Stand = new ConcurrentDictionary<string, GBasketData>();
        /// <summary>
        /// Pending operations by sequence id, held in a plain Dictionary rather than a concurrent
        /// one; an entry is removed only on a successful response.
        /// </summary>
        private readonly Dictionary<int, GBasketData> t_GBasketToOprt = new Dictionary<int, GBasketData>();
        /// <summary>
        /// User market lists by key; each write replaces the whole list for its key.
        /// </summary>
        private readonly Dictionary<string, List<UserGMarketData>> u_GBasketMap = new Dictionary<string, List<UserGMarketData>>();

        /// <summary>
        /// Raised with a null sender and null args at the end of every bulk WriteGBaskets call.
        /// </summary>
        public event EventHandler qryBasketEvt;

        /// <summary>
        /// Loading comes before the subscription, so the ETF handler also fills security names on
        /// the baskets just loaded from file.
        /// </summary>
        public GBasketCache()
        {
            LoadLocalBaskets();
            LoadLocalFutBaskets();
            GenerateStandardBaskets();
        }
        /// <summary>
        /// Replaces the whole map with the given list, and a later entry with the same name wins.
        /// Non-local entries stay in memory but are left out of the file.
        /// </summary>
        public void DumpLocalBaskets(List<GBasketData> data)
        {
            m_GBasketMap.Clear();
            data.ForEach(x => m_GBasketMap[x.BasketName] = x);
            XmlBasketUtility util = new XmlBasketUtility();
            List<GBasketData> temp = m_GBasketMap.Values.Where(x => x.BasketType == "local").ToList();

            util.WriteLocalBaskets(temp, "nativ\\baskets.xml");
        }
        /// <summary>
        /// Adds a basket only when its name is new; an existing name returns at once, with no
        /// replacement and no file write.
        /// </summary>
        public void DumpLocalBaskets(GBasketData data)
        {
            if (m_GBasketMap.ContainsKey(data.BasketName))
            {
                return;
            }
            m_GBasketMap.TryAdd(data.BasketName, data);
            XmlBasketUtility util = new XmlBasketUtility();
            List<GBasketData> temp = m_GBasketMap.Values.Where(x => x.BasketType == "local").ToList();
            util.WriteLocalBaskets(temp, "nativ\\baskets.xml");
        }

        public List<GBasketData> GetLocalBaskets()
        {
            return m_GBasketMap.Values.Where(x => x.BasketType == "local").ToList();
        }

        public List<GBasketData> GetStdBaskets()
        {
            return m_GBasketMap_Stand.Values.ToList();
        }

        /// <summary>
        /// Works like the list overload of DumpLocalBaskets, but on the futures map and
        /// fut_baskets.xml.
        /// </summary>
        public void DumpLocalFutBaskets(List<GBasketData> data)
        {
            m_Fut_GBasketMap.Clear();
            data.ForEach(x => m_Fut_GBasketMap[x.BasketName] = x);
            XmlBasketUtility util = new XmlBasketUtility();
            List<GBasketData> temp = m_Fut_GBasketMap.Values.Where(x => x.BasketType == "local").ToList();
            util.WriteLocalBaskets(temp, "nativ\\fut_baskets.xml");
        }
        public List<GBasketData> GetLocalFutBaskets()
        {
            return m_Fut_GBasketMap.Values.Where(x => x.BasketType == "local").ToList();
        }


        /// <summary>
        /// Clears no map; it saves the "local" baskets of both the user and futures maps to their
        /// files.
        /// </summary>
        public void ClearCache()
        {
            XmlBasketUtility util = new XmlBasketUtility();
            List<GBasketData> temp = m_GBasketMap.Values.Where(x => x.BasketType == "local").ToList();
            util.WriteLocalBaskets(temp, "nativ\\baskets.xml");

            //带走文件的本地期货篮子
            List<GBasketData> list = m_Fut_GBasketMap.Values.Where(x => x.BasketType == "local").ToList();
            util.WriteLocalBaskets(list, "nativ\\fut_baskets.xml");
        }

        /// <summary>
        /// A null or empty read leaves the map unchanged, and duplicate names in the file keep the
        /// last entry.
        /// </summary>
        private void LoadLocalBaskets()
        {
            XmlBasketUtility util = new XmlBasketUtility();
            List<GBasketData> basket_list = util.ReadLocalBaskets("nativ\\baskets.xml");
            if (basket_list != null && basket_list.Count > 0)
            {
                foreach (GBasketData data in basket_list)
                {
                    m_GBasketMap[data.BasketName] = data;
                }
            }
        }
        private void LoadLocalFutBaskets()
        {
            XmlBasketUtility util = new XmlBasketUtility();
            List<GBasketData> basket_list = util.ReadLocalBaskets("nativ\\fut_baskets.xml");
            if (basket_list != null && basket_list.Count > 0)
            {
                foreach (GBasketData data in basket_list)
                {
                    m_Fut_GBasketMap[data.BasketName] = data;
                }
            }
        }

        /// <summary>
        /// The handler fills SecurityName on every item of the user baskets held so far. It looks
        /// each item up by "StockID.ExchangeID" and falls back to StockID. It then converts each
        /// ETF basket into a "standard" GBasketData and detaches itself, so the build runs only on
        /// the first event.
        /// </summary>
        private void GenerateStandardBaskets()
        {
            // Assigned null first so that the lambda can refer to itself when it unsubscribes.
            EventHandler etfBasketsUpdatedHandler = null;
            etfBasketsUpdatedHandler = (sender, e) =>
            {
                MvpInstrumentCache cache = (MvpInstrumentCache)sender;

                foreach (GBasketData data in m_GBasketMap.Values)
                {
                    foreach (GBasketItemData item in data.BasketItems)
                    {
                        AppInstrumentData SE_data = cache.FindSecurity(item.StockID + "." + item.ExchangeID);
                        if (SE_data != null && !string.IsNullOrWhiteSpace(SE_data.SecurityName))
                            item.SecurityName = SE_data.SecurityName;
                        else
                            item.SecurityName = item.StockID;
                    }
                }
                //ETF数据
                List<S01SpotBasketData> etf_lists = cache.GetWholeEtfBaskets();
                if (etf_lists != null && etf_lists.Count > 0)
                {
                    foreach (S01SpotBasketData data in etf_lists)
                    {
                        foreach (var item in data.BasketItems)
                        {
                            // Only names that are missing are looked up; names already present are
                            // kept.
                            if (string.IsNullOrEmpty(item.Value.SecurityName))
                            {
                                //有可能客户端的标的数据没有这条etf数据中的成份
                                //此时通过securityId和ExchangeId从缓存中查找数据，不能转换为int类型的key
                                AppInstrumentData SE_data = cache.FindSecurity(item.Value.SecurityId + "." + item.Value.ExchangeId);
                                if (SE_data != null && !string.IsNullOrWhiteSpace(SE_data.SecurityName))
                                    item.Value.SecurityName = SE_data.SecurityName;
                                else
                                    item.Value.SecurityName = item.Value.SecurityId;
                            }
                        }
                        GBasketData temp = data.ToGBasket();
                        temp.BasketType = "standard";
                        // Keyed by the ETF basket name, so two ETFs with the same name leave only
                        // the later one.
                        m_GBasketMap_Stand[data.BasketName] = temp;
                    }
                }
                cache.onStockETFBasketsUpdated -= etfBasketsUpdatedHandler;
            };
            //监听ETF基金构造下载
            MvpInstrumentCache instrumentCache = AppCacheFactory.GetCacheInstance(nameof(MvpInstrumentCache)) as MvpInstrumentCache;
            // Needs the factory to return an MvpInstrumentCache; the "as" cast gives null
            // otherwise, and the subscription then throws.
            instrumentCache.onStockETFBasketsUpdated += etfBasketsUpdatedHandler;
        }

        /// <summary>
        /// With DelAll, every non-"local" basket is dropped first and the new baskets are typed
        /// "private"; without it, they are typed "local". For each entry, the item names are
        /// resolved, any old basket with that name is removed, and a non-empty list replaces it. An
        /// empty data dictionary clears the whole map, including "local" baskets.
        /// </summary>
        public void WriteGBaskets(Dictionary<string, List<GBasketItemData>> data, bool DelAll)
        {
            if (DelAll)
            {
                List<string> temp_list = new List<string>();
                foreach (GBasketData item in m_GBasketMap.Values)
                {
                    if (!item.BasketType.Equals("local"))
                    {
                        temp_list.Add(item.BasketName);
                    }
                }

                // Names are collected first and removed afterwards, so removal does not happen
                // during the enumeration of the map's values.
                for (int i = temp_list.Count - 1; i >= 0; i--)
                {
                    GBasketData mm;
                    m_GBasketMap.TryRemove(temp_list[i], out mm);
                }
            }

            // Runs after the DelAll step and removes the "local" baskets too, so an empty query
            // result leaves no user baskets at all.
            if (data.Count == 0)
            {
                m_GBasketMap.Clear();
            }


            foreach (KeyValuePair<string, List<GBasketItemData>> kv in data)
            {
                string basketName = kv.Key;
                List<GBasketItemData> basketItems = kv.Value;

                // cache得到标的名称
                var t_security_names = new Dictionary<string, string>(1000);
                var t_model = new MvpInstrumentModel();
                basketItems.ForEach(new Action<GBasketItemData>(x =>
                {
                    if (t_security_names.ContainsKey(x.PrmKey))
                    {
                        x.SecurityName = t_security_names[x.PrmKey];
                    }
                    else
                    {
                        AppInstrumentData t_data = t_model.FindSecurity(x.PrmKey);
                        if (t_data != null)
                        {
                            x.SecurityName = t_data.SecurityName;
                            t_security_names[x.PrmKey] = t_data.SecurityName;
                        }

                    }
                }));
                t_security_names.Clear();
                t_security_names = null;
                // A fresh MvpInstrumentModel is created and disposed for each basket in data.
                t_model.Dispose();
                t_model = null;

                GBasketData removeTempDate;
                // 先删除旧的篮子
                m_GBasketMap.TryRemove(basketName, out removeTempDate);
                // The old basket under this name has just been removed, so an empty item list acts
                // as a delete.
                if (basketItems.Count <= 0)
                {
                    //篮子没有数据时，不添加到集合中
                    continue;
                }
                GBasketData targetBasket;
                // After the TryRemove above, this lookup normally misses, so a new basket is
                // created and its type follows DelAll.
                if (!m_GBasketMap.TryGetValue(basketName, out targetBasket))
                {
                    targetBasket = new GBasketData(basketName);
                    // 区分本地自选一篮子和私有合约自选一篮子的类型
                    if (DelAll)
                        targetBasket.BasketType = "private";
                    else
                        targetBasket.BasketType = "local";
                }
                targetBasket.AddItems(basketItems);
                m_GBasketMap[basketName] = targetBasket;
            }

            // Raised even when data is empty and the map has just been cleared.
            if (qryBasketEvt != null)
                qryBasketEvt(null, null);
        }


        /// <summary>
        /// Keys absent from data keep their earlier lists; keys present are overwritten.
        /// </summary>
        public void WriteGBaskets(Dictionary<string, List<UserGMarketData>> data)
        {
            foreach (var key in data.Keys)
            {
                var tmp_key = key;
                if (!u_GBasketMap.ContainsKey(key))
                {
                    u_GBasketMap.Add(tmp_key, data[tmp_key]);
                }
                else
                {
                    u_GBasketMap[tmp_key] = data[tmp_key];
                }
            }
        }
        /// <summary>
        /// Reusing a sequence id overwrites the earlier pending basket.
        /// </summary>
        public void WriteGBasketOprtSeqID(GBasketData data, SKOperationType optType, int seqID)
        {
            t_GBasketToOprt[seqID] = data;
        }
        /// <summary>
        /// On failure nothing changes, and the pending entry stays in t_GBasketToOprt.
        /// </summary>
        public void WriteGBasketOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (success)
            {
                HandleGBasketOprtRsp(seqId, optType);
                t_GBasketToOprt.Remove(seqId);
            }
        }

        /// <summary>
        /// A delete removes the recorded items from the cached basket and drops the basket once it
        /// has no items left. AddGBasketSub stores the recorded basket when the name is absent and
        /// otherwise merges its items in. Other types change no map, yet the event still fires
        /// because the sequence id was found.
        /// </summary>
        private void HandleGBasketOprtRsp(int seqId, SKOperationType optType)
        {
            GBasketData tempGBak;
            if (t_GBasketToOprt.TryGetValue(seqId, out tempGBak))
            {
                if (optType == SKOperationType.DelGBasket)
                {
                    GBasketData cacheGBak;
                    if (m_GBasketMap.TryGetValue(tempGBak.BasketName, out cacheGBak))
                    {
                        cacheGBak.DelItems(tempGBak.BasketItems);
                        if (cacheGBak.BasketItems.Count <= 0)
                        {
                            GBasketData removeTempDate;
                            m_GBasketMap.TryRemove(tempGBak.BasketName, out removeTempDate);
                        }
                    }
                }
                else if (optType == SKOperationType.AddGBasketSub)
                {
                    GBasketData basketData;
                    if (!m_GBasketMap.TryGetValue(tempGBak.BasketName, out basketData))
                    {
                        m_GBasketMap[tempGBak.BasketName] = tempGBak;
                    }
                    else
                    {
                        basketData.AddItems(tempGBak.BasketItems);
                    }
                }

                if (evtSkGBasketUpdated != null) evtSkGBasketUpdated();
            }
        }

        /// <summary>
        /// User baskets come first, in the map's enumeration order. If the config flag allows, the
        /// standard baskets follow, sorted ascending by name, or descending when the sort setting
        /// is 1. Both branches share this shape and differ only in which config flags they read.
        /// </summary>
        public List<GBasketData> GetGBasketData(bool isSTK = true)
        {
            List<GBasketData> result = new List<GBasketData>();
            if (isSTK)
            {
                List<GBasketData> list_stk = m_GBasketMap.Values.ToList();
                result.AddRange(list_stk);

                if (BasketShowConfig.Cfg.ShowSTKETF)
                {
                    List<GBasketData> list = m_GBasketMap_Stand.Values.ToList();
                    //sort修改为字典序排列
                    list.Sort((x, y) => x.BasketName.CompareTo(y.BasketName));
                    if (BasketShowConfig.Cfg.ShowSTKSort == 1)
                    {
                        list.Reverse();
                    }
                    result.AddRange(list);
                }
            }
            else
            {
                List<GBasketData> list_crt = m_GBasketMap.Values.ToList();
                result.AddRange(list_crt);

                if (BasketShowConfig.Cfg.ShowCRTETF)
                {
                    List<GBasketData> list = m_GBasketMap_Stand.Values.ToList();
                    //sort修改为字典序排列
                    list.Sort((x, y) => x.BasketName.CompareTo(y.BasketName));
                    if (BasketShowConfig.Cfg.ShowCRTSort == 1)
                    {
                        list.Reverse();
                    }
                    result.AddRange(list);
                }
            }

            return result;
        }
        /// <summary>
        /// Both branches return the same standard baskets, so isSTK does not change the result.
        /// </summary>
        public List<GBasketData> GetStandBasketData(bool isSTK = true)
        {
            List<GBasketData> result = new List<GBasketData>();
            if (isSTK)
            {
                List<GBasketData> list_stk = m_GBasketMap_Stand.Values.ToList();
                result.AddRange(list_stk);
            }
            else
            {
                List<GBasketData> list_crt = m_GBasketMap_Stand.Values.ToList();
                result.AddRange(list_crt);
            }
            return result;
        }

        public List<UserGMarketData> GetUGBasketData(string name)
        {
            // Returns null rather than an empty list when the name is unknown.
            if (u_GBasketMap.ContainsKey(name))
            {
                return u_GBasketMap[name];
            }
            return null;
        }

        public List<string> GetUGBasketKey()
        {
            return u_GBasketMap.Keys.ToList();
        }
    }
}
