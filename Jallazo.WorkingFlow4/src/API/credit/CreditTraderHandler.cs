/*
 * Runs one margin-trading (credit) session on a CTORATstpTraderApi instance and turns each
 * callback into application responses sent through AppProxyHandler. Login is a chain of callbacks:
 * LoginQuick stores the node and calls InitCreditTrader, which registers this object as the SPI
 * and the fronts, then blocks until OnFrontConnected sets isConnected. That callback asks for
 * connection info; its answer sends the user login, and the login answer publishes the result.
 * Queries are queued on ApiQueryController, and each query callback calls QueryDone when its last
 * record arrives, so the controller learns the query has ended. Request methods forward to the API
 * with ids from SequenceManager, and push callbacks also trigger asset refreshes, tips and
 * error-log entries.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.WorkingFlow4.API.downloaddll;
using System;
using System.Linq;
using System.Text;
using TSTP_CreditTraderApi;

namespace Jallazo.WorkingFlow4.API.credit
{
    /// <summary>
    /// Receives every SPI callback for the API instance it creates itself. One instance serves one
    /// node at a time, and that node is held in the node field.
    /// </summary>
    class CreditTraderHandler : CTORATstpTraderSpi
    {
        /// <summary>
        /// Created anew by each InitCreditTrader call and set to null by Exit. Except for
        /// CreditQueryMaxOrderVolume, the request methods dereference it directly, so they must be
        /// called between InitCreditTrader and Exit.
        /// </summary>
        CTORATstpTraderApi creditTraderApi;
        /// <summary>
        /// Supplies the account, password, fronts and nodeId for the session. Almost every record
        /// forwarded to the app is stamped with nodeId as its ServerId, so records from different
        /// nodes can be told apart.
        /// </summary>
        StandardAuthResponse_MarketItem_SelectedMarketItem node;
        /// <summary>
        /// Gates the login chain in OnFrontConnected. InitCreditTrader and UserRequestReLogin set
        /// it to true and OnFrontDisconnected clears it. After a disconnect, a later connect
        /// callback therefore only sets isConnected and sends no new login request.
        /// </summary>
        bool isUserReqReLogin;
        /// <summary>
        /// Set by OnFrontConnected and cleared by OnFrontDisconnected. connectTimeout polls it
        /// while InitCreditTrader waits, and OnFrontDisconnected uses it so that only the first
        /// disconnect after a connect is reported.
        /// </summary>
        bool isConnected;
        /// <summary>
        /// Holds the queue of credit queries. It is rebuilt by each InitCreditTrader call, and
        /// every query callback below reports completion to it.
        /// </summary>
        ApiQueryController creditQueryController;
        /// <summary>
        /// Wraps order and cancel requests for the current API instance. OnRspUserLogin stores the
        /// insert and action flux limits on it.
        /// </summary>
        InputOrderController orderInputController;
        ApiDownloadHandler apiDldHandler;
        /// <summary>
        /// Cleared the first time an order query delivers its last record, so
        /// ToastShowTimeManage.ResposeShow is switched on only once for the lifetime of this
        /// handler.
        /// </summary>
        bool isFirstOrderReturn = true; //是否是首次收到委托回调，重连之后会查询的
        /// <summary>
        /// Cleared by qryShareholder before it queues the shareholder query, and set by
        /// OnRspQryShareholderAccount on any record, error or null alike.
        /// </summary>
        bool hasQryShareholderResponsed;

        /// <summary>
        /// Used only by GetSecurityName, to turn a code and exchange into the display name shown in
        /// order tips.
        /// </summary>
        MvpInstrumentModel securityModel = new MvpInstrumentModel();

        /// <summary>
        /// Only stores the handler. No API or controller exists until LoginQuick runs, so
        /// QueueQuery does nothing before then.
        /// </summary>
        public CreditTraderHandler(ApiDownloadHandler downloadHandler)
        {
            apiDldHandler = downloadHandler;
        }

        /// <summary>
        /// Builds a fresh API instance on every call and blocks the caller for up to about ten
        /// seconds inside connectTimeout. node must already be set; LoginQuick sets it just before
        /// calling here.
        /// </summary>
        public void InitCreditTrader()
        {
            // Both flags are reset first, so connectTimeout waits for this attempt's connect
            // callback and OnFrontConnected goes on to request connection info and log in.
            isConnected = false;
            isUserReqReLogin = true;

            // Gives each account and node its own flow directory. For example, account A1 on node
            // 3 gives "flows/credit//A1_3/".
            var flowFilesDir = "flows/credit//" + node.tradeAccount + "_" + node.nodeId + "/";
            // The directory is created before the path is passed to CreateTstpTraderApi, so the
            // API always receives a directory that exists.
            if (!System.IO.Directory.Exists(flowFilesDir)) System.IO.Directory.CreateDirectory(flowFilesDir);

            creditTraderApi = CTORATstpTraderApi.CreateTstpTraderApi(flowFilesDir, false);
            // The SPI is registered before Init, so every callback from this instance, including
            // OnFrontConnected, arrives at this object.
            creditTraderApi.RegisterSpi(this);
            // The order controller is recreated for the new API instance. The flux limits that
            // OnRspUserLogin sets later apply to this new controller.
            orderInputController = new InputOrderController(creditTraderApi);

            //创建信用查询控制器
            creditQueryController = new ApiQueryController();
            // Binds the new instance to the query controller, so queued credit queries are sent
            // through it. Exit rebinds the controller to null.
            creditQueryController.BindCreditTraderInstance(creditTraderApi);
            //先默认第一个服务器地址
            string frontAddress = node.tradeFront;
            //有注册地址时，全部注册
            if (node.registerFronts != null && node.registerFronts.Count > 0)
            {
                // All registered fronts are joined with commas and replace the single trade front.
                // For example, entries F1 and F2 become "F1,F2"; with no entries, only tradeFront
                // is used.
                frontAddress = string.Join(",", node.registerFronts);
            }
            creditTraderApi.RegisterFront(frontAddress);
            TraceHelper.Default.Info("两融，登录节点，选择：" + node.tradeFront + "，注册：" + frontAddress);
            // Both the private and the public topic are subscribed with TORA_TERT_QUICK before
            // Init is called.
            creditTraderApi.SubscribePrivateTopic(TSTP_CreditTraderApi.TORA_TE_RESUME_TYPE.TORA_TERT_QUICK);
            creditTraderApi.SubscribePublicTopic(TSTP_CreditTraderApi.TORA_TE_RESUME_TYPE.TORA_TERT_QUICK);
            //最后订阅完成，Init开始连接，到 OnFrontConnected
            creditTraderApi.Init();

            // The caller blocks here. The connect callback sets isConnected, which ends the wait
            // early.
            connectTimeout();
        }
        /// <summary>
        /// Polls isConnected every 10 ms for at most 1000 rounds, about 10 seconds in all. If the
        /// connect arrives in round 250, the loop breaks after about 2.5 s and nothing is sent.
        /// Otherwise a FAIL login response of type CreditConnectFail, carrying the node, is sent so
        /// the app learns the connection never came up.
        /// </summary>
        private void connectTimeout()
        {
            int count = 1000;
            while (count > 0)
            {
                if (isConnected)
                {
                    break;
                }
                count--;
                System.Threading.Thread.Sleep(10);
            }
            // isConnected is checked again here, so a connect that lands just as the count reaches
            // zero is not reported as a failure.
            if (count <= 0 && !isConnected)
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.OnManageLoginResponse);
                response.ResponseStatus = AppResponseStatus.FAIL;
                response.ResponseMessage = "快速柜台-交易服务器连接失败";
                response.apiLoginType = ApiLoginType.CreditConnectFail;
                response.Node = node;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Other, response);
            }
        }

        /// <summary>
        /// 断开与交易服务器的连接
        /// </summary>
        public void Exit()
        {
            // The teardown runs only when an API instance exists. A second Exit skips it and only
            // rebinds the controllers.
            if (creditTraderApi != null)
            {
                //登出 OnFrontDisconnected
                creditTraderApi.Release();
                // The reference is set to null after Release and Dispose, which makes later Exit
                // calls skip this block and makes QueueQuery send nothing through a disposed
                // instance.
                creditTraderApi.Dispose();
                creditTraderApi = null;

                // Remembers the node that was just left in MtpNodeManger.Dft.LastCrtNode.
                MtpNodeManger.Dft.LastCrtNode = node;

                TraceHelper.Default.Info("客户：" + node.tradeAccount + ",节点：" + node.nodeId + "两融交易退出");
                // The logout is reported as a ManageLoginResponse of type OnManageLogoutResponse
                // with FAIL status, CreditApiLogin type and a text saying the credit account has
                // exited.
                var rsp = new ManageLoginResponse(AppWorkingFlowType.OnManageLogoutResponse);
                rsp.ResponseStatus = AppResponseStatus.FAIL;
                rsp.ResponseMessage = "两融账户已退出";
                rsp.apiLoginType = ApiLoginType.CreditApiLogin;
                DoSendEvent(AppWorkingFlowEventType.Api_Other, rsp);

                // Clears Global.CRTIPO, the flag that OnRspQryOrder sets when a queried order has
                // direction code '4'.
                Global.CRTIPO = false;
            }

            // These calls run even when no API existed. Both controllers are handed the current
            // reference, which is null at this point, so they are detached from the released
            // instance.
            orderInputController?.UpdateCreditLoginStatus(creditTraderApi);
            creditQueryController?.BindCreditTraderInstance(creditTraderApi);

            SetConnectTime();
        }

        /// <summary>
        /// 测试用 用户区全查
        /// </summary>
        public void QryCreditDebt()
        {
            // An empty filter field queries every debt record. The request goes straight to the
            // API, not through the queue, and the records arrive in OnRspQryCreditDebt.
            var fld = new CTORATstpQryCreditDebtField()
            {
            };
            creditTraderApi.ReqQryCreditDebt(fld, SequenceManager.Instance.NextCreditRequestId);
        }

        public void SetConnectTime()
        {

        }

        /// <summary>
        /// 连接交易
        /// </summary>
        /// <returns></returns>
        public void ConnectLogin()
        {
            // Calls the connect callback directly. It sets isConnected to true and requests
            // connection info only when isUserReqReLogin is set and an API instance exists.
            OnFrontConnected();
        }

        /// <summary>
        /// 用户不停重连，重新注册前置
        /// </summary>
        public void UserRequestReLogin()
        {
            // The flag is set so that the connect callback of the new instance continues into
            // login. LoginQuick then rebuilds the API from scratch for the same node.
            this.isUserReqReLogin = true;
            LoginQuick(node);
        }

        /// <summary>
        /// Does not reconnect by itself. It clears Global.SkCreditQryBaseDone and asks
        /// AppProxyHandler to fetch login parameters (GetLoginParam) for this node.
        /// </summary>
        public void UserRequestReLoginSKCredit()
        {
            Global.SkCreditQryBaseDone = false;
            ManageLoginRequest request = new ManageLoginRequest(AppWorkingFlowType.GetLoginParam);
            request.loginParaByNode = node;
            AppProxyHandler.Instance.ManageLogin(request);
        }

        /// <summary>
        /// Looks up the security under the key code + "." + exg; for example, code X on exchange Y
        /// is looked up as "X.Y". When nothing is found it returns the bare code, so a tip always
        /// has a name to show.
        /// </summary>
        string GetSecurityName(string code, string exg)
        {
            var s = securityModel.FindCreditSecurity(code + "." + exg);
            if (s != null) { return s.SecurityName; }
            else { return code; }
        }

        /// <summary>
        /// 快速柜台登陆入口
        /// </summary>
        public void LoginQuick(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            // The node is stored before InitCreditTrader runs, because that method reads the
            // account, node id and fronts from it.
            this.node = node;
            InitCreditTrader();
        }

        /// <summary>
        /// 启动查询队列
        /// </summary>
        /// <param name="wfType"></param>
        /// <param name="para"></param>
        public void QueueQuery(AppWorkingFlowType wfType, object para = null)
        {
            // Before the first InitCreditTrader call there is no controller, so the query is
            // silently dropped.
            if (creditQueryController != null)
            {
                // Every query is tagged AppAssetType.Credit, which is the same tag that the
                // callbacks pass to QueryDone.
                creditQueryController.QueueQuery(AppAssetType.Credit, wfType, para);
            }
        }

        /// <summary>
        /// 报单录入
        /// </summary>
        /// <param name="fld"></param>
        /// <param name="requestID"></param>
        /// <returns></returns>
        public void CreditOrderInsert(CTORATstpInputOrderField fld, int requestID)
        {
            // Delegates to InputOrderController, which holds the current API and the flux limits
            // received at login. Rejections come back in OnErrRtnOrderInsert and status changes in
            // OnRtnOrder.
            orderInputController.InputCreditOrder(fld, requestID);
        }

        /// <summary>
        /// 订单操作录入
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public void CreditOrderAction(CTORATstpInputOrderActionField fld)
        {
            // Cancel requests also go through InputOrderController. Results arrive in
            // OnRspOrderAction and OnErrRtnOrderAction.
            orderInputController.InputCreditOrderAction(fld);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="pFld"></param>
        /// <returns></returns>
        public void CreditPasswordUpdate(CTORATstpUserPasswordUpdateField pFld)
        {
            // A non-zero return from the request call is only logged by the assert. The outcome of
            // the change is published by OnRspUserPasswordUpdate.
            var result = creditTraderApi.ReqUserPasswordUpdate(pFld, SequenceManager.Instance.NextCreditRequestId);
            TraceHelper.Default.Assert(result == 0, "两融账户修改密码");
        }

        /// <summary>
        /// 条件单录入
        /// </summary>
        /// <param name="pFld"></param>
        /// <returns></returns>
        public void CreditCondOrderInsert(CTORATstpInputCondOrderField pFld)
        {
            // The return code is ignored here. Results come back through OnRspCondOrderInsert,
            // OnErrRtnCondOrderInsert and OnRtnCondOrder.
            creditTraderApi.ReqCondOrderInsert(pFld, SequenceManager.Instance.NextCreditRequestId);
        }

        /// <summary>
        /// 两融条件单撤单
        /// </summary>
        /// <param name="pFld"></param>
        /// <returns></returns>
        public void CreditCondOrderAction(CTORATstpInputCondOrderActionField pFld)
        {
            // Only a failure is acted on in OnRspCondOrderAction, where it is logged; the state of
            // the condition order itself comes back through OnRtnCondOrder.
            creditTraderApi.ReqCondOrderAction(pFld, SequenceManager.Instance.NextCreditRequestId);
        }

        /// <summary>
        /// 转账
        /// </summary>
        /// <param name="pFld"></param>
        /// <returns></returns>
        public void TransferFund(CTORATstpInputTransferFundField pFld)
        {
            // The outcome is published by OnRspTransferFund, and the later status by
            // OnRtnTransferFund.
            creditTraderApi.ReqTransferFund(pFld, SequenceManager.Instance.NextCreditRequestId);
        }

        /// <summary>
        /// 两融划转证券
        /// </summary>
        /// <param name="pFld"></param>
        /// <returns></returns>
        public void CreditTransferSecurity(CTORATstpInputCreditTransferField pFld)
        {
            var returnCode = creditTraderApi.ReqCreditTransfer(pFld, SequenceManager.Instance.NextCreditRequestId);
            // Only a return code of -2 is retried. Any other non-zero code is dropped without a
            // retry or an event.
            if (returnCode == -2)
            {
                // Blocks the caller for up to about 1.5 seconds while the request is repeated up
                // to five more times.
                TryReqCreditTransfer(pFld);
            }
        }


        /// <summary>
        /// 信用划转撤回
        /// </summary>
        /// <param name="pFld"></param>
        /// <returns></returns>
        public void CreditCancelTransferSecurity(CTORATstpInputCancelCreditTransferField pFld)
        {
            var returnCode = creditTraderApi.ReqCancelCreditTransfer(pFld, SequenceManager.Instance.NextCreditRequestId);
            // Same rule as the transfer: only -2 leads to the retry helper. An error reported
            // later arrives in OnErrRtnCancelCreditTransfer.
            if (returnCode == -2)
            {
                TryReqCancelCreditTransfer(pFld);
            }
        }


        /// <summary>
        /// 展期申请委托 
        /// </summary>
        /// <param name="pFld"></param>
        /// <returns></returns>
        public void CreditDebtExtendInput(CTORATstpInputDebtExtendField pFld)
        {
            // Answers come back in OnRspDebtExtend and OnErrRtnDebtExtend, and status changes in
            // OnRtnDebtExtend.
            creditTraderApi.ReqDebtExtend(pFld, SequenceManager.Instance.NextCreditRequestId);
        }

        /// <summary>
        /// 展期申请委托撤销
        /// </summary>
        /// <param name="pFld"></param>
        /// <returns></returns>
        public void CreditDebtExtendCancel(CTORATstpInputCancelDebtExtendField pFld)
        {
            creditTraderApi.ReqCancelDebtExtend(pFld, SequenceManager.Instance.NextCreditRequestId);
        }


        /// <summary>
        /// 查询个股最大委托量（客户端正股可用查询）
        /// </summary>
        /// <param name="pFld"></param>
        /// <returns></returns>
        public void CreditQueryMaxOrderVolume(CTORATstpReqInquiryMaxOrderVolumeField pFld)
        {
            // The null-conditional call makes this a no-op after Exit. The request bypasses the
            // query queue, which is why OnRspInquiryMaxOrderVolume calls no QueryDone.
            creditTraderApi?.ReqInquiryMaxOrderVolume(pFld, SequenceManager.Instance.NextCreditRequestId);
        }

        /// <summary>
        /// 份额转换
        /// </summary>
        /// <param name="pFld"></param>
        public void CreditTransferPosition(CTORATstpInputTransferPositionField pFld)
        {
            // The result is published by OnRtnTransferPosition or, on failure, by
            // OnErrRtnTransferPosition.
            creditTraderApi.ReqTransferPosition(pFld, SequenceManager.Instance.NextCreditRequestId);
        }

        /// <summary>
        /// Queues the shareholder-account query and posts a progress message. The response
        /// parameter is only used as a local variable.
        /// </summary>
        private void qryShareholder(ManageLoginResponse response)
        {
            // Cleared before the query is queued, so only an answer to this request can set it
            // again.
            hasQryShareholderResponsed = false;

            int nCount = 1;
            while (true)
            {
                // This query is queued first in QryInitData, because its answer stores the
                // shareholder ids per exchange for later requests.
                QueueQuery(AppWorkingFlowType.OnRspQryCreditShareholderAccount);
                response = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                response.apiLoginType = ApiLoginType.CreditQryAssetData;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询股东账户";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Other, response);
                TraceHelper.Default.Info(string.Format("查询两融股东账户，第{0}次.", nCount));

                nCount++;
                if (hasQryShareholderResponsed || nCount >= 1)
                {
                    break;
                }
                System.Threading.Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// (查询初始数据)登录成功后，开始查询柜台初始数据，目前查询的数据为:
        /// 投资者信息||持仓||资金||合约
        /// </summary>
        public void QryInitData()
        {
            // Runs after a successful login. It queues the shareholder query first, then the
            // securities list (only when it is not loaded yet), the trading account and the
            // investor.
            ManageLoginResponse response = null;
            qryShareholder(response);

            // When the credit securities list is already loaded, every dependent query is queued
            // right here. When it is not, only the securities query is queued now, and
            // OnRspQrySecurity queues the same dependent queries once its last record arrives.
            var loaded = JxBaseDataManager.IsCreditSecurityLoadSuccess();
            if (!loaded)
            {
                QueueQuery(AppWorkingFlowType.OnRspQryCreditSecurity);
                // Each queued step is paired with an OK ApiQryInitData progress response of type
                // CreditQryAssetData, whose message names the data being fetched. Some queries
                // share one message.
                response = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                response.apiLoginType = ApiLoginType.CreditQryAssetData;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询两融股票合约";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Other, response);
            }
            // The trading account and the investor are queued whether or not the list was loaded,
            // so both come back on every login.
            QueueQuery(AppWorkingFlowType.OnRspQueryCreditTradingAccount);
            response = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
            response.apiLoginType = ApiLoginType.CreditQryAssetData;
            response.ResponseStatus = AppResponseStatus.OK;
            response.ResponseMessage = "融资融券：正在查询两融资金账户";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Other, response);
            QueueQuery(AppWorkingFlowType.OnRspQryCreditInvestor); //两融投资者信息存入缓存

            // This block runs only on the loaded path. Position, funds, fees, debt, credit info,
            // IPO quota, bond and extension queries are queued here in order.
            if (loaded)
            {
                QueueQuery(AppWorkingFlowType.OnRspQueryCreditPosition);
                response = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                response.apiLoginType = ApiLoginType.CreditQryAssetData;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询两融持仓";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Other, response);

                // Several queries are queued back to back and only the last of the group gets a
                // progress message.
                QueueQuery(AppWorkingFlowType.OnCreditQryInvestorCreditInfo); // 两融 初始化请求可用资金及计算资金和实时资金
                QueueQuery(AppWorkingFlowType.OnRspQryOrderFundDetail);       // 当日两融委托资金冻结
                QueueQuery(AppWorkingFlowType.OnRspQryCreditRepayment);       // 当日两融还款情况
                QueueQuery(AppWorkingFlowType.OnRspQryTradingFee);            // 当日两融交易费率
                QueueQuery(AppWorkingFlowType.OnRspQryInvestorTradingFee);    // 当日两融养劵打折费率
                QueueQuery(AppWorkingFlowType.OnRspQueryCreditCreditDebt);    // 当日两融负债查询
                response = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                response.apiLoginType = ApiLoginType.CreditQryAssetData;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询两融负债";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Other, response);

                QueueQuery(AppWorkingFlowType.OnRspQryCreditInvestorCreditInfo);// 两融 投资者授信信息
                response = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                response.apiLoginType = ApiLoginType.CreditQryAssetData;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询两融信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Other, response);

                QueueQuery(AppWorkingFlowType.OnRspQryCreditInvestorRealTimeCreditInfo);// 两融 投资者授信实时信息
                response = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                response.apiLoginType = ApiLoginType.CreditQryAssetData;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询两融实时信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Other, response);

                QueueQuery(AppWorkingFlowType.OnRspQryCreditInvestorCreditInterestRate);// 两融 投资者授信年化利率
                response = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                response.apiLoginType = ApiLoginType.CreditQryAssetData;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询两融利率";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Other, response);

                QueueQuery(AppWorkingFlowType.OnRspQryIPOQuota);                        // 新股申购配额
                response = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                response.apiLoginType = ApiLoginType.CreditQryAssetData;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询新股申购配额";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Other, response);

                QueueQuery(AppWorkingFlowType.OnRspQrySeOPOInfo);
                response = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                response.apiLoginType = ApiLoginType.CreditQryAssetData;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "两融：正在查询配股配债";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Other, response);

                // Order download is not queued on the query controller. It is registered through
                // Global.AddQryExternalSystemParam with isNeedQry set.
                var crtParam = new AppQryExternalSystemParam() { AssetType = AppAssetType.Credit, Func = QryExternalSystemFunc.DownLoadOrder, isNeedQry = true };
                Global.AddQryExternalSystemParam(crtParam); // 两融 委托查询

                QueueQuery(AppWorkingFlowType.OnRspQryBondConversionInfo);  // 查询可转债变更信息
                response = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                response.apiLoginType = ApiLoginType.CreditQryAssetData;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：查询可转债信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Other, response);

                QueueQuery(AppWorkingFlowType.OnRspQryBondPutbackInfo);  // 查询债券回售信息
                response = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                response.apiLoginType = ApiLoginType.CreditQryAssetData;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：查询债券回售信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Other, response);

                QueueQuery(AppWorkingFlowType.OnRspQryDebtExtend); // 两融 合约展期委托查询
                response = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                response.apiLoginType = ApiLoginType.CreditQryAssetData;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：查询负债展期";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Other, response);
            }
            // The broker credit securities query is independent of the loaded branch above and
            // runs whenever that list has not been loaded yet.
            if (!JxBaseDataManager.IsCreditBrokerSecurityLoadSuccess())
            {
                QueueQuery(AppWorkingFlowType.OnRspQryBrokerCreditSecurity);
                response = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                response.apiLoginType = ApiLoginType.CreditQryAssetData;
                response.ResponseStatus = AppResponseStatus.OK;
                response.ResponseMessage = "融资融券：正在查询两融资格证券";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Other, response);
            }
        }

        /// <summary>
        /// 交易服务器连接服务完成,
        /// 设置信用为已经连接
        /// 查询连接信息
        /// </summary>
        public override void OnFrontConnected()
        {
            // Logs the account, node and API version each time a connection comes up.
            TraceHelper.Default.Info("两融，交易服务器已连接，客户号：" + node.tradeAccount + "，节点：" + node.nodeId);
            TraceHelper.Default.Info("两融Ver:" + CTORATstpTraderApi.GetApiVersion());
            // Setting the flag ends the wait in connectTimeout.
            isConnected = true;
            // Without isUserReqReLogin, for example after a disconnect, the callback stops here
            // and no login is sent.
            if (isUserReqReLogin && creditTraderApi != null)
            {
                creditTraderApi.ReqGetConnectionInfo(SequenceManager.Instance.NextCreditRequestId);
            }
        }

        /// <summary>
        /// 建立连接信息响应
        /// </summary>
        /// <param name="pConnectionInfoField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        public override void OnRspGetConnectionInfo(CTORATstpConnectionInfoField pConnectionInfoField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            try
            {
                // The connection info is handed to TerminalInfoManager before the null check, so
                // it receives even a null result.
                TerminalInfoManager.Default.SetupConnectionInfo(pConnectionInfoField);

                // A null result ends the chain with a FAIL login response, and no login request is
                // sent.
                if (pConnectionInfoField == null)
                {
                    var response = new ManageLoginResponse(AppWorkingFlowType.OnManageLoginResponse);
                    response.ResponseStatus = AppResponseStatus.FAIL;
                    response.ResponseMessage = "快速柜台-查询连接信息出错.";
                    response.apiLoginType = ApiLoginType.CreditApiLogin;
                    DoSendEvent(AppWorkingFlowEventType.Api_Other, response);
                    return;
                }

                // The login uses the node's account and password. The char fields keep the fixed
                // codes written here, and the dynamic password comes from AppConfig.
                var fld = new CTORATstpReqUserLoginField();
                fld.LogInAccount = node.tradeAccount;
                fld.LogInAccountType = '0';
                fld.Password = node.passWord;
                fld.AuthMode = '0';
                fld.Lang = '0';
                fld.UserProductInfo = "Jallazo-PC";
                fld.DynamicPassword = AppConfig.Instance.JX_Tora_DynamicPassword;
                fld.InterfaceProductInfo = "client";
                // Terminal info for the credit asset type is required. If it is empty, a FAIL
                // response is sent and the method returns without sending the login request.
                fld.TerminalInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.Credit);
                if (string.IsNullOrEmpty(fld.TerminalInfo))
                {
                    var response = new ManageLoginResponse(AppWorkingFlowType.OnManageLoginResponse);
                    response.ResponseStatus = AppResponseStatus.FAIL;
                    response.ResponseMessage = "无法获取硬件信息！根据合规要求，交易终端必须在物理机登录。";
                    response.apiLoginType = ApiLoginType.CreditApiLogin;
                    DoSendEvent(AppWorkingFlowEventType.Api_Other, response);
                    return;
                }

                // The answer to the login request arrives in OnRspUserLogin.
                creditTraderApi.ReqUserLogin(fld, SequenceManager.Instance.NextCreditRequestId);
            }
            catch (Exception ex)
            {
                // An exception is only logged; no login response is sent in that case.
                TraceHelper.Default.Error("两融，连接信息出错：" + ex.Message);
            }
        }

        public override void OnFrontDisconnected(int nReason)
        {
            // Only the first disconnect after a connect is reported; repeats find isConnected
            // already false and do nothing.
            if (isConnected)
            {
                isConnected = false;
                // Clearing the flag means that if the API reconnects later, OnFrontConnected does
                // not log in again until the user asks for a re-login.
                isUserReqReLogin = false;
                TraceHelper.Default.Info($"两融,交易服务器连接已中断,客户号：{node.tradeAccount}，节点：{node.nodeId}，{nReason}");

                // The app is told about the disconnect with an OK response of type CreditLoginMiss
                // that carries the node.
                var response = new ManageLoginResponse(AppWorkingFlowType.OnManageLoginResponse);
                response.ResponseStatus = AppResponseStatus.OK;
                response.apiLoginType = ApiLoginType.CreditLoginMiss;
                response.Node = node;
                DoSendEvent(AppWorkingFlowEventType.Api_Other, response);
            }
        }

        public override void OnRspError(CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // pRspInfo is dereferenced without a null check here.
            TraceHelper.Default.Info($"两融——收到错误应答,{pRspInfo.ErrorMsg},Requested by {nRequestID}");
            // An error whose message contains "查询" (query) reports QueryDone, so the controller is
            // not left waiting for a query that failed. Other errors are only logged.
            if (pRspInfo.ErrorMsg.Contains("查询"))
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }
        }

        /// <summary>
        /// 登录响应
        /// </summary>
        /// <param name="pRspUserLoginField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        public override void OnRspUserLogin(CTORATstpRspUserLoginField pRspUserLoginField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // One response is built for both outcomes and is sent once, at the end.
            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);
            var Rsp = new ManageLoginResponse(AppWorkingFlowType.OnManageLoginResponse);
            Rsp.apiLoginType = ApiLoginType.CreditApiLogin;
            Rsp.Node = node;
            if (isErrHappened)
            {
                Rsp.ResponseStatus = AppResponseStatus.FAIL;
                // The failure message embeds node.ToString() and the server's error text.
                Rsp.ResponseMessage = "快速柜台-" + node.ToString() + "号节点登录失败,原因:" + errMsg;
                TraceHelper.Default.Info("两融账户-" + node.ToString() + "号节点登录失败,原因:" + errMsg);
            }
            else
            {
                // A successful login clears the global re-login and disconnected flags.
                Global.CreditIsReLoggingIn = false;
                Global.IsCreditTDDisConnect = false;
                // The server's per-session limits for order inserts and order actions are copied
                // onto the order controller.
                orderInputController.Credit_OrderInsert_MaxFlux = pRspUserLoginField.OrderInsertCommFlux;
                orderInputController.Credit_OrderAction_MaxFlux = pRspUserLoginField.OrderActionCommFlux;
                TraceHelper.Default.Info("两融账户：" + node.tradeAccount + ",节点：" + node.nodeId + "已登录");
                // The session id, user name and user id are kept in Global for the rest of the
                // app.
                Global.GCredit_SessionId = pRspUserLoginField.SessionID.ToString();
                Global.LoginedCreditUserName = pRspUserLoginField.UserName;
                Global.LoginedCreditUserId = pRspUserLoginField.UserID;

                Rsp.ResponseMessage = string.Format("快速柜台-两融账户{0}节点登录成功", node);
                Rsp.ResponseStatus = AppResponseStatus.OK;
                // The trading date is updated only when the server sends one; an empty value keeps
                // the previous Global.TradingDate.
                if (!string.IsNullOrEmpty(pRspUserLoginField.TradingDay))
                {
                    Global.TradingDate = pRspUserLoginField.TradingDay;
                }
            }
            DoSendEvent(AppWorkingFlowEventType.Api_Other, Rsp);
        } 
        
        public override void OnRspQryInvestor(CTORATstpInvestorField pInvestor, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // QueryDone is called before the error check, so an error answer still ends the query.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            // An error is only logged. No event is sent and the query simply ends.
            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                TraceHelper.Default.Info("奇点两融——查询投资者失败:" + errMsg);
                return;
            }

            // One OnRspQryCreditInvestor response is sent per non-null investor record.
            if (pInvestor != null)
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.OnRspQryCreditInvestor);
                response.mStockInvestor = new AppStockInvestorData(pInvestor);
                DoSendEvent(AppWorkingFlowEventType.Api_Query_Other, response);
            }
        }

        public override void OnRspQryPosition(CTORATstpPositionField pPosition, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Every query callback below follows the same order: QueryDone on the last record
            // first, then error handling, then forwarding.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            // The response is sent even for a null record, so the bIsLast flag reaches the
            // consumer when the result is empty.
            if (!IsErrHappened(pRspInfo, out string errMsg))
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.OnRspQueryCreditPosition);
                if (pPosition != null)
                {
                    AppCreditPositionData mtp = new AppCreditPositionData(pPosition);
                    // Stamped with nodeId like every other position, so positions from different
                    // nodes stay apart.
                    mtp.ServerId = node.nodeId;
                    response.mCreditPosition = mtp;
                }
                response.bIsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.Api_Query_Other, response);
            }
        }

        public override void OnRspQryTradingAccount(CTORATstpTradingAccountField pTradingAccount, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            if (!IsErrHappened(pRspInfo, out string errMsg))
            {
                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.OnRspQueryCreditTradingAccount);
                if (pTradingAccount != null)
                {
                    AppCreditTradingAccountData rspMtpCreditTradingAccount = new AppCreditTradingAccountData(pTradingAccount);
                    rspMtpCreditTradingAccount.ServerId = node.nodeId;
                    response.mCreditAsset = rspMtpCreditTradingAccount;
                    // The account id of the latest record is kept in
                    // Global.LoginedCreditAccountId.
                    Global.LoginedCreditAccountId = pTradingAccount.AccountID;
                }
                response.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.Api_Query_Asset, response);
            }
        }

        public override void OnRspQrySecurity(CTORATstpSecurityField pSecurity, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // When the last security record arrives, the dependent queries are queued. This list
            // also contains OnOtherUpdateCreditTrade, which QryInitData never queues, and it
            // leaves out the order download and the debt-extension progress messages.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
                QueueQuery(AppWorkingFlowType.OnRspQueryCreditPosition);
                QueueQuery(AppWorkingFlowType.OnRspQueryCreditTradingAccount);
                QueueQuery(AppWorkingFlowType.OnCreditQryInvestorCreditInfo);
                QueueQuery(AppWorkingFlowType.OnRspQryOrderFundDetail);       // 当日两融委托资金冻结
                QueueQuery(AppWorkingFlowType.OnRspQryCreditRepayment);       // 当日两融还款情况
                QueueQuery(AppWorkingFlowType.OnRspQryTradingFee);            // 当日两融交易费率
                QueueQuery(AppWorkingFlowType.OnRspQryInvestorTradingFee);    // 当日两融养劵打折费率
                QueueQuery(AppWorkingFlowType.OnRspQueryCreditCreditDebt);    // 当日两融负债查询
                QueueQuery(AppWorkingFlowType.OnRspQryCreditInvestorCreditInfo);// 两融 投资者授信信息
                QueueQuery(AppWorkingFlowType.OnRspQryCreditInvestorRealTimeCreditInfo);// 两融 投资者授信实时信息
                QueueQuery(AppWorkingFlowType.OnRspQryCreditInvestorCreditInterestRate);// 两融 投资者授信年化利率
                QueueQuery(AppWorkingFlowType.OnRspQryIPOQuota);                        // 新股申购配额
                QueueQuery(AppWorkingFlowType.OnRspQrySeOPOInfo);
                QueueQuery(AppWorkingFlowType.OnOtherUpdateCreditTrade);
                QueueQuery(AppWorkingFlowType.OnRspQryBondConversionInfo);
                QueueQuery(AppWorkingFlowType.OnRspQryBondPutbackInfo);
                QueueQuery(AppWorkingFlowType.OnRspQryDebtExtend);
            }

            // No error check is made. Each record, null included, is forwarded with isDataLast so
            // the instrument consumer sees the end of the list.
            ManageInstrumentResponse mnResponse = new ManageInstrumentResponse(AppWorkingFlowType.OnCreditSecurity);
            AppCreditSecurityData rspMtpCreditSecurity = null;
            if (pSecurity != null)
            {
                rspMtpCreditSecurity = new AppCreditSecurityData(pSecurity);
            }
            mnResponse.mCreditSecurity = rspMtpCreditSecurity;
            mnResponse.isDataLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.OnRspInstrument, mnResponse);
        }

        public override void OnRspQryRationalInfo(CTORATstpRationalInfoField pRationalInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
                creditQueryController.QueryDone(AppAssetType.Credit);

            // An error is published as a FAIL ApiQryInitData response carrying the server message,
            // and no instrument data is sent.
            if (IsErrHappened(pRspInfoField, out string errMsg))
            {
                ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                rsp.apiLoginType = ApiLoginType.CreditApiLogin;
                rsp.ResponseStatus = AppResponseStatus.FAIL;
                rsp.ResponseMessage = errMsg;
                DoSendEvent(AppWorkingFlowEventType.Api_Other, rsp);
                return;
            }
            ManageInstrumentResponse mnResponse = new ManageInstrumentResponse(AppWorkingFlowType.OnCreditRationalInfo);
            AppToraRationalInfoData mtp = null;
            if (pRationalInfoField != null)
            {
                mtp = new AppToraRationalInfoData(pRationalInfoField);
            }
            mnResponse.toraRationalInfo = mtp;
            mnResponse.isDataLast = bIsLast;

            DoSendEvent(AppWorkingFlowEventType.OnRspInstrument, mnResponse);
        }

        public override void OnRspQryShareholderAccount(CTORATstpShareholderAccountField pShareholderAccount, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Set on every callback, whether it holds an error or a null record.
            hasQryShareholderResponsed = true;

            TraceHelper.Default.Info("两融查询股东账户，收到查询结果。");
            // On the last record, two OK responses are sent before the error check. The login flow
            // therefore moves on even when the answer is an error, and an error then adds a FAIL
            // response after them.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);

                ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                rsp.apiLoginType = ApiLoginType.CreditApiLogin;
                rsp.ResponseStatus = AppResponseStatus.OK;
                DoSendEvent(AppWorkingFlowEventType.Api_Other, rsp);

                ManageLoginResponse rsp2 = new ManageLoginResponse(AppWorkingFlowType.OnRspQryCreditShareholderAccount);
                rsp2.apiLoginType = ApiLoginType.CreditApiLogin;
                rsp2.ResponseStatus = AppResponseStatus.OK;
                DoSendEvent(AppWorkingFlowEventType.Api_Other, rsp2);
            }

            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                rsp.apiLoginType = ApiLoginType.CreditApiLogin;
                rsp.ResponseStatus = AppResponseStatus.FAIL;
                rsp.ResponseMessage = errMsg;
                DoSendEvent(AppWorkingFlowEventType.Api_Other, rsp);

                TraceHelper.Default.Info("两融股东账户,err:" + errMsg);
                return;
            }
            // A null record produces only a log entry.
            if (pShareholderAccount == null)
            {
                TraceHelper.Default.Info("两融股东账户:null");
                return;
            }

            TraceHelper.Default.Info(string.Format("两融股东账户:[{0},{1},{2},{3}]",
                pShareholderAccount.InvestorID,
                node.nodeId,
                pShareholderAccount.ExchangeID,
                pShareholderAccount.ShareholderID));

            // Stores the shareholder id per investor and exchange under AppAssetType.Credit and
            // this node. The code here shows no other consumer of the shareholder records.
            LoginAccountManager.Default.SetStockShareholder(
                pShareholderAccount.InvestorID,
                pShareholderAccount.ExchangeID,
                pShareholderAccount.ShareholderID,
                AppAssetType.Credit,
                node.nodeId);
        }

        public override void OnRspQryInvestorRealTimeCreditInfo(CTORATstpInvestorRealTimeCreditInfoField pInvestorRealTimeCreditInfo, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            // Errors are dropped silently. Every other answer is sent, including a null record, so
            // bIsLast is delivered.
            if (!IsErrHappened(pRspInfo, out string errMsg))
            {
                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.OnRspQryCreditInvestorRealTimeCreditInfo);
                if (pInvestorRealTimeCreditInfo != null)
                {
                    AppCreditRealTimeCreditInfoData mtp = new AppCreditRealTimeCreditInfoData(pInvestorRealTimeCreditInfo);
                    mtp.ServerId = node.nodeId;
                    response.mCreditRealTimeInfo = mtp;
                }
                response.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.Api_Query_Asset, response);
            }
        }

        public override void OnRspQryInvestorCreditInfo(CTORATstpInvestorCreditInfoField pInvestorCreditInfo, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            // Same pattern as the real-time info: the record is stamped with nodeId and sent as an
            // asset response with bIslast.
            if (!IsErrHappened(pRspInfo, out string errMsg))
            {
                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.OnRspQryCreditInvestorCreditInfo);
                if (pInvestorCreditInfo != null)
                {
                    AppCreditInvestorCreditInfoData mtp = new AppCreditInvestorCreditInfoData(pInvestorCreditInfo);
                    mtp.ServerId = node.nodeId;
                    response.mCreditInvestorCreditInfo = mtp;
                }
                response.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.Api_Query_Asset, response);
            }
        }

        public override void OnRspQryInvestorCreditInterestRate(CTORATstpInvestorCreditInterestRateField pInvestorCreditInterestRate, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            // Unlike the other credit info, this record is not stamped with a ServerId.
            if (!IsErrHappened(pRspInfo, out string errMsg))
            {
                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.OnRspQryCreditInvestorCreditInterestRate);
                if (pInvestorCreditInterestRate != null)
                {
                    AppCreditInvestorCreditInterestRateData mtp = new AppCreditInvestorCreditInterestRateData(pInvestorCreditInterestRate);
                    response.mCreditInterestRate = mtp;
                }
                response.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.Api_Query_Asset, response);
            }
        }

        /// <summary>
        /// 新股信息查询响应
        /// </summary>
        public override void OnRspQryIPOInfo(CTORATstpIPOInfoField pIPOInfo, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // The records are not forwarded; this callback only ends the query.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }
        }

        /// <summary>
        /// 新股配额查询响应
        /// </summary>
        public override void OnRspQryIPOQuota(CTORATstpIPOQuotaField pIPOQuota, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            // An error is published as a FAIL ApiQryInitData response of type CreditApiLogin.
            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.ApiQryInitData);
                rsp.apiLoginType = ApiLoginType.CreditApiLogin;
                rsp.ResponseStatus = AppResponseStatus.FAIL;
                rsp.ResponseMessage = errMsg;
                DoSendEvent(AppWorkingFlowEventType.Api_Other, rsp);
                return;
            }
            // A null record still produces a response with ipoQuota set to null, so bIslast gets
            // through.
            AppIpoQuotaData rspIpoQuota = null;
            if (pIPOQuota != null)
            {
                rspIpoQuota = new AppIpoQuotaData(pIPOQuota);
                rspIpoQuota.ServerId = node.nodeId;
            }

            ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.OnRspQryIPOQuota);
            response.ipoQuota = rspIpoQuota;
            response.bIslast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.Api_Query_Asset, response);
        }

        public override void OnRspQryIPONumberResult(CTORATstpIPONumberResultField pIPONumberResult, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            // Errors return silently. The query has already been ended above, so the queue moves
            // on regardless.
            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                return;
            }

            AppIPONumberResult rspIPONumberResult = null;
            if (pIPONumberResult != null)
            {
                rspIPONumberResult = new AppIPONumberResult(pIPONumberResult);
                rspIPONumberResult.ServerId = node.nodeId;
            }

            ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.OnRspQryIPONumberResult);
            response.IPONumberResult = rspIPONumberResult;
            response.bIslast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.Api_Query_Asset, response);
        }

        public override void OnRspQryIPOMatchNumberResult(CTORATstpIPOMatchNumberResultField pIPOMatchNumberResult, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            // Same handling as the number results: errors are dropped, and records are forwarded
            // with ServerId and bIslast.
            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                return;
            }

            AppIPOMatchNumberResult rspMatchNumberResult = null;
            if (pIPOMatchNumberResult != null)
            {
                rspMatchNumberResult = new AppIPOMatchNumberResult(pIPOMatchNumberResult);
                rspMatchNumberResult.ServerId = node.nodeId;
            }

            ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.OnRspQryIPOMatchNumberResult);
            response.IPOMatchNumberResult = rspMatchNumberResult;
            response.bIslast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.Api_Query_Asset, response);
        }

        /// <summary>
        /// 两融负债查询响应
        /// </summary>
        public override void OnRspQryCreditDebt(CTORATstpCreditDebtField pCreditDebt, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            // Errors are dropped after QueryDone. Records, null included, go out as
            // OnRspQueryCreditCreditDebt with bIsLast.
            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                return;
            }

            AppCreditCreditDebtData rspCreditDebt = null;
            if (pCreditDebt != null)
            {
                rspCreditDebt = new AppCreditCreditDebtData(pCreditDebt);
                rspCreditDebt.ServerId = node.nodeId;
            }

            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.OnRspQueryCreditCreditDebt);
            response.mCreditDebt = rspCreditDebt;
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.Api_Query_Other, response);
        }

        /// <summary>
        /// 两融资格证券查询响应
        /// </summary>
        public override void OnRspQryBrokerCreditSecurity(CTORATstpBrokerCreditSecurityField pBrokerCreditSecurity, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                return;
            }

            // Broker securities are forwarded without a ServerId, so they are not tied to a
            // particular node.
            AppCreditBrokerCreditSecurity rspBrokerSecurity = null;
            if (pBrokerCreditSecurity != null)
            {
                rspBrokerSecurity = new AppCreditBrokerCreditSecurity(pBrokerCreditSecurity);
            }

            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.OnRspQryBrokerCreditSecurity);
            response.mCreditBrokerSecurity = rspBrokerSecurity;
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.Api_Query_Other, response);
        }

        /// <summary>
        /// 两融头寸额度查询响应
        /// </summary>
        public override void OnRspQryCreditPositionQuota(CTORATstpCreditPositionQuotaField pCreditPositionQuota, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            // Quota records follow the same path as debt records: errors are dropped, and the rest
            // are stamped and forwarded with bIsLast.
            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                return;
            }

            AppCreditPositionQuotaData rspPositionQuota = null;
            if (pCreditPositionQuota != null)
            {
                rspPositionQuota = new AppCreditPositionQuotaData(pCreditPositionQuota);
                rspPositionQuota.ServerId = node.nodeId;
            }

            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.OnRspQryCreditPositionQuota);
            response.mCreditPositionQuota = rspPositionQuota;
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.Api_Query_Other, response);
        }

        /// <summary>
        /// 条件单委托回报
        /// </summary>
        public override void OnRtnCondOrder(CTORATstpConditionOrderField pConditionOrder)
        {
            // A null push is forwarded with a null order.
            AppCreditCondOrderData mtp2 = null;
            if (pConditionOrder != null)
            {
                mtp2 = new AppCreditCondOrderData(pConditionOrder);
                mtp2.ServerId = node.nodeId;
            }

            // Pushes, query results and insert errors for condition orders all go out as
            // OnTraderErrRtnCondOrderInsert, so one consumer handles every condition-order update.
            ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnTraderErrRtnCondOrderInsert);
            mnResponse.mCreditCondOrder = mtp2;
            DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);

            // Status code '4' also writes an entry to the trade error log, using the order's
            // status message.
            if (pConditionOrder.CondOrderStatus == '4')
            {
                ManageLogResponse errLog = new ManageLogResponse(AppWorkingFlowType.MTP_TradeErrorLog);
                errLog.ErrorTradeLog = new ErrorTradeLog(pConditionOrder, node.nodeId, pConditionOrder.StatusMsg);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Error_Other, errLog);
            }

            // Every push also requests a credit order download through
            // Global.AddQryExternalSystemParam.
            var crtParam = new AppQryExternalSystemParam() { AssetType = AppAssetType.Credit, Func = QryExternalSystemFunc.DownLoadOrder, isNeedQry = true };
            Global.AddQryExternalSystemParam(crtParam);
        }

        /// <summary>
        /// 查询条件单响应
        /// </summary>
        public override void OnRspQryConditionOrder(CTORATstpConditionOrderField pConditionOrder, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            // Error answers are dropped. Records are stamped with nodeId and sent as the same
            // condition-order update as the pushes.
            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                return;
            }

            AppCreditCondOrderData rspMtpCreditCondOrder = null;
            if (pConditionOrder != null)
            {
                rspMtpCreditCondOrder = new AppCreditCondOrderData(pConditionOrder);
                rspMtpCreditCondOrder.ServerId = node.nodeId;
            }

            ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnTraderErrRtnCondOrderInsert);
            mnResponse.mCreditCondOrder = rspMtpCreditCondOrder;
            DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);           
        }

        /// <summary>
        /// 条件单撤单响应 
        /// </summary>
        public override void OnRspCondOrderAction(CTORATstpInputCondOrderActionField pInputCondOrderActionField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // A failed cancel is only logged; the order's state arrives through OnRtnCondOrder.
            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                TraceHelper.Default.Error("奇点(两融) - 条件单撤单失败," + errMsg);
            }
        }

        /// <summary>
        /// 条件单报单录入错误回报
        /// </summary>
        public override void OnErrRtnCondOrderInsert(CTORATstpInputCondOrderField pInputCondOrder, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);
            ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnTraderErrRtnCondOrderInsert);

            // The third constructor argument is true, as in OnRspCondOrderInsert; the record
            // carries the error text.
            AppCreditCondOrderData rspMtpCreditCondOrder = new AppCreditCondOrderData(pInputCondOrder, errMsg, true);
            mnResponse.mCreditCondOrder = rspMtpCreditCondOrder;
            rspMtpCreditCondOrder.ServerId = node.nodeId;
            // -1000 is used as the error id when the input field is null; otherwise the server's
            // ErrorID is used.
            rspMtpCreditCondOrder.ErroId = pInputCondOrder == null ? -1000 : pRspInfo.ErrorID;
            // Insert time is the local clock in HH:mm:ss, because the rejected input has no server
            // time.
            rspMtpCreditCondOrder.InsertTime = DateTime.Now.ToString("HH:mm:ss");
            DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);

            // Every insert error, whether or not error info came with it, is also written to the
            // trade error log.
            ManageLogResponse errLog = new ManageLogResponse(AppWorkingFlowType.MTP_TradeErrorLog);
            errLog.ErrorTradeLog = new ErrorTradeLog(pInputCondOrder, node.nodeId, errMsg);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Error_Other, errLog);
        }

        /// <summary>
        /// 条件单录入
        /// </summary>
        /// <param name="pInputCondOrderField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        public override void OnRspCondOrderInsert(CTORATstpInputCondOrderField pInputCondOrderField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Only a failure produces an event here. On success the order appears through
            // OnRtnCondOrder.
            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnTraderErrRtnCondOrderInsert);

                AppCreditCondOrderData rspMtpCreditCondOrder = new AppCreditCondOrderData(pInputCondOrderField, errMsg, true);
                mnResponse.mCreditCondOrder = rspMtpCreditCondOrder;
                rspMtpCreditCondOrder.ServerId = node.nodeId;
                // StatusMsg is also set to the error text, so the order list shows why it was
                // rejected.
                rspMtpCreditCondOrder.StatusMsg = errMsg;
                rspMtpCreditCondOrder.InsertTime = DateTime.Now.ToString("HH:mm:ss");
                DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);
            }
        }

        /// <summary>
        /// 可转债信息查询响应
        /// </summary>
        public override void OnRspQryBondConversionInfo(CTORATstpBondConversionInfoField pBondConversionInfo, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            // Errors are dropped. Records, null included, go out as instrument data with
            // isDataLast.
            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                return;
            }

            AppConversionBondInfoField rspConversionBondInfo = null;
            if (pBondConversionInfo != null)
            {
                rspConversionBondInfo = new AppConversionBondInfoField(pBondConversionInfo);
            }

            ManageInstrumentResponse mnResponse = new ManageInstrumentResponse(AppWorkingFlowType.OnQryBondConversionInfo);
            mnResponse.conbersionBondInfo = rspConversionBondInfo;
            mnResponse.isDataLast = bIsLast;

            DoSendEvent(AppWorkingFlowEventType.OnRspInstrument, mnResponse);
        }

        public override void OnRspQryBondPutbackInfo(CTORATstpBondPutbackInfoField pBondPutbackInfo, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            // Handled like the conversion info: errors are dropped, and records go out with
            // isDataLast and no ServerId.
            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                return;
            }

            AppBondPutbackInfo rspBondPutbackInfo = null;
            if (pBondPutbackInfo != null)
            {
                rspBondPutbackInfo = new AppBondPutbackInfo(pBondPutbackInfo);
            }

            ManageInstrumentResponse mnResponse = new ManageInstrumentResponse(AppWorkingFlowType.OnQryBondPutbackInfo);
            mnResponse.bondPutbackInfo = rspBondPutbackInfo;
            mnResponse.isDataLast = bIsLast;

            DoSendEvent(AppWorkingFlowEventType.OnRspInstrument, mnResponse);
        }

        /// <summary>
        /// 修改密码响应
        /// </summary>
        public override void OnRspUserPasswordUpdate(CTORATstpUserPasswordUpdateField pUserPasswordUpdateField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            ManageAccountResponse Rsp = null;
            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);
            // On success the cached password under the key UserID + "_5" is replaced with the new
            // password.
            if (!isErrHappened)
            {
                //修改成功，修改缓存密码，避免修改密码后，二次确认框验证密码框不生效
                Global.LoginedAccountPwdDic[pUserPasswordUpdateField.UserID + "_5"] = pUserPasswordUpdateField.NewPassword;

                Rsp = new ManageAccountResponse(AppWorkingFlowType.ApiModifyPasswordReuslt);
                Rsp.ResponseStatus = AppResponseStatus.OK;
                DoSendEvent(AppWorkingFlowEventType.Api_Modify_Password, Rsp);
                return;
            }

            // A failure is reported with the server's error text appended to the message.
            Rsp = new ManageAccountResponse(AppWorkingFlowType.ApiModifyPasswordReuslt);
            Rsp.ResponseStatus = AppResponseStatus.FAIL;
            Rsp.ResponseMessage = "两融修改密码失败，原因 " + errMsg;
            DoSendEvent(AppWorkingFlowEventType.Api_Modify_Password, Rsp);
        }

        /// <summary>
        /// 信用委托查询响应
        /// </summary>
        /// <param name="pOrder"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryOrder(CTORATstpOrderField pOrder, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            //响应查询委托信息。
            if (bIsLast)
            {
                // The end of an order query triggers several one-time actions. The cross-DLL
                // OnAccountQueryOver message is sent only while the order flag is still false.
                creditQueryController.QueryDone(AppAssetType.Credit);

                if (!(Global.CreditTodayQryFlag.order))
                {
                    // 消息
                    Jallazo.Common.CrossDllMessage.CrossDllMessage msg = new Jallazo.Common.CrossDllMessage.CrossDllMessage(CrossDllMessageType.OnAccountQueryOver);
                    CrossDllMessageHandler.Instance.SendMessage(msg);
                }

                // Setting the flag makes later order queries on this trading day skip the message.
                Global.CreditTodayQryFlag.order = true;

                // Queues OnMtpRspQryAssetDone after the orders, marking the end of the asset
                // queries.
                QueueQuery(AppWorkingFlowType.OnMtpRspQryAssetDone);

                //两融第一次连接，等委托查完，备注：一笔委托一成交，无法分辨查询完成
                if (isFirstOrderReturn)
                {
                    ToastShowTimeManage.ResposeShow = true;
                    isFirstOrderReturn = false;
                }
            }

            // WebMarketHandler receives every callback, including a null record.
            WebMarketHandler.Instance.OnRtnCreditOrder(pOrder, node.nodeId);

            if (pOrder != null)
            {
                ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnManageOrderResponse);
                AppCreditOrderData mtpOrder = new AppCreditOrderData(pOrder);
                mtpOrder.ServerId = node.nodeId;
                // Queried orders are tagged ToraOrderSourceType.Credit, while pushed orders in
                // OnRtnOrder are tagged Local.
                mtpOrder.AssignCreditOrderType(ToraOrderSourceType.Credit);
                mtpOrder.StatusMsg = pOrder.StatusMsg;
                mnResponse.mCreditOrder = mtpOrder;
                DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);

                // A queried order with direction code '4' sets Global.CRTIPO, which Exit clears
                // again.
                if (pOrder.Direction == '4')
                {
                    Global.CRTIPO = true;
                }
            }
        }

        /// <summary>
        /// 信用成交查询响应
        /// </summary>
        /// <param name="pTrade"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryTrade(CTORATstpTradeField pTrade, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
                // Marks today's trade query as done in Global.CreditTodayQryFlag.
                Global.CreditTodayQryFlag.trade = true;
            }

            // WebMarketHandler receives every callback, null ones included, before the null check.
            WebMarketHandler.Instance.OnRtnCreditTrade(pTrade, node.nodeId);
            // 数据源
            if (pTrade != null)
            {
                ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnMtpRspQryTrade);
                AppCreditTradeData mtpTrade = new AppCreditTradeData(pTrade);
                mtpTrade.ServerId = node.nodeId;
                // Queried trades are tagged Credit; pushed trades in OnRtnTrade are tagged Local.
                mtpTrade.AssignCreditTradeSource(ToraOrderSourceType.Credit);
                mnResponse.mCreditTrade = mtpTrade;
                DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);
            }
        }

        /// <summary>
        /// 报单录入请求响应
        /// </summary>
        public override void OnRspOrderInsert(CTORATstpInputOrderField pInputOrderField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {

        }

        public override void OnErrRtnOrderInsert(CTORATstpInputOrderField pInputOrder, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // pRspInfo.ErrorID is read further down without a null check.
            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);

            ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnManageOrderResponse);
            // The rejected input is turned into an order record with the error text and the
            // request id, so it appears in the order list.
            AppCreditOrderData mtp = new AppCreditOrderData(pInputOrder, errMsg);
            mtp.ServerId = node.nodeId;
            mtp.RequestID = nRequestID;
            mtp.AssignCreditOrderType(ToraOrderSourceType.Local);
            // Each rejection takes a fresh OrderRef from SequenceManager. That same ref is the key
            // for the spoken tip.
            mtp.OrderRef = SequenceManager.Instance.NextCreditOrderRef;
            // Insert time is the local clock, because a rejected order has no server time.
            mtp.InsertTime = DateTime.Now.ToString("HH:mm:ss");
            mtp.EroId = pRspInfo.ErrorID;
            mnResponse.mCreditOrder = mtp;
            DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);

            ManageTradeResponse mnResponse2 = new ManageTradeResponse(AppWorkingFlowType.OnShowTips);
            // The tip shows the security name, or the bare code when the name is unknown, followed
            // by the server's error text.
            string securityName = GetSecurityName(mtp.SecurityID, mtp.ExchangeIDStr);
            mnResponse2.ResponseMessage = $"{securityName} 委托提交失败, {errMsg}";
            mnResponse2.ResponseStatus = AppResponseStatus.FAIL;
            mnResponse2.OrderKeyForSpeech = mtp.OrderRef.ToString();
            DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse2);
        }

        /// <summary>
        /// Sends at most one tip per status update, keyed by OrderSysID. For example, an order that
        /// ends with 300 traded and 200 canceled, still not queued, produces a tip reporting 300
        /// traded and 200 canceled.
        /// </summary>
        private void ToastOrderStatus(AppCreditOrderData pOrder)
        {
            string securityName = GetSecurityName(pOrder.SecurityID, pOrder.ExchangeIDStr);
            ManageTradeResponse pTradeRsp = new ManageTradeResponse(AppWorkingFlowType.OnShowTips);
            pTradeRsp.OrderKeyForSpeech = pOrder.OrderSysID;
            //根据成交状态提示消息 
            switch ((TTORATstpOrderStatusType)pOrder.OrderStatus)
            {
                case TTORATstpOrderStatusType.TORA_TSTP_OST_Accepted:
                    //已报
                    pTradeRsp.ResponseMessage = string.Format("{0} 委托已送达", securityName);
                    DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, pTradeRsp);
                    break;
                case TTORATstpOrderStatusType.TORA_TSTP_OST_AllTraded:
                    //全部成交
                    pTradeRsp.ResponseMessage = string.Format("{0} 委托已全部完成，累计成交：{1}股", securityName, pOrder.VolumeTotalOriginal);
                    DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, pTradeRsp);
                    break;
                // A partly traded order that is still queued gets no tip; a tip follows when its
                // final state arrives.
                case TTORATstpOrderStatusType.TORA_TSTP_OST_PartTradedQueueing:
                    //部分成交还在队列中
                    break;
                case TTORATstpOrderStatusType.TORA_TSTP_OST_PartTradedNotQueueing:
                    //部分成交不在队列中 
                    pTradeRsp.ResponseMessage = string.Format("{0} 委托已结束，累计成交：{1}股" + "，撤销{2}股", securityName, pOrder.VolumeTraded, pOrder.VolumeCanceled);
                    DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, pTradeRsp);
                    break;
                case TTORATstpOrderStatusType.TORA_TSTP_OST_Canceled:
                    //撤单
                    pTradeRsp.ResponseMessage = string.Format("{0} 委托已全部撤销", securityName);
                    DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, pTradeRsp);
                    break;
                case TTORATstpOrderStatusType.TORA_TSTP_OST_Fail:
                    //交易所失败
                    pTradeRsp.ResponseMessage = string.Format("{0} 委托已被交易所拒绝", securityName);
                    DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, pTradeRsp);
                    break;
                default:
                    break;
            }
        }

        public override void OnRtnOrder(CTORATstpOrderField pOrder)
        {
            // WebMarketHandler is notified first, even when pOrder is null.
            WebMarketHandler.Instance.OnRtnCreditOrder(pOrder, node.nodeId);

            // While Global.CQCCreditLogind is false, every order push also triggers an automatic
            // credit asset query.
            if (!Global.CQCCreditLogind)
            {
                creditQueryController.ExecuteAutoQryAsset(AppAssetType.Credit);
            }

            if (pOrder == null) return;

            // Each pushed order is written in full to the trade log before it is forwarded.
            LogOrder(pOrder);

            ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnManageOrderResponse);
            AppCreditOrderData mtpOrder = new AppCreditOrderData(pOrder);
            mtpOrder.ServerId = node.nodeId;
            // Pushed orders are tagged Local, in contrast to the Credit tag on queried orders.
            mtpOrder.AssignCreditOrderType(ToraOrderSourceType.Local);
            mtpOrder.StatusMsg = pOrder.StatusMsg;
            mnResponse.mCreditOrder = mtpOrder;
            mnResponse.ResponseStatus = AppResponseStatus.OK;
            DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);
            // The tip is sent after the order update, so the list is already refreshed when the
            // tip appears.
            ToastOrderStatus(mtpOrder);

            // Status code '7' also writes an entry to the trade error log, with the order's status
            // message.
            if (pOrder.OrderStatus == '7')
            {
                ManageLogResponse errLog = new ManageLogResponse(AppWorkingFlowType.MTP_TradeErrorLog);
                errLog.ErrorTradeLog = new ErrorTradeLog(pOrder, node.nodeId, pOrder.StatusMsg);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Error_Other, errLog);
            }
        }

        public override void OnRtnTrade(CTORATstpTradeField pTrade)
        {
            WebMarketHandler.Instance.OnRtnCreditTrade(pTrade, node.nodeId);

            // A null push is passed to WebMarketHandler only; no trade response is sent for it.
            if (pTrade == null) return;

            ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnMtpRspQryTrade);
            AppCreditTradeData mtpTrade = new AppCreditTradeData(pTrade);
            mtpTrade.ServerId = node.nodeId;
            mtpTrade.AssignCreditTradeSource(ToraOrderSourceType.Local);
            mnResponse.mCreditTrade = mtpTrade;
            DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);
        }

        public override void OnRspQryOrderAction(CTORATstpOrderActionField pOrderAction, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            AppToraOrderActionData mtp2 = null;
            // When the record is null, '\0' and a null record are passed on, so TempDataCollection
            // still sees bIsLast for an empty result.
            char exchangeId = '\0';
            if (pOrderAction != null)
            {
                exchangeId = pOrderAction.ExchangeID;
                mtp2 = new AppToraOrderActionData(pOrderAction);
                mtp2.ServerId = node.nodeId;
            }

            TempDataCollection.OnRspOrderAction_Credit(exchangeId, bIsLast, mtp2);
        }

        public override void OnRspOrderAction(CTORATstpInputOrderActionField pInputOrderActionField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);
            ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnManageOrderActionResponse);
            // Every answer produces one OnManageOrderActionResponse: OK when there is no error,
            // FAIL with the server text otherwise.
            if (!isErrHappened)
            {
                mnResponse.ResponseStatus = AppResponseStatus.OK;
            }
            else
            {
                mnResponse.ResponseStatus = AppResponseStatus.FAIL;
                mnResponse.ResponseMessage = errMsg;
            }
            DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);
        }

        public override void OnErrRtnOrderAction(CTORATstpInputOrderActionField pInputOrderAction, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Only a real error produces a tip. A bare credit order record carrying the OrderSysID
            // is attached, and the same id is the key for the spoken tip.
            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnShowTips);

                mnResponse.ResponseMessage = "撤单失败：" + errMsg;
                mnResponse.ResponseStatus = AppResponseStatus.FAIL;
                if (pInputOrderAction != null)
                {
                    mnResponse.crdeditOrderAction = new AppCreditOrderData();
                    mnResponse.crdeditOrderAction.OrderSysID = pInputOrderAction.OrderSysID;
                    mnResponse.OrderKeyForSpeech = pInputOrderAction.OrderSysID;
                }
                DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);
            }
        }

        /// <summary>
        /// 划拨信用证券 响应
        /// </summary>
        public override void OnRspCreditTransfer(CTORATstpInputCreditTransferField pInputCreditTransferField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // The synchronous answer produces only a tip, FAIL with the reason or a submitted
            // notice. The transfer itself arrives through OnRtnCreditTransfer.
            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.OnShowTips);
                rsp.ResponseStatus = AppResponseStatus.FAIL;
                rsp.ResponseMessage = "快速柜台-信用划转失败，" + errMsg;
                DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, rsp);
            }
            else
            {
                ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.OnShowTips);
                rsp.ResponseMessage = "快速柜台-信用划转已提交";
                DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, rsp);
            }
        }

        /// <summary>
        /// 划拨信用证券回报
        /// </summary>
        public override void OnRtnCreditTransfer(CTORATstpCreditTransferField pCreditTransfer)
        {
            // The asset refresh and the debt query are queued before the null check, so they run
            // on every push.
            creditQueryController.ExecuteAutoQryAsset(AppAssetType.Credit);
            creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.OnRspQueryCreditCreditDebt);

            if (pCreditTransfer == null) return;

            ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnMtpRspQryCreditTransfer);
            AppCreditTransferData mtp = new AppCreditTransferData(pCreditTransfer);
            mtp.ServerId = node.nodeId;
            mnResponse.mCreditTransfer = mtp;
            DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);

            // Each push is written in full to the trade log after it is forwarded.
            LogCreditTransfer(mtp);

            // Status codes '5' and '6' show the server's status message as a tip and add an entry
            // to the trade error log.
            if ((new char[] { '5', '6' }).Contains(pCreditTransfer.CreditTransferStatus))
            {
                ManageTradeResponse mnResponse2 = new ManageTradeResponse(AppWorkingFlowType.OnShowTips);
                mnResponse2.ResponseMessage = pCreditTransfer.StatusMsg;
                DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse2);

                ManageLogResponse errLog = new ManageLogResponse(AppWorkingFlowType.MTP_TradeErrorLog);
                errLog.ErrorTradeLog = new ErrorTradeLog(pCreditTransfer, node.nodeId, pCreditTransfer.StatusMsg);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Error_Other, errLog);
            }
        }

        /// <summary>
        /// 信用划转错误回报
        /// </summary>
        public override void OnErrRtnCreditTransfer(CTORATstpInputCreditTransferField pInputCreditTransfer, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // An entry is written to the error log even without error info; errMsg is then empty.
            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);
            ManageLogResponse errLog = new ManageLogResponse(AppWorkingFlowType.MTP_TradeErrorLog);
            errLog.ErrorTradeLog = new ErrorTradeLog(pInputCreditTransfer, node.nodeId, errMsg);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api_Error_Other, errLog);
        }

        public override void OnRspQryCreditTransfer(CTORATstpCreditTransferField pCreditTransfer, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            // No error check is made. Each non-null record is forwarded and written to the trade
            // log.
            if (pCreditTransfer != null)
            {
                ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnMtpRspQryCreditTransfer);
                AppCreditTransferData mtp = new AppCreditTransferData(pCreditTransfer);
                mtp.ServerId = node.nodeId;
                mnResponse.mCreditTransfer = mtp;
                DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);

                LogCreditTransfer(mtp);
            }
        }

        /// <summary>
        /// 信用划转撤回失败响应
        /// </summary>
        public override void OnErrRtnCancelCreditTransfer(CTORATstpInputCancelCreditTransferField pInputCancelCreditTransfer, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Only a real error produces a FAIL tip with the server's text.
            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnShowTips);
                mnResponse.ResponseMessage = "快速柜台-撤回失败：" + errMsg;
                mnResponse.ResponseStatus = AppResponseStatus.FAIL;
                DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);
            }
        }

        /// <summary>
        /// 条件单委托流控情况查询响应
        /// </summary>
        public override void OnRspQryInvestorCondOrderLimitParam(CTORATstpInvestorCondOrderLimitParamField pInvestorCondOrderLimitParam, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);

            if (!isErrHappened)
            {
                // Stores the maximum and the current condition-order counts in Global. Errors and
                // null records leave them unchanged.
                if (pInvestorCondOrderLimitParam != null)
                {
                    Global.maxCreditConderLimitTime = pInvestorCondOrderLimitParam.MaxCondOrderLimitCnt;
                    Global.currnetCreditConderLimitTime = pInvestorCondOrderLimitParam.CurrCondOrderCnt;
                }
            }
        }

        #region 资金查询
        /// <summary>
        /// 银行账户余额查询响应
        /// </summary>
        public override void OnRspInquiryBankAccountFund(CTORATstpRspInquiryBankAccountFundField pRspInquiryBankAccountFundField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // The inquiry went out through the query queue; its answer frees the in-flight slot,
            // as the stock and option answers do.
            creditQueryController.QueryDone(AppAssetType.Credit);
            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);
            // The response always carries the node, whichever branch is taken.
            ManageDepositeResponse rsp = new ManageDepositeResponse(AppWorkingFlowType.OnMtpRspInquiryBankAccountFund, "");
            rsp.Node = node;

            if (!isErrHappened && pRspInquiryBankAccountFundField != null)
            {
                AppDepositeData mdw = new AppDepositeData(pRspInquiryBankAccountFundField, "");
                mdw.ServerId = node.nodeId;
                rsp.ResponseStatus = AppResponseStatus.OK;
                rsp.toraTransfer = mdw;
                // A bank balance inquiry has a single answer, so isLast is always true.
                rsp.isLast = true;
                DoSendEvent(AppWorkingFlowEventType.Query_Account_Balance, rsp);
            }
            else
            {
                // An answer with no error but also no record is reported as FAIL with a not-found
                // message.
                if (isErrHappened)
                    rsp.ResponseMessage = errMsg;
                else
                    rsp.ResponseMessage = "快速柜台-未查到相关信息";
                rsp.ResponseStatus = AppResponseStatus.FAIL;
                DoSendEvent(AppWorkingFlowEventType.Query_Account_Balance, rsp);
            }
        }

        /// 转账流水查询响应         
        public override void OnRspQryFundTransferDetail(CTORATstpFundTransferDetailField pFundTransferDetail, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);
            ManageDepositeResponse rsp = new ManageDepositeResponse(AppWorkingFlowType.OnMtpRspQryFundTransferDetail, "");
            // An empty result arrives as one null record with bIsLast and is reported as FAIL with
            // the not-found message, with isLast true.
            if (!isErrHappened && pFundTransferDetail != null)
            {
                AppDepositeData mdw = new AppDepositeData(pFundTransferDetail);
                mdw.ServerId = node.nodeId;
                rsp.ResponseStatus = AppResponseStatus.OK;
                rsp.toraTransfer = mdw;
                rsp.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.Query_Account_Balance, rsp);
            }
            else
            {
                if (isErrHappened)
                    rsp.ResponseMessage = errMsg;
                else
                    rsp.ResponseMessage = "快速柜台-未查到相关信息";
                rsp.ResponseStatus = AppResponseStatus.FAIL;
                // isLast is also copied on the failure path, so the consumer can end the list
                // either way.
                rsp.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.Query_Account_Balance, rsp);
            }
        }

        /// <summary>
        /// 第三方转账流水查询响应
        /// </summary>
        public override void OnRspQryPeripheryFundTransferDetail(CTORATstpPeripheryFundTransferDetailField pPeripheryFundTransferDetail, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);
            // Third-party records reuse the OnMtpRspQryFundTransferDetail type, so they land in
            // the same consumer as the ordinary transfer records.
            ManageDepositeResponse rsp = new ManageDepositeResponse(AppWorkingFlowType.OnMtpRspQryFundTransferDetail, "");

            if (!isErrHappened && pPeripheryFundTransferDetail != null)
            {
                AppDepositeData mdw = new AppDepositeData(pPeripheryFundTransferDetail);
                mdw.ServerId = node.nodeId;
                rsp.ResponseStatus = AppResponseStatus.OK;
                rsp.toraTransfer = mdw;
                rsp.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.Query_Account_Balance, rsp);
            }
            else
            {
                if (isErrHappened)
                    rsp.ResponseMessage = errMsg;
                else
                    rsp.ResponseMessage = "快速柜台-未查到相关信息";
                rsp.ResponseStatus = AppResponseStatus.FAIL;
                rsp.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.Query_Account_Balance, rsp);
            }
        }

        /// 资金划转(银行账户与交易账户)响应
        public override void OnRspTransferFund(CTORATstpInputTransferFundField pInputTransferFundField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);
            ManageDepositeResponse rsp = new ManageDepositeResponse(AppWorkingFlowType.OnMtpRspTransferFund, "");

            // The third argument marks success, meaning no error came back.
            AppDepositeData mdw = new AppDepositeData(pInputTransferFundField, errMsg, !isErrHappened);
            mdw.ServerId = node.nodeId;
            // When the record has no operate time, the current trading time in HH:mm:ss is used.
            if (string.IsNullOrEmpty(mdw.OperateTime))
            {
                mdw.OperateTime = TradeTimePresenter.TimeMange.GetCurrentTime().ToString("HH:mm:ss");
            }
            // Status follows the error check, and the message is the error text, which is empty on
            // success.
            rsp.ResponseStatus = isErrHappened ? AppResponseStatus.FAIL : AppResponseStatus.OK;
            rsp.ResponseMessage = errMsg;
            rsp.Node = node;
            rsp.toraTransfer = mdw;
            rsp.isLast = true;
            DoSendEvent(AppWorkingFlowEventType.Query_Account_Balance, rsp);

        }

        public override void OnErrRtnTransferFund(CTORATstpInputTransferFundField pInputTransferFund, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
        }

        /// <summary>
        /// 资金划拨回报
        /// </summary>
        public override void OnRtnTransferFund(CTORATstpTransferFundField pTransferFund)
        {
            if (pTransferFund == null) return;

            // Only status code '1' triggers refreshes: the asset query always, then additional
            // queries that depend on the direction code.
            if (pTransferFund.TransferStatus == '1')
            {
                creditQueryController.ExecuteAutoQryAsset(AppAssetType.Credit);
                // Direction code '6' also queues the debt query.
                if (pTransferFund.TransferDirection == '6')
                {
                    creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.OnRspQueryCreditCreditDebt);
                }

                // Direction codes 'f' and 'g' also queue the position-transfer detail query.
                if (pTransferFund.TransferDirection == 'f'
                    || pTransferFund.TransferDirection == 'g')
                {
                    creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.OnRspQryPositionTransferDetail);
                }
            }

            // Every push, whatever its status, goes out as an OK OnMTPRtnTransferFundFail response
            // whose message is the record's TransferStatus.
            ManageDepositeResponse rsp = new ManageDepositeResponse(AppWorkingFlowType.OnMTPRtnTransferFundFail, "");
            rsp.Node = node;
            AppDepositeData mdw = new AppDepositeData(pTransferFund);
            mdw.ServerId = node.nodeId;
            rsp.ResponseStatus = AppResponseStatus.OK;
            rsp.toraTransfer = mdw;
            rsp.isLast = true;
            rsp.ResponseMessage = mdw.TransferStatus;
            DoSendEvent(AppWorkingFlowEventType.Query_Account_Balance, rsp);
        }

        /// <summary>
        /// 合约展期委托记录查询响应
        /// </summary>
        public override void OnRspQryDebtExtend(CTORATstpDebtExtendField pDebtExtend, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }
            // No error check is made. Each non-null record is stamped and forwarded with its
            // status message.
            if (pDebtExtend != null)
            {
                // 数据源
                ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnQryDebtExtend);
                AppCreditDebtExtendData data = new AppCreditDebtExtendData(pDebtExtend);
                data.ServerId = node.nodeId;
                data.StatusMsg = pDebtExtend.StatusMsg;
                mnResponse.mCreditDebtExtend = data;
                DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);
            }
        }

        /// <summary>
        /// 展期申请委托响应
        /// </summary>
        public override void OnRspDebtExtend(CTORATstpInputDebtExtendField pInputDebtExtendField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);
            // Only a failure produces events: the rejected request as an extension record with
            // local time, plus a spoken tip with the error text.
            if (isErrHappened)
            {
                ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnQryDebtExtend);
                AppCreditDebtExtendData data = new AppCreditDebtExtendData(pInputDebtExtendField, errMsg);
                data.OperateTime = DateTime.Now.ToString("HH:mm:ss");
                mnResponse.mCreditDebtExtend = data;
                DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);

                ManageTradeResponse mnResponse2 = new ManageTradeResponse(AppWorkingFlowType.OnShowTipsSpeaker);
                mnResponse2.ResponseMessage = "委托提交失败：" + errMsg;
                DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse2);
            }
        }

        public override void OnErrRtnDebtExtend(CTORATstpInputDebtExtendField pInputDebtExtend, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // Both events are sent even without error info, in which case errMsg is empty.
            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);
            ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnQryDebtExtend);
            AppCreditDebtExtendData data = new AppCreditDebtExtendData(pInputDebtExtend, errMsg);
            data.OperateTime = DateTime.Now.ToString("HH:mm:ss");
            mnResponse.mCreditDebtExtend = data;
            DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);

            ManageTradeResponse mnResponse2 = new ManageTradeResponse(AppWorkingFlowType.OnShowTipsSpeaker);
            mnResponse2.ResponseMessage = "委托提交失败：" + errMsg;
            DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse2);
        }

        /// <summary>
        /// 合约展期委托状态变更推送回调
        /// </summary>
        public override void OnRtnDebtExtend(CTORATstpDebtExtendField pDebtExtend)
        {
            if (pDebtExtend == null) return;
            ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnQryDebtExtend);
            AppCreditDebtExtendData data = new AppCreditDebtExtendData(pDebtExtend);
            data.ServerId = node.nodeId;
            data.StatusMsg = pDebtExtend.StatusMsg;
            mnResponse.mCreditDebtExtend = data;
            DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);

            ManageTradeResponse mnResponse2 = new ManageTradeResponse(AppWorkingFlowType.OnShowTipsSpeaker);

            // Statuses '1' to '4' each send their own spoken tip. Any other status sends only the
            // record update.
            switch (pDebtExtend.ExtendStatus)
            {
                case '1':
                    mnResponse2.ResponseMessage = "合约展期委托已提交";
                    DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse2);
                    break;
                case '2':
                    mnResponse2.ResponseMessage = "合约展期已成交";
                    DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse2);
                    break;
                case '3':
                    mnResponse2.ResponseMessage = "合约展期失败";
                    DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse2);
                    break;
                case '4':
                    mnResponse2.ResponseMessage = "合约展期委托已撤销";
                    DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse2);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 最大委托量查询响应
        /// </summary>
        public override void OnRspInquiryMaxOrderVolume(CTORATstpRspInquiryMaxOrderVolumeField pRspInquiryMaxOrderVolumeField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);

            // A failure is only logged and no response is sent.
            if (isErrHappened)
            {
                TraceHelper.Default.Info("快速柜台-查询股票最大委托量失败:" + errMsg);
                return;
            }

            ManageTradeResponse mnResponse = new ManageTradeResponse(AppWorkingFlowType.OnRspInquiryMaxOrderVolume);
            // The record is forwarded without a null check on the field and without a ServerId.
            APPCreditMaxOrderFiledData mtp = new APPCreditMaxOrderFiledData(pRspInquiryMaxOrderVolumeField);
            mnResponse.maxCreditOrderFiledData = mtp;
            mnResponse.ResponseStatus = AppResponseStatus.OK;
            DoSendEvent(AppWorkingFlowEventType.Api_Command_Other, mnResponse);
        }

        public override void OnRspInquiryStockPosition(CTORATstpRspInquiryStockPositionField pRspInquiryStockPositionField, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.OnRspInquiryStockPosition);

            string SecurityID = "";
            char ExchangeID = '\0';
            int CurrentPosition = 0;
            int AvailablePosition = 0;
            // On error an empty tuple ("", '\0', 0, 0) is still sent, and QueryDone runs on the
            // last record before returning.
            if (IsErrHappened(pRspInfo, out string errMsg))
            {
                response.crtRspInquiryStockPosition4 = Tuple.Create(SecurityID, ExchangeID, CurrentPosition, AvailablePosition);
                DoSendEvent(AppWorkingFlowEventType.Api_Query_Other, response);
                if (bIsLast)
                {
                    creditQueryController.QueryDone(AppAssetType.Credit);
                }
                return;
            }

            if (pRspInquiryStockPositionField != null)
            {
                SecurityID = pRspInquiryStockPositionField.SecurityID;
                ExchangeID = pRspInquiryStockPositionField.ExchangeID;
                CurrentPosition = pRspInquiryStockPositionField.CurrentPosition;
                // The fourth tuple value is the sum of HistoryPosFrozen and TodayBSPosFrozen. For
                // example, 100 and 50 give 150.
                AvailablePosition = pRspInquiryStockPositionField.HistoryPosFrozen + pRspInquiryStockPositionField.TodayBSPosFrozen;

                TraceHelper.Default.Info($"现货持仓:[{SecurityID}][{CurrentPosition}]");

                response.crtRspInquiryStockPosition4 = Tuple.Create(SecurityID, ExchangeID, CurrentPosition, AvailablePosition);
                DoSendEvent(AppWorkingFlowEventType.Api_Query_Other, response);
            }

            // On the success path QueryDone comes after forwarding, not before as in most
            // callbacks.
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }
        }

        /// <summary>
        /// 获取3方存管资金转账金额
        /// </summary>
        public override void OnRspInquiryJZFund(CTORATstpRspInquiryJZFundField pRspInquiryJZFundField, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            // This inquiry has no bIsLast, so every answer ends the query.
            creditQueryController.QueryDone(AppAssetType.Credit);

            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);
            ManageDepositeResponse rsp = new ManageDepositeResponse(AppWorkingFlowType.OnRspInquiryJZFund, "");
            AppZJDepositeData mtp = null;
            // A null answer still sends the response, with toraZJDepositeData set to null.
            if (pRspInquiryJZFundField != null)
            {
                mtp = new AppZJDepositeData(pRspInquiryJZFundField, errMsg);
                mtp.ServerId = node.nodeId;
            }
            rsp.toraZJDepositeData = mtp;
            DoSendEvent(AppWorkingFlowEventType.Query_Account_Balance, rsp);
        }

        /// <summary>
        /// 当日委托资金明细查询
        /// </summary>
        public override void OnRspQryOrderFundDetail(CTORATstpOrderFundDetailField pOrderFundDetail, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            // No error check is made. Each answer, null included, is sent with bIsLast.
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.OnMTPRspQryOrderFundDetail);
            if (pOrderFundDetail != null)
            {
                AppCreditOrderFundDetailData crm = new AppCreditOrderFundDetailData(pOrderFundDetail);
                crm.ServerId = node.nodeId;
                response.creditOrderFundDetail = crm;
            }
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.Api_Query_Other, response);
        }

        /// <summary>
        /// 当日信用还款明细查询
        /// </summary>
        public override void OnRspQryCreditRepayment(CTORATstpCreditRepaymentField pCreditRepayment, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            // Repayment records follow the same no-error-check path as the fund details.
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.OnMTPRspQryRepayment);
            if (pCreditRepayment != null)
            {
                AppCreditRepaymentData crm = new AppCreditRepaymentData(pCreditRepayment);
                crm.ServerId = node.nodeId;
                response.creditRepaymentData = crm;
            }
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.Api_Query_Other, response);
        }

        /// <summary>
        /// 份额转换流水响应 
        /// </summary>
        public override void OnRspQryPositionTransferDetail(CTORATstpPositionTransferDetailField pPositionTransferDetail, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }
            // Records are stamped with nodeId and sent with bIsLast whether or not the record is
            // null.
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.OnMTPRspQryPositionTransferDetail);
            if (pPositionTransferDetail != null)
            {
                AppPositionTransferDetail crm = new AppPositionTransferDetail(pPositionTransferDetail);
                crm.ServerId = node.nodeId;
                response.creditPositionTransferDetail = crm;
            }
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.Api_Query_Other, response);
        }


        public override void OnRtnTransferPosition(CTORATstpTransferPositionField pTransferPosition)
        {
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.OnRtnTransferPosition);
            // A push is a single record, so bIsLast is always true.
            AppPositionTransferDetail crm = new AppPositionTransferDetail(pTransferPosition);
            crm.ServerId = node.nodeId;
            response.ResponseStatus = AppResponseStatus.OK;
            response.creditPositionTransferDetail = crm;
            response.bIsLast = true;
            DoSendEvent(AppWorkingFlowEventType.Api_Query_Other, response);
        }

        public override void OnErrRtnTransferPosition(CTORATstpInputTransferPositionField pInputTransferPosition, CTORATstpRspInfoField pRspInfo, int nRequestID)
        {
            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);
            // Only a real error produces a FAIL response built from the rejected input and the
            // error text.
            if (isErrHappened)
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.OnErrRtnTransferPosition);
                AppPositionTransferDetail crm = new AppPositionTransferDetail(pInputTransferPosition, errMsg);
                crm.ServerId = node.nodeId;
                response.ResponseStatus = AppResponseStatus.FAIL;
                response.ResponseMessage = errMsg;
                response.creditPositionTransferDetail = crm;
                response.bIsLast = true;
                DoSendEvent(AppWorkingFlowEventType.Api_Query_Other, response);
            }
        }

        /// 交易计费查询      
        public override void OnRspQryTradingFee(CTORATstpTradingFeeField pTradingFee, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);
            // Only error-free, non-null records are sent. An empty result therefore sends nothing,
            // and bIsLast reaches the consumer only on a record that holds data.
            if (!isErrHappened && pTradingFee != null)
            {
                AppToraTradingFeeData temp = new AppToraTradingFeeData(pTradingFee);

                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.OnRspQryTradingFee);
                response.toraTradingFeeData = temp;
                response.bIsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.Api_Query_Other, response);
            }
        }

        /// 交易客户交易计费查询      
        public override void OnRspQryInvestorTradingFee(CTORATstpInvestorTradingFeeField pInvestorTradingFee, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            bool isErrHappened = IsErrHappened(pRspInfo, out string errMsg);
            // Same rule as the trading fee: nothing is sent for an error or a null record.
            if (!isErrHappened && pInvestorTradingFee != null)
            {
                AppToraInvestorTradingFeeData temp = new AppToraInvestorTradingFeeData(pInvestorTradingFee);
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.OnRspQryInvestorTradingFee);
                response.toraInvestorTradingFeeData = temp;
                response.bIsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.Api_Query_Other, response);
            }
        }

        /// <summary>
        /// Reports an error only when info is present and ErrorID is non-zero; errMsg is then the
        /// server text. For example, a null info or ErrorID 0 returns false with errMsg "", even if
        /// a message is present.
        /// </summary>
        private bool IsErrHappened(CTORATstpRspInfoField pRspInfoField, out string errMsg)
        {
            errMsg = "";
            if (pRspInfoField == null)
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

        #endregion


        #region 日志

        /// <summary>
        /// 报单日志
        /// </summary>
        /// <param name="pOrder"></param>
        private void LogOrder(CTORATstpOrderField pOrder)
        {
            // Builds one bracketed line with the order's fields and writes it through
            // TraceHelper.Trade. pOrder must not be null; OnRtnOrder checks this first.
            StringBuilder sbr = new StringBuilder();
            sbr.Append("CreditOrder:");
            sbr.Append("[InvestorID         : " + pOrder.InvestorID + "]");
            sbr.Append("[SecurityID         : " + pOrder.SecurityID + "]");
            sbr.Append($"[OrderRef           : {pOrder.OrderRef}]");
            sbr.Append($"[OrderPriceType     : {pOrder.OrderPriceType}]");
            sbr.Append($"[Direction          : {pOrder.Direction}]");
            sbr.Append($"[LimitPrice         : {pOrder.LimitPrice}]");
            sbr.Append($"[VolumeTotalOriginal: {pOrder.VolumeTotalOriginal}]");
            sbr.Append($"[TimeCondition      : {pOrder.TimeCondition}]");
            sbr.Append($"[VolumeCondition    : {pOrder.VolumeCondition}]");
            sbr.Append($"[ForceCloseReason   : {pOrder.ForceCloseReason}]");
            sbr.Append($"[RequestID          : {pOrder.RequestID}]");
            sbr.Append("[OrderLocalID       : " + pOrder.OrderLocalID + "]");
            sbr.Append($"[ExchangeID         : {pOrder.ExchangeID}]");
            sbr.Append("[ShareholderID      : " + pOrder.ShareholderID + "]");
            sbr.Append($"[OrderSubmitStatus  : {pOrder.OrderSubmitStatus}]");
            sbr.Append("[TradingDay         : " + pOrder.TradingDay + "]");
            sbr.Append("[OrderSysID         : " + pOrder.OrderSysID + "]");
            sbr.Append($"[OrderStatus        : {pOrder.OrderStatus}]");
            sbr.Append($"[OrderType          : {pOrder.OrderType}]");
            sbr.Append($"[VolumeTraded       : {pOrder.VolumeTraded}]");
            sbr.Append($"[VolumeCanceled     : {pOrder.VolumeCanceled}]");
            sbr.Append("[InsertDate         : " + pOrder.InsertDate + "]");
            sbr.Append("[InsertTime         : " + pOrder.InsertTime + "]");
            sbr.Append("[CancelTime         : " + pOrder.CancelTime + "]");
            sbr.Append($"[FrontID            : {pOrder.FrontID}]");
            sbr.Append($"[SessionID          : {pOrder.SessionID}]");
            sbr.Append("[UserProductInfo    : " + pOrder.UserProductInfo + "]");
            sbr.Append("[StatusMsg          : " + pOrder.StatusMsg + "]");
            sbr.Append("[BusinessUnitID     : " + pOrder.BusinessUnitID + "]");
            sbr.Append("[AccountID          : " + pOrder.AccountID + "]");
            sbr.Append("[IPAddress          : " + pOrder.IPAddress + "]");
            sbr.Append("[MacAddress         : " + pOrder.MacAddress + "]");
            sbr.Append("[SInfo              : " + pOrder.SInfo + "]");
            sbr.Append($"[IInfo              : {pOrder.IInfo}]");
            sbr.Append($"[Operway            : {pOrder.Operway}]");
            sbr.Append("[DepartmentID       : " + pOrder.DepartmentID + "]");
            sbr.Append($"[Turnover           : {pOrder.Turnover}]");
            sbr.Append($"[RtnFloatInfo       : {pOrder.RtnFloatInfo}]");
            sbr.Append($"[RtnIntInfo         : {pOrder.RtnIntInfo}]");
            sbr.Append("[GTDate             : " + pOrder.GTDate + "]");
            sbr.Append("[DebtID             : " + pOrder.CreditDebtID + "]");
            TraceHelper.Default.Trade(sbr.ToString());
        }

        /// <summary>
        /// Writes one bracketed line with the transfer's fields, using the record's string forms of
        /// the exchange and status.
        /// </summary>
        private void LogCreditTransfer(AppCreditTransferData data)
        {
            StringBuilder sbr = new StringBuilder();
            sbr.Append("CreditTransfer:");
            sbr.Append("[InvestorID         : " + data.InvestorID + "]");
            sbr.Append("[SecurityID         : " + data.SecurityID + "]");
            sbr.Append($"[OrderRef           : {data.OrderRef}]");
            sbr.Append($"[Direction          : {data.Direction}]");
            sbr.Append($"[VolumeTotalOriginal: {data.VolumeTotalOriginal}]");
            sbr.Append($"[RequestID          : {data.RequestID}]");
            sbr.Append("[OrderLocalID       : " + data.OrderLocalID + "]");
            sbr.Append("[ExchangeID         : " + data.ExchangeIDStr + "]");
            sbr.Append("[ShareholderID      : " + data.ShareholderID + "]");
            sbr.Append("[TradingDay         : " + data.TradingDay + "]");
            sbr.Append("[OrderSysID         : " + data.OrderSysID + "]");
            sbr.Append("[OrderStatus        : " + data.CreditTransferStatusStr + "]");
            sbr.Append($"[VolumeCanceled     : {data.VolumeCanceled}]");
            sbr.Append("[InsertDate         : " + data.InsertDate + "]");
            sbr.Append("[InsertTime         : " + data.InsertTime + "]");
            sbr.Append("[CancelTime         : " + data.CancelTime + "]");
            sbr.Append($"[FrontID            : {data.FrontID}]");
            sbr.Append($"[SessionID          : {data.SessionID}]");
            sbr.Append("[StatusMsg          : " + data.StatusMsg + "]");
            sbr.Append("[BusinessUnitID     : " + data.BusinessUnitID + "]");
            sbr.Append("[AccountID          : " + data.AccountID + "]");
            sbr.Append("[IPAddress          : " + data.IPAddress + "]");
            sbr.Append("[MacAddress         : " + data.MacAddress + "]");
            sbr.Append("[SInfo              : " + data.SInfo + "]");
            sbr.Append($"[IInfo              : {data.IInfo}]");
            sbr.Append("[DebtID             : " + data.CreditDebtID + "]");
            TraceHelper.Default.Trade(sbr.ToString());
        }

        #endregion

        /// <summary>
        /// Forwards the event to AppProxyHandler unchanged. The direct SendEvent calls elsewhere in
        /// the class have the same effect.
        /// </summary>
        private void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            AppProxyHandler.Instance.SendEvent(wfEventType, response);
        }

        /// <summary>
        /// Waits 20 ms, then makes up to five attempts, each with a new request id, and stops on
        /// return code 0. After a failed attempt k (1 to 5) it sleeps 100·k ms, so the waits are
        /// 100, 200, 300, 400 and 500 ms, about 1.52 s in the worst case. After five failures it
        /// returns with no event.
        /// </summary>
        private void TryReqCreditTransfer(CTORATstpInputCreditTransferField pFld)
        {
            System.Threading.Thread.Sleep(20);

            for (int n = 4; n >= 0; n--)
            {
                var returnCode2 = creditTraderApi.ReqCreditTransfer(pFld, SequenceManager.Instance.NextCreditRequestId);
                // n counts down from 4 to 0, so tryCount counts up from 1 to 5 and is used both in
                // the trace message and in the delay.
                var tryCount = 5 - n;
                var msg = string.Format("奇点-尝试第{0}次两融请求ReqCreditTransfer:[{1}]", tryCount, returnCode2);
                TraceHelper.Default.Trade(msg);
                if (returnCode2 == 0)
                {
                    break;
                }
                System.Threading.Thread.Sleep(100 * (5 - n));
            }
        }

        /// <summary>
        /// Same schedule as TryReqCreditTransfer: 20 ms first, then five attempts with waits of
        /// 100, 200, 300, 400 and 500 ms, ending on return code 0.
        /// </summary>
        private void TryReqCancelCreditTransfer(CTORATstpInputCancelCreditTransferField pFld)
        {
            System.Threading.Thread.Sleep(20);

            for (int n = 4; n >= 0; n--)
            {
                var returnCode2 = creditTraderApi.ReqCancelCreditTransfer(pFld, SequenceManager.Instance.NextCreditRequestId);
                var tryCount = 5 - n;
                var msg = string.Format("奇点-尝试第{0}次两融请求ReqCancelCreditTransfer:[{1}]", tryCount, returnCode2);
                TraceHelper.Default.Trade(msg);
                if (returnCode2 == 0)
                {
                    break;
                }
                System.Threading.Thread.Sleep(100 * (5 - n));
            }
        }
    }
}
