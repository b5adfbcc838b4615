/*
 * Keeps one lazily created instance per cache name in a process-wide concurrent dictionary and
 * hands it out as object, so callers cast it to the interface they need. GetCacheInstance answers
 * from the dictionary when it can; otherwise it falls through to IniCache, which matches the name
 * against a fixed chain of string literals, builds that cache type, and stores it before returning
 * it. ClearCache and DisposeCache walk whatever instances have been stored so far. They call the
 * clear or dispose contract only on instances that implement it. The S15, S16, S21 and
 * error-message caches subscribe to the account logout event in their constructors, so creating
 * one here also hooks it into logout clearing.
 */
using System;
using System.Linq;
using Jallazo.Common.Mvp;
using System.Collections.Concurrent;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// 应用程序的Cache工厂方法定义
    /// </summary>
    public class AppCacheFactory
    {
        /// <summary>
        /// Keyed by the exact name string passed to GetCacheInstance, with the cache objects stored
        /// as object. Because it is static, every caller shares it for the life of the process.
        /// </summary>
        private static readonly ConcurrentDictionary<string, object> CacheCollections
            = new ConcurrentDictionary<string,object>();

       
        /// <summary>
        /// Returns the stored instance for cacheName and creates it on the first request. For
        /// example, the first GetCacheInstance("S15Cache") misses, IniCache builds an S15Cache and
        /// stores it, and every later call returns that same object. Unknown names yield null. A
        /// null cacheName makes ConcurrentDictionary.TryGetValue throw ArgumentNullException.
        /// </summary>
        public static object GetCacheInstance(string cacheName)
        {
            object outObj = null;

            // A hit returns the existing object without touching IniCache, so no second instance
            // is built for a name that is already stored.
            if (CacheCollections.TryGetValue(cacheName, out outObj))
            { 
                return outObj;
            }

            // On a miss, the instance is built and registered through the name chain.
            return IniCache(cacheName);
        }

        /// <summary>
        /// Tests the name against each literal in turn with String.Compare, which returns 0 only
        /// for equal strings, so "s15cache" does not match "S15Cache". The first match creates a
        /// new instance, stores it under cacheName with the indexer (overwriting any entry already
        /// there) and returns it.
        /// </summary>
        private static object IniCache(string cacheName)
        {
            if (String.Compare(cacheName, "UserCache") == 0)
            {
                UserCache cache = new UserCache();
                CacheCollections[cacheName] = cache; 
                return cache;
            }

            if (String.Compare(cacheName, "MvpPositionCache") == 0)
            {
                MvpPositionCache cache = new MvpPositionCache();
                CacheCollections[cacheName] = cache;
                return cache;
            }

            if (String.Compare(cacheName, "MvpAssetCache") == 0)
            {
                MvpAssetCache cache = new MvpAssetCache();
                CacheCollections[cacheName] = cache;
                return cache;
            }
            if (String.Compare(cacheName, "MvpTradeCache") == 0)
            {
                MvpTradeCache cache = new MvpTradeCache();
                CacheCollections[cacheName] = cache;
                return cache;
            }
            if (String.Compare(cacheName, "MvpS03Cache") == 0)
            {
                MvpS03Cache cache = new MvpS03Cache();
                CacheCollections[cacheName] = cache;
                return cache;
            }
            if (String.Compare(cacheName, "MvpMarketCache") == 0)
            {
                MvpMarketCache cache = new MvpMarketCache();
                CacheCollections[cacheName] = cache;
                return cache;
            }
            if (String.Compare(cacheName, "MvpS01Cache") == 0)
            {
                MvpS01Cache cache = new MvpS01Cache();
                CacheCollections[cacheName] = cache;
                return cache;
            }
            if (String.Compare(cacheName, "MvpInstrumentCache") == 0)
            {
                MvpInstrumentCache cache = new MvpInstrumentCache();
                CacheCollections[cacheName] = cache;
                return cache;
            }

            if (String.Compare(cacheName, "MvpS02Cache") == 0)
            {
                MvpS02Cache cache = new MvpS02Cache();
                CacheCollections[cacheName] = cache;
                return cache;
            }
           if (String.Compare(cacheName, "MvpLogCache") == 0)
           {
               MvpLogCache cache = new MvpLogCache();
               CacheCollections[cacheName] = cache;
               return cache;
           }

           if (String.Compare(cacheName, "MvpS04Cache") == 0)
               {
               MvpS04Cache cache = new MvpS04Cache();
               CacheCollections[cacheName] = cache;
               return cache;
           }
 
           if (String.Compare(cacheName, "SwBaseCache") == 0)
               {
               SwBaseCache cache = new SwBaseCache();
               CacheCollections[cacheName] = cache;
               return cache;
           }
           if (String.Compare(cacheName, "MvpDepositeCache") == 0)
           {
               MvpDepositeCache cache = new MvpDepositeCache();
               CacheCollections[cacheName] = cache;
               return cache;
           }
           if (String.Compare(cacheName, "S05Cache") == 0)
           {
               S05Cache cache = new S05Cache();
               CacheCollections[cacheName] = cache;
               return cache;
           }

           if (String.Compare(cacheName, "S07Cache") == 0)
           {
               S07Cache cache = new S07Cache();
               CacheCollections[cacheName] = cache;
               return cache;
           }

           // The key "S06Cache" produces an MvpS06Cache, so callers must pass this key string
           // rather than the type name.
           if (String.Compare(cacheName, "S06Cache") == 0)
           {
               MvpS06Cache cache = new MvpS06Cache();
               CacheCollections[cacheName] = cache;
               return cache;
           }

           if (String.Compare(cacheName, "GBasketCache") == 0)
           {
               GBasketCache cache = new GBasketCache();
               CacheCollections[cacheName] = cache;
               return cache;
           }

           if (String.Compare(cacheName, "S09Cache") == 0)
           {
               S09Cache cache = new S09Cache();
               CacheCollections[cacheName] = cache;
               return cache;
           }
           if (String.Compare(cacheName, "S10Cache") == 0)
           {
               S10Cache cache = new S10Cache();
               CacheCollections[cacheName] = cache;
               return cache;
           }
           if (String.Compare(cacheName, "S11Cache") == 0)
           {
               S11Cache cache = new S11Cache();
               CacheCollections[cacheName] = cache;
               return cache;
           }
           if (String.Compare(cacheName, "S12Cache") == 0)
           {
               S12Cache cache = new S12Cache();
               CacheCollections[cacheName] = cache;
               return cache;
           }
           if (String.Compare(cacheName, "SUserDefCache") == 0)
           {
               SUserDefCache cache = new SUserDefCache();
               CacheCollections[cacheName] = cache;
               return cache;
           }
           if (String.Compare(cacheName, "MvpTradeLogCache") == 0)
           {
               MvpTradeLogCache cache = new MvpTradeLogCache();
               CacheCollections[cacheName] = cache;
               return cache;
           }
           if (String.Compare(cacheName, "S15Cache") == 0)
           {
               S15Cache cache = new S15Cache();
               CacheCollections[cacheName] = cache;
               return cache;
           }

            if (String.Compare(cacheName, "S16Cache") == 0)
            {
                S16Cache cache = new S16Cache();
                CacheCollections[cacheName] = cache;
                return cache;
            }

            if (String.Compare(cacheName, "S21Cache") == 0)
            {
                S21Cache cache = new S21Cache();
                CacheCollections[cacheName] = cache;
                return cache;
            }

            // The key is spelled "SKErroMsgCache" while the class is SKEroMsgCache, so lookups
            // must use the key spelling.
            if(string .Compare(cacheName ,"SKErroMsgCache")==0)
            {
                SKEroMsgCache cache = new SKEroMsgCache();
                CacheCollections[cacheName] = cache;
                return cache;
            }

           // When no literal matched, nothing is stored, so a later call with the same name runs
           // the whole chain again and again returns null.
           return null;
        }

        /// <summary>
        /// 清除所有实现了ClearCache方法的缓存资料
        /// </summary>
        public static void ClearCache()
        { 
            // Enumerating a ConcurrentDictionary does not throw if another thread adds a cache
            // during the loop, but such an addition may or may not be visited.
            foreach(object cache in CacheCollections.Values)
            {
                // Each cache is cleared inside its own try block, so an exception from one is
                // swallowed and the remaining caches are still cleared.
                try
                {
                    // Caches that do not implement ICacheClearer are skipped untouched.
                    ICacheClearer cacheClearer = cache as ICacheClearer;
                    if (cacheClearer != null)
                    {
                        cacheClearer.ClearCache();
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Calls Dispose on each stored instance that implements IDisposable. Entries are not
        /// removed from the dictionary, so GetCacheInstance keeps returning the same objects
        /// afterwards.
        /// </summary>
        public static void DisposeCache()
        {
            int count = CacheCollections.Count;
            // Values are copied to an array first, so the loop indexes a fixed list rather than
            // the live dictionary.
            object[] objArr=CacheCollections.Values.ToArray();
            for(int i=0;i<count;i++)
            {
                object obj=objArr[i];

                if (obj is IDisposable)
                {
                    ((IDisposable)obj).Dispose();
                }
                obj = null;
            }

        }
    }
}
