/*
 * Gives callers a log model backed by the MvpLogCache instance fetched by name from
 * AppCacheFactory. GetLogsOn forwards to that cache, the cache's OnLogUpdated is relayed to this
 * model's subscribers, and Dispose removes that relay.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System.Collections.Generic;

namespace Jallazo.Cache.Mvp
{
    public class MvpLogModel : IMvpLogModel, IDisposable
    {
        private MvpLogCache cache;

        public event DlgOnLogUpdated OnLogUpdated;
        public MvpLogModel()
        {
            cache = AppCacheFactory.GetCacheInstance("MvpLogCache") as MvpLogCache;
            cache.OnLogUpdated += Cache_OnLogUpdated;
        }

        private void Cache_OnLogUpdated(AppLogData data)
        {
            if (OnLogUpdated != null)
            {
                OnLogUpdated(data);
            }
        }

        public List<AppLogData> GetLogsOn(AppLogCategory cty)
        {
            return cache.GetLogsOn(cty);
        }

        public void Dispose()
        {
            // Without this call the cache keeps a reference to this model through the handler.
            cache.OnLogUpdated -= Cache_OnLogUpdated;
        }
    }
}
