/*
 * Exposes the shared "S21Cache" to one consumer. It forwards the current auto-debt trade list and
 * re-raises the cache's change and failure events with the original sender and args. Dispose
 * detaches both handlers, which otherwise keep this model attached to the long-lived cache.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    public class S21Model : IS21Model,IDisposable
    {
        private IS21Model cache;
       
        public event EventHandler<SkAutoDebtTradeModelEventArgs> SkAutoDebtTradeChanged;
        public event EventHandler<SkAutoDebtTradeModelEventArgs> SkAutoDebtTradeOprtFailed;
        public S21Model()
        {
            // Subscribing relies on the factory returning an S21Cache, since the as cast gives
            // null otherwise.
            cache = AppCacheFactory.GetCacheInstance("S21Cache") as S21Cache;
            cache.SkAutoDebtTradeChanged += Cache_SkAutoDebtTradeChanged;
            cache.SkAutoDebtTradeOprtFailed += Cache_SkAutoDebtTradeOprtFailed;
        }

        private void Cache_SkAutoDebtTradeOprtFailed(object sender, SkAutoDebtTradeModelEventArgs e)
        {
            if (SkAutoDebtTradeOprtFailed != null)
                SkAutoDebtTradeOprtFailed(sender, e);
        }

        void Cache_SkAutoDebtTradeChanged(object sender, SkAutoDebtTradeModelEventArgs e)
        {
            if (SkAutoDebtTradeChanged != null)
                SkAutoDebtTradeChanged(sender, e);
        }

        public List<AutoDebtData> GetCurAutoDebtTrades()
        {
            return cache.GetCurAutoDebtTrades();
        }

        /// <summary>
        /// Removes the same two handlers added in the constructor.
        /// </summary>
        public void Dispose()
        {
            cache.SkAutoDebtTradeChanged -= Cache_SkAutoDebtTradeChanged;
            cache.SkAutoDebtTradeOprtFailed -= Cache_SkAutoDebtTradeOprtFailed;
        }
    }
}
