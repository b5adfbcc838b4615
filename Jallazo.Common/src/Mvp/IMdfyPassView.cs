/*
 * Declares two callbacks: an error message and MdfyPassSuccess, a parameterless success signal.
 */
namespace Jallazo.Common.Mvp
{
    public interface IMdfyPassView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void ShowErrMsg(string msg);
        void MdfyPassSuccess();
    }
}
