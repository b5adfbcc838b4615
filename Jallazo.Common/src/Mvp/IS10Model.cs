/*
 * Exposes the current S10 conditional orders, with one event for changes and another for failed
 * operations.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS10Model
    {
        event EventHandler<S10ModelEventArgs> SkCreditCondOrderChanged;
        event EventHandler<S10ModelEventArgs> SkCreditCondOrderOprtFailed;

        List<S10CondOrderData> GetCurSkCondOrders();
    }
}
