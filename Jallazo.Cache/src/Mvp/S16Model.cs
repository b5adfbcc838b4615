/*
 * Gives one consumer access to the shared "S16Cache": it re-raises its change and failure events
 * with the original sender and args, and forwards GetCurSkBelsaRios. Dispose detaches both
 * handlers from the cache.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    public class S16Model : IS16Model,IDisposable
    {
        private IS16Model cache;
        public event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioChanged;
        public event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioOprtFailed;
        public S16Model()
        {
            // The subscriptions below assume the factory returned an S16Cache; any other type
            // leaves cache null.
            cache = AppCacheFactory.GetCacheInstance("S16Cache") as S16Cache;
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
        /// Without this call the shared cache keeps invoking this model's handlers.
        /// </summary>
        public void Dispose()
        {
            cache.SkBelsaRioChanged -= Cache_SkBelsaRioChanged;
            cache.SkBelsaRioOprtFailed -= Cache_SkBelsaRioOprtFailed;
        }
    }
}
