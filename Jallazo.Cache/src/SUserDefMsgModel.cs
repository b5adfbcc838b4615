/*
 * Wraps the shared cache registered as "SUserDefCache", which serves stock conditional orders and
 * combined conditional orders for both stock and credit accounts. The constructor subscribes to
 * the cache's four events, and each handler re-raises its event unchanged to subscribers of this
 * model. The three queries return whatever the cache returns. Dispose removes all four handlers,
 * and until it is called the cache keeps this model reachable through them.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;

namespace Jallazo.Cache
{
    /// <summary>
    /// S000的用户自定义数据提供者
    /// </summary>
    public class SUserDefMsgModel : IUserDefMsgModel
    {
        private IUserDefMsgModel cache;

        public event EventHandler<SKUserDefMsgModelEventArgs> SkStockCondOrderChanged;
        public event EventHandler<SKUserDefMsgModelEventArgs> SkStockCondOrderOprtFailed;
        public event EventHandler<SKUserDefMsgModelEventArgs> SkStockCombCondOrderChanged;
        public event EventHandler<SKUserDefMsgModelEventArgs> SkCreditCombCondOrderChanged;

        public SUserDefMsgModel()
        {
            // An object that is not an SUserDefCache makes this null, and the first subscription
            // below then throws.
            cache = AppCacheFactory.GetCacheInstance("SUserDefCache") as SUserDefCache;
            cache.SkStockCondOrderChanged += Cache_SkStockCondOrderChanged;
            cache.SkStockCondOrderOprtFailed += Cache_SkStockCondOrderOprtFailed;
            cache.SkStockCombCondOrderChanged += Cache_SkStockCombCondOrderChanged;
            cache.SkCreditCombCondOrderChanged += Cache_SkCreditCombCondOrderChanged;
        }

        private void Cache_SkCreditCombCondOrderChanged(object sender, SKUserDefMsgModelEventArgs e)
        {
            // The sender is forwarded as given, so handlers see the cache's sender rather than
            // this model.
            SkCreditCombCondOrderChanged?.Invoke(sender, e);
        }

        private void Cache_SkStockCombCondOrderChanged(object sender, SKUserDefMsgModelEventArgs e)
        {
            SkStockCombCondOrderChanged?.Invoke(sender, e);
        }

        private void Cache_SkStockCondOrderOprtFailed(object sender, SKUserDefMsgModelEventArgs e)
        {
            // Failures are forwarded only for stock conditional orders, since the cache exposes no
            // failure event for the combined orders.
            SkStockCondOrderOprtFailed?.Invoke(sender,e);
        }

        private void Cache_SkStockCondOrderChanged(object sender, SKUserDefMsgModelEventArgs e)
        {
            SkStockCondOrderChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Stock conditional orders, returned exactly as the cache produces them.
        /// </summary>
        public List<S09CondOrderData> GetCurSkCondOrders()
        {
            return cache.GetCurSkCondOrders();
        }

        /// <summary>
        /// Combined conditional orders for the stock account.
        /// </summary>
        public List<AppCombCondOrderData> GetCurStkCombCondOrders()
        {
            return cache.GetCurStkCombCondOrders();
        }

        /// <summary>
        /// Combined conditional orders for the credit account, kept apart from the stock list
        /// above.
        /// </summary>
        public List<AppCombCondOrderData> GetCurCrtCombCondOrders()
        {
            return cache.GetCurCrtCombCondOrders();
        }

        /// <summary>
        /// Each of the four subscriptions made in the constructor is undone here, one per event.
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
