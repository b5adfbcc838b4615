/*
 * Wraps one futures market-data handler and one futures trader handler behind a single object that
 * the workflow calls for login, subscription, order entry, account queries, password changes and
 * bank transfers. InitApi must run first, because SubscribeMarket, LoginMarket and market-data
 * Login use the market-data handler without a null check. Trader calls return silently until Login
 * with isMD false has created a trader handler, and each such login replaces the previous one.
 * LoginMarket keeps the last login environment, so a change of environment or a forced login
 * disposes the market-data handler and rebuilds it with the same subscription set before logging
 * in again.
 */
using FTDC_TraderApi;
using Newtonsoft.Json;
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.WorkingFlow4.API.downloaddll;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Web;

namespace Jallazo.WorkingFlow4.API.future
{
    internal class FutureApiAdapter : IDisposable
    {
        private FutureMdHandler futureMdSpi;
        private ApiDownloadHandler apiDldHandler;
        private FutureTraderHandler futureTraderSpi;
        /// <summary>
        /// Environment of the last market login. While it still equals its starting value
        /// SimConnectToSim, LoginMarket reuses the current handler instead of rebuilding it.
        /// </summary>
        private AppLoginEnvironment curMdLgEnvironment = AppLoginEnvironment.SimConnectToSim;

        public FutureApiAdapter(ApiDownloadHandler mApiDlHandler)
        {
            this.apiDldHandler = mApiDlHandler;
        }
        /// <summary>
        /// Creates a new market-data handler. If a set is passed, the new handler uses that same
        /// set instance, so the earlier subscriptions are sent again after its next login.
        /// </summary>
        public void InitApi(HashSet<string> subSecuritySet = null)
        {
            futureMdSpi = new FutureMdHandler(subSecuritySet);
        }
        public void SubscribeMarket(string[] securityAry)
        {
            // A null or empty array is dropped here and never reaches the handler.
            if (securityAry != null && securityAry.Length > 0)
            {
                futureMdSpi.SubscribeMarket(securityAry);
            }
        }
        /// <summary>
        /// 期货行情登录
        /// </summary>
        /// <param name="lgEnvr"></param>
        /// <param name="marketAddress"></param>
        /// <param name="force"></param>
        public void LoginMarket(AppLoginEnvironment lgEnvr, string[] marketAddress, bool force)
        {
            // While the stored environment equals SimConnectToSim, each call adopts lgEnvr and
            // logs in on the existing handler. Otherwise, a call with the same environment and
            // force false does nothing.
            if (curMdLgEnvironment == AppLoginEnvironment.SimConnectToSim)
            {
                this.curMdLgEnvironment = lgEnvr;


                TraceHelper.Default.Info("期货,行情登录," + this.curMdLgEnvironment.ToString());
                futureMdSpi.DoLogin(marketAddress);
            }
            else if (curMdLgEnvironment != lgEnvr || force)
            {
                this.curMdLgEnvironment = lgEnvr;

                TraceHelper.Default.Info("期货,行情登录," + this.curMdLgEnvironment.ToString());
                // The set is read before Dispose and passed to InitApi, so the rebuilt handler
                // keeps every instrument subscribed so far. For example, {a, b} subscribed under
                // one environment are subscribed again after switching to another.
                var _SubscribeAry = futureMdSpi.subSecuritySet;
                this.futureMdSpi.Dispose();
                this.InitApi(_SubscribeAry);
                futureMdSpi.DoLogin(marketAddress);
            }
        }

        public void Login(APIServerAddressData server, string acctID, string acctPass, bool isMD,string stdAuthToken="")
        {
            if (isMD)
            {
                futureMdSpi.DoLogin(server, acctID, acctPass);
            }
            else
            {
                // Each trader login disposes the earlier handler and builds a new one, so no state
                // held by the old handler carries over.
                futureTraderSpi?.Dispose();
                futureTraderSpi = new FutureTraderHandler();
                futureTraderSpi.DoLoginQuick(server, acctID, acctPass);
            }
        }

        public void CtpUserReqReLogin()
        {
            if (futureTraderSpi == null) { return; }
            futureTraderSpi.UserRequestReLogin();
        }
        /// <summary>
        /// 从队列取出任务执行
        /// </summary>
        /// <param name="workingFlowType"></param>
        /// <param name="para"></param>
        public void QueueQuery(AppWorkingFlowType workingFlowType, object para = null)
        {
            if (futureTraderSpi == null) { return; }
            futureTraderSpi.QueueQuery(workingFlowType, para);
        }
        /// <summary>
        /// 期货，报单录入
        /// </summary>
        /// <param name="fld"></param>
        /// <param name="requestID"></param>
        public void CtpOrderInsert(Jallazo.Common.structs.CThostFtdcInputOrderField fld, int requestID)
        {
            if (futureTraderSpi == null) { return; }
            // StructBuilder converts the order field from the common structs into the API's own
            // struct, which is then sent with the caller's request ID.
            futureTraderSpi.CtpOrderInsert(StructBuilder.GetInputOrderField(fld), requestID);
        }
        /// <summary>
        /// 期货，报单操作
        /// </summary>
        /// <param name="fld"></param>
        public void CtpOrderAction(Jallazo.Common.structs.CThostFtdcInputOrderActionField fld)
        {
            if (futureTraderSpi == null) { return; }
            futureTraderSpi.CtpOrderAction(StructBuilder.GetInputOrderActionField(fld));
        }
        /// <summary>
        /// 期货资金查询
        /// </summary>
        /// <param name="fld"></param>
        public void CtpReqQueryBankAccountMoneyByFuture(CThostFtdcReqQueryAccountField fld)
        {
            if (futureTraderSpi == null) { return; }
            futureTraderSpi.QueryBankAccountMoneyByFuture(fld);
        }
        /// <summary>
        /// 执行期货查询
        /// </summary>
        public void CtpQryInitData()
        {
            var response =new ManageLoginResponse(AppWorkingFlowType.DataService);
            if (futureTraderSpi == null) { return; }

            // Queries are queued in a fixed order: instruments, accounts, seat info, open-order
            // count, positions, orders, trades. A progress event follows each of the first four
            // queue calls; the last three are queued with no event.
            futureTraderSpi.QueueQuery(AppWorkingFlowType.QryAllInstrument);

            response = new ManageLoginResponse(AppWorkingFlowType.DataService);
            // Each progress event is a new response with type SaoDanAndQry and status Success. It
            // reports only that a query was queued, not that it has finished.
            response.apiLoginType = ApiLoginType.SaoDanAndQry;
            response.ResponseStatus = AppResponseStatus.Success;
            response.ResponseMessage = "期货：正在查询期货合约";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ReflushManageLoginProgress, response);

            futureTraderSpi.QueueQuery(AppWorkingFlowType.QryAllAccount);
            response = new ManageLoginResponse(AppWorkingFlowType.DataService);
            response.apiLoginType = ApiLoginType.SaoDanAndQry;
            response.ResponseStatus = AppResponseStatus.Success;
            response.ResponseMessage = "期货：正在查询期货资金账户";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ReflushManageLoginProgress, response);

            futureTraderSpi.QueueQuery(AppWorkingFlowType.QryOpenSeatInfo);
            response = new ManageLoginResponse(AppWorkingFlowType.DataService);
            response.apiLoginType = ApiLoginType.SaoDanAndQry;
            response.ResponseStatus = AppResponseStatus.Success;
            response.ResponseMessage = "期货：正在查询交易编码";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ReflushManageLoginProgress, response);

            futureTraderSpi.QueueQuery(AppWorkingFlowType.QryOpenOrderCount);
            response = new ManageLoginResponse(AppWorkingFlowType.DataService);
            response.apiLoginType = ApiLoginType.SaoDanAndQry;
            response.ResponseStatus = AppResponseStatus.Success;
            response.ResponseMessage = "期货：正在查询期货持仓";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ReflushManageLoginProgress, response);
            futureTraderSpi.QueueQuery(AppWorkingFlowType.QryOpenPosition);
            futureTraderSpi.QueueQuery(AppWorkingFlowType.QryOpenOrder);
            futureTraderSpi.QueueQuery(AppWorkingFlowType.QryOpenTrade);

        }
        /// <summary>
        /// 期货密码修改
        /// </summary>
        /// <param name="pUserPasswordUpdateFld"></param>
        public void CtpPassUpdate(CThostFtdcUserPasswordUpdateField pUserPasswordUpdateFld)
        {
            if (futureTraderSpi == null) { return; }
            futureTraderSpi.PassUpdate(pUserPasswordUpdateFld);
        }
        /// <summary>
        /// 资金密码修改
        /// </summary>
        /// <param name="pUserPasswordUpdateFld"></param>
        public void CtpMoneyPassUpdate(CThostFtdcTradingAccountPasswordUpdateField pUserPasswordUpdateFld)
        {
            if (futureTraderSpi == null) { return; }
            futureTraderSpi.MoneyPassUpdate(pUserPasswordUpdateFld);
        }
        /// <summary>
        /// 期货转出CTP
        /// </summary>
        /// <param name="pReqTransferFieldFld"></param>
        public void CtpFromFutureToBankByFuture(CThostFtdcReqTransferField pReqTransferFieldFld)
        {
            if (futureTraderSpi == null) { return; }
            futureTraderSpi.FromFutureToBankByFuture(pReqTransferFieldFld);
        }
        /// <summary>
        /// 期货转入CTP
        /// </summary>
        /// <param name="pReqTransferFieldFld"></param>
        public void CtpFromBankToFutureByFuture(CThostFtdcReqTransferField pReqTransferFieldFld)
        {
            if (futureTraderSpi == null) { return; }
            futureTraderSpi.FromBankToFutureByFuture(pReqTransferFieldFld);
        }
        public void ExitTraderApi()
        {
            // Exits the trader handler without disposing it; Dispose below disposes both handlers.
            this.futureTraderSpi?.Exit();
        }
        #region IDisposable
        public void Dispose()
        {
            // Both calls are null-checked, so Dispose works whether or not InitApi or a trader
            // login has run.
            futureMdSpi?.Dispose();
            futureTraderSpi?.Dispose();
        }
        #endregion
    }
}
