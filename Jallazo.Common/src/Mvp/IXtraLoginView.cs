/*
 * Declares login view callbacks: error text, mobile login success, account login done or timed
 * out, a loading form and progress messages.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IXtraLoginView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void ShowErrMsg(string msg);
        void MobileLoginSuccess();
        void AccountLoginDone();
        void AccountLoginTimeout();
        void ShowLoadingForm();
        void UpdateLoginProgress(string msg);
    }
}
