/*
 * Runs one margin-credit trading session over the TORA credit trader API: it opens the connection,
 * logs in, queues the credit queries, and turns every API callback into application events.
 * InitCreditTrader builds the API, registers this handler as its callback sink and blocks until
 * OnFrontConnected fires or about ten seconds pass. OnFrontConnected then requests connection
 * info, and OnRspGetConnectionInfo sends the login. The query callbacks release the shared
 * ApiQueryController slot when bIsLast arrives, stamp each row with node.nodeId and forward it
 * through AppProxyHandler. The node field, set by LoginQuick, and the isConnected and
 * isUserReqReLogin flags are shared between the caller's thread and the API callback thread.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TSTP_CreditTraderApi;

namespace Jallazo.WorkingFlow4.API.credit
{
    /// <summary>
    /// Overrides CTORATstpTraderSpi so the API calls these methods when responses, notifications
    /// and errors arrive; request methods hand each call a fresh id from
    /// SequenceManager.Instance.NextCreditRequestId.
    /// </summary>
    internal class CreditTraderHandler : CTORATstpTraderSpi
    {
        /// <summary>
        /// Created in InitCreditTrader and set to null in Exit, so it is null before the first
        /// login and after an exit; CreditQueryMaxOrderVolume is the one request method that calls
        /// it through a null-conditional.
        /// </summary>
        private CTORATstpTraderApi creditTraderApi;
        /// <summary>
        /// Account, password, fronts and node id of the current login; assigned only by LoginQuick,
        /// and its nodeId is copied into ServerId on nearly every data object sent from the
        /// callbacks.
        /// </summary>
        private StandardAuthResponse_MarketItem_SelectedMarketItem node;

        /// <summary>
        /// Gates the login chain: OnFrontConnected requests connection info only while this is
        /// true; InitCreditTrader and UserRequestReLogin set it, OnFrontDisconnected clears it.
        /// </summary>
        private bool isUserReqReLogin = false;
        /// <summary>
        /// Written on the API callback thread by OnFrontConnected and OnFrontDisconnected, and
        /// polled by connectTimeout on the thread that called InitCreditTrader.
        /// </summary>
        private bool isConnected = false;

        /// <summary>
        /// Queues credit queries and is told through QueryDone when each one finishes; every call
        /// from this class passes AppAssetType.Debt.
        /// </summary>
        private ApiQueryController creditQueryController;
        /// <summary>
        /// Sends credit orders and cancels; OnRspUserLogin stores the order insert and cancel flux
        /// limits from the login reply on it.
        /// </summary>
        private InputOrderController orderInputController;

        /// <summary>
        /// Makes the first completed order query per handler instance set
        /// ToastShowTimeManage.ResposeShow; later order queries leave it alone.
        /// </summary>
        private bool isFirstOrderReturn = true;

        /// <summary>
        /// Read only by GetSecurityName to turn a code and exchange into a display name for status
        /// messages.
        /// </summary>
        private Cache.Mvp.MvpInstrumentModel securityModel = new Cache.Mvp.MvpInstrumentModel();
        private downloaddll.ApiDownloadHandler apiDldHandler = null;

        public CreditTraderHandler(downloaddll.ApiDownloadHandler downloadHandler)
        {
            apiDldHandler = downloadHandler;
        }

        /// <summary>
        /// Builds a fresh API for the current node and blocks until it connects or the wait runs
        /// out. node must be set first, which LoginQuick does. Each call replaces creditTraderApi
        /// and both controllers without releasing the previous instance.
        /// </summary>
        public void InitCreditTrader()
        {
            isConnected = false;
            // Set before Init so that OnFrontConnected, which may fire as soon as Init runs, goes
            // on to request connection info and log in.
            isUserReqReLogin = true;

            // One flow folder per account and node pair, for example account A1 on node 3 gets a
            // folder ending in A1_3, so sessions on different nodes keep separate files.
            string flowPath = "flows\\credit\\\\" + node.tradeAccount + "_" + node.nodeId + "\\";

            //创建个目录
            if (!System.IO.Directory.Exists(flowPath))
            {
                // The folder is created before its path is passed to CreateTstpTraderApi below.
                System.IO.Directory.CreateDirectory(flowPath);
            }

            creditTraderApi = CTORATstpTraderApi.CreateTstpTraderApi(flowPath, false);
            // Registered before Init so callbacks raised once the connection starts reach this
            // handler.
            creditTraderApi.RegisterSpi(this);

            // The controllers take the new API instance; any controllers from an earlier call are
            // dropped here.
            orderInputController = new InputOrderController(creditTraderApi);

            creditQueryController = new ApiQueryController();
            creditQueryController.BindCreditTraderInstance(creditTraderApi);
            string server = node.tradeFront;
            // A non-empty registerFronts list replaces tradeFront, joined with commas, e.g. fronts
            // a and b give "a,b"; otherwise the single tradeFront is used.
            if (node.registerFronts != null && node.registerFronts.Count > 0)
            {
                server = String.Join(",", node.registerFronts);
            }
            creditTraderApi.RegisterFront(server);

            TraceHelper.Default.Info("两融，登录节点，选择：" + node.tradeFront + "，注册：" + server);

            // Both topic subscriptions are made before Init, the same as RegisterFront.
            creditTraderApi.SubscribePrivateTopic(TORA_TE_RESUME_TYPE.TORA_TERT_QUICK);
            creditTraderApi.SubscribePublicTopic(TORA_TE_RESUME_TYPE.TORA_TERT_QUICK);
            // Init starts connecting; OnFrontConnected arrives on the API's own thread while
            // connectTimeout below waits on this one.
            creditTraderApi.Init();
            // Blocks the caller for up to about ten seconds; the login itself continues
            // asynchronously through the callbacks.
            connectTimeout();
        }
        /// <summary>
        /// 连接超时处理
        /// </summary>
        void connectTimeout()
        {
            // 1000 passes with a 10 ms sleep each gives a wait of roughly 10 seconds before the
            // connection counts as failed.
            int timeout = 1000;
            while (timeout > 0)
            {
                if (isConnected)
                {
                    break;
                }
                timeout--;
                System.Threading.Thread.Sleep(10);
            }
            // The countdown reaches zero only when the loop never saw isConnected; the inner check
            // covers a connect that lands after the last poll, in which case no failure is
            // reported.
            if (timeout <= 0)
            {
                if (!isConnected)
                {
                    // Reports the failed connection as a CreditQuickFailed login callback carrying
                    // the node, so the receiver knows which node failed.
                    ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.CQCCreditLogin);
                    response.ResponseStatus = AppResponseStatus.Error;
                    response.ResponseMessage = "快速柜台-交易服务器连接失败";
                    response.apiLoginType = ApiLoginType.CreditQuickFailed;
                    response.Node = node;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);
                }
            }
        }
        public void Exit()
        {
            // Everything inside runs only once per created API; a second Exit skips the release,
            // the node record, the exit event and the CRTIPO reset.
            if (creditTraderApi != null)
            {
                // Release, then Dispose, then null, so later calls see no API instance.
                creditTraderApi.Release();
                creditTraderApi.Dispose();
                creditTraderApi = null;

                //记录最后使用的节点
                MtpNodeManger.Dft.LastCrtNode = node;

                TraceHelper.Default.Info("客户：" + node.tradeAccount + ",节点：" + node.nodeId + "两融交易退出");

                // Tells listeners the credit account has exited, using the CreditExit flow type
                // with Error status and CreditQuickLogin as the login type.
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.CreditExit);
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = "两融账户已退出";
                response.apiLoginType = ApiLoginType.CreditQuickLogin;
                DoSendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);

                // Clears the flag that OnRspQryOrder sets when a queried order has Direction '4'.
                Jallazo.Common.Global.CRTIPO = false;
            }

            // creditTraderApi is null at this point on every path, so both controllers are handed
            // null in place of the released instance.
            orderInputController?.UpdateCreditLoginStatus(creditTraderApi);
            creditQueryController?.BindCreditTraderInstance(creditTraderApi);

            SetConnectTime();
        }

        /// <summary>
        /// Sends a debt query with an empty filter field; rows come back through
        /// OnRspQryCreditDebt. Unlike QueueQuery, this sends the request directly without going
        /// through the query controller.
        /// </summary>
        public void QryCreditDebt()
        {
            CTORATstpQryCreditDebtField field = new CTORATstpQryCreditDebtField();
            int ret = creditTraderApi.ReqQryCreditDebt(field, SequenceManager.Instance.NextCreditRequestId);
        }


        public void SetConnectTime()
        {
        }

        /// <summary>
        /// Runs the connected handler by hand; it logs in again only if isUserReqReLogin is still
        /// true, for example not after a disconnect has cleared it.
        /// </summary>
        public void ConnectLogin()
        {
            OnFrontConnected();
        }

        /// <summary>
        /// Re-initializes the API against the node already stored, setting the flag so the new
        /// connection logs in.
        /// </summary>
        public void UserRequestReLogin()
        {
            isUserReqReLogin = true;
            LoginQuick(node);
        }

        /// <summary>
        /// Takes the full login path through AppProxyHandler.ManageLogin with the stored node, and
        /// clears SkCreditQryBaseDone first so the base credit queries run again after the new
        /// login.
        /// </summary>
        public void UserRequestReLoginSKCredit()
        {
            Jallazo.Common.Global.SkCreditQryBaseDone = false;
            //重登录时，没有重新查询负债所以需要添加以下
            ManageLoginRequest loginRequest = new ManageLoginRequest(AppWorkingFlowType.LoginRequestFromUI_Credit);
            //记录当时登陆的参数
            loginRequest.loginParaByNode = node;

            AppProxyHandler.Instance.ManageLogin(loginRequest);
        }
        /// <summary>
        /// Looks up the credit security by code and exchange joined with a dot, for example code X
        /// on exchange Y is looked up as "X.Y"; when nothing is found the raw code is returned, so
        /// the caller always gets text to show.
        /// </summary>
        private string GetSecurityName(string code, string exg)
        {
            AppCreditSecurityData sec = securityModel.FindCreditSecurity(code + "." + exg);

            if (sec is object)
            {
                return sec.SecurityName;
            }
            else
            {
                return code;
            }
        }
        /// <summary>
        /// Stores the node before InitCreditTrader reads it for the flow path, fronts and login
        /// fields.
        /// </summary>
        public void LoginQuick(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            this.node = node;
            InitCreditTrader();
        }

        /// <summary>
        /// Drops the request when the controller does not exist yet, that is before the first
        /// InitCreditTrader; every query goes into the Debt queue.
        /// </summary>
        public void QueueQuery(AppWorkingFlowType wfType, Object para = null)
        {
            if (creditQueryController != null)
            {
                creditQueryController.QueueQuery(AppAssetType.Debt, wfType, para);
            }
        }

        #region 两融交易
        /// <summary>
        /// Delegates to the order controller built in InitCreditTrader; a rejected insert returns
        /// through OnErrRtnOrderInsert and accepted orders through OnRtnOrder.
        /// </summary>
        public void CreditOrderInsert(CTORATstpInputOrderField fld, int requestID)
        {
            orderInputController.InputCreditOrder(fld, requestID);
        }
        /// <summary>
        /// Cancel outcome returns through OnRspOrderAction and OnErrRtnOrderAction.
        /// </summary>
        public void CreditOrderAction(CTORATstpInputOrderActionField fld)
        {
            orderInputController.InputCreditOrderAction(fld);
        }

        /// <summary>
        /// 修改两融账户密码
        /// </summary>
        /// <param name="pFld"></param>
        public void CreditPasswordUpdate(CTORATstpUserPasswordUpdateField pFld)
        {
            // The reply arrives in OnRspUserPasswordUpdate, which stores the new password on
            // success.
            int ret = creditTraderApi.ReqUserPasswordUpdate(pFld, SequenceManager.Instance.NextCreditRequestId);
            // A non-zero return only writes an assertion message; nothing is retried or reported
            // to the caller.
            TraceHelper.Default.Assert(ret == 0, "两融账户修改密码");
        }

        /// <summary>
        /// 条件单
        /// </summary>
        /// <param name="pFld"></param>
        public void CreditCondOrderInsert(CTORATstpInputCondOrderField pFld)
        {
            // The result comes back through OnRspCondOrderInsert, OnErrRtnCondOrderInsert and
            // OnRtnCondOrder.
            creditTraderApi.ReqCondOrderInsert(pFld, SequenceManager.Instance.NextCreditRequestId);
        }
        /// <summary>
        /// 条件单撤单
        /// </summary>
        /// <param name="pFld"></param>
        public void CreditCondOrderAction(CTORATstpInputCondOrderActionField pFld)
        {
            // A failed cancel is only logged, in OnRspCondOrderAction.
            creditTraderApi.ReqCondOrderAction(pFld, SequenceManager.Instance.NextCreditRequestId);
        }
        /// <summary>
        /// 资金划转
        /// </summary>
        /// <param name="pFld"></param>
        public void TransferFund(CTORATstpInputTransferFundField pFld)
        {
            // The return code is not checked; the result arrives through OnRspTransferFund and
            // OnRtnTransferFund.
            var ret = creditTraderApi.ReqTransferFund(pFld, SequenceManager.Instance.NextCreditRequestId);
        }

        /// <summary>
        /// 信用划转(负债转标准券)
        /// </summary> 
        /// <param name="pFld"></param>
        public void CreditTransferSecurity(CTORATstpInputCreditTransferField pFld)
        {
            // Only a return of -2 starts the retry loop; any other non-zero code is left as is,
            // and the outcome of a sent request comes back through OnRspCreditTransfer and
            // OnRtnCreditTransfer.
            int ret = creditTraderApi.ReqCreditTransfer(pFld, SequenceManager.Instance.NextCreditRequestId);
            //增加重试逻辑
            if (ret == -2)
            {
                TryReqCreditTransfer(pFld);
            }
        }
        /// <summary>
        /// 撤回负债转标准券
        /// </summary> 
        /// <param name="pFld"></param>
        public void CreditCancelTransferSecurity(CTORATstpInputCancelCreditTransferField pFld)
        {
            // Same retry rule as CreditTransferSecurity: only -2 leads to
            // TryReqCancelCreditTransfer, and a failed cancel is reported by
            // OnErrRtnCancelCreditTransfer.
            int ret = creditTraderApi.ReqCancelCreditTransfer(pFld, SequenceManager.Instance.NextCreditRequestId);

            //增加重试逻辑
            if (ret == -2)
            {
                TryReqCancelCreditTransfer(pFld);
            }
        }

        /// <summary>
        /// 合约展期委托
        /// </summary>
        /// <param name="pFld"></param>
        public void CreditDebtExtendInput(CTORATstpInputDebtExtendField pFld)
        {
            // The return code is not checked; errors come back through OnRspDebtExtend and
            // OnErrRtnDebtExtend, progress through OnRtnDebtExtend.
            creditTraderApi.ReqDebtExtend(pFld, SequenceManager.Instance.NextCreditRequestId);
        }
        /// <summary>
        /// 撤销 合约展期
        /// </summary>
        /// <param name="pFld"></param>
        public void CreditDebtExtendCancel(CTORATstpInputCancelDebtExtendField pFld)
        {
            creditTraderApi.ReqCancelDebtExtend(pFld, SequenceManager.Instance.NextCreditRequestId);
        }
        /// <summary>
        /// 最大委托
        /// </summary>
        /// <param name="pFld"></param>
        public void CreditQueryMaxOrderVolume(CTORATstpReqInquiryMaxOrderVolumeField pFld)
        {
            // With no API the null-conditional skips the whole call, including drawing a request
            // id; the answer arrives in OnRspInquiryMaxOrderVolume.
            creditTraderApi?.ReqInquiryMaxOrderVolume(pFld, SequenceManager.Instance.NextCreditRequestId);
        }

        public void CreditTransferPosition(CTORATstpInputTransferPositionField pFld)
        {
            // The result arrives through OnRtnTransferPosition, or OnErrRtnTransferPosition on
            // failure.
            creditTraderApi.ReqTransferPosition(pFld, SequenceManager.Instance.NextCreditRequestId);
        }

        #endregion

        #region Api Events

        //获取股东
        private bool hasQryShareholderResponsed = false;
        /// <summary>
        /// Queues the shareholder account query and sends a progress message for each pass; the
        /// flag reset here is set again by OnRspQryShareholderAccount when any reply arrives.
        /// </summary>
        private void qryShareholder(ManageLoginResponse response)
        {
            hasQryShareholderResponsed = false;
            int kk = 1;
            while (true)
            {
                // Queued as QryShareholder_CreditB, the same flow type that
                // OnRspQryShareholderAccount later uses for its completion event.
                QueueQuery(AppWorkingFlowType.QryShareholder_CreditB, null);

                response = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                response.apiLoginType = ApiLoginType.MiniCreditShareholderAccount;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询股东账户";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);

                TraceHelper.Default.Info($"查询两融股东账户，第{kk}次.");
                kk++;
                if (hasQryShareholderResponsed || kk >= 1)
                {
                    break;
                }
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 查询两融初始化数据（重连的时候使用）
        /// </summary>
        public void QryInitData()
        {
            // Queues the credit queries needed after a reconnect, each followed by a progress
            // message. The shareholder query always goes first. Whether the follow-up queries are
            // queued here or left to OnRspQrySecurity depends on whether credit security data has
            // already been downloaded.
            ManageLoginResponse response = null;
            //1、先查询股东账户
            qryShareholder(response);

            // Decides between the two paths: without loaded security data, only the security query
            // is queued, and OnRspQrySecurity queues the follow-ups after its last row; with it
            // loaded, they are queued below directly.
            bool iscreditsecurityload = downloaddll.JxBaseDataManager.IsCreditSecurityLoadSuccess();
            if (!iscreditsecurityload)
            {
                QueueQuery(AppWorkingFlowType.QueryTraderSecurity_Dept);

                response = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                response.apiLoginType = ApiLoginType.MiniCreditShareholderAccount;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询两融股票合约";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);
            }
            // The trading account query is queued on both paths, so when securities are not loaded
            // it runs again after OnRspQrySecurity re-queues it.
            QueueQuery(AppWorkingFlowType.QueryTraderTrading_Credit);
            response = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
            response.apiLoginType = ApiLoginType.MiniCreditShareholderAccount;
            response.ResponseStatus = AppResponseStatus.OK;
            response.ResponseMessage = "融资融券：正在查询两融资金账户";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);

            //一、核心交易账户信息
            //1.1 基本信息
            QueueQuery(AppWorkingFlowType.QueryTraderPosition_Credit);

            // Roughly the same list OnRspQrySecurity queues after its last row, except that the
            // condition order query is not included here.
            if (iscreditsecurityload)
            {
                QueueQuery(AppWorkingFlowType.QueryTraderPosition_Dept);
                response = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                response.apiLoginType = ApiLoginType.MiniCreditShareholderAccount;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询两融持仓";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);
                QueueQuery(AppWorkingFlowType.QueryOrderFundDetail);
                QueueQuery(AppWorkingFlowType.QueryCreditRepayment);
                QueueQuery(AppWorkingFlowType.CreditQryPositionTransferDetail);
                QueueQuery(AppWorkingFlowType.QueryTradingFee);
                QueueQuery(AppWorkingFlowType.QueryStockTradingFee_Credit);
                QueueQuery(AppWorkingFlowType.QueryCreditDebt);

                response = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                response.apiLoginType = ApiLoginType.MiniCreditShareholderAccount;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询两融负债";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);

                QueueQuery(AppWorkingFlowType.QueryInvestorCreditInfo);
                response = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                response.apiLoginType = ApiLoginType.MiniCreditShareholderAccount;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询两融信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);

                QueueQuery(AppWorkingFlowType.QueryInvestorRealTimeCreditInfo);
                response = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                response.apiLoginType = ApiLoginType.MiniCreditShareholderAccount;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询两融实时信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);

                QueueQuery(AppWorkingFlowType.QueryInvestorCreditInterestRate);
                response = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                response.apiLoginType = ApiLoginType.MiniCreditShareholderAccount;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询两融利率";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);

                QueueQuery(AppWorkingFlowType.QueryIPOQuota);
                response = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                response.apiLoginType = ApiLoginType.MiniCreditShareholderAccount;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询新股申购配额";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);

                QueueQuery(AppWorkingFlowType.QueryTraderWithdraw_Credit);
                response = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                response.apiLoginType = ApiLoginType.MiniCreditShareholderAccount;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "两融：正在查询配股配债";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);

                // Registers an external-system query request for the Debt asset with isNeedQry
                // set; OnRtnCondOrder registers the same request after every condition order
                // notice.
                Common.Global.AddQryExternalSystemParam(new Common.MetaData.AppQryExternalSystemParam()
                {
                    AssetType = AppAssetType.Debt,
                    Func = Common.MetaData.QryExternalSystemFunc.Weituo,
                    isNeedQry = true
                });

                QueueQuery(AppWorkingFlowType.Credit_QueryBondConversionInfo);

                //正在查询可转债信息
                response = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                response.apiLoginType = ApiLoginType.MiniCreditShareholderAccount;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：查询可转债信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);
                QueueQuery(AppWorkingFlowType.Credit_QueryBondPutbackInfo);

                //正在查询新债回售信息
                response = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                response.apiLoginType = ApiLoginType.MiniCreditShareholderAccount;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：查询债券回售信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);
                QueueQuery(AppWorkingFlowType.CreditQryDebtExtend);

                response = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                response.apiLoginType = ApiLoginType.MiniCreditShareholderAccount;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：查询负债展期";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);
            }
            // The broker credit security query is queued only when that data is not already
            // loaded, whichever path was taken above.
            bool isbrokerdataload = downloaddll.JxBaseDataManager.IsCreditBrokerSecurityLoadSuccess();
            if (!isbrokerdataload)
            {
                QueueQuery(AppWorkingFlowType.QueryCreditBrokerSecurity);
                response = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                response.apiLoginType = ApiLoginType.MiniCreditShareholderAccount;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询两融资格证券";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);
            }
        }

        /// <summary>
        /// 当投资者账户与交易托管单元通信连接建立时，该方法被调用
        /// </summary>
        public override void OnFrontConnected()
        {
            // Runs on the API thread after every connect, including reconnects the API makes by
            // itself.
            TraceHelper.Default.Info("两融，交易服务器已连接，客户号：" + node.tradeAccount + "，节点：" + node.nodeId);
            TraceHelper.Default.Info("两融Ver:" + CTORATstpTraderApi.GetApiVersion());
            // Releases connectTimeout's wait loop on the thread that called InitCreditTrader.
            isConnected = true;
            // After a disconnect this flag is false, so a reconnect made by the API alone stops
            // here without logging in; a new InitCreditTrader or UserRequestReLogin is needed.
            if (isUserReqReLogin)
            {
                if (creditTraderApi is object)
                {
                    // The login request is sent from OnRspGetConnectionInfo once this reply
                    // arrives.
                    creditTraderApi.ReqGetConnectionInfo(SequenceManager.Instance.NextCreditRequestId);
                }
            }
        }
        /// <summary>
        /// Second step of the login chain: stores the connection info, builds the login field from
        /// node and app config, and sends ReqUserLogin. The result arrives in OnRspUserLogin.
        /// </summary>
        public override void OnRspGetConnectionInfo(CTORATstpConnectionInfoField pConnectionInfoField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            try
            {
                // The connection info is handed over before the null check, so the manager
                // receives null as well when the reply has no data.
                TerminalInfoManager.Default.SetupConnectionInfo(pConnectionInfoField);
                if (pConnectionInfoField is null)
                {
                    // A missing connection info field sends an error event, but the method does
                    // not return here and still goes on to build and send the login.
                    ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.CQCCreditLogin);
                    response.ResponseStatus = AppResponseStatus.Error;
                    response.ResponseMessage = "快速柜台-查询连接信息出错.";
                    response.apiLoginType = ApiLoginType.CreditQuickLogin;
                    DoSendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);
                }

                // The fixed character codes for account type, auth mode and language are sent as
                // they are.
                CTORATstpReqUserLoginField loginField = new CTORATstpReqUserLoginField();
                loginField.LogInAccount = node.tradeAccount;
                loginField.LogInAccountType = '0';
                loginField.Password = node.passWord;
                loginField.AuthMode = '0';
                loginField.Lang = '0';
                loginField.UserProductInfo = "Jallazo-PC";
                // The dynamic password comes from AppConfig, not from node.
                loginField.DynamicPassword = Common.MetaData.AppConfig.Instance.JX_Tora_DynamicPassword;
                loginField.InterfaceProductInfo = "client";
                // Device info for the Debt asset type is built after the connection info above has
                // been stored.
                loginField.TerminalInfo = Common.Utility.TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.Debt);

                // Without terminal info the login is never sent: an error event goes out and the
                // method returns before ReqUserLogin.
                if (String.IsNullOrEmpty(loginField.TerminalInfo))
                {
                    ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.CQCCreditLogin);
                    response.ResponseStatus = AppResponseStatus.Error;
                    response.ResponseMessage = "无法获取硬件信息！根据合规要求，交易终端必须在物理机登录。";
                    response.apiLoginType = ApiLoginType.CreditQuickLogin;
                    DoSendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);
                    return;
                }

                creditTraderApi.ReqUserLogin(loginField, SequenceManager.Instance.NextCreditRequestId);
            }
            catch (Exception ex)
            {
                // Any exception while building or sending the login is only traced; no login
                // callback event is sent for it.
                TraceHelper.Default.Error("两融，连接信息出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 当客户端与交易托管单元通信连接断开时，该方法被调用
        /// </summary>
        /// <param name="nReason">错误代号</param>
        public override void OnFrontDisconnected(int nReason)
        {
            // Only the first disconnect after a connect does anything, so repeated disconnect
            // notices produce one CreditDisConnect event.
            if (isConnected)
            {
                isConnected = false;
                // Cleared so the API's own reconnect does not log in again by itself (see
                // OnFrontConnected).
                isUserReqReLogin = false;
                TraceHelper.Default.Info($"两融,交易服务器连接已中断,客户号：{node.tradeAccount}，节点：{node.nodeId}，{nReason}");
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.CQCCreditLogin);
                response.ResponseStatus = AppResponseStatus.OK;
                response.apiLoginType = ApiLoginType.CreditDisConnect;
                response.Node = node;
                DoSendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);
            }
        }


        /// <summary>
        /// 错误应答
        /// </summary>
        public override void OnRspError(CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Reads ErrorMsg without checking pRspInfo.
            TraceHelper.Default.Info($"两融——收到错误应答,{pRspInfo.ErrorMsg},Requested by {nRequestID}");
            // Only errors whose message contains the query keyword release the query controller's
            // pending slot; other errors are traced only.
            if (pRspInfo.ErrorMsg.Contains("查询"))
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }
        }

        /// <summary>
        /// 登录请求响应
        /// </summary>
        public override void OnRspUserLogin(CTORATstpRspUserLoginField pRspUserLoginField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // IsErrHappened treats a null pRspInfo or ErrorID 0 as success.
            bool isError = IsErrHappened(pRspInfo, out string errInfo);

            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.CQCCreditLogin);
            response.apiLoginType = ApiLoginType.CreditQuickLogin;
            response.Node = node;
            if (isError)
            {
                response.ResponseStatus = AppResponseStatus.Error;
                // Concatenating node uses the object's ToString, not nodeId.
                response.ResponseMessage = "快速柜台-" + node + "号节点登录失败,原因:" + errInfo;
                TraceHelper.Default.Info("两融账户-" + node + "号节点登录失败,原因:" + errInfo);
            }
            else
            {
                //此刻登录成功，设置再次登录标识
                Global.CreditIsReLoggingIn = false;
                // Cleared alongside the re-login flag so other parts of the app see the trading
                // link as up again.
                Global.IsCreditTDDisConnect = false;
                // Flux limits from the login reply are stored on the order controller before any
                // order can be sent on this session.
                orderInputController.Credit_OrderInsert_MaxFlux = pRspUserLoginField.OrderInsertCommFlux;
                orderInputController.Credit_OrderAction_MaxFlux = pRspUserLoginField.OrderActionCommFlux;
                TraceHelper.Default.Info("两融账户：" + node.tradeAccount + ",节点：" + node.nodeId + "已登录");
                // Time-based ids are set up again on every successful login.
                TimeToIDUtility.SetupTimeID();
                // Session, user name and user id are kept in Global for the rest of the app to
                // use.
                Global.GCredit_SessionId = pRspUserLoginField.SessionID.ToString();
                Global.LoginedCreditUserName = pRspUserLoginField.UserName;
                Global.LoginedCreditUserId = pRspUserLoginField.UserID;
                response.ResponseMessage = "快速柜台-两融账户" + node.nodeId + "节点登录成功";
                response.ResponseStatus = AppResponseStatus.OK;

                // The trading date changes only when the reply carries one; an empty TradingDay
                // keeps the previous value.
                if (!string.IsNullOrEmpty(pRspUserLoginField.TradingDay))
                {
                    Common.Global.TradingDate = pRspUserLoginField.TradingDay;//20201105
                }
            }

            // Sent on both paths, so the UI always learns the login outcome together with the
            // node.
            DoSendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);
        }
        //投资者账户 1
        public override void OnRspQryInvestor(CTORATstpInvestorField pInvestor, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // The query slot is released before the error check, so a failed query still lets the
            // next queued query run; the same order is used by most query callbacks below.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }

            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                TraceHelper.Default.Info("奇点两融——查询投资者失败:" + errInfo);
                return;
            }

            if (pInvestor is object)
            {

                // An investor row is sent with the QueryTraderPosition_Credit flow type in
                // mStockInvestor, not as a separate investor event.
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.QueryTraderPosition_Credit);
                response.mStockInvestor = new AppStockInvestorData(pInvestor);
                DoSendEvent(AppWorkingFlowEventType.QueryPositionCallBack, response);
            }
        }
        //两融持仓 3
        public override void OnRspQryPosition(CTORATstpPositionField pPosition, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }
            // Errors drop the row silently; only the query slot release above still happens.
            if (!IsErrHappened(pRspInfo, out string errInfo))
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.QueryTraderPosition_Dept);
                // A null position, which can arrive with the last flag on an empty result, still
                // sends a response with bIsLast so receivers can finish the list.
                if (pPosition is object)
                {
                    var td = new AppCreditPositionData(pPosition);
                    td.ServerId = node.nodeId;
                    response.mCreditPosition = td;
                    TraceHelper.Default.Trade($"Credit OnRspQryPosition ServerID={node.nodeId} SecurityID={pPosition?.SecurityID} CurrentPosition={pPosition?.CurrentPosition} AvailablePosition={pPosition?.AvailablePosition}");
                }
                response.bIsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.QueryPositionCallBack, response);
            }
        }

        //两融资金账户 2
        public override void OnRspQryTradingAccount(CTORATstpTradingAccountField pTradingAccount, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Same shape as OnRspQryPosition, plus tracking of the account's available money.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }
            if (!IsErrHappened(pRspInfo, out string errInfo))
            {
                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.QueryTraderTrading_Credit);
                if (pTradingAccount is object)
                {
                    var td = new AppCreditTradingAccountData(pTradingAccount);
                    td.ServerId = node.nodeId;
                    response.mCreditAsset = td;

                    // The account id of the latest row is kept as the logged-in credit account id.
                    Global.LoginedCreditAccountId = pTradingAccount.AccountID;

                    // Keys look like credit_3_ACC for node 3 and account ACC; a new key starts at
                    // 0, so a first balance of 0 is not logged, while any other first balance is.
                    if (!Global.AvailableMoney.ContainsKey($"credit_{td.ServerId}_{td.AccountID}"))
                    {
                        Global.AvailableMoney.TryAdd($"credit_{td.ServerId}_{td.AccountID}", 0);
                    }
                    // Compares with a tolerance of 0.000001: stored 1000.5 against new
                    // 1000.5000001 differs by 1e-7 and is ignored; new 1001 differs by 0.5, so the
                    // value is replaced and the account is logged.
                    if (Math.Abs(Global.AvailableMoney[$"credit_{td.ServerId}_{td.AccountID}"] - pTradingAccount.UsefulMoney) > 0.000001)
                    {
                        Global.AvailableMoney[$"credit_{td.ServerId}_{td.AccountID}"] = pTradingAccount.UsefulMoney;
                        LogHelper.LogToraCreditAccount(node.nodeId, pTradingAccount);
                    }
                }
                response.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.QueryTradingAccountCallBack, response);
            }
        }

        //证券查询 5
        public override void OnRspQrySecurity(CTORATstpSecurityField pSecurity, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // The last security row releases the slot and queues the same follow-up queries
            // QryInitData queues directly when securities are already loaded, plus the condition
            // order query.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
                //查询完证券后返回的，需要继续查询的内容写在这里
                QueueQuery(AppWorkingFlowType.QueryTraderPosition_Dept);       //两融持仓
                QueueQuery(AppWorkingFlowType.QueryTraderTrading_Credit);      //两融资金账户
                QueueQuery(AppWorkingFlowType.QueryOrderFundDetail);           //两融委托资金
                QueueQuery(AppWorkingFlowType.QueryCreditRepayment);           //两融已还金额
                QueueQuery(AppWorkingFlowType.CreditQryPositionTransferDetail);//两融转持详情
                QueueQuery(AppWorkingFlowType.QueryTradingFee);                //股票标准手续费
                QueueQuery(AppWorkingFlowType.QueryStockTradingFee_Credit);    //股票投资者手续费
                QueueQuery(AppWorkingFlowType.QueryCreditDebt);                //两融负债
                QueueQuery(AppWorkingFlowType.QueryInvestorCreditInfo);        //两融信息
                QueueQuery(AppWorkingFlowType.QueryInvestorRealTimeCreditInfo);//两融实时信息
                QueueQuery(AppWorkingFlowType.QueryInvestorCreditInterestRate);//两融利率
                QueueQuery(AppWorkingFlowType.QueryIPOQuota);                  //新股申购额度
                QueueQuery(AppWorkingFlowType.QueryTraderWithdraw_Credit);     //配股配债
                QueueQuery(AppWorkingFlowType.CreditQryConditionOrder);        //条件单
                QueueQuery(AppWorkingFlowType.Credit_QueryBondConversionInfo); //可转债
                QueueQuery(AppWorkingFlowType.Credit_QueryBondPutbackInfo);    //债券回售
                QueueQuery(AppWorkingFlowType.CreditQryDebtExtend);            //合约展期查询            
            }

            // Every row is forwarded, including a null one and including rows from an errored
            // reply, since pRspInfo is not checked here.
            ManageInstrumentResponse rsp = new ManageInstrumentResponse(AppWorkingFlowType.QueryInstrumentCredit_Trader);
            AppCreditSecurityData td = null;
            if (pSecurity is object)
            {
                td = new AppCreditSecurityData(pSecurity);
            }
            rsp.mCreditSecurity = td;
            rsp.isDataLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.QueryInstrumentReturn, rsp);
        }

        /// <summary>
        /// 新股理性度信息查询
        /// </summary>
        /// <param name="pRationalInfoField"></param>
        /// <param name="pRspInfoField"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryRationalInfo(CTORATstpRationalInfoField pRationalInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            // Rational info errors are reported as a download progress error with the error text.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }

            if (IsErrHappened(pRspInfoField, out string errInfo))
            {
                ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                rsp.apiLoginType = ApiLoginType.CreditQuickLogin;
                rsp.ResponseStatus = AppResponseStatus.Error;
                rsp.ResponseMessage = errInfo;
                DoSendEvent(AppWorkingFlowEventType.ApiLoginCallBack, rsp);
                return;
            }
            else
            {
                ManageInstrumentResponse rsp = new ManageInstrumentResponse(AppWorkingFlowType.QueryRationalInfo_Credit);
                AppToraRationalInfoData td = null;
                if (pRationalInfoField is object)
                {
                    td = new AppToraRationalInfoData(pRationalInfoField);
                }

                rsp.toraRationalInfo = td;
                rsp.isDataLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.QueryInstrumentReturn, rsp);
            }
        }

        //两融股东账户
        public override void OnRspQryShareholderAccount(CTORATstpShareholderAccountField pShareholderAccount, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Set on any reply, error or not, so qryShareholder can see that the query was
            // answered.
            hasQryShareholderResponsed = true;
            TraceHelper.Default.Info("两融查询股东账户，收到查询结果。");

            // On the last row two completion events go out, one for the download progress and one
            // with the QryShareholder_CreditB type; both are sent before the error check, so they
            // go out even when the last row carries an error.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
                //返回股东账户
                //A类型
                ManageLoginResponse loginResponse = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                loginResponse.apiLoginType = ApiLoginType.CreditQuickLogin;
                loginResponse.ResponseStatus = AppResponseStatus.OK;
                DoSendEvent(AppWorkingFlowEventType.ApiLoginCallBack, loginResponse);

                //B返回股东类型StByShareholderAccCallBack
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.QryShareholder_CreditB);
                response.apiLoginType = ApiLoginType.CreditQuickLogin;
                response.ResponseStatus = AppResponseStatus.OK;
                DoSendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);
            }

            // An error also sends its own error event after the completion events above.
            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                rsp.apiLoginType = ApiLoginType.CreditQuickLogin;
                rsp.ResponseStatus = AppResponseStatus.Error;
                rsp.ResponseMessage = errInfo;
                DoSendEvent(AppWorkingFlowEventType.ApiLoginCallBack, rsp);
                TraceHelper.Default.Info("两融股东账户,err:" + errInfo);
                return;
            }


            if (pShareholderAccount is null)
            {
                TraceHelper.Default.Info("两融股东账户:null");
                return;
            }

            TraceHelper.Default.Info($"两融股东账户:[{pShareholderAccount.InvestorID},{node.nodeId},{pShareholderAccount.ExchangeID},{pShareholderAccount.ShareholderID}]");

            // Each account row is registered by investor, exchange and Debt asset type under the
            // current node, so shareholders from different nodes are kept apart.
            Common.LoginAccountManager.Default.SetStockShareholder(pShareholderAccount.InvestorID, pShareholderAccount.ExchangeID, pShareholderAccount.ShareholderID, AppAssetType.Debt, node.nodeId);
        }


        //两融实时信息  6
        public override void OnRspQryInvestorRealTimeCreditInfo(CTORATstpInvestorRealTimeCreditInfoField pInvestorRealTimeCreditInfo, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Real-time credit info follows the position pattern: release on last, drop on error,
            // stamp the node, forward with the last flag.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }

            if (!IsErrHappened(pRspInfo, out string errInfo))
            {
                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.QueryInvestorRealTimeCreditInfo);
                if (pInvestorRealTimeCreditInfo is object)
                {
                    var td = new AppCreditRealTimeCreditInfoData(pInvestorRealTimeCreditInfo);
                    td.ServerId = node.nodeId;
                    response.mCreditRealTimeInfo = td;
                }
                response.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.QueryTradingAccountCallBack, response);
            }
        }

        //两融信息 7
        public override void OnRspQryInvestorCreditInfo(CTORATstpInvestorCreditInfoField pInvestorCreditInfo, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Credit info rows are forwarded the same way, inside a trading account response.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }

            if (!IsErrHappened(pRspInfo, out string errInfo))
            {
                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.QueryInvestorCreditInfo);
                if (pInvestorCreditInfo is object)
                {
                    var td = new AppCreditInvestorCreditInfoData(pInvestorCreditInfo);
                    td.ServerId = node.nodeId;
                    response.mCreditInvestorCreditInfo = td;
                }
                response.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.QueryTradingAccountCallBack, response);
            }
        }

        //两融利率 8
        public override void OnRspQryInvestorCreditInterestRate(CTORATstpInvestorCreditInterestRateField pInvestorCreditInterestRate, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Interest rate rows carry no node stamp, unlike the other credit info rows.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }

            if (!IsErrHappened(pRspInfo, out string errInfo))
            {
                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.QueryInvestorCreditInterestRate);
                if (pInvestorCreditInterestRate is object)
                {
                    var td = new AppCreditInvestorCreditInterestRateData(pInvestorCreditInterestRate);
                    response.mCreditInterestRate = td;
                }
                response.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.QueryTradingAccountCallBack, response);
            }
        }
        //新股与新股额度 9
        public override void OnRspQryIPOInfo(CTORATstpIPOInfoField pIPOInfo, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Only releases the query slot; IPO info rows are not forwarded.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }
        }

        /// <summary>
        /// 请求查询新股额度响应
        /// </summary>
        public override void OnRspQryIPOQuota(CTORATstpIPOQuotaField pIPOQuota, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // The end time of the quota query is traced to the millisecond.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);

                TraceHelper.Default.Info("查询结束，两融新股额度:" + DateTime.Now.ToString("HH:mm:ss.fff"));
            }

            // Quota errors are reported through the login callback channel, not the trading
            // account channel.
            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.ApiDownloadReportProc);
                response.apiLoginType = ApiLoginType.CreditQuickLogin;
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = errInfo;
                DoSendEvent(AppWorkingFlowEventType.ApiLoginCallBack, response);
                return;
            }

            AppIpoQuotaData td = null;
            if (pIPOQuota != null)
            {
                td = new AppIpoQuotaData(pIPOQuota);
                td.ServerId = node.nodeId;
            }

            ManageQryTradingAccountResponse rsp = new ManageQryTradingAccountResponse(AppWorkingFlowType.QueryIPOQuota);
            rsp.ipoQuota = td;
            rsp.bIslast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.QueryTradingAccountCallBack, rsp);
        }

        // IPO申购配货结果查询
        public override void OnRspQryIPONumberResult(CTORATstpIPONumberResultField pIPONumberResult, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Errors return without any event; a null row still sends a response with an empty
            // result and the last flag.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }

            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                return;
            }

            AppIPONumberResult td = null;
            if (pIPONumberResult is object)
            {
                td = new AppIPONumberResult(pIPONumberResult);
                td.ServerId = node.nodeId;
            }

            ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.QueryIPONumberResult);
            response.IPONumberResult = td;
            response.bIslast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.QueryTradingAccountCallBack, response);
        }

        //新股配号中签查询结果
        public override void OnRspQryIPOMatchNumberResult(CTORATstpIPOMatchNumberResultField pIPOMatchNumberResult, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Same handling as the number result query, with match results in their own field.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }

            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                return;
            }

            AppIPOMatchNumberResult td = null;
            if (pIPOMatchNumberResult is object)
            {
                td = new AppIPOMatchNumberResult(pIPOMatchNumberResult);
                td.ServerId = node.nodeId;
            }

            ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.QueryIPOMatchNumberResult);
            response.IPOMatchNumberResult = td;
            response.bIslast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.QueryTradingAccountCallBack, response);
        }

        //两融负债 10
        public override void OnRspQryCreditDebt(CTORATstpCreditDebtField pCreditDebt, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Debt rows go out in a position response; OnRtnCreditTransfer and OnRtnTransferFund
            // re-queue this query after their changes.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }

            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                return;
            }

            AppCreditCreditDebtData td = null;

            if (pCreditDebt is object)
            {
                td = new AppCreditCreditDebtData(pCreditDebt);
                td.ServerId = node.nodeId;
            }

            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.QueryCreditDebt);
            response.mCreditDebt = td;
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.QueryPositionCallBack, response);
        }

        //两融资格证券 05
        public override void OnRspQryBrokerCreditSecurity(CTORATstpBrokerCreditSecurityField pBrokerCreditSecurity, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Broker credit security rows carry no node stamp.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }

            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                return;
            }

            AppCreditBrokerCreditSecurity td = null;
            if (pBrokerCreditSecurity is object)
            {
                td = new AppCreditBrokerCreditSecurity(pBrokerCreditSecurity);
            }

            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.QueryCreditBrokerSecurity);
            response.mCreditBrokerSecurity = td;
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.QueryPositionCallBack, response);
        }

        /// <summary>
        /// 两融负债额度查询响应
        /// </summary>
        public override void OnRspQryCreditPositionQuota(CTORATstpCreditPositionQuotaField pCreditPositionQuota, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Position quota rows follow the same release, error drop and node stamp pattern.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }

            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                return;
            }

            AppCreditPositionQuotaData td = null;
            if (pCreditPositionQuota is object)
            {
                td = new AppCreditPositionQuotaData(pCreditPositionQuota);
                td.ServerId = node.nodeId;
            }

            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.QueryCreditPositionQuota);
            response.mCreditPositionQuota = td;
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.QueryPositionCallBack, response);
        }

        /// <summary>
        /// 条件单通知
        /// </summary>
        public override void OnRtnCondOrder(CTORATstpConditionOrderField pConditionOrder)
        {
            // Each condition order notice is forwarded as a ConditionOrderReturn, a null one with
            // empty data.
            AppCreditCondOrderData td = null;
            if (pConditionOrder is object)
            {
                td = new AppCreditCondOrderData(pConditionOrder);
                td.ServerId = node.nodeId;
            }
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.ConditionOrderReturn);
            response.mCreditCondOrder = td;
            DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);

            // Status '4' is also written to the error trade log with the order's status message.
            if (pConditionOrder.CondOrderStatus == '4')
            {
                ManageLogResponse response1 = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
                response1.ErrorTradeLog = new ErrorTradeLog(pConditionOrder, node.nodeId, pConditionOrder.StatusMsg);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.TraceErrorLog, response1);
            }

            // Every notice also registers the Debt external-system query request used in
            // QryInitData.
            Common.Global.AddQryExternalSystemParam(new Common.MetaData.AppQryExternalSystemParam()
            {
                AssetType = AppAssetType.Debt,
                Func = Common.MetaData.QryExternalSystemFunc.Weituo,
                isNeedQry = true
            });
        }

        /// <summary>
        /// 请求查询条件单响应
        /// </summary>
        public override void OnRspQryConditionOrder(CTORATstpConditionOrderField pConditionOrder, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Query results use the same ConditionOrderReturn type as live notices, so receivers
            // handle both alike.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }

            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                return;
            }

            AppCreditCondOrderData td = null;
            if (pConditionOrder is object)
            {
                td = new AppCreditCondOrderData(pConditionOrder);
                td.ServerId = node.nodeId;
            }

            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.ConditionOrderReturn);
            response.mCreditCondOrder = td;
            DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);
        }

        /// <summary>
        ///  请求条件单撤单应答
        /// </summary>
        public override void OnRspCondOrderAction(CTORATstpInputCondOrderActionField pInputCondOrderActionField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Only failures are traced; a successful cancel shows up through OnRtnCondOrder.
            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                TraceHelper.Default.Error("奇点(两融) - 条件单撤单失败," + errInfo);
                return;
            }
        }

        /// <summary>
        /// 条件单输入 柜台错误通知
        /// </summary>
        public override void OnErrRtnCondOrderInsert(CTORATstpInputCondOrderField pInputCondOrder, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Only the message is used here; with a null pRspInfo errInfo stays empty.
            IsErrHappened(pRspInfo, out string errInfo);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.ConditionOrderReturn);
            AppCreditCondOrderData rtnOrderData = new AppCreditCondOrderData(pInputCondOrder, errInfo, true);
            response.mCreditCondOrder = rtnOrderData;
            rtnOrderData.ServerId = node.nodeId;
            // -1000 marks the case where the input field itself is null; otherwise the error id
            // from pRspInfo is used.
            rtnOrderData.ErroId = pInputCondOrder is null ? -1000 : pRspInfo.ErrorID;
            rtnOrderData.InsertTime = DateTime.Now.ToString("HH:mm:ss");
            DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);

            ManageLogResponse response1 = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
            response1.ErrorTradeLog = new ErrorTradeLog(pInputCondOrder, node.nodeId, errInfo);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.TraceErrorLog, response1);
        }
        /// <summary>
        /// 条件单录入请求响应
        /// </summary>
        public override void OnRspCondOrderInsert(CTORATstpInputCondOrderField pInputCondOrderField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Only a failed insert produces an event; success is reported later by OnRtnCondOrder.
            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.ConditionOrderReturn);
                AppCreditCondOrderData rtnOrderData = new AppCreditCondOrderData(pInputCondOrderField, errInfo, true);
                response.mCreditCondOrder = rtnOrderData;
                rtnOrderData.ServerId = node.nodeId;
                rtnOrderData.StatusMsg = errInfo;
                rtnOrderData.InsertTime = DateTime.Now.ToString("HH:mm:ss");
                DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);
            }
        }

        /// <summary>
        /// 可转换转债查询
        /// </summary>
        public override void OnRspQryBondConversionInfo(CTORATstpBondConversionInfoField pBondConversionInfo, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Conversion bond rows go out as instrument responses with the last flag.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }

            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                return;
            }

            AppConversionBondInfoField td = null;
            if (pBondConversionInfo is object)
            {
                td = new AppConversionBondInfoField(pBondConversionInfo);
            }

            ManageInstrumentResponse rsp = new ManageInstrumentResponse(AppWorkingFlowType.QryBondConversionInfo);
            rsp.conbersionBondInfo = td;
            rsp.isDataLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.QueryInstrumentReturn, rsp);
        }

        /// <summary>
        /// 可转换债回售查询
        /// </summary>
        public override void OnRspQryBondPutbackInfo(CTORATstpBondPutbackInfoField pBondPutbackInfo, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Put-back rows follow the same pattern as the conversion bond query.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }

            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                return;
            }

            AppBondPutbackInfo td = null;
            if (pBondPutbackInfo is object)
            {
                td = new AppBondPutbackInfo(pBondPutbackInfo);
            }
            ManageInstrumentResponse rsp = new ManageInstrumentResponse(AppWorkingFlowType.QryBondPutBackInfo);
            rsp.bondPutbackInfo = td;
            rsp.isDataLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.QueryInstrumentReturn, rsp);
        }
        /// <summary>
        /// 资金账户口令更新响应
        /// </summary>
        public override void OnRspUserPasswordUpdate(CTORATstpUserPasswordUpdateField pUserPasswordUpdateField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            if (!IsErrHappened(pRspInfo, out string errInfo))
            {
                // The new password is stored under the user id with the suffix _5, replacing any
                // earlier entry for that key.
                Global.LoginedAccountPwdDic[$"{pUserPasswordUpdateField.UserID}_5"] = pUserPasswordUpdateField.NewPassword;
                ManageAccountResponse response = new ManageAccountResponse(AppWorkingFlowType.CreditUpdatePwd);
                response.ResponseStatus = AppResponseStatus.OK;

                DoSendEvent(AppWorkingFlowEventType.CreditOrderPasswordUpdated, response);
            }
            else
            {
                ManageAccountResponse response = new ManageAccountResponse(AppWorkingFlowType.CreditUpdatePwd);
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = "两融修改密码失败，原因 " + errInfo;

                DoSendEvent(AppWorkingFlowEventType.CreditOrderPasswordUpdated, response);
            }
        }


        /// <summary>
        /// 请求查询报单响应
        /// </summary>
        public override void OnRspQryOrder(CTORATstpOrderField pOrder, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Order query rows are forwarded as order returns tagged as query-sourced; the last
            // row also chains the trade query.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
                // The cross-DLL QryTodayCredit message goes out only on the first completed order
                // query, because the flag is set right after.
                if (!Global.CreditTodayQryFlag.order)
                {
                    Common.CrossDllMessage.CrossDllMessage msg = new Common.CrossDllMessage.CrossDllMessage(CrossDllMessageType.QryTodayCredit);
                    Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(msg);
                }
                Global.CreditTodayQryFlag.order = true;
                // Trades are queried after every order query completes, so trade rows come after
                // the orders they belong to.
                QueueQuery(AppWorkingFlowType.QueryCreditTrade_Dept);
                if (isFirstOrderReturn)
                {
                    ToastShowTimeManage.ResposeShow = true;
                    isFirstOrderReturn = false;
                }
            }
            // Every row, including a null one, is passed on together with the node id.
            Common.Utility.WebMarketHandler.Instance.OnRtnCreditOrder(pOrder, node.nodeId);

            //nRequestID 会为0
            if (pOrder is object)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OrderReturn);
                AppCreditOrderData rtnOrderData = new AppCreditOrderData(pOrder);
                rtnOrderData.ServerId = node.nodeId;
                // Marked as query-sourced, unlike live OnRtnOrder rows, which are marked Cqc.
                rtnOrderData.AssignCreditOrderType(ToraOrderSourceType.Qry);
                rtnOrderData.StatusMsg = pOrder.StatusMsg;
                response.mCreditOrder = rtnOrderData;
                DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);
                // Any queried order with Direction '4' sets CRTIPO; Exit clears it.
                if (pOrder.Direction == '4')
                {
                    Jallazo.Common.Global.CRTIPO = true;
                }
            }


        }
        /// <summary>
        /// 请求查询成交响应
        /// </summary>
        public override void OnRspQryTrade(CTORATstpTradeField pTrade, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
                // Marks today's trade query as finished for the rest of the app.
                Global.CreditTodayQryFlag.trade = true;
            }
            // Passed on before the null check, so null rows reach it as well.
            Common.Utility.WebMarketHandler.Instance.OnRtnCreditTrade(pTrade, node.nodeId);
            if (pTrade is object)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.TradeReturn);
                AppCreditTradeData rtnTradeData = new AppCreditTradeData(pTrade);
                rtnTradeData.ServerId = node.nodeId;
                rtnTradeData.AssignCreditTradeSource(ToraOrderSourceType.Qry);
                response.mCreditTrade = rtnTradeData;
                DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);
            }

        }
        /// <summary>
        /// 报单录入响应
        /// </summary>
        public override void OnRspOrderInsert(CTORATstpInputOrderField pInputOrderField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Returns at once; insert failures are reported by OnErrRtnOrderInsert instead.
            return;
        }
        /// <summary>
        /// 报单录入错误回报（柜台错误通知）
        /// </summary>
        public override void OnErrRtnOrderInsert(CTORATstpInputOrderField pInputOrder, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Builds a failed order row from the input field so it shows up in the order list,
            // then sends a separate submit-status message naming the security.
            IsErrHappened(pRspInfo, out string errInfo);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OrderReturn);
            AppCreditOrderData rtnOrderData = new AppCreditOrderData(pInputOrder, errInfo);
            rtnOrderData.ServerId = node.nodeId;
            rtnOrderData.RequestID = nRequestID;
            rtnOrderData.AssignCreditOrderType(ToraOrderSourceType.Cqc);
            // The failed row takes a new order reference from SequenceManager, and the spoken
            // order key below uses it.
            rtnOrderData.OrderRef = SequenceManager.Instance.NextCreditOrderRef;
            rtnOrderData.InsertTime = DateTime.Now.ToString("HH:mm:ss");
            rtnOrderData.EroId = pRspInfo.ErrorID;
            response.mCreditOrder = rtnOrderData;

            DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);

            ManageTradeResponse response1 = new ManageTradeResponse(AppWorkingFlowType.OrderSubmitStatus);
            // Display name if the credit security is known, otherwise the raw code.
            string seccode = GetSecurityName(rtnOrderData.SecurityID, rtnOrderData.ExchangeIDStr);
            response1.ResponseMessage = $"{seccode} 委托提交失败, {errInfo}";
            response1.ResponseStatus = AppResponseStatus.Error;
            response1.OrderKeyForSpeech = rtnOrderData.OrderRef.ToString();
            DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response1);
        }

        /// <summary>
        /// 报单回报
        /// </summary>
        public override void OnRtnOrder(CTORATstpOrderField pOrder)
        {
            // The web handler gets every notice, null ones included, before any other step.
            Common.Utility.WebMarketHandler.Instance.OnRtnCreditOrder(pOrder, node.nodeId);
            // While the credit login flag in Global is not set, every notice triggers an automatic
            // asset refresh.
            if (!Global.CQCCreditLogind)
            {
                creditQueryController.ExecuteAutoQryAsset(AppAssetType.Debt);
            }

            if (pOrder is null)
            {
                return;
            }
            // Logged before forwarding so the trade log keeps the raw fields even if a later step
            // fails.
            LogOrder(pOrder);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OrderReturn);
            AppCreditOrderData rtnOrderData = new AppCreditOrderData(pOrder);
            rtnOrderData.ServerId = node.nodeId;
            rtnOrderData.AssignCreditOrderType(ToraOrderSourceType.Cqc);
            rtnOrderData.StatusMsg = pOrder.StatusMsg;
            response.mCreditOrder = rtnOrderData;
            response.ResponseStatus = AppResponseStatus.OK;
            DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);

            // Only some statuses produce a toast; see ToastOrderStatus.
            ToastOrderStatus(rtnOrderData);

            // Status '7' is also written to the error trade log with the order's status message.
            if (pOrder.OrderStatus == '7')
            {
                ManageLogResponse response1 = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
                response1.ErrorTradeLog = new ErrorTradeLog(pOrder, node.nodeId, pOrder.StatusMsg);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.TraceErrorLog, response1);
            }
        }

        /// <summary>
        /// 成交通知
        /// </summary>
        public override void OnRtnTrade(CTORATstpTradeField pTrade)
        {
            // Trade notices go to the web handler first, then out as a Cqc-sourced trade return.
            Common.Utility.WebMarketHandler.Instance.OnRtnCreditTrade(pTrade, node.nodeId);
            if (pTrade is null)
            {
                return;
            }
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.TradeReturn);
            AppCreditTradeData rtnTradeData = new AppCreditTradeData(pTrade);
            rtnTradeData.ServerId = node.nodeId;
            rtnTradeData.AssignCreditTradeSource(ToraOrderSourceType.Cqc);
            response.mCreditTrade = rtnTradeData;
            DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);
        }

        /// <summary>
        /// 请求查询报单操作响应
        /// </summary>
        public override void OnRspQryOrderAction(CTORATstpOrderActionField pOrderAction, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Order action rows do not go through DoSendEvent; they are handed to
            // TempDataCollection with the exchange id.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }
            AppToraOrderActionData td = null;
            // '\0' is passed as the exchange when the row is null, for example an empty last row.
            char exchangeType = '\0';
            if (pOrderAction is object)
            {
                exchangeType = pOrderAction.ExchangeID;
                td = new AppToraOrderActionData(pOrderAction);
                td.ServerId = node.nodeId;
            }


            TempDataCollection.OnRspOrderAction_Credit(exchangeType, bIsLast, td);
        }

        /// <summary>
        /// 报单操作请求响应
        /// </summary>
        public override void OnRspOrderAction(CTORATstpInputOrderActionField pInputOrderActionField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Every reply produces one OrderAction event, OK or Error with the message.
            bool isErr = IsErrHappened(pRspInfo, out string errInfo);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OrderAction);
            if (!isErr)
            {
                response.ResponseStatus = AppResponseStatus.OK;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = errInfo;
            }

            DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);
        }

        /// <summary>
        /// 报单操作错误回报（柜台错误通知）
        /// </summary>
        public override void OnErrRtnOrderAction(CTORATstpInputOrderActionField pInputOrderAction, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Only a failed cancel sends an event; the order's system id is attached when the
            // input field exists so it can be matched and spoken.
            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OrderSubmitStatus);
                response.ResponseMessage = "撤单失败：" + errInfo;
                response.ResponseStatus = AppResponseStatus.Error;
                if (pInputOrderAction is object)
                {
                    response.crdeditOrderAction = new AppCreditOrderData();
                    response.crdeditOrderAction.OrderSysID = pInputOrderAction.OrderSysID;
                    response.OrderKeyForSpeech = pInputOrderAction.OrderSysID;
                }
                DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);
            }
        }

        #region 两融交易回调

        /// <summary>
        /// 信用划转(负债转标准券)响应
        /// </summary> 
        public override void OnRspCreditTransfer(CTORATstpInputCreditTransferField pInputCreditTransferField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Both outcomes send a submit-status message, the error text on failure and a
            // submitted note on success.
            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OrderSubmitStatus);
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = "快速柜台-信用划转失败，" + errInfo;
                DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);
            }
            else
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OrderSubmitStatus);
                response.ResponseMessage = "快速柜台-信用划转已提交";
                DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);
            }
        }
        /// <summary>
        /// 信用划转(负债转标准券)回报
        /// </summary> 
        public override void OnRtnCreditTransfer(CTORATstpCreditTransferField pCreditTransfer)
        {
            // The asset refresh and debt re-query run before the null check, so even an empty
            // notice refreshes balances.
            creditQueryController.ExecuteAutoQryAsset(AppAssetType.Debt);
            creditQueryController.QueueQuery(AppAssetType.Debt, AppWorkingFlowType.QueryCreditDebt, null);

            if (pCreditTransfer is null)
            {
                return;
            }
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CreditTransferRtn);
            AppCreditTransferData transferData = new AppCreditTransferData(pCreditTransfer);
            transferData.ServerId = node.nodeId;
            response.mCreditTransfer = transferData;
            DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);
            LogCreditTransfer(transferData);

            // The status message is sent as submit status, and the transfer is also written to the
            // error trade log.
            if (pCreditTransfer.CreditTransferStatus == '5' ||
                pCreditTransfer.CreditTransferStatus == '6')
            {//失败状态
                ManageTradeResponse response1 = new ManageTradeResponse(AppWorkingFlowType.OrderSubmitStatus);
                response1.ResponseMessage = pCreditTransfer.StatusMsg;
                DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response1);
                ManageLogResponse response2 = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
                response2.ErrorTradeLog = new ErrorTradeLog(pCreditTransfer, node.nodeId, pCreditTransfer.StatusMsg);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.TraceErrorLog, response2);
            }
        }
        /// <summary>
        /// 信用划转(负债转标准券)失效
        /// </summary> 
        public override void OnErrRtnCreditTransfer(CTORATstpInputCreditTransferField pInputCreditTransfer, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Failures are only written to the error trade log; no status message reaches the UI.
            IsErrHappened(pRspInfo, out string errInfo);
            ManageLogResponse response2 = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
            response2.ErrorTradeLog = new ErrorTradeLog(pInputCreditTransfer, node.nodeId, errInfo);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.TraceErrorLog, response2);
        }
        /// <summary>
        /// 请求查询信用划转响应
        /// </summary> 
        public override void OnRspQryCreditTransfer(CTORATstpCreditTransferField pCreditTransfer, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Query rows reuse CreditTransferRtn and are logged like live notices; pRspInfo is not
            // checked.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }
            if (pCreditTransfer is object)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CreditTransferRtn);
                AppCreditTransferData transferData = new AppCreditTransferData(pCreditTransfer);
                transferData.ServerId = node.nodeId;
                response.mCreditTransfer = transferData;
                DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);
                LogCreditTransfer(transferData);
            }
        }
        /// <summary>
        /// 负债转标准券(信用划拔)撤销失效
        /// </summary> 
        public override void OnErrRtnCancelCreditTransfer(CTORATstpInputCancelCreditTransferField pInputCancelCreditTransfer, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Only the error case sends a status; there is no matching success message.
            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OrderSubmitStatus);
                response.ResponseMessage = "快速柜台-撤回失败：" + errInfo;
                response.ResponseStatus = AppResponseStatus.Error;
                DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);
            }
        }
        /// <summary>
        /// 请求查询投资者条件单数量限制
        /// </summary>
        /// <param name="pInvestorCondOrderLimitParam"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        public override void OnRspQryInvestorCondOrderLimitParam(CTORATstpInvestorCondOrderLimitParamField pInvestorCondOrderLimitParam, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Both the global maximum and this node's current condition order count are updated;
            // node?.nodeId passes null when no node is set.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }

            if (!IsErrHappened(pRspInfo, out string errInfo) && pInvestorCondOrderLimitParam is object)
            {
                Global.maxCreditConderLimitTime = pInvestorCondOrderLimitParam.MaxCondOrderLimitCnt;
                Global.UpdateToraCreditCondOrderCurr(node?.nodeId, pInvestorCondOrderLimitParam.CurrCondOrderCnt);
            }
        }
        /// <summary>
        /// 银期账户余额查询响应
        /// </summary>
        public override void OnRspInquiryBankAccountFund(CTORATstpRspInquiryBankAccountFundField pRspInquiryBankAccountFundField,
        CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // The query reply is final, so isLast is always true here.
            bool isError = IsErrHappened(pRspInfo, out string errInfo);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.DepositeQueryForCredit, "");
            response.Node = node;
            // Errors and empty replies both produce an Error response, with the counter's message
            // or a fixed not-found message.
            if (!isError && pRspInquiryBankAccountFundField is object)
            {
                AppDepositeData temp = new AppDepositeData(pRspInquiryBankAccountFundField, "");
                temp.ServerId = node.nodeId;
                response.ResponseStatus = AppResponseStatus.OK;
                response.toraTransfer = temp;
                response.isLast = true;
                DoSendEvent(AppWorkingFlowEventType.DepositeFlowQueryEvent, response);
            }
            else
            {
                if (isError)
                {
                    response.ResponseMessage = errInfo;
                }
                else
                {
                    response.ResponseMessage = "快速柜台-未查到相关信息";
                }

                response.ResponseStatus = AppResponseStatus.Error;
                DoSendEvent(AppWorkingFlowEventType.DepositeFlowQueryEvent, response);
            }
        }
        /// <summary>
        /// 请求查询资金划转流水响应
        /// </summary>
        public override void OnRspQryFundTransferDetail(CTORATstpFundTransferDetailField pFundTransferDetail,
        CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Each row is forwarded separately with its last flag; error or null rows still carry
            // the last flag so receivers can finish.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }
            bool isError = IsErrHappened(pRspInfo, out string errInfo);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.DepositeQueryFlowForCredit, "");
            if (!isError && pFundTransferDetail is object)
            {
                var deposit = new AppDepositeData(pFundTransferDetail);
                deposit.ServerId = node.nodeId;
                response.ResponseStatus = AppResponseStatus.OK;
                response.toraTransfer = deposit;
                response.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.DepositeFlowQueryEvent, response);
            }
            else
            {
                if (isError)
                {
                    response.ResponseMessage = errInfo;
                }
                else
                {
                    response.ResponseMessage = "快速柜台-未查到相关信息";
                }

                response.ResponseStatus = AppResponseStatus.Error;
                response.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.DepositeFlowQueryEvent, response);
            }
        }
        /// <summary>
        /// 请求查询银期转帐银行流水响应
        /// </summary>
        public override void OnRspQryPeripheryFundTransferDetail(CTORATstpPeripheryFundTransferDetailField pPeripheryFundTransferDetail,
        CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Same handling as fund transfer detail, built from the periphery row type.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }
            bool isError = IsErrHappened(pRspInfo, out string errInfo);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.DepositeQueryFlowForCredit, "");
            if (!isError && pPeripheryFundTransferDetail is object)
            {
                var deposit = new AppDepositeData(pPeripheryFundTransferDetail);
                deposit.ServerId = node.nodeId;
                response.ResponseStatus = AppResponseStatus.OK;
                response.toraTransfer = deposit;
                response.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.DepositeFlowQueryEvent, response);
            }
            else
            {
                if (isError)
                {
                    response.ResponseMessage = errInfo;
                }
                else
                {
                    response.ResponseMessage = "快速柜台-未查到相关信息";
                }
                response.ResponseStatus = AppResponseStatus.Error;
                response.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.DepositeFlowQueryEvent, response);
            }
        }
        /// <summary>
        /// 资金划转响应
        /// </summary>
        public override void OnRspTransferFund(CTORATstpInputTransferFundField pInputTransferFundField,
        CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // The response is built whether the call failed or not; success is passed into
            // AppDepositeData so one row covers both.
            bool isError = IsErrHappened(pRspInfo, out string errInfo);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.DepositeTransfer, "");
            AppDepositeData temp = new AppDepositeData(pInputTransferFundField, errInfo, !isError);
            temp.ServerId = node.nodeId;
            // An empty operate time is filled with the current time from TradeTimePresenter.
            if (string.IsNullOrEmpty(temp.OperateTime))
            {
                temp.OperateTime = TradeTimePresenter.TimeMange.GetCurrentTime().ToString("HH:mm:ss");
            }
            response.ResponseStatus = isError ? AppResponseStatus.Error : AppResponseStatus.OK;
            response.ResponseMessage = errInfo;
            response.Node = node;
            response.toraTransfer = temp;
            response.isLast = true;
            DoSendEvent(AppWorkingFlowEventType.DepositeFlowQueryEvent, response);
        }
        /// <summary>
        /// 资金划转失败
        /// </summary>
        public override void OnErrRtnTransferFund(CTORATstpInputTransferFundField pInputTransferFund,
        CTORATstpRspInfoField pRspInfo, int nRequestID)
        {

        }
        /// <summary>
        /// 资金划转通知
        /// </summary>
        public override void OnRtnTransferFund(CTORATstpTransferFundField pTransferFund)
        {
            if (pTransferFund is null)
            {
                return;
            }
            // Only status '1' triggers refreshes: the asset refresh always, plus a debt query for
            // direction '6' and a JZ fund query for direction 'f' or 'g'.
            if (pTransferFund.TransferStatus == '1')
            {
                creditQueryController.ExecuteAutoQryAsset(AppAssetType.Debt);

                if (pTransferFund.TransferDirection == '6')
                {
                    creditQueryController.QueueQuery(AppAssetType.Debt, AppWorkingFlowType.QueryCreditDebt, null);
                }
                if (pTransferFund.TransferDirection == 'f'
                    || pTransferFund.TransferDirection == 'g')
                {
                    creditQueryController.QueueQuery(AppAssetType.Debt, AppWorkingFlowType.CreditQryJZFund, null);
                }
            }
            // The notice is forwarded for every status, with the status text as ResponseMessage.
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.DepositeFlowUpdate, "");
            response.Node = node;
            AppDepositeData temp = new AppDepositeData(pTransferFund);
            temp.ServerId = node.nodeId;
            response.ResponseStatus = AppResponseStatus.OK;
            response.toraTransfer = temp;
            response.isLast = true;
            response.ResponseMessage = temp.TransferStatus;
            DoSendEvent(AppWorkingFlowEventType.DepositeFlowQueryEvent, response);
        }
        /// <summary>
        /// 请求查询合约展期响应
        /// </summary>
        public override void OnRspQryDebtExtend(CTORATstpDebtExtendField pDebtExtend,
        CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Extension rows are forwarded with their status message; pRspInfo is not checked.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }
            if (pDebtExtend is object)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CreditDebtExtendRtn);
                var data = new AppCreditDebtExtendData(pDebtExtend);
                data.ServerId = node.nodeId;
                data.StatusMsg = pDebtExtend.StatusMsg;
                response.mCreditDebtExtend = data;
                DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);
            }
        }
        /// <summary>
        /// 请求合约展期响应
        /// </summary>
        public override void OnRspDebtExtend(CTORATstpInputDebtExtendField pInputDebtExtendField,
        CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Success sends nothing here; progress is reported by OnRtnDebtExtend.
            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CreditDebtExtendRtn);
                var data = new AppCreditDebtExtendData(pInputDebtExtendField, errInfo);
                data.OperateTime = DateTime.Now.ToString("HH:mm:ss");
                response.mCreditDebtExtend = data;
                DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);

                ManageTradeResponse response1 = new ManageTradeResponse(AppWorkingFlowType.CreditDebtExtendStatus);
                response1.ResponseMessage = "委托提交失败：" + errInfo;
                DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response1);
            }
        }
        /// <summary>
        /// 合约展期失败
        /// </summary>
        public override void OnErrRtnDebtExtend(CTORATstpInputDebtExtendField pInputDebtExtend,
        CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Sends the same error row and status message as the error branch of OnRspDebtExtend.
            IsErrHappened(pRspInfo, out string errInfo);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CreditDebtExtendRtn);
            var data = new AppCreditDebtExtendData(pInputDebtExtend, errInfo);
            data.OperateTime = DateTime.Now.ToString("HH:mm:ss");
            response.mCreditDebtExtend = data;
            DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);

            ManageTradeResponse response1 = new ManageTradeResponse(AppWorkingFlowType.CreditDebtExtendStatus);
            response1.ResponseMessage = "委托提交失败：" + errInfo;
            DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response1);
        }
        /// <summary>
        /// 合约展期通知
        /// </summary>
        public override void OnRtnDebtExtend(CTORATstpDebtExtendField pDebtExtend)
        {
            if (pDebtExtend is null)
            {
                return;
            }
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CreditDebtExtendRtn);
            var data = new AppCreditDebtExtendData(pDebtExtend);
            data.ServerId = node.nodeId;
            data.StatusMsg = pDebtExtend.StatusMsg;
            response.mCreditDebtExtend = data;
            DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);

            ManageTradeResponse response1 = new ManageTradeResponse(AppWorkingFlowType.CreditDebtExtendStatus);
            // Statuses '1' to '4' each send their own status text; any other status sends only the
            // row above.
            switch (pDebtExtend.ExtendStatus)
            {
                case '1': response1.ResponseMessage = "合约展期委托已提交"; DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response1); break;
                case '2': response1.ResponseMessage = "合约展期已成交"; DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response1); break;
                case '3': response1.ResponseMessage = "合约展期失败"; DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response1); break;
                case '4': response1.ResponseMessage = "合约展期委托已撤销"; DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response1); break;
            }
        }
        /// <summary>
        /// 最大委托数查询响应
        /// </summary>
        public override void OnRspInquiryMaxOrderVolume(CTORATstpRspInquiryMaxOrderVolumeField pRspInquiryMaxOrderVolumeField,
        CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Failures are only traced; the caller gets no reply event.
            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                TraceHelper.Default.Info("快速柜台-查询股票最大委托量失败:" + errInfo);
                return;
            }

            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.QueryCreditMaxOrderVolume);
            APPCreditMaxOrderFiledData td = new APPCreditMaxOrderFiledData(pRspInquiryMaxOrderVolumeField);
            response.maxCreditOrderFiledData = td;
            response.ResponseStatus = AppResponseStatus.OK;
            DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);
        }
        /// <summary>
        /// 查询股票持仓响应
        /// </summary>
        public override void OnRspInquiryStockPosition(CTORATstpRspInquiryStockPositionField pRspInquiryStockPositionField,
        CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Each row becomes a tuple of security id, exchange, current position and frozen
            // amount.
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.QueryStockPosition);

            var securityID = "";
            char exId = '\0';
            int ccPos = 0;
            int unabPos = 0;

            // On error a tuple of empty id, '\0' exchange and zero counts is sent so the receiver
            // still gets an answer; here the slot is released after sending.
            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                response.crtRspInquiryStockPosition4 = Tuple.Create(securityID, exId, ccPos, unabPos);
                DoSendEvent(AppWorkingFlowEventType.QueryPositionCallBack, response);
                if (bIsLast)
                {
                    creditQueryController.QueryDone(AppAssetType.Debt);
                }
                return;
            }

            if (pRspInquiryStockPositionField is object)
            {
                securityID = pRspInquiryStockPositionField.SecurityID;
                exId = pRspInquiryStockPositionField.ExchangeID;
                ccPos = pRspInquiryStockPositionField.CurrentPosition;
                // The frozen amount adds history frozen and today's buy/sell frozen, for example
                // 100 + 200 = 300.
                unabPos = pRspInquiryStockPositionField.HistoryPosFrozen + pRspInquiryStockPositionField.TodayBSPosFrozen;

                TraceHelper.Default.Info($"现货持仓:[{securityID}][{ccPos}]");

                response.crtRspInquiryStockPosition4 = Tuple.Create(securityID, exId, ccPos, unabPos);
                DoSendEvent(AppWorkingFlowEventType.QueryPositionCallBack, response);
            }

            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }
        }

        /// <summary>
        /// 请求查询集中交易资金
        /// </summary>
        public override void OnRspInquiryJZFund(CTORATstpRspInquiryJZFundField pRspInquiryJZFundField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // This reply has no last flag, so the query slot is released on every call, before
            // anything else.
            creditQueryController.QueryDone(AppAssetType.Debt);
            bool isErr = IsErrHappened(pRspInfo, out string errInfo);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.DepositeQueryForZjjy, "");
            AppZJDepositeData respData = null;
            if (pRspInquiryJZFundField is object)
            {
                respData = new AppZJDepositeData(pRspInquiryJZFundField, errInfo);
                respData.ServerId = node.nodeId;
                TraceHelper.Default.Info($"两融集中交易资金:[{respData.AccountID},{respData.CurrencyID},{respData.DepartmentID},{respData.FetchLimit},{respData.UsefulMoney},{respData.ServerId}]");
            }
            response.toraZJDepositeData = respData;
            DoSendEvent(AppWorkingFlowEventType.DepositeFlowQueryEvent, response);
        }
        /// <summary>
        /// 请求查询委托资金详情响应
        /// </summary>
        public override void OnRspQryOrderFundDetail(CTORATstpOrderFundDetailField pOrderFundDetail, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Fund detail rows are forwarded without checking pRspInfo; a null row still sends the
            // last flag.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.CreditOrderFundDetailReturn);
            if (pOrderFundDetail is object)
            {
                AppCreditOrderFundDetailData data = new AppCreditOrderFundDetailData(pOrderFundDetail);
                data.ServerId = node.nodeId;
                response.creditOrderFundDetail = data;
            }
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.QueryPositionCallBack, response);
        }
        /// <summary>
        /// 请求查询合约已还款响应
        /// </summary>
        public override void OnRspQryCreditRepayment(CTORATstpCreditRepaymentField pCreditRepayment, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Repayment rows follow the same pattern as fund detail.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.CreditRepaymentReturn);
            if (pCreditRepayment is object)
            {
                AppCreditRepaymentData data = new AppCreditRepaymentData(pCreditRepayment);
                data.ServerId = node.nodeId;
                response.creditRepaymentData = data;
            }
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.QueryPositionCallBack, response);
        }
        /// <summary>
        /// 请求查询转持详情响应
        /// </summary>
        public override void OnRspQryPositionTransferDetail(CTORATstpPositionTransferDetailField pPositionTransferDetail, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Position transfer detail rows use the same pattern.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.CreditPositionTransferDetailReturn);
            if (pPositionTransferDetail is object)
            {
                AppPositionTransferDetail data = new AppPositionTransferDetail(pPositionTransferDetail);
                data.ServerId = node.nodeId;
                response.creditPositionTransferDetail = data;
            }
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.QueryPositionCallBack, response);
        }

        /// <summary>
        /// 持仓转移通知
        /// </summary>
        /// <param name="pTransferPosition"></param>
        public override void OnRtnTransferPosition(CTORATstpTransferPositionField pTransferPosition)
        {
            // A notice is a complete single answer, so bIsLast is set to true.
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.CreditQryPositionTransferDetailRtn);
            AppPositionTransferDetail data = new AppPositionTransferDetail(pTransferPosition);
            data.ServerId = node.nodeId;
            response.ResponseStatus = AppResponseStatus.OK;
            response.creditPositionTransferDetail = data;
            response.bIsLast = true;
            DoSendEvent(AppWorkingFlowEventType.QueryPositionCallBack, response);
        }

        /// <summary>
        /// 持仓转移-请求失败时回调
        /// </summary>
        /// <param name="pInputTransferPosition"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        public override void OnErrRtnTransferPosition(CTORATstpInputTransferPositionField pInputTransferPosition, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Nothing is sent when pRspInfo reports no error.
            if (IsErrHappened(pRspInfo, out string errInfo))
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.CreditQryPositionTransferDetailFail);
                AppPositionTransferDetail data = new AppPositionTransferDetail(pInputTransferPosition, errInfo);
                data.ServerId = node.nodeId;
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = errInfo;
                response.creditPositionTransferDetail = data;
                response.bIsLast = true;
                DoSendEvent(AppWorkingFlowEventType.QueryPositionCallBack, response);
            }
        }

        /// <summary>
        /// 请求查询交易费用响应
        /// </summary>
        public override void OnRspQryTradingFee(CTORATstpTradingFeeField pTradingFee, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Fee rows are forwarded only when there is no error and the row is not null, so an
            // empty result sends no last-flag event.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }
            if (!IsErrHappened(pRspInfo, out string errInfo) && pTradingFee is object)
            {
                AppToraTradingFeeData data = new AppToraTradingFeeData(pTradingFee);
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.QueryTradingFee);
                response.toraTradingFeeData = data;
                response.bIsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.QueryPositionCallBack, response);
            }
        }
        /// <summary>
        /// 请求查询投资者交易费用响应
        /// </summary>
        public override void OnRspQryInvestorTradingFee(CTORATstpInvestorTradingFeeField pInvestorTradingFee, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Investor fee rows use the same rule as the standard fee query.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Debt);
            }
            if (!IsErrHappened(pRspInfo, out string errInfo) && pInvestorTradingFee is object)
            {

                AppToraInvestorTradingFeeData data = new AppToraInvestorTradingFeeData(pInvestorTradingFee);
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.QueryStockTradingFee_Credit);
                response.toraInvestorTradingFeeData = data;
                response.bIsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.QueryPositionCallBack, response);
            }
        }
        #endregion
        #endregion

        #region Utility Functions
        /// <summary>
        /// 判断响应是否出错
        /// </summary>
        /// <param name="pRspInfoField"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool IsErrHappened(CTORATstpRspInfoField pRspInfoField, out string errMsg)
        {
            // A null info field or ErrorID 0 counts as success with an empty message; any other id
            // returns true with the counter's text, for example ErrorID 12 gives true and its
            // ErrorMsg.
            errMsg = "";

            if (pRspInfoField is null)
            {
                return false;
            }
            if (pRspInfoField.ErrorID == 0)
            {
                return false;
            }

            errMsg = pRspInfoField.ErrorMsg;
            return true;
        }

        /// <summary>
        /// 记录报单
        /// </summary>
        private void LogOrder(CTORATstpOrderField pOrder)
        {
            // Builds one trade-log line with every order field in brackets, so a single entry
            // records the whole notice.
            StringBuilder sb = new StringBuilder();
            sb.Append("CreditOrder:");
            sb.Append("[InvestorID         : " + pOrder.InvestorID + "]");
            sb.Append("[SecurityID         : " + pOrder.SecurityID + "]");
            sb.Append($"[OrderRef           : {pOrder.OrderRef}]");
            sb.Append($"[OrderPriceType     : {(pOrder.OrderPriceType)}]");
            sb.Append($"[Direction          : {(pOrder.Direction)}]");
            sb.Append($"[LimitPrice         : {pOrder.LimitPrice}]");
            sb.Append($"[VolumeTotalOriginal: {pOrder.VolumeTotalOriginal}]");
            sb.Append($"[TimeCondition      : {(pOrder.TimeCondition)}]");
            sb.Append($"[VolumeCondition    : {(pOrder.VolumeCondition)}]");
            sb.Append($"[ForceCloseReason   : {(pOrder.ForceCloseReason)}]");
            sb.Append($"[RequestID          : {pOrder.RequestID}]");
            sb.Append("[OrderLocalID       : " + pOrder.OrderLocalID + "]");
            sb.Append($"[ExchangeID         : {pOrder.ExchangeID}]");
            sb.Append("[ShareholderID      : " + pOrder.ShareholderID + "]");
            sb.Append($"[OrderSubmitStatus  : {(pOrder.OrderSubmitStatus)}]");
            sb.Append("[TradingDay         : " + pOrder.TradingDay + "]");
            sb.Append("[OrderSysID         : " + pOrder.OrderSysID + "]");
            sb.Append($"[OrderStatus        : {(pOrder.OrderStatus)}]");
            sb.Append($"[OrderType          : {(pOrder.OrderType)}]");
            sb.Append($"[VolumeTraded       : {pOrder.VolumeTraded}]");
            sb.Append($"[VolumeCanceled     : {pOrder.VolumeCanceled}]");
            sb.Append("[InsertDate         : " + pOrder.InsertDate + "]");
            sb.Append("[InsertTime         : " + pOrder.InsertTime + "]");
            sb.Append("[CancelTime         : " + pOrder.CancelTime + "]");
            sb.Append($"[FrontID            : {pOrder.FrontID}]");
            sb.Append($"[SessionID          : {pOrder.SessionID}]");
            sb.Append("[UserProductInfo    : " + pOrder.UserProductInfo + "]");
            sb.Append("[StatusMsg          : " + pOrder.StatusMsg + "]");
            sb.Append("[BusinessUnitID     : " + pOrder.BusinessUnitID + "]");
            sb.Append("[AccountID          : " + pOrder.AccountID + "]");
            sb.Append("[IPAddress          : " + pOrder.IPAddress + "]");
            sb.Append("[MacAddress         : " + pOrder.MacAddress + "]");
            sb.Append("[SInfo              : " + pOrder.SInfo + "]");
            sb.Append($"[IInfo              : {pOrder.IInfo}]");
            sb.Append($"[Operway            : {pOrder.Operway}]");
            sb.Append("[DepartmentID       : " + pOrder.DepartmentID + "]");
            sb.Append($"[Turnover           : {pOrder.Turnover}]");
            sb.Append($"[RtnFloatInfo       : {pOrder.RtnFloatInfo}]");
            sb.Append($"[RtnIntInfo         : {pOrder.RtnIntInfo}]");
            sb.Append("[GTDate             : " + pOrder.GTDate + "]");
            sb.Append("[DebtID             : " + pOrder.CreditDebtID + "]");

            TraceHelper.Default.Trade(sb.ToString());
        }

        /// <summary>
        /// Toast报单的状态
        /// </summary>
        /// <param name="pOrder"></param>
        private void ToastOrderStatus(AppCreditOrderData pOrder)
        {
            // Casts the order's status character to the status enum and speaks only submitted, all
            // traded, partly cancelled, cancelled and exchange-rejected states; the spoken key is
            // OrderSysID.
            string seccode = GetSecurityName(pOrder.SecurityID, pOrder.ExchangeIDStr);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OrderSubmitStatus);

            response.OrderKeyForSpeech = pOrder.OrderSysID;
            switch ((Common4.TTORATstpOrderStatusType)pOrder.OrderStatus)
            {
                case Common4.TTORATstpOrderStatusType.TORATstpOS_Submitted: response.ResponseMessage = seccode + " 委托已送达"; DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response); break;
                case Common4.TTORATstpOrderStatusType.TORATstpOS_AllTraded:
                    // The all-traded message reports the original volume, which equals the traded
                    // volume once the order is fully done.
                    response.ResponseMessage = $"{seccode} 委托已全部完成，累计成交：{pOrder.VolumeTotalOriginal}股";
                    DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);
                    break;
                case Common4.TTORATstpOrderStatusType.TORATstpOS_PartCanceled:
                    response.ResponseMessage = $"{seccode} 委托已结束，累计成交：{pOrder.VolumeTraded}股，撤销{pOrder.VolumeCanceled}股";
                    DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response);
                    break;
                case Common4.TTORATstpOrderStatusType.TORATstpOS_Canceled: response.ResponseMessage = seccode + " 委托已全部撤销"; DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response); break;
                case Common4.TTORATstpOrderStatusType.TORATstpOS_OrderFail: response.ResponseMessage = seccode + " 委托已被交易所拒绝"; DoSendEvent(AppWorkingFlowEventType.QueryTradeCallBack, response); break;
                default: break;//减轻负担，不再每条委托都回报下单状态了，有更好的语音播报方式再加上
            }
        }
        /// <summary>
        /// 记录信用划转
        /// </summary>
        private void LogCreditTransfer(AppCreditTransferData data)
        {
            // Same one-line format as LogOrder, for credit transfer rows from notices and queries.
            StringBuilder sb = new StringBuilder();
            sb.Append("CreditTransfer:");
            sb.Append("[InvestorID         : " + data.InvestorID + "]");
            sb.Append("[SecurityID         : " + data.SecurityID + "]");
            sb.Append($"[OrderRef           : {data.OrderRef}]");
            sb.Append($"[Direction          : {(data.Direction)}]");
            sb.Append($"[VolumeTotalOriginal: {data.VolumeTotalOriginal}]");
            sb.Append($"[RequestID          : {data.RequestID}]");
            sb.Append("[OrderLocalID       : " + data.OrderLocalID + "]");
            sb.Append("[ExchangeID         : " + data.ExchangeIDStr + "]");
            sb.Append("[ShareholderID      : " + data.ShareholderID + "]");
            sb.Append("[TradingDay         : " + data.TradingDay + "]");
            sb.Append("[OrderSysID         : " + data.OrderSysID + "]");
            sb.Append("[OrderStatus        : " + data.CreditTransferStatusStr + "]");
            sb.Append($"[VolumeCanceled     : {data.VolumeCanceled}]");
            sb.Append("[InsertDate         : " + data.InsertDate + "]");
            sb.Append("[InsertTime         : " + data.InsertTime + "]");
            sb.Append("[CancelTime         : " + data.CancelTime + "]");
            sb.Append($"[FrontID            : {data.FrontID}]");
            sb.Append($"[SessionID          : {data.SessionID}]");
            sb.Append("[StatusMsg          : " + data.StatusMsg + "]");
            sb.Append("[BusinessUnitID     : " + data.BusinessUnitID + "]");
            sb.Append("[AccountID          : " + data.AccountID + "]");
            sb.Append("[IPAddress          : " + data.IPAddress + "]");
            sb.Append("[MacAddress         : " + data.MacAddress + "]");
            sb.Append("[SInfo              : " + data.SInfo + "]");
            sb.Append($"[IInfo              : {data.IInfo}]");
            sb.Append("[DebtID             : " + data.CreditDebtID + "]");
            TraceHelper.Default.Trade(sb.ToString());
        }
        /// <summary>
        /// 发布事件
        /// </summary>
        /// <param name="wfEventType"></param>
        /// <param name="response"></param>
        private void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            // Single point where this class publishes its events through AppProxyHandler.
            AppProxyHandler.Instance.SendEvent(wfEventType, response);
        }

        /// <summary>
        /// Waits 20 ms, then tries up to five more times until a call returns 0, with each attempt
        /// drawing a new request id. The sleeps after the failed attempts grow to 100, 200, 300,
        /// 400 and 500 ms, so the worst case is about 20 + 1500 = 1520 ms, blocking the calling
        /// thread.
        /// </summary>
        private void TryReqCreditTransfer(CTORATstpInputCreditTransferField pFld)
        {
            System.Threading.Thread.Sleep(20);
            for (int i = 4; i >= 0; --i)
            {
                int _ret_tmp = creditTraderApi.ReqCreditTransfer(pFld, SequenceManager.Instance.NextCreditRequestId);
                // i counts down from 4 to 0, so tryTimes runs from 1 to 5 for the log text.
                int tryTimes = 5 - i;
                string developerInfo = $"奇点-尝试第{tryTimes}次两融请求ReqCreditTransfer:[{_ret_tmp}]";
                TraceHelper.Default.Trade(developerInfo);
                if (_ret_tmp == 0) { break; }
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// Same retry timing as TryReqCreditTransfer, applied to the cancel request.
        /// </summary>
        private void TryReqCancelCreditTransfer(CTORATstpInputCancelCreditTransferField pFld)
        {
            System.Threading.Thread.Sleep(20);
            for (int i = 4; i >= 0; --i)
            {
                int retCode = creditTraderApi.ReqCancelCreditTransfer(pFld, SequenceManager.Instance.NextCreditRequestId);
                int tryTimes = 5 - i;
                string developerInfo = $"奇点-尝试第{tryTimes}次两融请求ReqCancelCreditTransfer:[{retCode}]";
                TraceHelper.Default.Trade(developerInfo);
                if (retCode == 0) { break; }
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }
        #endregion
    }
}
