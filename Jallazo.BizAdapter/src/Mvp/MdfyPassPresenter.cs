/*
 * Relays account-management responses from the shared AppProxyHandler instance to a
 * password-change view. The constructor stores the view, registers it with
 * AppGuiDataSourceDisposer and subscribes to RspManageAccount. Each response is then matched on
 * its flow type and turned into either an error message or a success call on the view. Dispose has
 * to run to detach the handler from the shared event.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using System;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 修改密码 adapter
    /// </summary>
    public class MdfyPassPresenter:IDisposable
    {
        /// <summary>
        /// The only view this presenter reports to. It is set once in the constructor and may be
        /// null, which the handler's null-conditional calls allow.
        /// </summary>
        IMdfyPassView<MdfyPassPresenter> View;
        public MdfyPassPresenter(IMdfyPassView<MdfyPassPresenter> pView)
        {
            View = pView;
            // The view is registered before the event subscription below, so it is already known
            // to AppGuiDataSourceDisposer by the time this presenter can receive a response.
            AppGuiDataSourceDisposer.AddView(View);
            // The event belongs to a process-wide instance, so this handler receives account
            // responses of every flow type, not only ones started from this view. The branches
            // below pick out the password ones.
            AppProxyHandler.Instance.RspManageAccount += Instance_RspManageAccount;

        }

        /// <summary>
        /// The five account flows and the four counters' password answers share one rule: ManageFailed
        /// shows the server message, and every other status counts as success. Responses for any other
        /// flow type are ignored.
        /// </summary>
        private void Instance_RspManageAccount(AppResponse rsp)
        {
            var res = rsp as ManageAccountResponse;
            //登录账户修改特殊密码响应
            if (res.appWorkingFlow == AppWorkingFlowType.修改特殊密码请求)
            {
                // Only ManageFailed counts as failure. A response with any other status, including
                // an unexpected one, reaches MdfyPassSuccess.
                if (res.ResponseStatus == AppResponseStatus.ManageFailed)
                {
                    View?.ShowErrMsg(res.ResponseMessage);
                }
                else
                {
                    View?.MdfyPassSuccess();
                }
            }
            //登录账户修改通讯密码响应
            else if (res.appWorkingFlow == AppWorkingFlowType.修改通讯密码请求)
            {
                if (res.ResponseStatus == AppResponseStatus.ManageFailed)
                {
                    View?.ShowErrMsg(res.ResponseMessage);
                }
                else
                {
                    View?.MdfyPassSuccess();
                }
            }
            //登录账户修改资金密码响应
            else if (res.appWorkingFlow == AppWorkingFlowType.修改资金密码请求)
            {
                if (res.ResponseStatus == AppResponseStatus.ManageFailed)
                {
                    View?.ShowErrMsg(res.ResponseMessage);
                }
                else
                {
                    View?.MdfyPassSuccess();
                }
            }
            //账户修改特殊密码响应
            else if (res.appWorkingFlow == AppWorkingFlowType.更改账户特殊密码请求)
            {
                if (res.ResponseStatus == AppResponseStatus.ManageFailed)
                {
                    View?.ShowErrMsg(res.ResponseMessage);
                }
                else
                {
                    View?.MdfyPassSuccess();
                }
            }
            //账户修改资金密码响应
            else if (res.appWorkingFlow == AppWorkingFlowType.重置账户资金密码请求)
            {
                if (res.ResponseStatus == AppResponseStatus.ManageFailed)
                {
                    View?.ShowErrMsg(res.ResponseMessage);
                }
                else
                {
                    View?.MdfyPassSuccess();
                }
            }
            //现货、两融、期权、期货柜台修改密码响应
            else if (res.appWorkingFlow == AppWorkingFlowType.RspStockChgPwdResult || res.appWorkingFlow == AppWorkingFlowType.ApiModifyPasswordReuslt
                || res.appWorkingFlow == AppWorkingFlowType.OptionChangePasswordSuccess || res.appWorkingFlow == AppWorkingFlowType.response_Futuer_ModifyPassword)
            {
                // A flow named OptionChangePasswordSuccess can still carry ManageFailed, so its
                // status is checked here just as in the other branches.
                if (res.ResponseStatus == AppResponseStatus.ManageFailed)
                {
                    View?.ShowErrMsg(res.ResponseMessage);
                }
                else
                {
                    View?.MdfyPassSuccess();
                }
            }

        }

        /// <summary>
        /// Detaching from the shared AppProxyHandler instance keeps account responses from reaching
        /// this view after disposal. Without this, the singleton would also keep the presenter
        /// alive.
        /// </summary>
        public void Dispose()
        {

            // This removes the same method group that the constructor added. A second Dispose call
            // has nothing left to remove.
            AppProxyHandler.Instance.RspManageAccount -= Instance_RspManageAccount;
        }
    }
}
