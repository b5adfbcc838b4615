/*
 * Declares one callback that pushes a Tora market quote into a chart view.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IMarketChartView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {

        void UpdateToraMarket(AppMarketData data);
    }
}
