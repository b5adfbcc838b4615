/*
 * Exposes the current S09 conditional orders, with one event for changes and another for failed
 * operations.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS09Model
    {
        event EventHandler<S09ModelEventArgs> SkStockCondOrderChanged;
        event EventHandler<S09ModelEventArgs> SkStockCondOrderOprtFailed;

        List<S09CondOrderData> GetCurSkCondOrders();
    }
}
