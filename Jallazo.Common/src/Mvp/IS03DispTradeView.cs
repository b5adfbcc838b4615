/*
 * A display view that accepts future fills one AppCommonFillData record at a time.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS03DispTradeView<T> : IView<T>, IViewDisposeGuiDataSource
         where T : class
    {
        void UpdateFutureTrade(AppCommonFillData data);
    }

}
