/*
 * Keeps one shared cache object per name for the whole process and creates each one only when it
 * is first asked for. GetCacheInstance looks the name up in a static concurrent dictionary. On a
 * miss, IniCache builds the cache type that the name maps to and stores it under that same name,
 * so later calls get the stored object back. ClearCache and DisposeCache walk whatever has been
 * registered so far. They ask each entry to clear or dispose itself when it implements
 * ICacheClearer or IDisposable. Callers receive a plain object and must cast it to the cache type
 * or interface they expect.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// 缓存工厂
    /// </summary>
    public class AppCacheFactory
    {
        #region --- member ---
        /// <summary>
        /// 缓存对象集合
        /// </summary>
        private static readonly ConcurrentDictionary<string, object> CacheCollections = new ConcurrentDictionary<string, object>();
        #endregion

        #region --- static method ---
        /// <summary>
        /// 获取缓存实例
        /// </summary>
        /// <param name="cacheName"></param>
        /// <returns></returns>
        public static object GetCacheInstance(string cacheName)
        {
            object outobj = null;
            // ConcurrentDictionary does not accept null keys, so a null name throws
            // ArgumentNullException here before anything is created. An empty or unknown name
            // falls through to IniCache, which returns null.
            if (CacheCollections.TryGetValue(cacheName, out outobj))
            {
                return outobj;
            }

            // Miss path: IniCache both creates and registers the instance, so the object returned
            // here is the one the next lookup for this name will find.
            return IniCache(cacheName);
        }

        /// <summary>
        /// 按名称创建并登记缓存实例
        /// </summary>
        /// <param name="cacheName"></param>
        /// <returns></returns>
        private static object IniCache(string cacheName)
        {
            // string.Compare with two arguments is case-sensitive and uses the current culture, so
            // the name must match exactly; for example "usercache" matches no branch and yields
            // null. Every branch does the same three steps: construct, store under cacheName with
            // the indexer (overwriting any existing entry), and return. A new cache kind needs its
            // own branch here.
            if (string.Compare(cacheName, "UserCache") == 0)
            {
                // Constructing a cache can have side effects. The cache classes shown here
                // subscribe to the shared account-logout notifier in their constructors, so each
                // creation adds one subscription.
                UserCache outCache = new UserCache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "MvpPositionCache") == 0)
            {
                MvpPositionCache outCache = new MvpPositionCache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "MvpAssetCache") == 0)
            {
                MvpAssetCache outCache = new MvpAssetCache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "MvpTradeCache") == 0)
            {
                MvpTradeCache outCache = new MvpTradeCache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "MvpS03Cache") == 0)
            {
                MvpS03Cache outCache = new MvpS03Cache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "MvpMarketCache") == 0)
            {
                MvpMarketCache outCache = new MvpMarketCache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "MvpS01Cache") == 0)
            {
                MvpS01Cache outCache = new MvpS01Cache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "MvpInstrumentCache") == 0)
            {
                MvpInstrumentCache outCache = new MvpInstrumentCache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "MvpS02Cache") == 0)
            {
                MvpS02Cache outCache = new MvpS02Cache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "MvpLogCache") == 0)
            {
                MvpLogCache outCache = new MvpLogCache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "MvpS04Cache") == 0)
            {
                MvpS04Cache outCache = new MvpS04Cache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "SwBaseCache") == 0)
            {
                SwBaseCache outCache = new SwBaseCache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "MvpDepositeCache") == 0)
            {
                MvpDepositeCache outCache = new MvpDepositeCache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "S05Cache") == 0)
            {
                S05Cache outCache = new S05Cache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "S07Cache") == 0)
            {
                S07Cache outCache = new S07Cache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "S06Cache") == 0)
            {
                // The key "S06Cache" creates an MvpS06Cache. Callers must pass the key string, not
                // the type name.
                MvpS06Cache outCache = new MvpS06Cache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "GBasketCache") == 0)
            {
                GBasketCache outCache = new GBasketCache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "S09Cache") == 0)
            {
                S09Cache outCache = new S09Cache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "S10Cache") == 0)
            {
                S10Cache outCache = new S10Cache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "S11Cache") == 0)
            {
                S11Cache outCache = new S11Cache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "S12Cache") == 0)
            {
                S12Cache outCache = new S12Cache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "SUserDefCache") == 0)
            {
                SUserDefCache outCache = new SUserDefCache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "MvpTradeLogCache") == 0)
            {
                MvpTradeLogCache outCache = new MvpTradeLogCache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "S15Cache") == 0)
            {
                S15Cache outCache = new S15Cache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "S16Cache") == 0)
            {
                S16Cache outCache = new S16Cache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "S21Cache") == 0)
            {
                S21Cache outCache = new S21Cache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }
            else if (string.Compare(cacheName, "SKErroMsgCache") == 0)
            {
                // The key is spelled "SKErroMsgCache" while the created type is SKEroMsgCache.
                // Lookups must use the key exactly as it is written here.
                SKEroMsgCache outCache = new SKEroMsgCache();
                CacheCollections[cacheName] = outCache;
                return outCache;
            }

            // An unknown name registers nothing, so every later call with that name runs the whole
            // comparison chain again and again returns null.
            return null;
        }

        /// <summary>
        /// 清除所有的缓存数据
        /// </summary>
        public static void ClearCache()
        {
            // Values is a snapshot taken when the loop starts, so a cache registered during the
            // loop is not visited.
            foreach (object objCache in CacheCollections.Values)
            {
                // An exception from one cache's ClearCache is swallowed so that the remaining
                // caches are still cleared. The failure leaves no trace.
                try
                {
                    //清除
                    ICacheClearer objClearer = objCache as ICacheClearer;
                    // Entries that do not implement ICacheClearer are skipped without error.
                    if (objClearer != null)
                    {
                        objClearer.ClearCache();
                    }

                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// 释放缓存列表
        /// </summary>
        public static void DisposeCache()
        {

            int cacheCount = CacheCollections.Count;

            // ToArray copies the values, so disposal runs over a fixed array rather than the live
            // dictionary.
            object[] caches = CacheCollections.Values.ToArray();

            for (int i = 0; i < cacheCount; i++)
            {
                object cache = caches[i];
                // Only IDisposable entries are disposed and the others are left as they are.
                // Entries are not removed from CacheCollections here, so a later GetCacheInstance
                // returns the same object after it has been disposed.
                if (cache is IDisposable)
                {
                    ((IDisposable)cache).Dispose();
                }
                cache = null;
            }


        }
        #endregion
    }
}
