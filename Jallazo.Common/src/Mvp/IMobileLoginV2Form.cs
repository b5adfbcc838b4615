/*
 * Declares an error-message callback and a mobile-login success signal; unlike ILoginV2View, this
 * interface is not generic.
 */
namespace Jallazo.Common.Mvp
{
    public interface IMobileLoginV2Form
    {
        void ShowErrMsg(string pErrMsg);

        void MobileLoginSuccess();
    }
}
