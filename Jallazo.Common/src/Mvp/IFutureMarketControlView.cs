/*
 * Declares two callbacks, each taking one AppMarketData. IMarketBasePresenter registers this view
 * with T bound to IMarketBasePresenter.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IFutureMarketControlView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateMarket(AppMarketData data);

        void OnReqKChart(AppMarketData data);

    }
}
