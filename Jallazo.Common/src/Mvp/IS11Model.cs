/*
 * Exposes current and temporary S11 position management orders, each getter taking an isCurNode
 * flag, plus change and failure events.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS11Model
    {
        event EventHandler<SkPosManModelEventArgs> SkStockPosManOrderChanged;
        event EventHandler<SkPosManModelEventArgs> SkStockPosManOrderOprtFailed;

        List<S11PosManData> GetCurSkPosManOrders(bool isCurNode);
        List<S11PosManData> GetTmpSkPosManOrders(bool isCurNode);
    }
}
