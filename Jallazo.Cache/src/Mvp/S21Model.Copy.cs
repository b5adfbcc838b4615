/*
 * Wraps the shared S21Cache instance obtained by name from AppCacheFactory. The constructor
 * subscribes to its change and failure events and re-raises them with the original sender.
 * GetCurAutoDebtTrades goes straight to the cache, and Dispose detaches both handlers so the cache
 * no longer holds this model.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    public class S21Model : IS21Model, IDisposable
    {
        private IS21Model cache;
        public S21Model()
        {
            this.cache = AppCacheFactory.GetCacheInstance("S21Cache") as S21Cache;
            this.cache.SkAutoDebtTradeChanged += Cache_SkAutoDebtTradeChanged;
            this.cache.SkAutoDebtTradeOprtFailed += Cache_SkAutoDebtTradeOprtFailed;

        }

        public event EventHandler<SkAutoDebtTradeModelEventArgs> SkAutoDebtTradeChanged;
        public event EventHandler<SkAutoDebtTradeModelEventArgs> SkAutoDebtTradeOprtFailed;
        private void Cache_SkAutoDebtTradeOprtFailed(object sender, SkAutoDebtTradeModelEventArgs e)
        {
            this.SkAutoDebtTradeOprtFailed?.Invoke(sender, e);
        }

        private void Cache_SkAutoDebtTradeChanged(object sender, SkAutoDebtTradeModelEventArgs e)
        {
            this.SkAutoDebtTradeChanged?.Invoke(sender,e);
        }
        
        public List<AutoDebtData> GetCurAutoDebtTrades()
        {

            return cache.GetCurAutoDebtTrades();
        }

        /// <summary>
        /// Until this runs, the cache keeps this model reachable through its handlers.
        /// </summary>
        public void Dispose()
        {
            this.cache.SkAutoDebtTradeChanged -= Cache_SkAutoDebtTradeChanged;
            this.cache.SkAutoDebtTradeOprtFailed -= Cache_SkAutoDebtTradeOprtFailed;
        }
    }
}
