/*
 * Keeps the stock, futures and standard (ETF) basket collections in memory and persists the
 * user-defined ones to XML files. The constructor reads both files and then waits for the
 * instrument cache's ETF event to build the standard baskets and fill in security names. Callers
 * replace or merge baskets with WriteGBaskets. Add and delete operations are first registered
 * under a sequence ID and applied only when a successful response for that ID arrives.
 * GetGBasketData merges user and standard baskets into one ordered list for display.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.Cache.Mvp
{
    public class GBasketCache : ICacheClearer, IWriteGBasketModel, IGBasketModel
    {
        /// <summary>
        /// Stock baskets keyed by basket name, holding both "local" and "private" baskets. Only
        /// those whose BasketType is "local" are ever written to nativ\baskets.xml.
        /// </summary>
        private readonly ConcurrentDictionary<string, GBasketData> m_GBasketMap = new ConcurrentDictionary<string, GBasketData>();
        /// <summary>
        /// Futures baskets keyed by name. The "local" ones are written to nativ\fut_baskets.xml.
        /// </summary>
        private readonly ConcurrentDictionary<string, GBasketData> m_Fut_GBasketMap = new ConcurrentDictionary<string, GBasketData>();

        /// <summary>
        /// Standard baskets built from the instrument cache's ETF baskets and marked "standard".
        /// They are kept in memory only and never written to a file.
        /// </summary>
        private readonly ConcurrentDictionary<string, GBasketData> m_GBasketMap_Stand = new ConcurrentDictionary<string, GBasketData>();
        /// <summary>
        /// Baskets waiting for an operation response, keyed by request sequence ID.
        /// WriteGBasketOprtSeqID fills it and WriteGBasketOprtRsp consumes it.
        /// </summary>
        private readonly Dictionary<int, GBasketData> t_GBasketToOprt = new Dictionary<int, GBasketData>();
        /// <summary>
        /// UserGMarketData lists keyed by name. Each key's list is replaced as a whole by
        /// WriteGBaskets(Dictionary&lt;string, List&lt;UserGMarketData&gt;&gt;).
        /// </summary>
        private readonly Dictionary<string, List<UserGMarketData>> u_GBasketMap = new Dictionary<string, List<UserGMarketData>>();


        /// <summary>
        /// Raised after a successful operation response has been applied to the stock map, with no
        /// arguments.
        /// </summary>
        public event DlgSkGBasketUpdated evtSkGBasketUpdated;
        /// <summary>
        /// Raised with a null sender and null args at the end of each WriteGBaskets call, even when
        /// the data passed in was empty.
        /// </summary>
        public event EventHandler qryBasketEvt;

        /// <summary>
        /// The files are loaded before the subscription is made. The standard basket list therefore
        /// stays empty until the instrument cache raises its ETF event.
        /// </summary>
        public GBasketCache()
        {
            LoadLocalBaskets();
            LoadLocalFutBaskets();
            GenerateStandardBaskets();
        }
        /// <summary>
        /// Replaces the whole stock map with the given list; when two items share a name, the later
        /// one wins. Every item stays in memory, but only the "local" ones reach the file.
        /// </summary>
        public void DumpLocalBaskets(List<GBasketData> data)
        {
            m_GBasketMap.Clear();
            data.ForEach(x =>
            {
                m_GBasketMap[x.BasketName] = x;
            });
            var handler = new XmlBasketUtility();
            var localbaskets = m_GBasketMap.Values.Where(x => x.BasketType == "local").ToList();
            handler.WriteLocalBaskets(localbaskets, "nativ\\baskets.xml");
        }
        /// <summary>
        /// Adds a single basket and rewrites the file. If the name already exists, both the map and
        /// the file are left unchanged.
        /// </summary>
        public void DumpLocalBaskets(GBasketData data)
        {
            if (m_GBasketMap.ContainsKey(data.BasketName))
                return;
            m_GBasketMap.TryAdd(data.BasketName, data);
            var handler = new XmlBasketUtility();
            var localbaskets = m_GBasketMap.Values.Where(x => x.BasketType == "local").ToList();
            handler.WriteLocalBaskets(localbaskets, "nativ\\baskets.xml");
        }
        public List<GBasketData> GetLocalBaskets()
        {
            var localbaskets = m_GBasketMap.Values.Where(x => x.BasketType == "local").ToList();
            return localbaskets;
        }
        public List<GBasketData> GetStdBaskets()
        {
            var localDbaskets = m_GBasketMap_Stand.Values.ToList();
            return localDbaskets;
        }
        //期货
        public void DumpLocalFutBaskets(List<GBasketData> data)
        {
            m_Fut_GBasketMap.Clear();
            data.ForEach(x =>
            {
                m_Fut_GBasketMap[x.BasketName] = x;
            });
            var handler = new XmlBasketUtility();
            var localFutbaskets = m_Fut_GBasketMap.Values.Where(x => x.BasketType == "local").ToList();
            handler.WriteLocalBaskets(localFutbaskets, "nativ\\fut_baskets.xml");
        }
        public List<GBasketData> GetLocalFutBaskets()
        {
            var localFutbaskets = m_Fut_GBasketMap.Values.Where(x => x.BasketType == "local").ToList();
            return localFutbaskets;
        }

        /// <summary>
        /// Writes both local sets back to their files and leaves the in-memory maps untouched.
        /// </summary>
        public void ClearCache()
        {
            var handler = new XmlBasketUtility();
            var localbaskets = m_GBasketMap.Values.Where(x => x.BasketType == "local").ToList();
            handler.WriteLocalBaskets(localbaskets, "nativ\\baskets.xml");

            var localFutbaskets = m_Fut_GBasketMap.Values.Where(x => x.BasketType == "local").ToList();
            handler.WriteLocalBaskets(localFutbaskets, "nativ\\fut_baskets.xml");
        }

        private void LoadLocalBaskets()
        {
            var handler = new XmlBasketUtility();
            var localBaskets = handler.ReadLocalBaskets("nativ\\baskets.xml");
            // A null or empty read leaves the map as it is. Entries from the file overwrite any
            // basket with the same name.
            if (localBaskets != null && localBaskets.Count > 0)
            {
                foreach (var b in localBaskets)
                {
                    m_GBasketMap[b.BasketName] = b;
                }
            }
        }
        private void LoadLocalFutBaskets()
        {
            var handler = new XmlBasketUtility();
            var localFutBaskets = handler.ReadLocalBaskets("nativ\\fut_baskets.xml");
            if (localFutBaskets != null && localFutBaskets.Count > 0)
            {
                foreach (var b in localFutBaskets)
                {
                    m_Fut_GBasketMap[b.BasketName] = b;
                }
            }
        }


        private void GenerateStandardBaskets()
        {
            // The variable is declared before the lambda is assigned so the lambda can refer to
            // itself and unsubscribe at its end.
            EventHandler etfBasketsUpdatedHandler = null;
            etfBasketsUpdatedHandler = (sender, e) =>
            {
                var stkInstCache = (MvpInstrumentCache)sender;
                foreach (var basket in m_GBasketMap.Values)
                {
                    foreach (var gitem in basket.BasketItems)
                    {
                        // The lookup key is the stock code, a dot, then the exchange ID. If no
                        // security or no name is found, the code itself is shown as the name, so
                        // every user basket item ends up with a non-empty name.
                        var temp = stkInstCache.FindSecurity(gitem.StockID + "." + gitem.ExchangeID);
                        if (temp != null && !string.IsNullOrWhiteSpace(temp.SecurityName))
                            gitem.SecurityName = temp.SecurityName;
                        else
                            gitem.SecurityName = gitem.StockID;
                    }
                }

                var etfBaskets = stkInstCache.GetWholeEtfBaskets();
                if (etfBaskets != null && etfBaskets.Count > 0)
                {
                    foreach (var basket in etfBaskets)
                    {
                        foreach (var bitem in basket.BasketItems)
                        {
                            // Unlike the user basket items above, ETF items are only filled when
                            // they have no name yet, so existing names are kept.
                            if (string.IsNullOrEmpty(bitem.Value.SecurityName))
                            {
                                var temp = stkInstCache.FindSecurity(bitem.Value.SecurityId + "." + bitem.Value.ExchangeId);
                                if (temp != null && !string.IsNullOrWhiteSpace(temp.SecurityName))
                                    bitem.Value.SecurityName = temp.SecurityName;
                                else
                                    bitem.Value.SecurityName = bitem.Value.SecurityId;
                            }
                        }
                        // Each ETF basket is converted, marked "standard" and stored under its own
                        // name, replacing any earlier entry with that name.
                        var gitem = basket.ToGBasket();
                        gitem.BasketType = "standard";
                        m_GBasketMap_Stand[basket.BasketName] = gitem;
                    }
                }

                // The handler removes itself here, so only the first ETF event builds the standard
                // baskets and refreshes names; later events change nothing.
                stkInstCache.onStockETFBasketsUpdated -= etfBasketsUpdatedHandler;
            };

            var instrumentCache = AppCacheFactory.GetCacheInstance("MvpInstrumentCache") as MvpInstrumentCache;
            instrumentCache.onStockETFBasketsUpdated += etfBasketsUpdatedHandler;
        }

        public void WriteGBaskets(Dictionary<string, List<GBasketItemData>> data, bool DelAll)
        {
            // With DelAll, every non-local basket is dropped first. Names are collected before
            // removal so the map is not changed while it is being enumerated.
            if (DelAll)
            {
                //删除内存中非本地篮子
                List<string> de = new List<string>();
                foreach (GBasketData b in this.m_GBasketMap.Values)
                {
                    if (!b.BasketType.Equals("local"))
                    {
                        de.Add(b.BasketName);
                    }
                }
                for (int i = de.Count - 1; i >= 0; i--)
                {
                    GBasketData del = null;
                    m_GBasketMap.TryRemove(de[i], out del);
                }
            }

            // An empty dictionary clears the entire stock map, including "local" baskets, and the
            // file is not rewritten.
            if (data.Count == 0)
            {
                m_GBasketMap.Clear();
            }

            foreach (var d in data)
            {
                string name = d.Key;
                List<GBasketItemData> items = d.Value;

                // Per-basket cache of names by PrmKey so repeated securities are looked up once.
                // Items whose security is not found keep whatever SecurityName they already had.
                Dictionary<string, string> t_security_names = new Dictionary<string, string>(1000);
                MvpInstrumentModel t_model = new MvpInstrumentModel();
                items.ForEach(x =>
                {
                    if (t_security_names.ContainsKey(x.PrmKey))
                    {
                        x.SecurityName = t_security_names[x.PrmKey];
                    }
                    else
                    {
                        AppInstrumentData instData = t_model.FindSecurity(x.PrmKey);
                        if (instData != null)
                        {
                            x.SecurityName = instData.SecurityName;
                            t_security_names[x.PrmKey] = instData.SecurityName;
                        }
                    }
                });
                t_security_names.Clear();
                t_security_names = null;
                t_model.Dispose();
                t_model = null;


                GBasketData delData = null;
                // Each named basket is always removed first. For example, with data {"A": [], "B":
                // [x, y]}, basket A is deleted and not re-added, while B is rebuilt with only x
                // and y.
                m_GBasketMap.TryRemove(name, out delData);

                if (items.Count <= 0)
                {
                    continue;
                }

                GBasketData bd;
                // Because the name was just removed, this lookup normally misses and a fresh
                // basket is created. It is typed "private" for a DelAll refresh and "local"
                // otherwise.
                if (!m_GBasketMap.TryGetValue(name, out bd))
                {
                    bd = new GBasketData(name);
                    if (DelAll)
                        bd.BasketType = "private";
                    else
                        bd.BasketType = "local";
                }
                bd.AddItems(items);
                m_GBasketMap[name] = bd;
            }
            if (null != qryBasketEvt)
                qryBasketEvt(null, null);
        }
        public void WriteGBaskets(Dictionary<string, List<UserGMarketData>> data)
        {
            foreach (var key in data.Keys)
            {
                var temp = key;
                // Adds or replaces each key given. Keys not present in data keep their previous
                // lists.
                if (!u_GBasketMap.ContainsKey(key))
                {
                    u_GBasketMap.Add(temp, data[temp]);
                }
                else
                {
                    u_GBasketMap[temp] = data[temp];
                }
            }
        }

        public void WriteGBasketOprtSeqID(GBasketData data, SKOperationType optType, int seqID)
        {
            // optType is not stored. Registering the same seqID again overwrites the earlier
            // basket.
            t_GBasketToOprt[seqID] = data;
        }

        public void WriteGBasketOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            // On failure the entry is returned from early and stays registered under its seqID.
            if (!success)
                return;

            HandleGBasketOprtRsp(seqId, optType);
            t_GBasketToOprt.Remove(seqId);
        }

        /// <summary>
        /// Delete removes the response's items from the stored basket and drops the basket once it
        /// has no items left. New stores the whole basket when the name is absent and otherwise
        /// merges its items. Any other type changes nothing but still raises the event. An unknown
        /// seqID does nothing and raises no event.
        /// </summary>
        private void HandleGBasketOprtRsp(int seqId, SKOperationType optType)
        {
            GBasketData gd;
            if (t_GBasketToOprt.TryGetValue(seqId, out gd))
            {
                if (optType == SKOperationType.Delete)
                {
                    GBasketData DBasket;
                    if (m_GBasketMap.TryGetValue(gd.BasketName, out DBasket))
                    {
                        DBasket.DelItems(gd.BasketItems);
                        if (DBasket.BasketItems.Count <= 0)
                        {
                            GBasketData delBasket = null;
                            m_GBasketMap.TryRemove(gd.BasketName, out delBasket);
                        }
                    }
                }
                else if (optType == SKOperationType.New)
                {
                    GBasketData newBasket;
                    if (!m_GBasketMap.TryGetValue(gd.BasketName, out newBasket))
                    {
                        m_GBasketMap[gd.BasketName] = gd;
                    }
                    else
                    {
                        newBasket.AddItems(gd.BasketItems);
                    }
                }

                if (null != evtSkGBasketUpdated)
                    evtSkGBasketUpdated();
            }
        }

        /// <summary>
        /// User baskets are ordered by name, ascending, and reversed when the sort setting is 1. If
        /// the ETF option is on, standard baskets follow, ordered the same way. For example, names
        /// B, A with sort 1 and ETF shown give B, A, then the ETF baskets in descending order. The
        /// non-stock branch reads the CRT settings but uses the same two maps.
        /// </summary>
        public List<GBasketData> GetGBasketData(bool isSTK = true)
        {
            List<GBasketData> dataList = new List<GBasketData>();
            if (isSTK)
            {
                var bsList = m_GBasketMap.Values.ToList();
                bsList = bsList.OrderBy(m => m.BasketName).ToList();
                if (BasketShowConfig.Cfg.ShowSTKSort == 1)
                {
                    bsList.Reverse();
                }
                dataList.AddRange(bsList);
                if (BasketShowConfig.Cfg.ShowSTKETF)
                {
                    var etfList = m_GBasketMap_Stand.Values.ToList();
                    etfList.Sort((x, y) => x.BasketName.CompareTo(y.BasketName));
                    if (BasketShowConfig.Cfg.ShowSTKSort == 1)
                    {
                        etfList.Reverse();
                    }
                    dataList.AddRange(etfList);
                }
            }
            else
            {
                var bsList = m_GBasketMap.Values.ToList();
                bsList = bsList.OrderBy(m => m.BasketName).ToList();
                if (BasketShowConfig.Cfg.ShowCRTSort == 1)
                {
                    bsList.Reverse();
                }
                dataList.AddRange(bsList);
                if (BasketShowConfig.Cfg.ShowCRTETF)
                {
                    var etfList = m_GBasketMap_Stand.Values.ToList();
                    etfList.Sort((x, y) => x.BasketName.CompareTo(y.BasketName));
                    if (BasketShowConfig.Cfg.ShowCRTSort == 1)
                    {
                        etfList.Reverse();
                    }
                    dataList.AddRange(etfList);
                }
            }
            return dataList;
        }

        /// <summary>
        /// Both branches return the same snapshot of the standard baskets; isSTK makes no
        /// difference to the result.
        /// </summary>
        public List<GBasketData> GetStandBasketData(bool isSTK = true)
        {
            List<GBasketData> dataList = new List<GBasketData>();
            if (isSTK)
            {
                var qtngList = m_GBasketMap_Stand.Values.ToList();
                dataList.AddRange(qtngList);
            }
            else
            {
                var qtngList = m_GBasketMap_Stand.Values.ToList();
                dataList.AddRange(qtngList);
            }
            return dataList;
        }
        /// <summary>
        /// Returns the stored list itself rather than a copy, or null when the name is unknown.
        /// </summary>
        public List<UserGMarketData> GetUGBasketData(string name)
        {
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
