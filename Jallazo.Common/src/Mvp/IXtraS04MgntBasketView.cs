/*
 * Declares a view that is told either an error message or that a basket operation finished.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IXtraS04MgntBasketView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void ShowErrMsg(string errMsg);
        void OnOprtBasketDone();
    }
}
