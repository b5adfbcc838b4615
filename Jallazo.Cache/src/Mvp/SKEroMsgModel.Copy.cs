/*
 * Wraps the shared SKErroMsgCache instance obtained by name from AppCacheFactory. It re-raises the
 * cache's data-changed event with the original sender, returns the cache's message list, and
 * unsubscribes on Dispose.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    public class SKEroMsgModel : ISKErroMsgModel, IDisposable
    {
        private ISKErroMsgModel cache;

        public SKEroMsgModel()
        {

            cache = AppCacheFactory.GetCacheInstance("SKErroMsgCache") as SKEroMsgCache;
            cache.SKErroMsgDataChanged += Cache_SKErroMsgDataChanged;
        }
        public event EventHandler<SKErroMsgUpdateModelEventArgs> SKErroMsgDataChanged;
        private void Cache_SKErroMsgDataChanged(object sender, SKErroMsgUpdateModelEventArgs e)
        {
            SKErroMsgDataChanged?.Invoke(sender,e);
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
