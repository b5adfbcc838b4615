/*
 * The view's one member takes no arguments, so the view must fetch whatever it shows.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IStkCombCondBasketTradeView<T> : IViewBase<T>
        where T : class
    {
       void UpdateGBaksetSrc();       
    }
}
