/*
 * Exposes the shared "SKErroMsgCache" error message list to one consumer and re-raises its change
 * event with the original sender and args. Dispose detaches the handler from the cache.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    public class SKEroMsgModel : ISKErroMsgModel,IDisposable
    {
        private ISKErroMsgModel cache;

        public event EventHandler< SKErroMsgUpdateModelEventArgs> SKErroMsgDataChanged;
        public SKEroMsgModel()
        {
            // The as cast must succeed for the subscription below to work.
            cache = AppCacheFactory.GetCacheInstance("SKErroMsgCache") as SKEroMsgCache;
            cache.SKErroMsgDataChanged += Cache_SKErroMsgDataChanged;

        }

        void Cache_SKErroMsgDataChanged(object sender, SKErroMsgUpdateModelEventArgs e)
        {
            if (SKErroMsgDataChanged != null)
                SKErroMsgDataChanged(sender, e);
        }

        public void Dispose()
        {
            cache.SKErroMsgDataChanged -= Cache_SKErroMsgDataChanged;
        }

        public List<SKErroMsgData> GetSKErroMsgList()
        {
            return cache.GetSKErroMsgList();
        }
    }
}
