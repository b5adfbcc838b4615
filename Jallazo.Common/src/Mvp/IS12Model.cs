/*
 * Exposes current and temporary S12 position management orders, each getter taking an isCurNode
 * flag, plus change and failure events.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS12Model
    {
        event EventHandler<SkPosManModelEventArgs> SkCreditPosManOrderChanged;
        event EventHandler<SkPosManModelEventArgs> SkCreditPosManOrderOprtFailed;

        List<S12PosManData> GetCurSkPosManOrders(bool isCurNode);
        List<S12PosManData> GetTmpSkPosManOrders(bool isCurNode);
    }
}
