/*
 * Drives a credit debt extension view: it lists credit debts and existing extension records, sends
 * extension and cancellation requests, and reads a user flag from an HTTP user-data endpoint. Debt
 * updates from PositionModel push the debt list to the view. Extension updates from
 * TradeUpdateModel trigger a new debt query and push the extension list. Requests go out through
 * AppProxyHandler.Instance, and their nodeId is taken from the ServerId of the record they act on.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using Jallazo.Common.structs;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 信用展期Presenter
    /// </summary>
    public class CreditDebtExtendPresenter : IDisposable
    {
        ICreditDebtExtendView<CreditDebtExtendPresenter> debtExtendView = null;
        PositionModel m_PositionModel = null;
        TradeUpdateModel m_TradeModel = null;

        public CreditDebtExtendPresenter(ICreditDebtExtendView<CreditDebtExtendPresenter> pView)
        {
            debtExtendView = pView;
            m_PositionModel = new PositionModel();
            m_PositionModel.OnMvpCreditDebtUpdated += M_PositionModel_OnMvpCreditDebtUpdated;

            m_TradeModel = new TradeUpdateModel();
            m_TradeModel.evtCreditDebtExtendUpdated += M_TradeModel_evtCreditDebtExtendUpdated;

            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }

        /// <summary>
        /// Subscribed in the constructor, but it does nothing with the response.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
        }

        /// <summary>
        /// Returns 1 when the service answers with code "200" and data whose khlb equals "1", and 0
        /// for any other khlb. Returns -1 when the reply is empty, deserializes to null, carries
        /// another code or has no data.
        /// </summary>
        public int GetUserIsPersonal()
        {
            // The URL is the configured base followed directly by the logged-in credit user ID,
            // with no separator added.
            string url = AppConfig.Instance.CreditGetUserData_Url + Global.LoginedCreditUserIdAll;
            string resutlt = ApiHttpRequest.HttpGetResult(url);
            UserInfoRoot data = null;
            if (!string.IsNullOrEmpty(resutlt))
            {
                data = JsonHelper.DeserializeAppData<UserInfoRoot>(resutlt);
            }
            if (data != null)
            {
                if (data.code == "200" && data.data != null)
                {
                    return data.data.khlb != "1" ? 0 : 1;
                }
            }
            return -1;
        }

        /// <summary>
        /// The incoming record is not used. A debt re-query is sent, and the whole cached extension
        /// list is pushed to the view.
        /// </summary>
        private void M_TradeModel_evtCreditDebtExtendUpdated(AppCreditDebtExtendData data)
        {
            QueryCreditDebt();
            List<AppCreditDebtExtendData> list = m_TradeModel.GetIniCreditDebtExtend();
            debtExtendView?.UpdateCreditDebtExtends(list);
        }

        private void M_PositionModel_OnMvpCreditDebtUpdated(bool bUpdateToGui = false)
        {
            List<AppCreditCreditDebtData> list = m_PositionModel.GetCreditDebts();
            debtExtendView?.UpdateCreditDebts(list);
        }

        /// <summary>
        /// 查询信用负债
        /// </summary>
        public async void LoadCreditDebts()
        {
            // Runs on a thread-pool thread, so UpdateCreditDebts is called off the caller's thread
            // and the view has to move the update onto its UI thread itself.
            await Task.Run(() =>
            {
                List<AppCreditCreditDebtData> list = m_PositionModel.GetCreditDebts();
                debtExtendView?.UpdateCreditDebts(list);
            });
        }

        /// <summary>
        /// 加载信用展期
        /// </summary>
        public async void LoadCreditDebtExtend()
        {
            // Same pattern as LoadCreditDebts: the extension list is read and pushed from a pool
            // thread.
            await Task.Run(() =>
            {
                List<AppCreditDebtExtendData> list = m_TradeModel.GetIniCreditDebtExtend();
                debtExtendView?.UpdateCreditDebtExtends(list);
            });
        }

        /// <summary>
        /// 输入信用展期
        /// </summary>
        /// <param name="debt"></param>
        public void InputCreditDebtExtend(AppCreditCreditDebtData debt)
        {
            // Only the security, exchange, debt ID and investor are copied from the debt into the
            // extension request.
            var request = new ManageOrderRequest(AppWorkingFlowType.TORACREDITDEBTEXTENDINPUT);
            request.mCreditDebtExtendIpt = new CTORATstpInputDebtExtendField()
            {
                SecurityID = debt.SecurityID,
                ExchangeID = debt.ExchangeID,
                CreditDebtID = debt.CreditDebtID,
                InvestorID = debt.InvestorID,
            };
            request.nodeId = debt.ServerId;
            AppProxyHandler.Instance.ManageOrder(request);
        }

        /// <summary>
        /// 取消信用展期
        /// </summary>
        public void CancelCreditDebtExtend(AppCreditDebtExtendData debtExtend)
        {
            // A cancellation names the existing extension by exchange, debt ID, and both its
            // extend serial and its apply serial.
            var request = new ManageOrderRequest(AppWorkingFlowType.TORACREDITDEBTEXTENDCANCEL);
            request.mCreditDebtExtendCancel = new CTORATstpInputCancelDebtExtendField()
            {
                ExchangeID = debtExtend.ExchangeID,
                CreditDebtID = debtExtend.CreditDebtID,
                ExtendSerial = debtExtend.ExtendSerial,
                ApplySerial = debtExtend.ApplySerial
            };
            request.nodeId = debtExtend.ServerId;
            AppProxyHandler.Instance.ManageOrder(request);
        }

        /// <summary>
        /// 查询信用负债
        /// </summary>
        public void QueryCreditDebt()
        {
            // The model's debt cache is cleared before the query is sent, so a reply cannot arrive
            // ahead of the clear.
            m_PositionModel.ClearCreditDebt();
            ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.TORACREDITDEBTQRY);
            AppProxyHandler.Instance.ManageQueryPosition(request);
        }

        /// <summary>
        /// 释放
        /// </summary>
        public void Dispose()
        {
            m_PositionModel.OnMvpCreditDebtUpdated -= M_PositionModel_OnMvpCreditDebtUpdated;
            m_PositionModel.Dispose();
            m_TradeModel.evtCreditDebtExtendUpdated -= M_TradeModel_evtCreditDebtExtendUpdated;
            m_TradeModel.Dispose();
        }
    }
}
