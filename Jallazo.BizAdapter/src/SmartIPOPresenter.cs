/*
 * Manages smart IPO subscription instructions for the logged-in investor. It sends typed requests
 * through the shared proxy handler and routes the replies to a view. One SmartIPOPara, filled at
 * construction with the login phone, token, MAC address and investor ID, is reused by nearly every
 * request. Each method overwrites only the fields it needs, so password, dates, filters and job
 * IDs stay on it for later requests. Replies arrive later on RspManageJallazo and are dispatched
 * by workflow type. RegisterVw has to come before the first request, and Dispose removes the
 * subscription.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;
using System;
using System.Collections.Generic;

namespace Jallazo.BizAdapter
{
    public class SmartIPOPresenter : IDisposable
    {
        /// <summary>
        /// Set only through RegisterVw and null until then.
        /// </summary>
        private IStockSmartIPOView<SmartIPOPresenter> stockSmartIPOVw;

        /// <summary>
        /// Read only in the constructor, for the login token.
        /// </summary>
        private XtraLoginModel userModel;

        // 请求智能打新参数
        Common.MetaData.SmartIPOPara smartIPOPara = null;

        public SmartIPOPresenter()
        {
            smartIPOPara = new Common.MetaData.SmartIPOPara();
            userModel = new XtraLoginModel();

            // Login values are copied once here, so a later change of login does not reach this
            // presenter's requests.
            smartIPOPara.phone = Common.Global.LoginedMobileNo;
            smartIPOPara.token = userModel.JallazoToken;
            smartIPOPara.macIP = TerminalInfoManager.Default.GetMacAddress();
            smartIPOPara.investorID = Common.Global.LoginedStockInvestorID;

            // 监听
            AppProxyHandler.Instance.RspManageJallazo += new Common.DlgHandleResponse(Instance_RspManageJallazo);
        }


        // 响应的回调函数
        private void Instance_RspManageJallazo(AppResponse rsp)
        {
            // A failure is shown, but the method goes on to the switch, so the view also gets the
            // per-type call, e.g. HandleIPOOrderResult(false) for a failed create.
            if (rsp.ResponseStatus == AppResponseStatus.Failed)     // 请求返回结果失败
            {
                stockSmartIPOVw.ShowErr(rsp.ResponseMessage);
            }

            // The cast assumes every reply on RspManageJallazo is a ManageJallazoResponse.
            // RegisterVw must be called before any request is sent, because every branch calls the
            // view.
            ManageJallazoResponse manageJallazoRsp = (ManageJallazoResponse)rsp;

            // Workflow types not listed here are ignored.
            switch (manageJallazoRsp.wfType)
            {

                case AppWorkingFlowType.StockSmartIPO:
                    stockSmartIPOVw.UpdateIPOOrder(manageJallazoRsp.ipoAppointment_Order);
                    break;

                // Create, delete and modify of the main instruction share one result callback that
                // carries only success or failure.
                case AppWorkingFlowType.StockNewSmartIPO:
                case AppWorkingFlowType.StockDelSmartIPO:
                case AppWorkingFlowType.StockMdySmartIPO:
                    stockSmartIPOVw.HandleIPOOrderResult(manageJallazoRsp.ResponseStatus == AppResponseStatus.Success);
                    break;

                // A filter change reports only failure; success produces no view call.
                case AppWorkingFlowType.StockMdyFilterSmartIPO:
                    if (manageJallazoRsp.ResponseStatus != AppResponseStatus.Success)
                        stockSmartIPOVw.HandleIPOOrderResult(false);
                    break;

                case AppWorkingFlowType.StockSmartIPO_Quota:
                    stockSmartIPOVw.UpdateIPOQuota(manageJallazoRsp.ipoAppointment_Quotas);
                    break;
                case AppWorkingFlowType.StockSmartIPO_LogToday:
                    stockSmartIPOVw.UpdateIPOOrderTodayLogs(manageJallazoRsp.ipoAppointment_LogOrders);

                    break;
                case AppWorkingFlowType.StockSmartIPO_LogHstry:
                    stockSmartIPOVw.UpdateIPOOrderHstyLogs(manageJallazoRsp.ipoAppointment_LogOrders);
                    break;
                case AppWorkingFlowType.StockSmartIPO_Upcoming:
                    stockSmartIPOVw.UpdateIPOUpcomingStocks(manageJallazoRsp.ipoAppointment_UpcomingStocks);
                    break;

                // The cancel result passes the server message along with the success flag.
                case AppWorkingFlowType.StockSmartIPO_CancleLogA:
                    stockSmartIPOVw.CancleIPOOrderLogsResult(manageJallazoRsp.ResponseStatus == AppResponseStatus.Success, manageJallazoRsp.ResponseMessage);
                    break;

            }
        }

        // 绑定UI显示组件，由界面调用
        public void RegisterVw(IStockSmartIPOView<SmartIPOPresenter> view)
        {
            // Replaces any earlier view; all later replies go to this one.
            this.stockSmartIPOVw = view;
        }

        // 获取打新指令
        public void GetMyIPOOrder()
        {
            // Each request wraps the shared parameter object; its reply comes back later through
            // Instance_RspManageJallazo, not as a return value.
            ManageJallazoRequest manageJallazoReq = new ManageJallazoRequest(AppWorkingFlowType.StockSmartIPO);
            manageJallazoReq.smartIPOPara = smartIPOPara;

            AppProxyHandler.Instance.ManageJallazo(manageJallazoReq);
        }

        // 获取打新额度
        public void GetMyIPOQuota()
        {
            ManageJallazoRequest manageJallazoReq = new ManageJallazoRequest(AppWorkingFlowType.StockSmartIPO_Quota);
            manageJallazoReq.smartIPOPara = smartIPOPara;

            AppProxyHandler.Instance.ManageJallazo(manageJallazoReq);
        }

        // 获取打新委托日志今日记录
        public void GetIPOOrderTdyLogs()
        {
            ManageJallazoRequest manageJallazoReq = new ManageJallazoRequest(AppWorkingFlowType.StockSmartIPO_LogToday);
            manageJallazoReq.smartIPOPara = smartIPOPara;

            AppProxyHandler.Instance.ManageJallazo(manageJallazoReq);
        }

        // 获取打新委托历史记录
        public void GetIPOOrderHtyLogs(string startTx, string endTx)
        {
            // The dates stay on the shared parameter and travel with later requests as well.
            smartIPOPara.startDate = startTx;
            smartIPOPara.endDate = endTx;
            ManageJallazoRequest manageJallazoReq = new ManageJallazoRequest(AppWorkingFlowType.StockSmartIPO_LogHstry);
            manageJallazoReq.smartIPOPara = smartIPOPara;

            AppProxyHandler.Instance.ManageJallazo(manageJallazoReq);
        }

        // 获取待申购新股
        public void GetIPOUpcomingStocks()
        {
            // This is the only request sent without the shared parameter object.
            ManageJallazoRequest manageJallazoReq = new ManageJallazoRequest(AppWorkingFlowType.StockSmartIPO_Upcoming);
            AppProxyHandler.Instance.ManageJallazo(manageJallazoReq);
        }

        // 创建新的打新指令
        public void SubmitNewIPOOrder(string pass, string triggerTime, int totDays, bool aplyStock, bool aplyBond)
        {
            // The password stays on the shared parameter after this call and goes out with later
            // requests that attach it.
            smartIPOPara.password = pass;
            smartIPOPara.triggerTime = triggerTime;
            smartIPOPara.totalDays = totDays;
            // true maps to 1 and false to 0.
            smartIPOPara.stockFilter = aplyStock ? 1 : 0;
            smartIPOPara.bondFilter = aplyBond ? 1 : 0;

            //创建新打新指令的请求
            ManageJallazoRequest manageJallazoReq = new ManageJallazoRequest(AppWorkingFlowType.StockNewSmartIPO);
            manageJallazoReq.smartIPOPara = smartIPOPara;
            AppProxyHandler.Instance.ManageJallazo(manageJallazoReq);
        }

        // 删除打新指令
        public void SubmitDeleteIPOOrder(string pass)
        {
            // Only the password changes; trigger time, days and filters keep their last values.
            smartIPOPara.password = pass;

            ManageJallazoRequest manageJallazoReq = new ManageJallazoRequest(AppWorkingFlowType.StockDelSmartIPO);
            manageJallazoReq.smartIPOPara = smartIPOPara;
            AppProxyHandler.Instance.ManageJallazo(manageJallazoReq);
        }

        // 修改打新指令 - 主指令
        public void SubmitMdfyIPOOrder(string pass, string triggerTime, int totDays)
        {
            // Filters keep their last values here, because a separate request type changes them.
            smartIPOPara.password = pass;
            smartIPOPara.triggerTime = triggerTime;
            smartIPOPara.totalDays = totDays;

            ManageJallazoRequest manageJallazoReq = new ManageJallazoRequest(AppWorkingFlowType.StockMdySmartIPO);
            manageJallazoReq.smartIPOPara = smartIPOPara;
            AppProxyHandler.Instance.ManageJallazo(manageJallazoReq);
        }

        // 修改打新指令 - 过滤子指令
        public void SubmitMdfyIPOOrderFilter(bool aplyStock, bool aplyBond)
        {
            // Sent as its own workflow type; on success the view hears nothing.
            smartIPOPara.stockFilter = aplyStock ? 1 : 0;
            smartIPOPara.bondFilter = aplyBond ? 1 : 0;

            ManageJallazoRequest manageJallazoReq = new ManageJallazoRequest(AppWorkingFlowType.StockMdyFilterSmartIPO);
            manageJallazoReq.smartIPOPara = smartIPOPara;
            AppProxyHandler.Instance.ManageJallazo(manageJallazoReq);
        }

        // 取消打新指令的执行日志
        public void SubmitCancleIPOOrderLogs(List<int> jobIDs)
        {
            // jobIDs must not be null, since ToArray is called on it directly; the copy replaces
            // any earlier IDs on the shared parameter.
            smartIPOPara.jobLogID = jobIDs.ToArray();
            ManageJallazoRequest manageJallazoReq = new ManageJallazoRequest(AppWorkingFlowType.StockSmartIPO_CancleLogA);
            manageJallazoReq.smartIPOPara = smartIPOPara;
            AppProxyHandler.Instance.ManageJallazo(manageJallazoReq);
        }

        public void Dispose()
        {
            // A new delegate over the same instance method compares equal, so this removes the
            // handler added in the constructor.
            AppProxyHandler.Instance.RspManageJallazo -= new Common.DlgHandleResponse(Instance_RspManageJallazo);
            smartIPOPara = null;
        }
    }
}
