/*
 * Declares login callbacks: an error message, a status update for an ApiLoginType with an optional
 * close flag, and a mobile-login success signal.
 */
namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 新版登陆View
    /// </summary>
    public interface ILoginV2View<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void ShowErrMsg(string pErrMsg);
        
        void UpdateLoginStatus(ApiLoginType apiLoginType,bool needClosed=true);

        void MobileLoginSuccess();
    }
}
