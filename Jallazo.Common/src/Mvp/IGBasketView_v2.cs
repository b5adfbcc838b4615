/*
 * Declares list callbacks for baskets and standard baskets, plus an untyped security update whose
 * Object argument the view must cast.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IGBasketView_v2<T> : IViewBase<T>
        where T : class
    {
        void UpdateSecurity(Object data);

        void UpdateGBasketData(List<GBasketData> data);

        void UpdateStandBasketData(List<GBasketData> data);
    }
}
