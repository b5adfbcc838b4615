/*
 * Declares a view that is told either an error message or that adding an S03 instrument succeeded.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IXtraS03AddInstView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void ShowErrMsg(string errMsg);
        void AddInstSuccess();
    }
}
