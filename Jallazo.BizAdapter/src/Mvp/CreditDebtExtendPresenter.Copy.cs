/*
 * Presenter for the credit debt extension screen. It loads credit debts and extension
 * applications, sends extension and cancel requests through the proxy, and checks over HTTP
 * whether the logged-in credit user is personal. Debt updates from the position model are pushed
 * straight to the view. An extension update first triggers a fresh debt query and then pushes the
 * extension list. The load methods work on a thread-pool thread, so the view's update methods are
 * called off the caller's thread, and Dispose removes the model handlers and disposes both models.
 */
using System;
using System.Collections.Generic;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    public class CreditDebtExtendPresenter:IDisposable
    {
        private readonly ICreditDebtExtendView<CreditDebtExtendPresenter> debtExtendView;
        private readonly PositionModel m_PositionModel = null;
        private readonly TradeUpdateModel m_TradeModel = null;
        public CreditDebtExtendPresenter(ICreditDebtExtendView<CreditDebtExtendPresenter> pView)
        {
            debtExtendView = pView;
            m_PositionModel = new PositionModel();
            m_PositionModel.OnMvpCreditDebtUpdated += M_PositionModel_OnMvpCreditDebtUpdated;
            m_TradeModel = new TradeUpdateModel();
            m_TradeModel.evtCreditDebtExtendUpdated += M_TradeModel_evtCreditDebtExtendUpdated;
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }

        private void Instance_RtnManageTrade(AppResponse rsp)
        {
        }

        /// <summary>
        /// 获取对象账户是否为个人客户
        /// </summary>
        /// <returns></returns>
        public int GetUserIsPersonal()
        {
            // The request URL is the configured endpoint with the full logged-in credit user ID
            // appended.
            var url = AppConfig.Instance.CreditGetUserData_Url + Global.LoginedCreditUserIdAll;
            var resJson = ApiHttpRequest.HttpGetResult(url);
            UserInfoRoot appData = null;
            if (!string.IsNullOrEmpty(resJson))
            {
                appData = JsonHelper.DeserializeAppData<UserInfoRoot>(resJson);
                if (appData != null && appData.code == "200" && appData.data != null)
                {
                    // Returns 1 when khlb is "1" and 0 for any other value. A result of -1 means
                    // an empty response, an unparsable body, a code other than "200" or no data.
                    return appData.data.khlb != "1" ? 0 : 1;
                }
            }

            return -1;
        }

        private void M_TradeModel_evtCreditDebtExtendUpdated(AppCreditDebtExtendData data)
        {
            // Each extension update also clears and re-queries the debts. The extension list
            // pushed afterwards is read whole from the trade model, not just the changed item.
            QueryCreditDebt();
            List<AppCreditDebtExtendData> lstDebtExtends = m_TradeModel.GetIniCreditDebtExtend();
            debtExtendView?.UpdateCreditDebtExtends(lstDebtExtends);
        }

        private void M_PositionModel_OnMvpCreditDebtUpdated(bool bUpdateToGui=false)
        {
            List<AppCreditCreditDebtData> lstDebts = m_PositionModel.GetCreditDebts(true);
            debtExtendView?.UpdateCreditDebts(lstDebts);
        }
        /// <summary>
        /// 信用负债
        /// </summary>
        public async void LoadCreditDebts()
        {
            // Because the method is async void, the caller gets control back at once and cannot
            // await completion; the view update runs on a thread-pool thread.
            await Task.Run(() =>
            {
                List<AppCreditCreditDebtData> lstDebts = m_PositionModel.GetCreditDebts(true);
                debtExtendView?.UpdateCreditDebts(lstDebts);
            });
        }
        //展期申请
        public async void LoadCreditDebtExtend()
        {
            await Task.Run(() =>
            {
                List<AppCreditDebtExtendData> lstDebtExtends = m_TradeModel.GetIniCreditDebtExtend();
                debtExtendView?.UpdateCreditDebtExtends(lstDebtExtends);
            });
        }
        /// <summary>
        /// 合约展期申请请求
        /// </summary>
        public void InputCreditDebtExtend(AppCreditCreditDebtData debt)
        {
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.RatCreditDebtExtend);
            // The request carries only the identifiers of the chosen debt, and the flow type marks
            // it as an extension application for the proxy.
            request.mCreditDebtExtendIpt = new CTORATstpInputDebtExtendField() {
                SecurityID = debt.SecurityID,
                ExchangeID = debt.ExchangeID,
                CreditDebtID = debt.CreditDebtID,
                InvestorID=debt.InvestorID
            };
            AppProxyHandler.Instance.ManageOrder(request);
        }
        /// <summary>
        /// 请求撤销
        /// </summary>
        /// <param name="debtExtend"></param>
        public void CancelCreditDebtExtend(AppCreditDebtExtendData debtExtend)
        {
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.RatCreditDebtExtendCancel);
            // Cancelling needs both the extension serial and the application serial from the
            // existing application, plus the exchange and debt ID.
            request.mCreditDebtExtendCancel = new CTORATstpInputCancelDebtExtendField(){
                ExchangeID=debtExtend.ExchangeID,
                CreditDebtID=debtExtend.CreditDebtID,
                ExtendSerial=debtExtend.ExtendSerial,
                ApplySerial=debtExtend.ApplySerial
            };
            AppProxyHandler.Instance.ManageOrder(request);
        }

        /// <summary>
        /// 清空合约获取请求
        /// </summary>
        public void QueryCreditDebt()
        {
            // Clearing comes before the query is sent, so the clear cannot remove rows that arrive
            // in its reply.
            m_PositionModel.ClearCreditDebt();
            ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.RatCreditCreditDebtPosition);
            AppProxyHandler.Instance.ManageQueryPosition(request);
        }

        public void Dispose()
        {
            // Each handler is removed before its model is disposed, so no update reaches the view
            // from a disposed model.
            m_PositionModel.OnMvpCreditDebtUpdated -= M_PositionModel_OnMvpCreditDebtUpdated;
            m_PositionModel.Dispose();
            m_TradeModel.evtCreditDebtExtendUpdated -= M_TradeModel_evtCreditDebtExtendUpdated;
            m_TradeModel.Dispose();
        }
    }
}
