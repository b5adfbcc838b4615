/*
 * Wraps one futures market-data handler and one trader handler behind a single object that the
 * rest of the workflow calls. InitApi must run before any market call, because SubscribeMarket,
 * LoginMarket and the market path of Login use futureMdSpi without a null check. The trader
 * handler exists only after Login with isMD false, and most trader methods return silently while
 * it is null. LoginMarket tracks the current environment and, when it changes or force is set,
 * rebuilds the market handler and carries its subscription set over. Dispose releases whichever
 * handlers exist.
 */
using System;
using System.Collections.Generic;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API.downloaddll;
using FTDC_TraderApi;

namespace Jallazo.WorkingFlow4.API.future
{
    /// <summary>
    /// 期货接口处理类
    /// </summary>
    internal class FutureApiAdapter : IDisposable
    {
        /// <summary>
        /// Null until InitApi runs. When LoginMarket rebuilds it, the field is replaced with a new
        /// handler rather than reset.
        /// </summary>
        FutureMdHandler futureMdSpi;
        ApiDownloadHandler apiDldHandler;
        /// <summary>
        /// Null until the first trader Login. Each later trader Login disposes it and replaces it.
        /// </summary>
        FutureTraderHandler futureTraderSpi;
        public FutureApiAdapter(ApiDownloadHandler mApiDlHandler)
        {
            this.apiDldHandler = mApiDlHandler;
        }
        /// <summary>
        /// Starts as Production and only LoginMarket changes it. Later LoginMarket calls compare
        /// against it to decide whether to rebuild.
        /// </summary>
        AppLoginEnvironment curMdLgEnvironment = AppLoginEnvironment.Production;//当前行情登录环境
        /// <summary>
        /// Set by the first LoginMarket call and not cleared anywhere in this class, so every later
        /// call takes the rebuild-or-skip branch.
        /// </summary>
        bool mdLoggedIn = false;
        public void InitApi(HashSet<string> subSecuritySet = null)
        {
            // When a set is passed, the new handler keeps that same HashSet instance instead of
            // copying it. Symbols subscribed before a rebuild therefore stay in the set.
            this.futureMdSpi = new FutureMdHandler(subSecuritySet);//初始化行情API对象
        }
        public void SubscribeMarket(string[] securityAry)
        {
            // Null or empty input returns early, and nothing is recorded or sent.
            if (securityAry == null || securityAry.Length == 0)
                return;

            futureMdSpi.SubscribeMarket(securityAry);
        }

        public void LoginMarket(AppLoginEnvironment lgEnvr, string[] marketAddress, bool force)
        {
            // The first call logs in on the existing handler, and only later calls decide
            // whether to rebuild it.
            if (!this.mdLoggedIn)
            {
                    this.mdLoggedIn = true;
                    this.curMdLgEnvironment = lgEnvr;
                 TraceHelper.Default.Info("期货,行情登录," + this.curMdLgEnvironment.ToString());
                // DoLogin only registers the first address and starts the native API. The user
                // login request goes out later from the handler's connection callback.
                this.futureMdSpi.DoLogin(marketAddress);
            }
            else if (this.curMdLgEnvironment != lgEnvr || force)
            {
                   // Reached when the environment differs or force is set. A call with the same
                   // environment and force false does nothing.
                   this.curMdLgEnvironment = lgEnvr;
                 TraceHelper.Default.Info("期货,行情登录," + this.curMdLgEnvironment.ToString());
                // Example: after two contracts are subscribed in Production, a call with another
                // environment reads this same set and disposes the old handler, which sends a
                // logout event. The new handler then subscribes both contracts again once its
                // login succeeds.
                var subSecuritySet = this.futureMdSpi.subSecuritySet;
                // The old handler is disposed before InitApi overwrites the field. Its Dispose
                // stops the native API and ends its resubscribe thread.
                this.futureMdSpi.Dispose();
                this.InitApi(subSecuritySet);
                this.futureMdSpi.DoLogin(marketAddress);
            }

        }

        /// <summary>
        /// isMD picks the path. Market login reuses the handler made by InitApi, so InitApi must
        /// run first. Trader login always builds a new trader handler and disposes any
        /// previous one first.
        /// </summary>
        public void Login(APIServerAddressData server, string acctID, string acctPass, bool isMD, string stdAuthToken = "")
        {
            if (isMD)
            {
                // Uses the same handler as LoginMarket. This overload registers
                // server.ServerMDAddress and starts the native API.
                futureMdSpi .DoLogin (server,acctID,acctPass);
            }
            else
            {
                if (futureTraderSpi != null)
                    futureTraderSpi.Dispose();
                futureTraderSpi = new FutureTraderHandler();
                futureTraderSpi.DoLoginQuick (server, acctID, acctPass);
            }
        }
        public void CtpUserReqReLogin()
        {
            // Passes straight to the trader handler with no null check, so it needs an earlier
            // trader Login.
            this.futureTraderSpi.UserRequestReLogin();
        }

        public void QueueQuery(AppWorkingFlowType workingFlowType, object para = null)
        {
            if (this.futureTraderSpi == null)
                return;
            // workingFlowType picks the query, and para is passed through unchanged and may be
            // null.
            this.futureTraderSpi.QueueQuery(workingFlowType, para);
        }

        public void CtpOrderInsert(Jallazo.Common.structs.CThostFtdcInputOrderField fld, int requestID)
        {
            if (this.futureTraderSpi == null)
                return;
            // StructBuilder converts the application's own order struct into the trader API struct
            // before it is sent. requestID goes through unchanged.
            futureTraderSpi.CtpOrderInsert(StructBuilder.GetInputOrderField (fld), requestID);
        }
        public void CtpOrderAction(Jallazo.Common.structs.CThostFtdcInputOrderActionField fld)
        {
            if (this.futureTraderSpi == null)
                return;
            futureTraderSpi.CtpOrderAction(StructBuilder.GetInputOrderActionField(fld));
        }


        public void CtpReqQueryBankAccountMoneyByFuture(CThostFtdcReqQueryAccountField fld)
        {
            if (this.futureTraderSpi == null)
                return;
            this.futureTraderSpi.QueryBankAccountMoneyByFuture(fld);
        }

        public void CtpQryInitData()
        {
            var response = new ManageLoginResponse(AppWorkingFlowType.ManageLogin);
            if (this.futureTraderSpi == null)
                return;
            // Enqueues seven queries in a fixed order: contracts, trading account, trading codes,
            // positions, commission rates, margin rates, then orders. Only the first four are
            // followed by a progress message.
            this.futureTraderSpi.QueueQuery(AppWorkingFlowType.ContractQuery, null);//查询合约

            // A fresh response object is built for each message, so an object already handed to
            // SendEvent is not changed afterwards.
            response = new ManageLoginResponse(AppWorkingFlowType.ManageLogin);
            response.apiLoginType = Common.ApiLoginType.COMMON;
            response.ResponseStatus = AppResponseStatus.Success;
            response.ResponseMessage = "期货：正在查询期货合约";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SendOnMessage, response );
            this.futureTraderSpi.QueueQuery(AppWorkingFlowType.FutureTradingAccountQuery,null);//期货账户
            response = new ManageLoginResponse(AppWorkingFlowType.ManageLogin);
            response.apiLoginType = Common.ApiLoginType.COMMON;
            response.ResponseStatus = AppResponseStatus.Success;
            response.ResponseMessage = "期货：正在查询期货资金账户";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SendOnMessage, response );

            this.futureTraderSpi.QueueQuery(AppWorkingFlowType.TradingCodeRegister,null);//交易编码QueryTradingCode
            response = new ManageLoginResponse(AppWorkingFlowType.ManageLogin);
            response.apiLoginType = Common.ApiLoginType.COMMON;
            response.ResponseStatus = AppResponseStatus.Success;
            response.ResponseMessage ="期货：正在查询交易编码";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SendOnMessage, response);

            this.futureTraderSpi.QueueQuery(AppWorkingFlowType.FutureInvestorPositionsQuery,null);//期货持仓
            response = new ManageLoginResponse(AppWorkingFlowType.ManageLogin);
            response.apiLoginType = Common.ApiLoginType.COMMON;
            response.ResponseStatus = AppResponseStatus.Success;
            response.ResponseMessage = "期货：正在查询期货持仓";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SendOnMessage, response);
            
            // These last three are queued without any progress message.
            this.futureTraderSpi.QueueQuery(AppWorkingFlowType.InstrumentCommissionRateQuery, null);//订单费率查询QryInstrumentCommissionRate
            this.futureTraderSpi.QueueQuery(AppWorkingFlowType.InstrumentMarginRateQuery, null);//保证金率查询QueryMarginRate
            this.futureTraderSpi.QueueQuery(AppWorkingFlowType.OrderQuery, null);//报单查询
        }
        public void CtpPassUpdate(CThostFtdcUserPasswordUpdateField pUserPasswordUpdateFld)
        {
            if (this.futureTraderSpi == null)
                return;
            futureTraderSpi.PassUpdate(pUserPasswordUpdateFld);
        }

        public void CtpMoneyPassUpdate(CThostFtdcTradingAccountPasswordUpdateField pUserPasswordUpdateFld)
        {
            if (this.futureTraderSpi == null)
                return;
            futureTraderSpi.MoneyPassUpdate(pUserPasswordUpdateFld);
        }
        public void CtpFromFutureToBankByFuture(CThostFtdcReqTransferField pReqTransferFieldFld)
        {
            if (this.futureTraderSpi == null)
                return;
            this.futureTraderSpi.FromFutureToBankByFuture(pReqTransferFieldFld);
        }
        public void CtpFromBankToFutureByFuture(CThostFtdcReqTransferField pReqTransferFieldFld)
        {
            if (this.futureTraderSpi == null)
                return;
            this.futureTraderSpi.FromBankToFutureByFuture(pReqTransferFieldFld);
        }
        public void ExitTraderApi()
        {
            // Calls Exit but keeps the reference. Later trader calls still reach the same handler
            // until the next trader Login replaces it.
            if (this.futureTraderSpi != null)
                this.futureTraderSpi.Exit();
        }

        public void Dispose()
        {
            // Disposes whichever handlers exist but leaves both fields holding their references.
            if (this.futureMdSpi != null)
                this.futureMdSpi.Dispose();
            if (this.futureTraderSpi != null)
                this.futureTraderSpi.Dispose();
        }
    }
}
