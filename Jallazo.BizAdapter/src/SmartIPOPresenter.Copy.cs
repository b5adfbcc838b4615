/*
 * Manages scheduled IPO subscription orders for the logged-in stock investor. Each public method
 * fills one shared parameter object and sends a ManageJallazoRequest, tagged with a working-flow
 * type, through the application proxy. Results come back asynchronously through the proxy's
 * RspManageJallazo event, and the handler switches on the same flow types to route each result to
 * the matching view update. RegisterVw has to run before any response arrives, because the handler
 * calls the view without a null check. Dispose detaches the handler from the proxy singleton.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;

namespace Jallazo.BizAdapter {
    public class SmartIPOPresenter : IDisposable {
        IStockSmartIPOView<SmartIPOPresenter> stockSmartIPOVw;
        XtraLoginModel userModel;
        /// <summary>
        /// One parameter object serves every request. Fields set by one call (password, dates,
        /// filters, job IDs) stay set and travel with later requests.
        /// </summary>
        Common.MetaData.SmartIPOPara smartIPOPara = null;

        /// <summary>
        /// Seeds the shared parameters with the login session's phone number, token, MAC address
        /// and investor ID, then subscribes to proxy responses. That subscription lasts until
        /// Dispose.
        /// </summary>
        public SmartIPOPresenter() {
            smartIPOPara = new Common.MetaData.SmartIPOPara();
            userModel = new XtraLoginModel();
            smartIPOPara.phone = Common.Global.LoginedMobileNo;
            smartIPOPara.token = userModel.JallazoToken;
            smartIPOPara.macIP = TerminalInfoManager.Default.GetMacAddress();
            smartIPOPara.investorID = Common.Global.LoginedStockInvestorID;

            AppProxyHandler.Instance.RspManageJallazo += Instance_RspManageJallazo;
        }

        /// <summary>
        /// A failed response is reported through ShowErr, but the switch still runs afterwards. A
        /// failed create, delete or modify therefore also reaches HandleIPOOrderResult with false.
        /// </summary>
        private void Instance_RspManageJallazo(AppResponse rsp) {
            if (rsp.ResponseStatus == AppResponseStatus.Failed) {
                stockSmartIPOVw.ShowErr(rsp.ResponseMessage);
            }

            var mgrResponse = rsp as ManageJallazoResponse;

            switch (mgrResponse.wfType) {
                case AppWorkingFlowType.JallazoMgrRspIPOOrder:
                    stockSmartIPOVw.UpdateIPOOrder(mgrResponse.ipoAppointment_Order);
                    break;

                // Create, delete and modify share one result callback, which receives only success
                // or failure.
                case AppWorkingFlowType.JallazoMgrNewIPOOrder:
                case AppWorkingFlowType.JallazoMgrDelIPOOrder:
                case AppWorkingFlowType.JallazoMgrMdfyIPOOrder:

                    stockSmartIPOVw.HandleIPOOrderResult(mgrResponse.ResponseStatus == AppResponseStatus.Succeed);
                    break;

                // Filter changes report only failures; a successful change produces no view call.
                case AppWorkingFlowType.JallazoMgrMdfyIPOOrderFilter:
                    if (mgrResponse.ResponseStatus != AppResponseStatus.Succeed) stockSmartIPOVw.HandleIPOOrderResult(false);
                    break;

                case AppWorkingFlowType.JallazoMgrRspIPOQuota:
                    stockSmartIPOVw.UpdateIPOQuota(mgrResponse.ipoAppointment_Quotas);
                    break;

                case AppWorkingFlowType.JallazoMgrRspIPOLogsToday:
                    stockSmartIPOVw.UpdateIPOOrderTodayLogs(mgrResponse.ipoAppointment_LogOrders);
                    break;

                case AppWorkingFlowType.JallazoMgrRspIPOLogsHsty:
                    stockSmartIPOVw.UpdateIPOOrderHstyLogs(mgrResponse.ipoAppointment_LogOrders);
                    break;

                case AppWorkingFlowType.JallazoMgrRspIPOUpcomingStocks:
                    stockSmartIPOVw.UpdateIPOUpcomingStocks(mgrResponse.ipoAppointment_UpcomingStocks);
                    break;

                case AppWorkingFlowType.JallazoMgrCancleIPOLogs:
                    stockSmartIPOVw.CancleIPOOrderLogsResult(mgrResponse.ResponseStatus == AppResponseStatus.Succeed, mgrResponse.ResponseMessage);
                    break;
            }
        }

        public void RegisterVw(IStockSmartIPOView<SmartIPOPresenter> view) {
            stockSmartIPOVw = view;
        }

        public void GetMyIPOOrder() {
            ManageJallazoRequest request = new ManageJallazoRequest(AppWorkingFlowType.JallazoMgrRspIPOOrder);
            request.smartIPOPara = this.smartIPOPara;
            AppProxyHandler.Instance.ManageJallazo(request);
        }

        public void GetMyIPOQuota() {
            ManageJallazoRequest request = new ManageJallazoRequest(AppWorkingFlowType.JallazoMgrRspIPOQuota);
            request.smartIPOPara = this.smartIPOPara;
            AppProxyHandler.Instance.ManageJallazo(request);
        }

        public void GetIPOOrderTdyLogs() {
            ManageJallazoRequest request = new ManageJallazoRequest(AppWorkingFlowType.JallazoMgrRspIPOLogsToday);
            request.smartIPOPara = this.smartIPOPara;
            AppProxyHandler.Instance.ManageJallazo(request);
        }

        /// <summary>
        /// The date strings are copied as given onto the shared parameters, with no parsing or
        /// range check.
        /// </summary>
        public void GetIPOOrderHtyLogs(string startTx, string endTx) {
            smartIPOPara.startDate = startTx;
            smartIPOPara.endDate = endTx;
            ManageJallazoRequest request = new ManageJallazoRequest(AppWorkingFlowType.JallazoMgrRspIPOLogsHsty);
            request.smartIPOPara = this.smartIPOPara;
            AppProxyHandler.Instance.ManageJallazo(request);
        }

        /// <summary>
        /// This is the only request sent without the shared parameters, so it carries no session or
        /// investor fields.
        /// </summary>
        public void GetIPOUpcomingStocks() {
            ManageJallazoRequest request = new ManageJallazoRequest(AppWorkingFlowType.JallazoMgrRspIPOUpcomingStocks);
            AppProxyHandler.Instance.ManageJallazo(request);
        }

        /// <summary>
        /// The two booleans become 1 or 0 flags. For example, aplyStock true and aplyBond false set
        /// stockFilter to 1 and bondFilter to 0.
        /// </summary>
        public void SubmitNewIPOOrder(string pass, string triggerTime, int totDays, bool aplyStock, bool aplyBond) {
            smartIPOPara.password = pass;
            smartIPOPara.triggerTime = triggerTime;
            smartIPOPara.totalDays = totDays;
            smartIPOPara.stockFilter = aplyStock ? 1 : 0;
            smartIPOPara.bondFilter = aplyBond ? 1 : 0;

            ManageJallazoRequest request = new ManageJallazoRequest(AppWorkingFlowType.JallazoMgrNewIPOOrder);
            request.smartIPOPara = this.smartIPOPara;
            AppProxyHandler.Instance.ManageJallazo(request);
        }

        public void SubmitDeleteIPOOrder(string pass) {
            smartIPOPara.password = pass;
            ManageJallazoRequest request = new ManageJallazoRequest(AppWorkingFlowType.JallazoMgrDelIPOOrder);
            request.smartIPOPara = this.smartIPOPara;
            AppProxyHandler.Instance.ManageJallazo(request);
        }


        /// <summary>
        /// Changes the password, trigger time and day count but not the filters, which keep the
        /// values last set on the shared parameters.
        /// </summary>
        public void SubmitMdfyIPOOrder(string pass, string triggerTime, int totDays) {
            smartIPOPara.password = pass;
            smartIPOPara.triggerTime = triggerTime;
            smartIPOPara.totalDays = totDays;

            ManageJallazoRequest request = new ManageJallazoRequest(AppWorkingFlowType.JallazoMgrMdfyIPOOrder);
            request.smartIPOPara = this.smartIPOPara;
            AppProxyHandler.Instance.ManageJallazo(request);
        }

        /// <summary>
        /// Sends only the filter change; the password and trigger time already on the shared
        /// parameters go along with it.
        /// </summary>
        public void SubmitMdfyIPOOrderFilter(bool aplyStock, bool aplyBond) {
            smartIPOPara.stockFilter = aplyStock ? 1 : 0;
            smartIPOPara.bondFilter = aplyBond ? 1 : 0;
            ManageJallazoRequest request = new ManageJallazoRequest(AppWorkingFlowType.JallazoMgrMdfyIPOOrderFilter);
            request.smartIPOPara = this.smartIPOPara;
            AppProxyHandler.Instance.ManageJallazo(request);
        }

        /// <summary>
        /// Copies the IDs into an array on the shared parameters; jobIDs must be non-null.
        /// </summary>
        public void SubmitCancleIPOOrderLogs(List<int> jobIDs) {            
            smartIPOPara.jobLogID = jobIDs.ToArray();
            ManageJallazoRequest request = new ManageJallazoRequest(AppWorkingFlowType.JallazoMgrCancleIPOLogs);
            request.smartIPOPara = this.smartIPOPara;
            AppProxyHandler.Instance.ManageJallazo(request);
        }

        /// <summary>
        /// Detaching from the proxy singleton stops it from calling this presenter. The parameters
        /// are dropped afterwards, so request methods must not be called after Dispose.
        /// </summary>
        public void Dispose() {
            AppProxyHandler.Instance.RspManageJallazo -= Instance_RspManageJallazo;
            smartIPOPara = null;
        }

    }
}
