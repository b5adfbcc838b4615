/*
 * A smart move position view receives G basket data and the instrument list through two list
 * updates.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IStkSmartMovePositionView<T> : IViewBase<T>
        where T : class
    {
        void UpdateGBasketData(List<GBasketData> baskets);
        void UpdateSecurity(List<AppInstrumentData> list);
    }
}
