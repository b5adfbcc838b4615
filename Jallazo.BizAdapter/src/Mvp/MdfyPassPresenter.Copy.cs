/*
 * Connects a password-change view to account-management responses from the shared AppProxyHandler.
 * The constructor registers the view with AppGuiDataSourceDisposer and subscribes to the
 * RspManageAccount event. A response whose working flow is one of five password-change flows is
 * shown on the view as either an error message or a success. Dispose removes the subscription;
 * until it is called, the singleton's event keeps this presenter reachable and receiving
 * responses.
 */
using System;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common;

namespace Jallazo.BizAdapter.Mvp
{
    public class MdfyPassPresenter : IDisposable
    {
        private IMdfyPassView<MdfyPassPresenter> View;


        public MdfyPassPresenter(IMdfyPassView <MdfyPassPresenter> pView)
        {
            // The view is stored before the event subscription, so a response handled afterwards
            // always has a view reference to call.
            this.View = pView;
            // 针对view对象里的数据，添加回收类
            AppGuiDataSourceDisposer.AddView(this.View);


            // 登录早时候-> 修改密码这个场景使用了登录返回事件了。所幸登录在页面打开前完成。以后可以改为单独的RequestData
            AppProxyHandler.Instance.RspManageAccount += this.Instance_RspManageAccount;
            
        }


        /// <summary>
        /// Responses for any other working flow are ignored, so other account responses raised on
        /// the same event leave the view untouched.
        /// </summary>
        private void Instance_RspManageAccount(AppResponse rsp)
        {
            var data = rsp as ManageAccountResponse;

            // All five branches act the same: a Failed status shows ResponseMessage as an error,
            // and any other status counts as success.
            if (data.appWorkingFlow == AppWorkingFlowType.ModifyTradePass)//约定账户的修改密码
            {
                if (rsp.ResponseStatus == AppResponseStatus.Failed)
                {
                    this.View?.ShowErrMsg(rsp.ResponseMessage);
                }
                else
                {
                    this.View?.MdfyPassSuccess();
                }
            }
            else if (data.appWorkingFlow == AppWorkingFlowType.ModifyOpPass)//约定账户的修改密码
            {
                if (rsp.ResponseStatus == AppResponseStatus.Failed)
                {
                    this.View?.ShowErrMsg(rsp.ResponseMessage);
                }
                else
                {
                    this.View?.MdfyPassSuccess();
                }
            }
            else if (data.appWorkingFlow == AppWorkingFlowType.ModifyBrPass)//约定账户的修改密码
            {
                if (rsp.ResponseStatus == AppResponseStatus.Failed)
                {
                    this.View?.ShowErrMsg(rsp.ResponseMessage);
                }
                else
                {
                    this.View?.MdfyPassSuccess();
                }
            }
            else if (data.appWorkingFlow == AppWorkingFlowType.ModifyDeliverPass)//约定账户的修改密码
            {
                if (rsp.ResponseStatus == AppResponseStatus.Failed)
                {
                    this.View?.ShowErrMsg(rsp.ResponseMessage);
                }
                else
                {
                    this.View?.MdfyPassSuccess();
                }
            }
            else if (data.appWorkingFlow == AppWorkingFlowType.ModifyUFXPass)//约定账户的修改密码
            {
                if (rsp.ResponseStatus == AppResponseStatus.Failed)
                {
                    this.View?.ShowErrMsg(rsp.ResponseMessage);
                }
                else
                {
                    this.View?.MdfyPassSuccess();
                }
            }


        }

        public void Dispose()
        {
            // Only the event subscription is undone; the view registration made in the constructor
            // stays with AppGuiDataSourceDisposer.
            AppProxyHandler.Instance.RspManageAccount -= this.Instance_RspManageAccount;
        }
    }
}
