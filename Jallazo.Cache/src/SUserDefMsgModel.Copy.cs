/*
 * Adapts the shared user-defined-message cache from AppCacheFactory for consumers. It re-raises
 * the cache's four events, which cover stock conditional-order changes and failures plus stock and
 * credit combined conditional-order changes, each with the original sender and arguments. It also
 * passes three order queries straight through. Dispose detaches all four handlers, after which the
 * instance forwards nothing.
 */
using System;
using System.Collections.Generic;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Cache.Mvp;

namespace Jallazo.Cache
{
    public class SUserDefMsgModel : IUserDefMsgModel
    {
        private IUserDefMsgModel cache;

        public event EventHandler<SKUserDefMsgModelEventArgs> SkStockCondOrderChanged;
        public event EventHandler<SKUserDefMsgModelEventArgs> SkStockCondOrderOprtFailed;
        public event EventHandler<SKUserDefMsgModelEventArgs> SkStockCombCondOrderChanged;
        public event EventHandler<SKUserDefMsgModelEventArgs> SkCreditCombCondOrderChanged;

        public SUserDefMsgModel()
        {
            // The factory must return an SUserDefCache. Any other object makes cache null, and the
            // first subscription throws NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("SUserDefCache") as SUserDefCache;
            cache.SkStockCondOrderChanged += Cache_SkStockCondOrderChanged;
            cache.SkStockCondOrderOprtFailed += Cache_SkStockCondOrderOprtFailed;
            cache.SkStockCombCondOrderChanged += Cache_SkStockCombCondOrderChanged;
            cache.SkCreditCombCondOrderChanged += Cache_SkCreditCombCondOrderChanged;
        }

        private void Cache_SkCreditCombCondOrderChanged(object sender, SKUserDefMsgModelEventArgs e)
        {
            SkCreditCombCondOrderChanged?.Invoke(sender, e);
        }

        private void Cache_SkStockCombCondOrderChanged(object sender, SKUserDefMsgModelEventArgs e)
        {
            SkStockCombCondOrderChanged?.Invoke(sender, e);
        }

        private void Cache_SkStockCondOrderOprtFailed(object sender, SKUserDefMsgModelEventArgs e)
        {
            SkStockCondOrderOprtFailed?.Invoke(sender, e);
        }

        private void Cache_SkStockCondOrderChanged(object sender, SKUserDefMsgModelEventArgs e)
        {
            SkStockCondOrderChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// These queries return whatever list the cache builds; this class adds no filtering of its
        /// own.
        /// </summary>
        public List<S09CondOrderData> GetCurSkCondOrders()
        {
            return cache.GetCurSkCondOrders();
        }

        public List<AppCombCondOrderData> GetCurStkCombCondOrders()
        {
            return cache.GetCurStkCombCondOrders();
        }

        public List<AppCombCondOrderData> GetCurCrtCombCondOrders()
        {
            return cache.GetCurCrtCombCondOrders();
        }

        /// <summary>
        /// Each removal matters because the cache holds a delegate to every handler and would
        /// otherwise keep this instance reachable and forwarding events.
        /// </summary>
        public void Dispose()
        {
            cache.SkStockCondOrderChanged -= Cache_SkStockCondOrderChanged;
            cache.SkStockCondOrderOprtFailed -= Cache_SkStockCondOrderOprtFailed;
            cache.SkStockCombCondOrderChanged -= Cache_SkStockCombCondOrderChanged;
            cache.SkCreditCombCondOrderChanged -= Cache_SkCreditCombCondOrderChanged;
        }
    }
}
