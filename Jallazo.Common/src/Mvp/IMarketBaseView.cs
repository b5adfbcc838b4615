/*
 * Declares one callback that pushes a BaseData object into the view.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IMarketBaseView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {

        void UpdateBaseData(BaseData data);
    }
}
