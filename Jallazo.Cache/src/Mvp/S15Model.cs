/*
 * Lets one consumer read S15 records from the shared cache named "S15Cache" and hear its change
 * and failure events, re-raised with the original sender and args. Dispose removes the two
 * handlers, which otherwise keep this model attached to the cache.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    public class S15Model : IS15Model,IDisposable
    {
        private IS15Model cache;
        
        public event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioChanged;
        public event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioOprtFailed;

        public S15Model()
        {
            // The as cast yields null if the factory returns another type, and the subscription
            // then throws.
            cache = AppCacheFactory.GetCacheInstance("S15Cache") as S15Cache;
            cache.SkBelsaRioChanged += Cache_SkBelsaRioChanged;
            cache.SkBelsaRioOprtFailed += Cache_SkBelsaRioOprtFailed;
        }

        private void Cache_SkBelsaRioOprtFailed(object sender, SkGTTeadeModelEventArgs e)
        {
            if (SkBelsaRioOprtFailed != null)
                SkBelsaRioOprtFailed(sender, e);
        }

        void Cache_SkBelsaRioChanged(object sender, SkGTTeadeModelEventArgs e)
        {
            if (SkBelsaRioChanged != null)
                SkBelsaRioChanged(sender, e);
        }

        public List<BelsaRioRecordData> GetCurSkBelsaRios()
        {
            return cache.GetCurSkBelsaRios();
        }
        /// <summary>
        /// Must be called so the shared cache stops referencing this model.
        /// </summary>
        public void Dispose()
        {
            cache.SkBelsaRioChanged -= Cache_SkBelsaRioChanged;
            cache.SkBelsaRioOprtFailed -= Cache_SkBelsaRioOprtFailed;
        }
    }
}
