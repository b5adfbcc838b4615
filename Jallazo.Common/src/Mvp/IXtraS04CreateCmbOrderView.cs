/*
 * Declares a view that is told either an error message or that a combination order was created.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IXtraS04CreateCmbOrderView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void ShowErrMsg(string errMsg);
        void OnOrderCreated();
    }
}
