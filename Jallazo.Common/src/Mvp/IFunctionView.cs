/*
 * Declares the login-flow callbacks: error and progress text, showing the home page or the loading
 * form, and parameterless login and logout success signals.
 */
namespace Jallazo.Common.Mvp
{
    public interface IFunctionView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {

        void ShowErrMsg(string errMsg);

        void ShowLoginProgress(string msg);

        void ShowLoginHomePage();

        void ShowLoadingForm();

        void LoginSuccess();

        void LogoutSuccess();
    }
}
