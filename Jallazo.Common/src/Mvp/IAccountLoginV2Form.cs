/*
 * Login-screen callbacks: error display, a yes/no prompt that returns the choice, progress text,
 * two AccountLoginRsp overloads (single and counted), and status notices.
 */
namespace Jallazo.Common.Mvp
{
    public interface IAccountLoginV2Form //平常用的帐户连接界面
    {
        void ShowErrMsg(string pErrMsg);
        bool ShowErrMsgYesOrNo(string pErrMsg);
        void UpdateProgress(string pLog);
        void AccountLoginRsp(bool success, string pErrMsg, int pErrId);
        void AccountLoginRsp(int totCnt, int errCnt, string errMsg, int errorId, int broderType);
        void StandardAuthDone(bool success);
        void OnRltAccountUpdated();
    }
}
