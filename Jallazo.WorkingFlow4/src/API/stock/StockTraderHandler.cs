/*
 * Drives one stock trading session through the TSTP trader API: it creates and registers an API
 * instance for the selected node, logs in, queues the start-up queries, forwards order, fund and
 * position requests, and turns each API callback it handles into an application response event.
 * Control runs from InitStockTrader through the API's Init to OnFrontConnected,
 * OnRspGetConnectionInfo and OnRspUserLogin, after which QryInitData queues the account queries.
 * Each query callback reports completion to the shared ApiQueryController when its last record
 * arrives. The node, the API instance and the two controllers are held as state and rebuilt on
 * every InitStockTrader. Results leave through AppProxyHandler and several Global fields, while
 * isConnected is set by OnFrontConnected and polled by connectTimeout.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using Jallazo.Common;
using Jallazo.Common.Utility;
using System.Threading;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.CrossDllMessage;
using TSTP_TraderAPI;
using Jallazo.Cache.Mvp;
using System.Collections.Concurrent;
using Jallazo.WorkingFlow4.API.downloaddll;

namespace Jallazo.WorkingFlow4.API.stock
{
    /// <summary>
    /// Implements the API's callback interface and registers itself as the spi of every API
    /// instance it creates, so the overrides below receive the responses and pushes of that
    /// instance.
    /// </summary>
    class StockTraderHandler : CTORATstpTraderSpi
    {
        /// <summary>
        /// Current API instance; null before the first InitStockTrader and after Exit or Dispose.
        /// The request methods call it directly, so they assume InitStockTrader has run.
        /// </summary>
        private CTORATstpTraderApi toraTraderApi = null;

        /// <summary>
        /// Login parameters of the selected node (account, password, fronts, node id). DoLoginQuick
        /// sets it; InitStockTrader and the callbacks read it, and its node id is stamped as
        /// ServerId on most forwarded records.
        /// </summary>
        private StandardAuthResponse_MarketItem_SelectedMarketItem node;//本地保存一份node
        /// <summary>
        /// Gate for the login chain: OnFrontConnected requests connection info, and so logs in,
        /// only while this is true. InitStockTrader sets it and OnFrontDisconnected clears it, so
        /// an OnFrontConnected that follows a drop does not log in again until InitStockTrader runs
        /// again, for example through UserRequestReLogin.
        /// </summary>
        private bool isUserReqReLogin = false;
        /// <summary>
        /// True until the first order push or the end of the order query; whichever comes first
        /// sets ToastShowTimeManage.ResposeShow once and clears this flag.
        /// </summary>
        private bool isFirstOrderReturn=true;
        /// <summary>
        /// Set by OnFrontConnected and cleared by InitStockTrader and OnFrontDisconnected.
        /// connectTimeout polls it to decide whether the front was reached in time, and
        /// OnFrontDisconnected checks it so a drop is reported once per connection.
        /// </summary>
        private bool isConnected = false;

        /// <summary>
        /// Instrument lookup used only by GetSecurityName to turn a code into a display name for
        /// notices.
        /// </summary>
        private MvpInstrumentModel securityModel = new MvpInstrumentModel();
        /// <summary>
        /// Receives GuAsset queries through QueueQuery; the query callbacks report each finished
        /// query to it via QueryDone. Recreated and bound to the new API instance on every
        /// InitStockTrader.
        /// </summary>
        private ApiQueryController stockQueryController;
        private InputOrderController orderInputController;
        private ApiDownloadHandler downloadHandler;

        /// <summary>
        /// Set by OnRspQryShareholderAccount when any shareholder record arrives, and reset by
        /// qryShareholder before it queues that query.
        /// </summary>
        private bool hasQryShareholderResponsed = false;
        /// <summary>
        /// Count of security records received by OnRspQrySecurity, written to the log when the last
        /// record arrives.
        /// </summary>
        private int securityCount = 0;
        /// <summary>
        /// Only stores the download handler; the API instance and both controllers are not created
        /// until DoLoginQuick calls InitStockTrader.
        /// </summary>
        public StockTraderHandler(ApiDownloadHandler dnlHandler)
        {
            this.downloadHandler = dnlHandler;
        }

        /// <summary>
        /// Tears down any previous API instance, builds a new one for the current node and starts
        /// connecting. It must follow an assignment of node, as in DoLoginQuick, because every step
        /// reads it, and it blocks its caller for up to about ten seconds in connectTimeout before
        /// returning.
        /// </summary>
        public void InitStockTrader()
        {
            // The old instance is released, disposed and dropped before a new one replaces it, so
            // this handler never holds two instances at once.
            if (toraTraderApi != null)
            {
                toraTraderApi.Release();
                toraTraderApi.Dispose();
                toraTraderApi = null;
            }
            // Clearing isConnected makes connectTimeout wait for the new connection instead of
            // seeing the old one's flag; setting isUserReqReLogin lets OnFrontConnected continue
            // into login.
            isConnected = false;
            isUserReqReLogin = true;

            // Each account and node pair gets its own flow directory, created when missing and
            // handed to the API at creation, so two nodes of one account keep separate
            // directories.
            string toraTDPath = "flows/stocktd/" + "/" + this.node.tradeAccount + "_" + this.node.nodeId + "/";
            if (!Directory.Exists(toraTDPath))//创建trader流文件
            {
                Directory.CreateDirectory(toraTDPath);
            }

            // The new instance is created with the flow directory and gets this handler as spi
            // before any front is registered or Init is called.
            toraTraderApi = CTORATstpTraderApi.CreateTstpTraderApi(toraTDPath);
            toraTraderApi.RegisterSpi(this);
            // Both controllers are recreated around the new instance on every call rather than
            // re-pointed at it.
            this.orderInputController = new InputOrderController(toraTraderApi);
            this.stockQueryController = new ApiQueryController();
            this.stockQueryController.BindStockTraderInstance(this.toraTraderApi);

            // Registered fronts, when present, replace the selected front entirely: registerFronts
            // F1 and F2 give "F1,F2" even when tradeFront is F3. With a null or empty list,
            // tradeFront alone is registered.
            string finalFront = this.node.tradeFront;
            if(this.node.registerFronts != null && this.node.registerFronts.Count > 0)
            {
                finalFront = string.Join(",", this.node.registerFronts);
            }
            toraTraderApi.RegisterFront(finalFront);
            string t = string.Format("快速柜台-登录节点，选择：{0}，注册：{1}", node.tradeFront, finalFront);
            TraceHelper.Default.Info(t);
            // Both topic subscriptions are made in QUICK resume mode before Init, which is the
            // call that starts the connection.
            toraTraderApi.SubscribePrivateTopic(TORA_TE_RESUME_TYPE.TORA_TERT_QUICK);
            toraTraderApi.SubscribePublicTopic(TORA_TE_RESUME_TYPE.TORA_TERT_QUICK);
            // Init leads to OnFrontConnected once the front is reached, which sets the isConnected
            // flag watched by the wait that follows.
            toraTraderApi.Init();

            //防止因为柜台服务器无法连接,导致客户端无法显示登录异常信息,这里增加监控,超时10秒无连接,则发出报错提示
            this.connectTimeout();
        }

        /// <summary>
        /// 连接超时处理.
        /// </summary>
        private void connectTimeout()
        {
            // Polls isConnected up to 1000 times with a 10 ms sleep, about ten seconds plus
            // scheduling delay, and returns as soon as the flag is true. It runs on the thread
            // that called InitStockTrader.
            int connCnt = 1000;//10秒
            while (connCnt > 0)
            {
                if (this.isConnected == true)
                {
                    break;
                }
                connCnt--;
                Thread.Sleep(10);
            }
            // Reached only after the full wait without a connection, when connCnt has counted down
            // to 0. The error event carries the node and the CQCUserRequestLogin type; a
            // connection that arrives later still goes through OnFrontConnected as usual.
            if (connCnt <= 0 && !this.isConnected)//超时10秒异常报错.
            {
                ManageLoginResponse response4 = new ManageLoginResponse(AppWorkingFlowType.RS_LoginGu_Ret);
                response4.ResponseStatus = AppResponseStatus.ERROR;
                response4.ResponseMessage = "快速柜台-交易服务器连接失败";
                response4.apiLoginType = ApiLoginType.CQCUserRequestLogin;
                response4.Node = this.node;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspLoginResponse, response4);
            }
        }
        /// <summary>
        /// Calls the connect callback directly, which logs, marks the connection up and, if
        /// isUserReqReLogin is set, starts login by requesting connection info.
        /// </summary>
        public void ConnectLogin()
        {
            this.OnFrontConnected();
        }

        #region RequestHandler
        /// <summary>
        /// 重新登录奇点操作-天软.
        /// </summary>
        public void UserRequestReLoginSK()
        {
            // Re-login through the application's login manager instead of this handler's API: the
            // stock init-done flag is cleared first, then an RQ_ReLoginGu request carrying the
            // stored node is handed to AppProxyHandler.
            Global.SkStockQryInitDone = false;

            ManageLoginRequest loginRequest = new ManageLoginRequest(AppWorkingFlowType.RQ_ReLoginGu);

            loginRequest.loginParaByNode = this.node;
            AppProxyHandler.Instance.ManageLogin(loginRequest);
        }

        /// <summary>
        /// 重新登录奇点操作-Tora.
        /// </summary>
        public void UserRequestReLogin()
        {
            // Rebuilds the API from scratch with the last node, including the connect wait of up
            // to ten seconds.
            this.isUserReqReLogin = true;
            this.DoLoginQuick(this.node);
        }

        public void SetConnectTime()
        {
        }

        /// <summary>
        /// Logs out by releasing the API. The node record, trace line and logout event happen only
        /// when an instance existed, so a second Exit sends nothing more. The controllers are then
        /// handed the API field, which is null at that point, and Global.STKIPO is cleared in every
        /// case.
        /// </summary>
        public void Exit()
        {
            if (this.toraTraderApi != null)
            {
                this.toraTraderApi.Release();
                this.toraTraderApi.Dispose();
                this.toraTraderApi = null;
                // The node is kept in MtpNodeManger.Dft.LastStkNode before the logout is
                // announced.
                MtpNodeManger.Dft.LastStkNode = this.node;

                TraceHelper.Default.Info($"客户：{this.node.tradeAccount},节点：{this.node.nodeId}现货交易退出");

                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.RspLogoutGu);
                // Logout is reported with ERROR status and the CQCQuitLogin type, the same
                // response Dispose sends.
                response.ResponseStatus = AppResponseStatus.ERROR;
                response.ResponseMessage = "快速柜台-普通账户已退出";
                response.apiLoginType = ApiLoginType.CQCQuitLogin;
                this.DoSendEvent(AppWorkingFlowEventType.RspLoginResponse, response);
            }
            Global.STKIPO = false;
            this.orderInputController?.UpdateStockLoginStatus(this.toraTraderApi);
            this.stockQueryController?.BindStockTraderInstance(this.toraTraderApi);
            SetConnectTime();
        }

        /// <summary>
        /// Base disposal runs first, then the API is released as in Exit. Unlike Exit, the logout
        /// event is sent even when no API instance was present.
        /// </summary>
        public void Dispose()
        {
            base.Dispose();

            if (this.toraTraderApi != null)
            {
                this.toraTraderApi.Release();
                this.toraTraderApi.Dispose();
                this.toraTraderApi = null;
            }
            this.orderInputController.UpdateStockLoginStatus(this.toraTraderApi);
            this.stockQueryController.BindStockTraderInstance(this.toraTraderApi);
            SetConnectTime();
            TraceHelper.Default.Info("Tora交易退出");
            //发送退出消息.
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.RspLogoutGu);
            response.ResponseStatus = AppResponseStatus.ERROR;
            response.ResponseMessage = "快速柜台-普通账户已退出";
            response.apiLoginType = ApiLoginType.CQCQuitLogin;
            DoSendEvent(AppWorkingFlowEventType.RspLoginResponse, response);
        }

        /// <summary>
        /// Entry point for a login: stores the node that InitStockTrader and every callback read,
        /// then reinitialises the whole session.
        /// </summary>
        public void DoLoginQuick(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            this.node = node;
            this.InitStockTrader();
        }

        /// <summary>
        /// Drops the query when no controller exists yet, that is before the first InitStockTrader;
        /// otherwise every query is filed under GuAsset.
        /// </summary>
        public void QueueQuery(AppWorkingFlowType wfType, object para = null)
        {
            if(this.stockQueryController == null)
            {
                return;
            }
            this.stockQueryController.QueueQuery(AppAssetType.GuAsset, wfType, para);
        }
        #endregion

        #region Frameworkers
        /// <summary>
        /// 报单操作.
        /// </summary>
        /// <param name="fld"></param>
        /// <param name="requestID"></param>
        public void ToraOrderInsert(CTORATstpInputOrderField fld, int requestID)
        {
            // Order placement goes through InputOrderController, which was built around the
            // current API instance in InitStockTrader.
            this.orderInputController.InputStockOrder(fld, requestID);
        }

        /// <summary>
        /// 订单撤销操作.
        /// </summary>
        /// <param name="fld"></param>
        public void ToraOrderAction(CTORATstpInputOrderActionField fld)
        {
            int iResult=this.orderInputController.InputStockOrderAction(fld);
        }

        /// <summary>
        /// 密码修改.
        /// </summary>
        /// <param name="pFld"></param>
        public void ToraPasswordUpdate(CTORATstpUserPasswordUpdateField pFld)
        {
            // Request ids come from the shared SequenceManager sequence; the Assert records the
            // case where the API does not accept the request. The result arrives in
            // OnRspUserPasswordUpdate.
            int ret = this.toraTraderApi.ReqUserPasswordUpdate(pFld, SequenceManager.Instance.NextToraRequestId);
            TraceHelper.Default.Assert(ret == (int)TORATstpExceptionFlag.TORA_TSTP_REQUEST_TRUE, "普通账户修改密码");
        }

        /// <summary>
        /// 资金调拨.
        /// </summary>
        /// <param name="pInputTransferFundFld"></param>
        public void ToraTransferFund(CTORATstpInputTransferFundField pInputTransferFundFld)
        {
            // Sent without checking the return value; results are handled in OnRspTransferFund,
            // OnErrRtnTransferFund and OnRtnTransferFund.
            this.toraTraderApi.ReqTransferFund(pInputTransferFundFld, SequenceManager.Instance.NextToraRequestId);
        }

        /// <summary>
        /// 条件单报单操作.
        /// </summary>
        /// <param name="pFld"></param>
        public void ToraCondOrderInsert(CTORATstpInputCondOrderField pFld)
        {
            // Results are handled in OnRspCondOrderInsert and OnErrRtnCondOrderInsert, and later
            // status changes in OnRtnCondOrder.
            this.toraTraderApi.ReqCondOrderInsert(pFld, SequenceManager.Instance.NextToraRequestId);
        }

        /// <summary>
        /// 条件单撤销操作.
        /// </summary>
        /// <param name="pFld"></param>
        public void ToraCondOrderAction(CTORATstpInputCondOrderActionField pFld)
        {
            this.toraTraderApi.ReqCondOrderAction(pFld, SequenceManager.Instance.NextToraRequestId);
        }

        /// <summary>
        /// A null field is ignored. The answer comes back in OnRspInquiryMaxOrderVolume, which also
        /// reports QueryDone to the query controller.
        /// </summary>
        public void ToraQueryMaxOrderVolume(CTORATstpReqInquiryMaxOrderVolumeField pFld)
        {
            if (pFld != null)
            {
                this.toraTraderApi.ReqInquiryMaxOrderVolume(pFld, SequenceManager.Instance.NextToraRequestId);
            }
        }

        /// <summary>
        /// Only a return of -2, which the code treats as no connection, triggers
        /// TryReqTransferPosition; other non-zero returns lead to no further action here.
        /// </summary>
        public void ToraTransferPosition(CTORATstpInputTransferPositionField pFld)
        {
            if (pFld != null)
            {
                int iResult = this.toraTraderApi.ReqTransferPosition(pFld, SequenceManager.Instance.NextToraRequestId);
                if (iResult == -2)//无法连接.
                {
                    this.TryReqTransferPosition(pFld);
                }
            }
        }

        /// <summary>
        /// Bank balance inquiry; the single reply is handled by OnRspInquiryBankAccountFund.
        /// </summary>
        public void ReqInquiryBankAccountFund(CTORATstpReqInquiryBankAccountFundField field)//银行查询
        {
            if (field != null)
            {
                this.toraTraderApi.ReqInquiryBankAccountFund(field, SequenceManager.Instance.NextToraRequestId);
            }
        }

        /// <summary>
        /// Clears hasQryShareholderResponsed, queues the shareholder-account query and sends a NEXT
        /// progress event to the login UI. The parameter only serves as a holder for freshly built
        /// events.
        /// </summary>
        private void qryShareholder(ManageLoginResponse response)
        {
            this.hasQryShareholderResponsed = false;
            int qryCount = 1;
            while (true)
            {
                this.QueueQuery(AppWorkingFlowType.RQ_QryShareholderAccount);
                response = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                response.apiLoginType = ApiLoginType.CQCAccountLoginOk;
                response.ResponseStatus = AppResponseStatus.NEXT;
                response.ResponseMessage = "证券：正在查询股东账户";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspLoginResponse, response);
                TraceHelper.Default.Info($"查询现货股东账户，第{qryCount}次.");
                qryCount++;
                if (this.hasQryShareholderResponsed || qryCount >= 1)
                {
                    break;
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Loads the account after login: an optional previous-day asset fetch, then queued
        /// queries, each paired with a NEXT progress event for the login UI. Whether the order,
        /// trade, position and related queries are queued here depends on the security data already
        /// being loaded; otherwise OnRspQrySecurity queues them when the security query finishes.
        /// </summary>
        public void QryInitData()
        {
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
            #region 自动到上一交易日查询资产
            try
            {
                // The previous-day fetch runs only when a global broker code is configured; the
                // URL template is filled with the node's broker code and account.
                if (!string.IsNullOrEmpty(Global.GStock_Sw_BrokerCode))
                {
                    string purl = string.Format(AppConfig.Instance.Jallazo_Stock_LastDayCapital_Url, this.node.brokerCode, this.node.tradeAccount);
                    if (!string.IsNullOrEmpty(purl))
                    {
                        // An empty reply sends no event. Any exception in this block, such as an
                        // unparsable lastTotalAsset value, is swallowed so the queries below still
                        // run.
                        string result = ApiHttpRequest.HttpRequestUrl(purl, 5000);

                        if (!string.IsNullOrEmpty(result))
                        {
                            string sAsset = JsonHelper.ReadJsonText(result, "lastTotalAsset");//昨日总资产
                            // A missing lastTotalAsset field leaves the value at 0, which is still
                            // sent as RspPCSubLastAssetInfo.
                            double stkLastTotalAsset = 0;
                            if (!string.IsNullOrEmpty(sAsset))
                            {
                                stkLastTotalAsset = Convert.ToDouble(sAsset);
                            }
                            ManageQryTradingAccountResponse manageResponse2 = new ManageQryTradingAccountResponse(AppWorkingFlowType.RspPCSubLastAssetInfo);
                            manageResponse2.stkLastTotalAsset = stkLastTotalAsset;
                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspQryTradingAccount, manageResponse2);
                        }
                    }
                }
            }
            catch
            {
            }
            #endregion

            this.qryShareholder(response);
            // Each loader flag decides whether its reference data is queried from the counter this
            // session; data already loaded is not queried again.
            bool bSkLoaded = JxBaseDataManager.IsStockSecurityLoadSuccess();
            bool bEtfFileLoaded = JxBaseDataManager.IsStockETFFileLoadSuccess();
            bool bEtfBasketLoaded = JxBaseDataManager.IsStockETFBasketLoadSuccess();
            bool bHkPriceLoaded = JxBaseDataManager.IsHKPriceTickInfoLoadSuccess();

            // When the security data is queried here, its last callback in OnRspQrySecurity queues
            // the order, trade, position and related queries, so the block at the end of this
            // method is skipped.
            if (!bSkLoaded)//查询sk标的基础数据
            {
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCSecurity);
                response = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                response.apiLoginType = ApiLoginType.CQCAccountLoginOk;
                response.ResponseStatus = AppResponseStatus.NEXT;
                response.ResponseMessage = "证券：正在查询证券信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspLoginResponse, response);
            }
            if (!bEtfFileLoaded)
            {
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCETFFile);
                response = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                response.apiLoginType = ApiLoginType.CQCAccountLoginOk;
                response.ResponseStatus = AppResponseStatus.NEXT;
                response.ResponseMessage = "证券：正在查询ETF基金";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspLoginResponse, response);
            }
            if (!bEtfBasketLoaded)
            {
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCETFBasket);
                response = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                response.apiLoginType = ApiLoginType.CQCAccountLoginOk;
                response.ResponseStatus = AppResponseStatus.NEXT;
                response.ResponseMessage = "证券：正在查询ETF成分股";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspLoginResponse, response);
            }
            if (!bHkPriceLoaded)
            {
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCHKPriceTickInfo);
                response = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                response.apiLoginType = ApiLoginType.CQCAccountLoginOk;
                response.ResponseStatus = AppResponseStatus.NEXT;
                response.ResponseMessage = "证券：正在查询港股价差信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspLoginResponse, response);
            }
            // The trading account and investor queries are queued every time, whatever the loader
            // flags say.
            this.QueueQuery(AppWorkingFlowType.RQ_QryTradingAccount);
            response = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
            response.apiLoginType = ApiLoginType.CQCAccountLoginOk;
            response.ResponseStatus = AppResponseStatus.NEXT;
            response.ResponseMessage = "证券：正在查询证券投资者资金账户";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspLoginResponse, response);
            this.QueueQuery(AppWorkingFlowType.RQ_QryPCInvestor);
            response = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
            response.apiLoginType = ApiLoginType.CQCAccountLoginOk;
            response.ResponseStatus = AppResponseStatus.NEXT;
            response.ResponseMessage = "证券：正在查询投资者信息";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspLoginResponse, response);
            // When securities were already loaded, no OnRspQrySecurity completion arrives to queue
            // the follow-up queries, so they are queued here. OnRspQrySecurity queues nearly the
            // same list; this one leaves out RQ_QryPCInvestorCondOrderLimitParam and adds the
            // external exchange-rate request, so a change to either list should be checked against
            // the other.
            if (bSkLoaded)//查询sk标的基础数据已经查到，queueque等不到，这里直接查询
            {
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCOrder);
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCTrade);
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCIPOInfo);
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCTradingFee);
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCInvestorTradingFee);
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCPosition);
                response = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                response.apiLoginType = ApiLoginType.CQCAccountLoginOk;
                response.ResponseStatus = AppResponseStatus.NEXT;
                response.ResponseMessage = "证券：正在查询证券持仓";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspLoginResponse, response);

                this.QueueQuery(AppWorkingFlowType.RQ_QryPCIPOQuota); //查新股配额
                response = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                response.apiLoginType = ApiLoginType.CQCAccountLoginOk;
                response.ResponseStatus = AppResponseStatus.NEXT;
                response.ResponseMessage = "证券：正在查询新股申购配额";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspLoginResponse, response);

                this.QueueQuery(AppWorkingFlowType.RQ_QryPCRationalInfo);
                response = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                response.apiLoginType = ApiLoginType.CQCAccountLoginOk;
                response.ResponseStatus = AppResponseStatus.NEXT;
                response.ResponseMessage = "证券：正在查询配股配债";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspLoginResponse, response);


                this.QueueQuery(AppWorkingFlowType.RQ_QryPCImcExchangeRate);//汇率查询
                // Registers a global request for the SZSE exchange-rate lookup alongside the
                // counter's own exchange-rate query queued just above.
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam()//自动查询汇率
                {
                    AssetType = AppAssetType.GuAsset,
                    Func = QryExternalSystemFunc.QrySZSEImcExhangeRate,
                    isNeedQry = true,
                });

                #region 沪市转债查询
                this.QueueQuery(AppWorkingFlowType.RQ_QryBondConversionInfo);
                response = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                response.apiLoginType = ApiLoginType.CQCAccountLoginOk;
                response.ResponseStatus = AppResponseStatus.NEXT;
                response.ResponseMessage = "证券：查询可转债信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspLoginResponse, response);

                //增加沪市到期逆回购查询
                this.QueueQuery(AppWorkingFlowType.RQ_QryPrematurityRepoOrder);
                response = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                response.apiLoginType = ApiLoginType.CQCAccountLoginOk;
                response.ResponseStatus = AppResponseStatus.NEXT;
                response.ResponseMessage = "证券：查询未到期逆回购信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspLoginResponse, response);
                //增加沪深债券回售信息查询
                this.QueueQuery(AppWorkingFlowType.RQ_QryBondPutbackInfo);
                response = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                response.apiLoginType =ApiLoginType.CQCAccountLoginOk;
                response.ResponseStatus = AppResponseStatus.NEXT;
                response.ResponseMessage = "证券：查询债券回售信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspLoginResponse, response);
                #endregion
            }
        } 

        #endregion

        #region Callback
        /// <summary>
        /// Marks the connection up, which ends connectTimeout's wait, and starts login by
        /// requesting connection info only while isUserReqReLogin is set. Exceptions are logged
        /// instead of being thrown back into the API.
        /// </summary>
        public override void OnFrontConnected()
        {
            try
            {
                TraceHelper.Default.Info("快速柜台-交易服务器已连接，客户号：" + this.node.tradeAccount + "，节点：" + this.node.nodeId);

                TraceHelper.Default.Info("快速柜台-Ver:" + CTORATstpTraderApi.GetApiVersion());

                this.isConnected = true;
                if(this.isUserReqReLogin)
                {
                    this.toraTraderApi.ReqGetConnectionInfo(SequenceManager.Instance.NextToraRequestId);
                }
            }
            catch (Exception e)
            {
                TraceHelper.Default.Error(e.ToString());
            }
        }

        /// <summary>
        /// Second login step: the connection info, possibly null, is stored in TerminalInfoManager,
        /// then a password login for the node's account is built and sent. A null connection info
        /// is also reported to the UI as an error event.
        /// </summary>
        public override void OnRspGetConnectionInfo(CTORATstpConnectionInfoField pConnectionInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            try
            {
                TerminalInfoManager.Default.SetupConnectionInfo(pConnectionInfoField);
                if(pConnectionInfoField == null)
                {
                    ManageLoginResponse response4 = new ManageLoginResponse(AppWorkingFlowType.RS_LoginGu_Ret);
                    response4.ResponseStatus = AppResponseStatus.ERROR;
                    response4.ResponseMessage = "快速柜台-查询连接信息出错.";
                    response4.apiLoginType = ApiLoginType.CQCLogin;
                    this.DoSendEvent(AppWorkingFlowEventType.RspLoginResponse, response4);
                }
                // Login token: the node's account and password, password auth mode, Chinese
                // language, fixed product strings and the dynamic password from configuration.
                var token = new CTORATstpReqUserLoginField();
                token.LogInAccount = this.node.tradeAccount;
                // Adding 48, the character code of '0', turns the numeric enum value into its
                // digit character: a value of 1 would become '1'. The other char fields are cast
                // directly.
                token.LogInAccountType = (char)(TTORATstpLogInAccountTypeType.AccountType_SECURITY + 48);
                token.Password = this.node.passWord;
                token.AuthMode = (char)TTORATstpAuthModeType.Password;
                token.Lang = (char)TTORATstpLangType.TORA_TSTP_LGT_Chinese;
                token.UserProductInfo = "Jallazo-PC";
                token.InterfaceProductInfo = "client";
                token.DynamicPassword = AppConfig.Instance.JX_Tora_DynamicPassword;
                // Terminal information is collected locally for the stock asset type; when none is
                // obtained the login is abandoned with an error event and no login request is
                // sent.
                token.TerminalInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.GuAsset);
                if(string.IsNullOrEmpty(token.TerminalInfo))//苹果电脑运行时，取不到证券柜台所需的硬件信息
                {
                    ManageLoginResponse response4 = new ManageLoginResponse(AppWorkingFlowType.RS_LoginGu_Ret);
                    response4.ResponseStatus = AppResponseStatus.ERROR;
                    response4.ResponseMessage = "无法获取硬件信息！根据合规要求，交易终端必须在物理机登录。";
                    response4.apiLoginType = ApiLoginType.CQCLogin;
                    this.DoSendEvent(AppWorkingFlowEventType.RspLoginResponse, response4);
                    return;
                }
                this.toraTraderApi.ReqUserLogin(token, SequenceManager.Instance.NextToraRequestId);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("快速柜台-连接信息：" + ex.Message);
            }
        }

        /// <summary>
        /// Acts only on the first disconnect of a live connection; further calls while already
        /// disconnected do nothing. Clearing isUserReqReLogin stops a later OnFrontConnected from
        /// logging in on its own. The CQCReconnect event carries the reason code and the node.
        /// </summary>
        public override void OnFrontDisconnected(int nReason)
        {
            if (this.isConnected == true)
            {
                this.isConnected = false;
                this.isUserReqReLogin = false;
                TraceHelper.Default.Info($"奇点,交易服务器连接已中断,客户号：{this.node.tradeAccount}，节点：{this.node.nodeId}，{nReason}");
                ManageLoginResponse response4 = new ManageLoginResponse(AppWorkingFlowType.RS_LoginGu_Ret);
                response4.ResponseStatus = AppResponseStatus.ERROR;
                response4.ResponseMessage = $"快速柜台-交易服务器连接已中断:{nReason}";
                response4.apiLoginType = ApiLoginType.CQCReconnect;
                response4.Node = this.node;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspLoginResponse, response4);
            }
        }
        /// <summary>
        /// Logs the error and, when its message contains the query keyword, reports the GuAsset
        /// query done so the controller sees that query as finished.
        /// </summary>
        public override void OnRspError(CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            TraceHelper.Default.Info(string.Format("奇点,收到错误应答,{0},Requested by {1}", pRspInfoField.ErrorMsg, nRequestID));
            if (pRspInfoField.ErrorMsg.Contains("查询"))
            {
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
        }
        /// <summary>
        /// Final login step; one RS_LoginGu_Ret event goes out either way. Failure reports the
        /// counter's error text with the node. Success copies the insert and cancel flow limits
        /// into the order controller and stores session id, user name, user id and trading day in
        /// Global before sending NEXT.
        /// </summary>
        public override void OnRspUserLogin(CTORATstpRspUserLoginField pRspUserLoginField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.RS_LoginGu_Ret);
            response.apiLoginType = ApiLoginType.CQCLogin;
            response.Node = this.node;
            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                response.ResponseStatus = AppResponseStatus.ERROR;
                response.ResponseMessage = "快速柜台-" + this.node.ToString() + "号节点登录失败,原因:" + errMsg;

                TraceHelper.Default.Info("现货账户-" + node.ToString() + "号节点登录失败,原因:" + errMsg);
            }
            else
            {
                #region 资金账号登录完成，TD如果有断开连接动作，需要设置一个标志，不能让用户频繁的手工发起登录
                // Clearing both flags marks the stock account as logged in and the trading
                // connection as restored.
                Global.StockIsReLoggingIn = false;
                Global.IsToraTDDisConnect = false;
                #endregion

                this.orderInputController.Stock_OrderInsert_MaxFlux = pRspUserLoginField.OrderInsertCommFlux;
                this.orderInputController.Stock_OrderAction_MaxFlux = pRspUserLoginField.OrderActionCommFlux;

                TraceHelper.Default.Info("现货账户：" + this.node.tradeAccount + ",节点：" + this.node.nodeId + "已登录");

                TimeToIDUtility.SetupTimeID();

                Global.GStock_SessionId = pRspUserLoginField.SessionID.ToString();
                Global.LoginedStockUserName = pRspUserLoginField.UserName;

                response.ResponseStatus = AppResponseStatus.NEXT;
                response.Node = this.node;
                response.ResponseMessage = $"快速柜台-普通账户{node}节点登录成功";

                // The trading date is replaced only when the counter supplies a non-empty one;
                // otherwise the earlier Global.TradingDate stays.
                if (!string.IsNullOrEmpty(pRspUserLoginField.TradingDay))
                {
                    Global.TradingDate = pRspUserLoginField.TradingDay;
                }
                Global.LoginedStockMtUser = pRspUserLoginField.UserID;
            }
            this.DoSendEvent(AppWorkingFlowEventType.RspLoginResponse, response);
        }

        /// <summary>
        /// Receives the security list record by record. The last-record handling runs before the
        /// error check, so the follow-up queries are queued even when the final response carries an
        /// error.
        /// </summary>
        public override void OnRspQrySecurity(CTORATstpSecurityField pSecurityField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info($"快速柜台-查询证券合约完毕，总条目：{this.securityCount}");
                // Finishing the security query queues the queries that need security data, the
                // same role the direct block plays in QryInitData when securities are already
                // loaded.
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);

                this.QueueQuery(AppWorkingFlowType.RQ_QryPCOrder);
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCTrade);
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCIPOInfo);
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCTradingFee);
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCInvestorTradingFee);
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCPosition);

                this.QueueQuery(AppWorkingFlowType.RQ_QryPCIPOQuota); //查新股配额
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCRationalInfo);
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCImcExchangeRate);//汇率查询

                this.QueueQuery(AppWorkingFlowType.RQ_QryPCInvestorCondOrderLimitParam);
                this.QueueQuery(AppWorkingFlowType.RQ_QryBondConversionInfo);
                //增加沪市到期逆回购查询
                this.QueueQuery(AppWorkingFlowType.RQ_QryPrematurityRepoOrder);

                //增加债券回售信息查询
                this.QueueQuery(AppWorkingFlowType.RQ_QryBondPutbackInfo);
            }

            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                ManageLoginResponse errResponse = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                errResponse.apiLoginType = ApiLoginType.CQCQryCommon;
                errResponse.ResponseStatus = AppResponseStatus.ERROR;
                errResponse.ResponseMessage = errMsg;
                DoSendEvent(AppWorkingFlowEventType.RspLoginResponse, errResponse);
                return;
            }

            // Each non-null record is sent twice as separate instrument objects: once as
            // RspGetTORATradingInstrument and once inside RspGetInstrumentResponse. A final
            // callback without a record still sends the latter with null toraInst and isDataLast
            // true to mark the end.
            ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.RspGetProductInfo);
            AppInstrumentData data = null;
            if (pSecurityField != null)
            {
                data = new AppInstrumentData(pSecurityField);
                this.securityCount++;

                ManageInstrumentResponse tradingInstrumentresult = new ManageInstrumentResponse(AppWorkingFlowType.RspGetTORATradingInstrument);
                tradingInstrumentresult.toraInst = new AppInstrumentData(pSecurityField);
                DoSendEvent(AppWorkingFlowEventType.RspGetTORATradingInstrument, tradingInstrumentresult);
            }
            response.toraInst = data;
            response.isDataLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.RspGetInstrumentResponse, response);
        }

        /// <summary>
        /// ETF list records go to TempDataCollection.RtnEtfFile, including a null record on an
        /// empty final callback; errors go to the login UI as CQCQryCommon events instead.
        /// </summary>
        public override void OnRspQryETFFile(CTORATstpETFFileField pETFFileField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info($"快速柜台-查询证券基金列表完毕。");
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                ManageLoginResponse errResponse = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                errResponse.apiLoginType = ApiLoginType.CQCQryCommon;
                errResponse.ResponseStatus = AppResponseStatus.ERROR;
                errResponse.ResponseMessage = errMsg;
                DoSendEvent(AppWorkingFlowEventType.RspLoginResponse, errResponse);
                return;
            }
            AppEtfInstrumentData data = null;
            if (pETFFileField != null)
            {
                data = new AppEtfInstrumentData(pETFFileField);
            }
            TempDataCollection.RtnEtfFile(data, bIsLast);
        }
        /// <summary>
        /// ETF component records follow the same pattern, handed to
        /// TempDataCollection.RtnEtfBasket.
        /// </summary>
        public override void OnRspQryETFBasket(CTORATstpETFBasketField pETFBasketField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info($"快速柜台-查询证券基金成分股完毕。");
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                ManageLoginResponse errResponse = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                errResponse.apiLoginType = ApiLoginType.CQCQryCommon;
                errResponse.ResponseStatus = AppResponseStatus.ERROR;
                errResponse.ResponseMessage = errMsg;
                DoSendEvent(AppWorkingFlowEventType.RspLoginResponse, errResponse);
                return;
            }
            AppEtfBasketData data = null;
            if (pETFBasketField != null)
            {
                data = new AppEtfBasketData(pETFBasketField);
            }
            TempDataCollection.RtnEtfBasket(data, bIsLast);
        }
        /// <summary>
        /// Errors are only logged. Only non-null records are forwarded, so an empty final callback
        /// sends no event and isDataLast reaches the receiver only on a populated last record.
        /// </summary>
        public override void OnRspQryBondConversionInfo(CTORATstpBondConversionInfoField pBondConversionInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {            
            if (bIsLast)
            {
                TraceHelper.Default.Info($"快速柜台-查询债转股完毕。");
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                TraceHelper.Default.Info("快速柜台-查询债转股信息失败:" + errMsg);
                return;
            }
            if (pBondConversionInfoField != null)
            {
                AppConversionBondInfoField convInfo = new AppConversionBondInfoField(pBondConversionInfoField);
                ManageInstrumentResponse manageResponse2 = new ManageInstrumentResponse(AppWorkingFlowType.RspPCBondConversionInfo);
                manageResponse2.conbersionBondInfo = convInfo;
                manageResponse2.isDataLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.RspGetInstrumentResponse, manageResponse2);
            }
        }
        /// <summary>
        /// Records, including a null final one, are forwarded as RspPCRationalInfo with isDataLast;
        /// errors become CQCQryCommon events on the login channel.
        /// </summary>
        public override void OnRspQryRationalInfo(CTORATstpRationalInfoField pRationalInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info($"快速柜台-查询配股配债完毕。");
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                //增加错误提示.
                ManageLoginResponse errResponse = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                errResponse.apiLoginType = ApiLoginType.CQCQryCommon;
                errResponse.ResponseStatus = AppResponseStatus.ERROR;
                errResponse.ResponseMessage = errMsg;
                DoSendEvent(AppWorkingFlowEventType.RspLoginResponse, errResponse);
                return;
            }
            ManageInstrumentResponse manageResponse2 = new ManageInstrumentResponse(AppWorkingFlowType.RspPCRationalInfo);
            AppToraRationalInfoData data = null;
            if (pRationalInfoField != null)
            {
                data = new AppToraRationalInfoData(pRationalInfoField);
            }
            manageResponse2.toraRationalInfo = data;
            manageResponse2.isDataLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.RspGetInstrumentResponse, manageResponse2);
        }

        /// <summary>
        /// Single-response inquiry, so QueryDone is reported as soon as it arrives. An error is
        /// logged only; otherwise an OK RspPCQueryMaxVol trade response carries the result, or null
        /// data when no field came back.
        /// </summary>
        public override void OnRspInquiryMaxOrderVolume(CTORATstpRspInquiryMaxOrderVolumeField pRspInquiryMaxOrderVolumeField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            this.stockQueryController.QueryDone(AppAssetType.GuAsset);

            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                TraceHelper.Default.Info("快速柜台-查询股票最大委托量失败:" + errMsg);
                return;
            }
            ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.RspPCQueryMaxVol);
            APPToraMaxOrderFiledData data = null;
            if (pRspInquiryMaxOrderVolumeField != null)
            {
                data = new APPToraMaxOrderFiledData(pRspInquiryMaxOrderVolumeField);
            }
            rsp.maxOrderFiledData = data;
            rsp.ResponseStatus = AppResponseStatus.OK;
            DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, rsp);
        }
        /// <summary>
        /// Stores the maximum condition-order count globally and the current count against the node
        /// id; no event is sent.
        /// </summary>
        public override void OnRspQryInvestorCondOrderLimitParam(CTORATstpInvestorCondOrderLimitParamField pInvestorCondOrderLimitParamField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info($"快速柜台-查询投资者条件单限制完毕。");
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }

            string errMsg;
            if (!this.IsErrHappened(pRspInfoField, out errMsg))
            {
                if (pInvestorCondOrderLimitParamField != null)
                {
                    Global.maxConderLimitTime = pInvestorCondOrderLimitParamField.MaxCondOrderLimitCnt;
                    Global.UpdateToraCondOrderCurr(this.node?.nodeId, pInvestorCondOrderLimitParamField.CurrCondOrderCnt);
                }
            }
        }

        /// <summary>
        /// Only error-free, non-null investor records are forwarded, as RspPCInvestor on the
        /// position channel.
        /// </summary>
        public override void OnRspQryInvestor(CTORATstpInvestorField pInvestorField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info($"快速柜台-查询投资者信息完毕。");
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                TraceHelper.Default.Info("快速柜台-查询投资者失败:" + errMsg);
                return;
            }
            if (pInvestorField != null)
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.RspPCInvestor);
                response.mStockInvestor = new AppStockInvestorData(pInvestorField);
                DoSendEvent(AppWorkingFlowEventType.RspQryPosition, response);
            }
        }

        /// <summary>
        /// Any arrival sets hasQryShareholderResponsed. The last callback reports QueryDone and
        /// sends two OK events before the error check; each error-free record then registers its
        /// shareholder id with LoginAccountManager.
        /// </summary>
        public override void OnRspQryShareholderAccount(CTORATstpShareholderAccountField pShareholderAccountField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            this.hasQryShareholderResponsed = true;
            TraceHelper.Default.Info($"现货查询股东账户，收到查询结果。");
            string errMsg;
            if (bIsLast)
            {
                TraceHelper.Default.Info($"快速柜台-查询股东账户完毕。");
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
                #region 所有查询完毕
                // Unlike the NEXT progress events from QryInitData, this RS_LoginAccountOk event
                // has OK status and the CQCLogin type.
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                response.apiLoginType = ApiLoginType.CQCLogin;
                response.ResponseStatus = AppResponseStatus.OK;
                DoSendEvent(AppWorkingFlowEventType.RspLoginResponse, response);
                #endregion

                ManageLoginResponse response4 = new ManageLoginResponse(AppWorkingFlowType.RS_QryShareholderAccount);
                response4.apiLoginType = ApiLoginType.CQCLogin;
                response4.ResponseStatus = AppResponseStatus.OK;
                DoSendEvent(AppWorkingFlowEventType.RspLoginResponse, response4);
            }

            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                ManageLoginResponse errResponse = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                errResponse.apiLoginType = ApiLoginType.CQCQryCommon;
                errResponse.ResponseStatus = AppResponseStatus.ERROR;
                errResponse.ResponseMessage = errMsg;
                DoSendEvent(AppWorkingFlowEventType.RspLoginResponse, errResponse);

                TraceHelper.Default.Info($"现货股东账户,err:" + errMsg);
                return;
            }

            if (pShareholderAccountField == null)
            {

                TraceHelper.Default.Info($"现货股东账户:null" );
                return;
            }
            TraceHelper.Default.Info($"现货股东账户:[{pShareholderAccountField.InvestorID},{this.node.nodeId},{pShareholderAccountField.ExchangeID},{pShareholderAccountField.ShareholderID}]");
            // Shareholder ids are registered per investor, exchange and node, so the same account
            // on two nodes is recorded separately.
            LoginAccountManager.Default.SetStockShareholder(pShareholderAccountField.InvestorID, pShareholderAccountField.ExchangeID, pShareholderAccountField.ShareholderID, AppAssetType.GuAsset,this.node.nodeId);
        }


        /// <summary>
        /// Forwards error-free account records with the node id as ServerId and tracks available
        /// money per node and account. On error nothing is sent beyond the QueryDone.
        /// </summary>
        public override void OnRspQryTradingAccount(CTORATstpTradingAccountField pTradingAccountField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }

            string errMsg;
            if (!this.IsErrHappened(pRspInfoField, out errMsg))
            {
                ManageQryTradingAccountResponse manageResponse2 = new ManageQryTradingAccountResponse(AppWorkingFlowType.RspPCTradingAccount);
                if (pTradingAccountField != null)
                {
                    AppAssetData data = new AppAssetData(pTradingAccountField);
                    data.ServerId = this.node.nodeId;
                    manageResponse2.toraAsset = data;

                    Global.LoginedStockAccountId = pTradingAccountField.AccountID;
                    // Key example: node 2 and account ACC give "stock_2_ACC". A new key starts at
                    // 0.0, so the first non-zero balance counts as a change.
                    if (!Global.AvailableMoney.ContainsKey("stock_" + data.ServerId + "_" + data.AccountId))
                    {
                        Global.AvailableMoney.TryAdd("stock_" + data.ServerId + "_" + data.AccountId, 0.0);
                    }
                    // Only a change larger than 0.000001 overwrites the stored value and writes
                    // the account log: stored 0.0 against UsefulMoney 500.25 updates and logs,
                    // while a repeated 500.25 does neither. The RspPCTradingAccount event is sent
                    // either way.
                    if (Math.Abs(Global.AvailableMoney["stock_" + data.ServerId + "_" + data.AccountId] - pTradingAccountField.UsefulMoney) > 0.000001)
                    {
                        Global.AvailableMoney["stock_" + data.ServerId + "_" + data.AccountId] = pTradingAccountField.UsefulMoney;
                        LogHelper.LogToraStockAccount(this.node.nodeId, pTradingAccountField);
                    }
                }
                manageResponse2.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.RspQryTradingAccount, manageResponse2);
            }
        }

        /// <summary>
        /// Error-free position records are forwarded with ServerId set and written to the trade
        /// trace; an empty final callback still sends an event carrying bIsLast.
        /// </summary>
        public override void OnRspQryPosition(CTORATstpPositionField pPositionField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }

            string errMsg;
            if (!this.IsErrHappened(pRspInfoField, out errMsg))
            {
                ManageQueryPositionResponse manageResponse2 = new ManageQueryPositionResponse(AppWorkingFlowType.RspPCPosition);
                if (pPositionField != null)
                {
                    AppCommonPositionData data = new AppCommonPositionData(pPositionField) ;
                    data.ServerId = this.node.nodeId;
                    manageResponse2.toraPosition = data;
                    TraceHelper.Default.Trade($"Tora OnRspQryPosition ServerID={this.node.nodeId} SecurityID={pPositionField?.SecurityID} CurrentPosition={pPositionField?.CurrentPosition} AvailablePosition={pPositionField?.AvailablePosition}");
                }
                manageResponse2.bIsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.RspQryPosition, manageResponse2);
            }
        }

        /// <summary>
        /// Single-response inquiry, so QueryDone is reported at once. Any error text is passed into
        /// the deposit data instead of stopping processing, so an RspPCGrznstgeOptlFund event is
        /// sent every time, with null data when no field arrived.
        /// </summary>
        public override void OnRspInquiryJZFund(CTORATstpRspInquiryJZFundField pRspInquiryJZFundField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            string errMsg;

            this.IsErrHappened(pRspInfoField, out errMsg);

            ManageDepositeResponse rsp = new ManageDepositeResponse(AppWorkingFlowType.RspPCGrznstgeOptlFund, "");
            AppZJDepositeData data = null;
            if (pRspInquiryJZFundField != null)
            {
                data = new AppZJDepositeData(pRspInquiryJZFundField, errMsg);
                data.ServerId = this.node.nodeId;
                TraceHelper.Default.Info($"普通集中交易资金:[{data.AccountID},{data.CurrencyID},{data.DepartmentID},{data.FetchLimit},{data.UsefulMoney},{data.ServerId}]");
            }
            rsp.toraZJDepositeData = data;
            this.DoSendEvent(AppWorkingFlowEventType.RspDeposite, rsp);
        }

        /// <summary>
        /// 查询新股申购额度.
        /// </summary>
        /// <param name="pIPOQuotaField"></param>
        /// <param name="pRspInfoField"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryIPOQuota(CTORATstpIPOQuotaField pIPOQuotaField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);

            }
            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                //增加错误提示.
                ManageLoginResponse errResponse = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                errResponse.apiLoginType = ApiLoginType.CQCQryCommon;
                errResponse.ResponseStatus = AppResponseStatus.ERROR;
                errResponse.ResponseMessage = errMsg;
                DoSendEvent(AppWorkingFlowEventType.RspLoginResponse, errResponse);
                return;
            }
            AppIpoQuotaData data = null;
            if (pIPOQuotaField != null)
            {
                data = new AppIpoQuotaData(pIPOQuotaField);
                data.ServerId = this.node.nodeId;
            }
            ManageQryTradingAccountResponse manageResponse2 = new ManageQryTradingAccountResponse(AppWorkingFlowType.RspStockIpoQuotaRslt);
            manageResponse2.ipoQuota = data;
            manageResponse2.bIslast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.RspQryTradingAccount, manageResponse2);
        }

        public override void OnRspQryIPONumberResult(CTORATstpIPONumberResultField pIPONumberResultField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                return;
            }
            AppIPONumberResult data = null;
            if (pIPONumberResultField != null)
            {
                data = new AppIPONumberResult(pIPONumberResultField);
                data.ServerId = this.node.nodeId;
            }
            ManageQryTradingAccountResponse manageResponse2 = new ManageQryTradingAccountResponse(AppWorkingFlowType.RspPCStockIpoNumberInfoRslt);
            manageResponse2.IPONumberResult = data;
            manageResponse2.bIslast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.RspQryTradingAccount, manageResponse2);
        }

        public override void OnRspQryIPOMatchNumberResult(CTORATstpIPOMatchNumberResultField pIPOMatchNumberResultField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                return;
            }
            AppIPOMatchNumberResult data = null;
            if (pIPOMatchNumberResultField != null)
            {
                data = new AppIPOMatchNumberResult(pIPOMatchNumberResultField);
                data.ServerId = this.node.nodeId;
            }
            ManageQryTradingAccountResponse manageResponse2 = new ManageQryTradingAccountResponse(AppWorkingFlowType.RspPCStockIpoMatchNumberRslt);
            manageResponse2.IPOMatchNumberResult = data;
            manageResponse2.bIslast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.RspQryTradingAccount, manageResponse2);
        }

        /// <summary>
        /// One RspGrznstgeFundTrfPcLog event is sent per reply, always with isLast true: OK with
        /// the balance data when there is no error and a field, otherwise ERROR with the counter's
        /// message or, for a null field without error, a fixed not-found message.
        /// </summary>
        public override void OnRspInquiryBankAccountFund(CTORATstpRspInquiryBankAccountFundField pRspInquiryBankAccountFundField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            string errMsg;
            bool check = this.IsErrHappened(pRspInfoField, out errMsg);
            ManageDepositeResponse rsp = new ManageDepositeResponse(AppWorkingFlowType.RspGrznstgeFundTrfPcLog, "");
            rsp.Node = this.node;
            if (!check && pRspInquiryBankAccountFundField != null)
            {
                AppDepositeData data = new AppDepositeData(pRspInquiryBankAccountFundField, "");
                data.ServerId = this.node.nodeId;
                rsp.ResponseStatus = AppResponseStatus.OK;
                rsp.toraTransfer = data;
                rsp.isLast = true;
                DoSendEvent(AppWorkingFlowEventType.RspDeposite, rsp);
            }
            else
            {
                if (check)
                {
                    rsp.ResponseMessage = errMsg;
                }
                else
                {
                    rsp.ResponseMessage = "未查到相关信息";
                }
                rsp.ResponseStatus = AppResponseStatus.ERROR;
                rsp.isLast = true;
                DoSendEvent(AppWorkingFlowEventType.RspDeposite, rsp);
            }
        }

        /// <summary>
        /// Only records with ErrorID 0 and a non-null field are forwarded, as
        /// RspPCPrematurityRepoOrder with bIsLast.
        /// </summary>
        public override void OnRspQryPrematurityRepoOrder(CTORATstpPrematurityRepoOrderField pPrematurityRepoOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }

            if (pRspInfoField.ErrorID == 0 && pPrematurityRepoOrderField != null)
            {
                AppPrematuiityRepoOrderData data = new AppPrematuiityRepoOrderData(pPrematurityRepoOrderField);
                ManageQueryPositionResponse manageResponse2 = new ManageQueryPositionResponse(AppWorkingFlowType.RspPCPrematurityRepoOrder);
                manageResponse2.bIsLast = bIsLast;
                manageResponse2.repoOrderData = data;
                DoSendEvent(AppWorkingFlowEventType.RspQryPosition, manageResponse2);
            }
        }

        /// <summary>
        /// One event per callback, sent as RspPCFundTransferLog: OK with the transfer record, or
        /// ERROR with the counter's message or the fixed not-found text, each carrying bIsLast. An
        /// empty final callback therefore arrives as an ERROR event that marks the end of the list.
        /// </summary>
        public override void OnRspQryPeripheryFundTransferDetail(CTORATstpPeripheryFundTransferDetailField pPeripheryFundTransferDetailField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }

            bool check = this.IsErrHappened(pRspInfoField, out string errMsg);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.RspPCFundTransferLog, "");
            if (!check && pPeripheryFundTransferDetailField != null)
            {
                AppDepositeData data = new AppDepositeData(pPeripheryFundTransferDetailField);
                data.ServerId = this.node.nodeId;
                response.ResponseStatus = AppResponseStatus.OK;
                response.toraTransfer = data;
                response.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.RspDeposite, response);
            }
            else
            {
                if (check)
                {
                    response.ResponseMessage = errMsg;
                }
                else
                {
                    response.ResponseMessage = "未查到相关信息";
                }
                response.ResponseStatus = AppResponseStatus.ERROR;
                response.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.RspDeposite, response);
            }
        }

        /// <summary>
        /// Counter-side transfer log; it uses the same event type and the same OK and ERROR rules
        /// as the periphery variant above.
        /// </summary>
        public override void OnRspQryFundTransferDetail(CTORATstpFundTransferDetailField pFundTransferDetailField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            bool check = this.IsErrHappened(pRspInfoField, out string errMsg);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.RspPCFundTransferLog, "");
            if (!check && pFundTransferDetailField != null)
            {
                AppDepositeData data = new AppDepositeData(pFundTransferDetailField);
                data.ServerId = this.node.nodeId;
                response.ResponseStatus = AppResponseStatus.OK;
                response.toraTransfer = data;
                response.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.RspDeposite, response);
            }
            else
            {
                if (check)
                {
                    response.ResponseMessage = errMsg;
                }
                else
                {
                    response.ResponseMessage = "未查到相关信息";
                }
                response.ResponseStatus = AppResponseStatus.ERROR;
                response.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.RspDeposite, response);
            }
        }

        /// <summary>
        /// 资金划转推送结果
        /// </summary>
        /// <param name="pTransferFundField"></param>
        public override void OnRtnTransferFund(CTORATstpTransferFundField pTransferFundField)
        {
            // Pushed transfer result, always sent as OK with isLast true; the record's transfer
            // status text becomes the response message.
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.RspGrznstgeFundTrfResult, "");
            response.Node = this.node;
            AppDepositeData data = new AppDepositeData(pTransferFundField);
            data.ServerId = this.node.nodeId;
            response.ResponseStatus = AppResponseStatus.OK;
            response.toraTransfer = data;
            response.isLast = true;
            response.ResponseMessage = data.TransferStatus;
            DoSendEvent(AppWorkingFlowEventType.RspDeposite, response);
        }

        /// <summary>
        /// 资金划转报单操作结果
        /// </summary>
        /// <param name="pInputTransferFundField"></param>
        /// <param name="pRspInfoField"></param>
        /// <param name="nRequestID"></param>
        public override void OnRspTransferFund(CTORATstpInputTransferFundField pInputTransferFundField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            // The response status is ERROR whether or not the counter reported an error; success
            // is carried into the deposit data through the !check argument, and errMsg is empty on
            // success.
            bool check = this.IsErrHappened(pRspInfoField, out string errMsg);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.RspFundTransferOperationResult, "");
            AppDepositeData data = new AppDepositeData(pInputTransferFundField, errMsg, !check);
            data.ServerId = this.node.nodeId;
            // A record without an operate time gets the current time from TradeTimePresenter,
            // formatted as HH:mm:ss, for example 09:31:05.
            if (string.IsNullOrEmpty(data.OperateTime))
            {
                data.OperateTime = TradeTimePresenter.TimeMange.GetCurrentTime().ToString("HH:mm:ss");
            }
            response.ResponseStatus = AppResponseStatus.ERROR;
            response.ResponseMessage = errMsg;
            response.Node = this.node;
            response.toraTransfer = data;
            response.isLast = true;
            DoSendEvent(AppWorkingFlowEventType.RspDeposite, response);
        }

        public override void OnErrRtnTransferFund(CTORATstpInputTransferFundField pInputTransferFundField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
        }

        /// <summary>
        /// Failure logs the reason and sends it with ERROR status, leaving the stored password
        /// unchanged; success updates the stored password and sends OK.
        /// </summary>
        public override void OnRspUserPasswordUpdate(CTORATstpUserPasswordUpdateField pUserPasswordUpdateField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                ManageAccountResponse response = new ManageAccountResponse(AppWorkingFlowType.RspStockChgPwdResult);
                response.ResponseStatus = AppResponseStatus.ERROR;
                response.ResponseMessage = "现货修改密码失败，原因" + errMsg;
                TraceHelper.Default.Info("现货修改密码失败，原因" + errMsg);
                DoSendEvent(AppWorkingFlowEventType.RspSetAccountResponse, response);
                return;
            }
            // The stored password is keyed by user id plus "_4": user U1 gives key "U1_4".
            Global.LoginedAccountPwdDic[pUserPasswordUpdateField.UserID + "_4"] = pUserPasswordUpdateField.NewPassword;
            ManageAccountResponse response2 = new ManageAccountResponse(AppWorkingFlowType.RspStockChgPwdResult);
            response2.ResponseStatus = AppResponseStatus.OK;
            DoSendEvent(AppWorkingFlowEventType.RspSetAccountResponse, response2);
            return;
        }

        /// <summary>
        /// Today's orders, record by record. Every callback, null field included, also goes to
        /// WebMarketHandler; non-null records are sent as RspStockOrder marked FromQry.
        /// </summary>
        public override void OnRspQryOrder(CTORATstpOrderField pOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info($"快速柜台-查询当日委托完毕。");
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
                // The end of the order query queues the condition-order query, and LoginStockOk is
                // sent across DLLs only the first time the order query completes, while
                // StockTodayQryFlag.order is still false.
                if (this.isFirstOrderReturn)
                {
                    ToastShowTimeManage.ResposeShow = true;
                    isFirstOrderReturn = false;
                }
                this.QueueQuery(AppWorkingFlowType.RQ_QryPCCondOrder);
                if (!Global.StockTodayQryFlag.order)
                {
                    CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.LoginStockOk);
                    CrossDllMessageHandler.Instance.SendMessage(msg);
                }
                Global.StockTodayQryFlag.order = true;
            }

            WebMarketHandler.Instance.OnRtnStockOrder(pOrderField, this.node.nodeId);

            if (pOrderField != null)
            {
                ManageTradeResponse manageResponse2 = new ManageTradeResponse(AppWorkingFlowType.RspStockOrder);
                AppToraOrderData data = new AppToraOrderData(pOrderField);
                data.ServerId = this.node.nodeId;
                data.AssignToraOrderType(ToraOrderSourceType.FromQry);
                data.StatusMsg = pOrderField.StatusMsg;
                manageResponse2.toraOrder = data;
                DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, manageResponse2);

                // Any IPO-direction order in today's list sets Global.STKIPO; Exit clears it.
                if (pOrderField.Direction == (int)TTORATstpDirectionType.Direction_IPO)
                {
                    Global.STKIPO = true;
                }
            }
        }

        public override void OnRspQryTrade(CTORATstpTradeField pTradeField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                Global.StockTodayQryFlag.trade = true;
                TraceHelper.Default.Info($"快速柜台-查询当日成交完毕。");
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            WebMarketHandler.Instance.OnRtnStockTrade(pTradeField, this.node.nodeId);
            if (pTradeField != null)
            {
                ManageTradeResponse manageResponse2 = new ManageTradeResponse(AppWorkingFlowType.RspStockTrade);
                AppCommonFillData data = new AppCommonFillData(pTradeField);
                data.ServerId = this.node.nodeId;
                data.AssignToraTradeSource(ToraOrderSourceType.FromQry);
                manageResponse2.toraTrade = data;
                DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, manageResponse2);
            }
        }

        public override void OnRspOrderInsert(CTORATstpInputOrderField pInputOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            //被柜台拒绝后发送 OnErrRtnOrderInsert，OnRspOrderInsert 不在做提示
        }
        /// <summary>
        /// 报单被交易所拒绝.
        /// </summary>
        /// <param name="pInputOrderField"></param>
        /// <param name="pRspInfoField"></param>
        /// <param name="nRequestID"></param>
        public override void OnErrRtnOrderInsert(CTORATstpInputOrderField pInputOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            // A rejected insert produces two events: an RspStockOrder built from the input fields
            // and error text, and an RspErrorOrder notice named after the security. The order ref
            // is replaced with the next value from SequenceManager and the insert time is local
            // time.
            string errMsg;
            this.IsErrHappened(pRspInfoField, out errMsg);
            ManageTradeResponse manageResponse2 = new ManageTradeResponse(AppWorkingFlowType.RspStockOrder);
            var data = new AppToraOrderData(pInputOrderField, errMsg);//数量 等的数据也要出来，不然不能废单，程序不能执行继续下一条
            data.ServerId = this.node.nodeId;
            data.AssignToraOrderType(ToraOrderSourceType.ForOrderManageWf);
            data.OrderRef = SequenceManager.Instance.NextToraOrderRef.ToString();
            data.InsertTime = DateTime.Now.ToString("HH:mm:ss");
            manageResponse2.toraOrder = data;
            DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, manageResponse2);

            //弹框提示
            ManageTradeResponse manageResponse = new ManageTradeResponse(AppWorkingFlowType.RspErrorOrder);
            string sName = this.GetSecurityName(data.SecurityID, data.ExchangeIDStr);
            manageResponse.ResponseMessage = $"{sName} 委托提交失败, {errMsg}";
            manageResponse.ResponseStatus = AppResponseStatus.ERROR;
            manageResponse.toraOrder = data;
            manageResponse.OrderKeyForSpeech = data.OrderRef;
            DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, manageResponse);
        }

        /// <summary>
        /// 报单未发送到交易所被废单.
        /// </summary>
        /// <param name="filed"></param>
        public void OnEroRtnOrder(CTORATstpInputOrderField filed)
        {
            // Not an API override; a caller gets an RspStockErrorOrder event built from the input
            // order and stamped with the node id.
            ManageTradeResponse manageResponse = new ManageTradeResponse(AppWorkingFlowType.RspStockErrorOrder);
            AppToraOrderData data = new AppToraOrderData(filed);
            data.ServerId = this.node.nodeId;
            manageResponse.toraOrder = data;
            DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, manageResponse);
        }

        /// <summary>
        /// 成功发送到交易所的报单或撤单的状态推送.
        /// </summary>
        /// <param name="pOrderField"></param>
        public override void OnRtnOrder(CTORATstpOrderField pOrderField)
        {
            // Order push. WebMarketHandler sees every call, and an automatic asset query runs
            // while Global.CQCStockLogind is false. A non-null order is then logged, sent as
            // RspStockOrder marked FromRtnOrder and shown as a status notice, with extra steps
            // below for rejected, purchase and IPO orders.
            if (isFirstOrderReturn)
            {
                ToastShowTimeManage.ResposeShow = true;
                isFirstOrderReturn = false;
            }
            WebMarketHandler.Instance.OnRtnStockOrder(pOrderField, this.node.nodeId);
            // While Global.CQCStockLogind is false, each order push triggers an automatic GuAsset
            // query through the controller.
            if (!Global.CQCStockLogind)
            {
                this.stockQueryController.ExecuteAutoQryAsset(AppAssetType.GuAsset);

            }
            if (pOrderField == null)
            {
                return;
            }

            this.LogOrder(pOrderField);
            ManageTradeResponse manageResponse2 = new ManageTradeResponse(AppWorkingFlowType.RspStockOrder);
            AppToraOrderData data = new AppToraOrderData(pOrderField);
            data.ServerId = this.node.nodeId;
            data.AssignToraOrderType(ToraOrderSourceType.FromRtnOrder);
            data.StatusMsg = pOrderField.StatusMsg;
            manageResponse2.toraOrder = data;
            DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, manageResponse2);
            this.ToastOrderStatus(pOrderField.OrderStatus, data);
            // A rejected order is also written to the position log channel with the node id and
            // status message.
            if (pOrderField.OrderStatus == (int)TTORATstpOrderStatusType.Rejected)
            {
                ManageLogResponse response = new ManageLogResponse(AppWorkingFlowType.RspStockLog);
                response.ErrorTradeLog = new ErrorTradeLog(pOrderField, this.node.nodeId, pOrderField.StatusMsg);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspPositionLog, response);
            }
            // A purchase-direction order queues a refresh of the unexpired repo list.
            if (pOrderField.Direction == (int)TTORATstpDirectionType.Direction_Purchase)
            {
                this.QueueQuery(AppWorkingFlowType.RQ_QryPrematurityRepoOrder);
            }
            if (pOrderField.Direction == (int)TTORATstpDirectionType.Direction_IPO)
            {
                if (PrivateSettingConfigManager.PrivateSetting != null)
                {
                    // Saved as the date and the boolean joined by '#', in the form
                    // "<yyyyMMdd>#True", because true formats as True.
                    PrivateSettingConfigManager.PrivateSetting.IPOsubscribe = $"{DateTime.Today.ToString("yyyyMMdd")}#{true}";
                    PrivateSettingConfigManager.SaveCfgToDrive();
                }
            }
        }

        /// <summary>
        /// 成功发送的报单成交被推送.
        /// </summary>
        /// <param name="pTradeField"></param>
        public override void OnRtnTrade(CTORATstpTradeField pTradeField)
        {
            // Trade push: WebMarketHandler sees every call, null or not, and each non-null fill
            // goes out as RspStockTrade marked FromRtnTrade.
            WebMarketHandler.Instance.OnRtnStockTrade(pTradeField, this.node.nodeId);
            if (pTradeField == null)
            {
                return;
            }
            // A purchase-direction fill queues a trading-account requery under AllAsset rather
            // than GuAsset.
            if (pTradeField.Direction == (int)TTORATstpDirectionType.Direction_Purchase)
            {
                this.stockQueryController.QueueQuery(AppAssetType.AllAsset, AppWorkingFlowType.RQ_QryPCTradingAccount);
            }
            Console.WriteLine("trade," + DateTime.Now.ToString());
            ManageTradeResponse manageResponse2 = new ManageTradeResponse(AppWorkingFlowType.RspStockTrade);
            AppCommonFillData data = new AppCommonFillData(pTradeField);
            data.ServerId = this.node.nodeId;
            data.AssignToraTradeSource(ToraOrderSourceType.FromRtnTrade);
            manageResponse2.toraTrade = data;
            DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, manageResponse2);
        }

        /// <summary>
        /// 报单撤销返回查询.
        /// </summary>
        /// <param name="pOrderActionField"></param>
        /// <param name="pRspInfoField"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryOrderAction(CTORATstpOrderActionField pOrderActionField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            // Cancel records go to TempDataCollection with their exchange id; a null record passes
            // '\0' as exchange and null data, together with the bIsLast flag.
            if (bIsLast)
            {
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            AppToraOrderActionData data = null;
            char eid = '\0';
            if (pOrderActionField != null)
            {
                eid = pOrderActionField.ExchangeID;
                data = new AppToraOrderActionData(pOrderActionField);
                data.ServerId = this.node.nodeId;
            }
            TempDataCollection.OnRspOrderAction_Stock(eid, bIsLast, data);
        }
        /// <summary>
        /// Sends one RspCancelOrderStock event per reply: OK, or ERROR with the counter's message.
        /// </summary>
        public override void OnRspOrderAction(CTORATstpInputOrderActionField pInputOrderActionField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            string errMsg;
            bool check = this.IsErrHappened(pRspInfoField, out errMsg);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.RspCancelOrderStock);
            if (!check)
            {
                response.ResponseStatus = AppResponseStatus.OK;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.ERROR;
                response.ResponseMessage = errMsg;
            }
            DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, response);
        }
        /// <summary>
        /// Only an actual error produces the notice; the order sys id, when present, identifies the
        /// order both in the data and as the speech key.
        /// </summary>
        public override void OnErrRtnOrderAction(CTORATstpInputOrderActionField pInputOrderActionField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.RspErrorOrder);
                response.ResponseMessage = "撤单失败：" + errMsg;
                response.ResponseStatus = AppResponseStatus.ERROR;
                if (pInputOrderActionField != null)
                {
                    response.toraOrderAction = new AppToraOrderData();
                    response.toraOrderAction.OrderSysID = pInputOrderActionField.OrderSysID;
                    response.OrderKeyForSpeech = pInputOrderActionField.OrderSysID;
                }
                DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, response);
            }
        }

        /// <summary>
        /// Errors are only written to the error trace; nothing is sent to the UI.
        /// </summary>
        public override void OnRspCondOrderAction(CTORATstpInputCondOrderActionField pInputCondOrderActionField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                TraceHelper.Default.Error($"快速柜台-条件单撤单失败," + errMsg);
            }
        }

        /// <summary>
        /// Logs the counter's message as an error; nothing is sent to the UI.
        /// </summary>
        public override void OnErrRtnCondOrderAction(CTORATstpInputCondOrderActionField pInputCondOrderActionField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            TraceHelper.Default.Error($"快速柜台-条件单撤单失败," + pRspInfoField.ErrorMsg);
        }




        /// <summary>
        /// Only the error path acts: the refused condition order is sent as RspCondOrder with the
        /// error text as status, local time as insert time and the node as ServerID.
        /// </summary>
        public override void OnRspCondOrderInsert(CTORATstpInputCondOrderField pInputCondOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                //弹框提示
                ManageTradeResponse manageResponse = new ManageTradeResponse(AppWorkingFlowType.RspCondOrder);
                AppToraCondOrderData condData = new AppToraCondOrderData(pInputCondOrderField, errMsg,true)
                {
                    InsertTime = DateTime.Now.ToString("HH:mm:ss"),
                    ServerID=this.node.nodeId
                };
                manageResponse.toraCondOrder = condData;

                condData.StatusMsg = errMsg;
                
                DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, manageResponse);
                return;
            }
        }

        public override void OnErrRtnCondOrderInsert(CTORATstpInputCondOrderField pInputCondOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            string errMsg;
            this.IsErrHappened(pRspInfoField, out errMsg);

            ManageTradeResponse manageResponse = new ManageTradeResponse(AppWorkingFlowType.RspCondOrder);
            AppToraCondOrderData condData = new AppToraCondOrderData(pInputCondOrderField, errMsg,true)
            {
                InsertTime = DateTime.Now.ToString("HH:mm:ss"),
                ServerID=this.node.nodeId
            };
            manageResponse.toraCondOrder = condData;
            // ErroId falls back to -1000 when the rejection came without response info.
            condData.ErroId = pRspInfoField == null ? -1000 : pRspInfoField.ErrorID;
            DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, manageResponse);


            // The rejection is also written to the position log channel with the node id.
            ManageLogResponse response = new ManageLogResponse(AppWorkingFlowType.RspStockLog);
            response.ErrorTradeLog = new ErrorTradeLog(pInputCondOrderField, this.node.nodeId, errMsg);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspPositionLog, response);
        }

        /// <summary>
        /// Condition-order push: sent as RspCondOrder with ServerID set, a rejected status adds a
        /// position-log entry, and each push also registers a global SZSE exchange-rate lookup.
        /// </summary>
        public override void OnRtnCondOrder(CTORATstpConditionOrderField pConditionOrderField)
        {
            AppToraCondOrderData condData = null;
            if (pConditionOrderField != null)
            {
                this.LogCondOrder(pConditionOrderField);
                condData = new AppToraCondOrderData(pConditionOrderField);
                condData.ServerID = this.node.nodeId;
            }
            ManageTradeResponse manageResponse2 = new ManageTradeResponse(AppWorkingFlowType.RspCondOrder);
            manageResponse2.toraCondOrder = condData;
            DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, manageResponse2);

            if (pConditionOrderField.CondOrderStatus == (int)TTORATstpCondOrderStatusType.Rejected)
            {
                ManageLogResponse response = new ManageLogResponse(AppWorkingFlowType.RspStockLog);
                response.ErrorTradeLog = new ErrorTradeLog(pConditionOrderField, this.node.nodeId, pConditionOrderField.StatusMsg);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspPositionLog, response);
            }
            Global.AddQryExternalSystemParam(new AppQryExternalSystemParam()//自动查询汇率
            {
                AssetType = AppAssetType.GuAsset,
                Func = QryExternalSystemFunc.QrySZSEImcExhangeRate,
                isNeedQry = true,
            });
        }

        /// <summary>
        /// Error replies are dropped after QueryDone; every other callback, null record or not,
        /// produces an RspCondOrder event.
        /// </summary>
        public override void OnRspQryConditionOrder(CTORATstpConditionOrderField pConditionOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }

            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                return;
            }
            AppToraCondOrderData condData = null;
            if (pConditionOrderField != null)
            {
                this.LogCondOrder(pConditionOrderField);
                condData = new AppToraCondOrderData(pConditionOrderField);
                condData.ServerID = this.node.nodeId;
            }
            ManageTradeResponse manageResponse2 = new ManageTradeResponse(AppWorkingFlowType.RspCondOrder);
            manageResponse2.toraCondOrder = condData;
            DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, manageResponse2);
        }

        /// <summary>
        /// 查询债券回售信息应答.
        /// </summary>
        /// <param name="pBondPutbackInfoField"></param>
        /// <param name="pRspInfoField"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryBondPutbackInfo(CTORATstpBondPutbackInfoField pBondPutbackInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            // No error check here; every callback sends RspPCBondPutbackInfo, with bondPutbackInfo
            // set only for a non-null record.
            if (bIsLast)
            {
                TraceHelper.Default.Info($"快速柜台-查询债券回售完毕。");
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.RspPCBondPutbackInfo);
            if (pBondPutbackInfoField != null)
            {
                AppBondPutbackInfo info = new AppBondPutbackInfo(pBondPutbackInfoField);
                response.bondPutbackInfo = info;
            }
            response.isDataLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.RspGetInstrumentResponse, response);
        }

        /// <summary>
        /// Every callback sends RspPCOrderFundDetail with bIsLast; the detail is attached only for
        /// a non-null record.
        /// </summary>
        public override void OnRspQryOrderFundDetail(CTORATstpOrderFundDetailField pOrderFundDetailField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info($"快速柜台-查询报单明细资金完毕。");
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.RspPCOrderFundDetail);
            if (pOrderFundDetailField != null)
            {
                AppToraOrderFundDetailData data = new AppToraOrderFundDetailData(pOrderFundDetailField);
                data.ServerId = this.node.nodeId;
                response.toraOrderFundDetail = data;
            }
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.RspQryPosition, response);
        }

        /// <summary>
        /// Every callback sends RspPCPositionTransferDetail with bIsLast; the detail is attached
        /// only for a non-null record.
        /// </summary>
        public override void OnRspQryPositionTransferDetail(CTORATstpPositionTransferDetailField pPositionTransferDetailField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info($"快速柜台-查询持仓转移流水完毕。");
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.RspPCPositionTransferDetail);
            if (pPositionTransferDetailField != null)
            {
                AppPositionTransferDetail data = new AppPositionTransferDetail(pPositionTransferDetailField);
                data.ServerId = this.node.nodeId;
                response.toraPositionTransferDetail = data;
            }
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.RspQryPosition, response);
        }

        /// <summary>
        /// Pushed position transfer result, always sent as OK with bIsLast true.
        /// </summary>
        public override void OnRtnTransferPosition(CTORATstpTransferPositionField pTransferPositionField)
        {
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.RspPCTransferPositionResult);
            AppPositionTransferDetail data = new AppPositionTransferDetail(pTransferPositionField);
            data.ServerId = this.node.nodeId;
            response.ResponseStatus = AppResponseStatus.OK;
            response.toraPositionTransferDetail = data;
            response.bIsLast = true;
            DoSendEvent(AppWorkingFlowEventType.RspQryPosition, response);
        }

        /// <summary>
        /// 持仓转移被交易所及系统驳回.
        /// </summary>
        /// <param name="pInputTransferPositionField"></param>
        /// <param name="pRspInfoField"></param>
        /// <param name="nRequestID"></param>
        public override void OnErrRtnTransferPosition(CTORATstpInputTransferPositionField pInputTransferPositionField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            // Only an actual error sends RspPCErrTransferPositionResult; the detail keeps the
            // input fields together with the error message.
            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.RspPCErrTransferPositionResult);
                AppPositionTransferDetail data = new AppPositionTransferDetail(pInputTransferPositionField, errMsg);
                data.ServerId = this.node.nodeId;
                response.ResponseStatus = AppResponseStatus.ERROR;
                response.ResponseMessage = errMsg;
                response.toraPositionTransferDetail = data;
                response.bIsLast = true;
                DoSendEvent(AppWorkingFlowEventType.RspQryPosition, response);
            }
        }

        /// <summary>
        /// 新股新债发行查询.
        /// </summary>
        /// <param name="pIPOInfoField"></param>
        /// <param name="pRspInfoField"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryIPOInfo(CTORATstpIPOInfoField pIPOInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            // Every callback sends RspPCIPOInfo, with data null on error or for a null record.
            // Records of the matching security type are also collected into Global.todayBSEXGList
            // when they belong to the current trading day.
            if (bIsLast)
            {
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            IPOInfoData data = null;
            string errMsg;
            if (!this.IsErrHappened(pRspInfoField, out errMsg))
            {
                if (pIPOInfoField != null)
                {
                    data = new IPOInfoData(pIPOInfoField);
                    if (pIPOInfoField.SecurityType == (byte)'[')
                    {
                        TodayXinGuData todayXinGuData = new TodayXinGuData();
                        todayXinGuData.exchangeId = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)pIPOInfoField.ExchangeID);
                        todayXinGuData.unit = pIPOInfoField.VolumeUnit;
                        todayXinGuData.maxPrice = pIPOInfoField.MaxPrice;
                        todayXinGuData.minPrice = pIPOInfoField.MinPrice;
                        todayXinGuData.purchaseId = pIPOInfoField.SecurityID;
                        todayXinGuData.name = pIPOInfoField.SecurityName;
                        todayXinGuData.type = 5;
                        todayXinGuData.minVolume = (double)pIPOInfoField.MinVolume;
                        todayXinGuData.maxVolume = (double)pIPOInfoField.MaxVolume;
                        todayXinGuData.qtyUpperLimit = pIPOInfoField.MaxVolume;
                        todayXinGuData.AssetClassFlag = 0;
                        // Today is Global.TradingDate when set, otherwise the local date as
                        // yyyyMMdd. A record is added only if its TradingDay equals that string
                        // and its purchase id is not yet a key, so repeated queries add nothing
                        // twice and Add never meets a duplicate.
                        string todayString = string.IsNullOrEmpty(Global.TradingDate) ? DateTime.Now.ToString("yyyyMMdd") : Global.TradingDate;
                        if (pIPOInfoField.TradingDay == todayString && !Global.todayBSEXGList.ContainsKey(todayXinGuData.purchaseId))
                        {
                            Global.todayBSEXGList.Add(todayXinGuData.purchaseId, todayXinGuData);
                        }
                    }

                }
            }
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.RspPCIPOInfo);
            response.rspData = data;
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.RspQryPosition, response);
        }

        /// <summary>
        /// 查询汇率.
        /// </summary>
        /// <param name="pImcExchangeRateField"></param>
        /// <param name="pRspInfoField"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryImcExchangeRate(CTORATstpImcExchangeRateField pImcExchangeRateField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            // Only the HKD-to-RMB pair is kept, as Global.MidPointRateHK; other pairs are ignored.
            // An errored reply instead triggers ExecuteQrySZSEImcExhangeRate on the controller.
            if (bIsLast)
            {
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            string errMsg;
            if (!this.IsErrHappened(pRspInfoField, out errMsg))
            {
                if (pImcExchangeRateField != null)
                {
                    if (pImcExchangeRateField.FromCurrency == (char)ImcExchangeRateCurrencyType.TORA_IERCT_HKD &&
                      pImcExchangeRateField.ToCurrency == (char)ImcExchangeRateCurrencyType.TORA_IERCT_RMB)//获取港币到人民币的汇率.
                    {
                        Global.MidPointRateHK = pImcExchangeRateField.MidPointRate;
                    }
                }
            }
            else
            {
                //没查到汇率就去深交所查询.
                this.stockQueryController.ExecuteQrySZSEImcExhangeRate();
            }
        }

        /// <summary>
        /// 产品级别交易手续费查询.
        /// </summary>
        /// <param name="pTradingFeeField"></param>
        /// <param name="pRspInfoField"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryTradingFee(CTORATstpTradingFeeField pTradingFeeField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            // Error-free, non-null records go out as RspPCTradingFee; an empty final callback
            // sends nothing.
            if (bIsLast)
            {
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            string errMsg;
            if (!this.IsErrHappened(pRspInfoField, out errMsg))
            {
                if (pTradingFeeField != null)
                {
                    AppToraTradingFeeData data = new AppToraTradingFeeData(pTradingFeeField);
                    ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.RspPCTradingFee);
                    response.toraTradingFeeData = data;
                    response.bIsLast = bIsLast;
                    DoSendEvent(AppWorkingFlowEventType.RspQryPosition, response);
                }
            }
        }

        /// <summary>
        /// 投资者级别交易手续费查询(目前只支持两融).
        /// </summary>
        /// <param name="pInvestorTradingFeeField"></param>
        /// <param name="pRspInfoField"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryInvestorTradingFee(CTORATstpInvestorTradingFeeField pInvestorTradingFeeField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            // Same rules as the product-level fee handler, sent as RspPCInvestorTradingFee.
            if (bIsLast)
            {
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }
            string errMsg;
            if (!this.IsErrHappened(pRspInfoField, out errMsg))
            {
                if (pInvestorTradingFeeField != null)
                {
                    AppToraInvestorTradingFeeData data = new AppToraInvestorTradingFeeData(pInvestorTradingFeeField);
                    ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.RspPCInvestorTradingFee);
                    response.toraInvestorTradingFeeData = data;
                    response.bIsLast = bIsLast;
                    DoSendEvent(AppWorkingFlowEventType.RspQryPosition, response);
                }
            }
        }

        /// <summary>
        /// 港股通价差查询
        /// </summary>
        public override void OnRspQryHKPriceTickInfo(CTORATstpHKPriceTickInfoField pHKPriceTickInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            // Errors become CQCQryCommon events on the login channel; records, null on an empty
            // final callback, go to TempDataCollection.RtnHKPriceTickInfo.
            if (bIsLast)
            {
                TraceHelper.Default.Info($"快速柜台-查询港股价差完毕。");
                this.stockQueryController.QueryDone(AppAssetType.GuAsset);
            }

            string errMsg;
            if (this.IsErrHappened(pRspInfoField, out errMsg))
            {
                ManageLoginResponse errResponse = new ManageLoginResponse(AppWorkingFlowType.RS_LoginAccountOk);
                errResponse.apiLoginType = ApiLoginType.CQCQryCommon;
                errResponse.ResponseStatus = AppResponseStatus.ERROR;
                errResponse.ResponseMessage = errMsg;
                DoSendEvent(AppWorkingFlowEventType.RspLoginResponse, errResponse);
                return;
            }
            APPHKPriceTickInfo data = null;
            if (pHKPriceTickInfoField != null)
            {
                data = new APPHKPriceTickInfo(pHKPriceTickInfoField);
            }
            TempDataCollection.RtnHKPriceTickInfo(data, bIsLast);
        }
        #endregion

        #region Privates
        /// <summary>
        /// Shared error test for the callbacks: null info or ErrorID 0 means no error and leaves
        /// errMsg as an empty string; any other ErrorID returns true with the counter's message, so
        /// ErrorID 5 with text "X" gives true and "X".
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

        /// <summary>
        /// Writes the order's fields as one bracketed line to the trade trace; OnRtnOrder calls it
        /// only for non-null orders.
        /// </summary>
        private void LogOrder(CTORATstpOrderField pOrder)
        {
            StringBuilder order_sb = new StringBuilder();
            order_sb.Append("StockOrder:");
            order_sb.Append("[InvestorID         : " + pOrder.InvestorID + "]");
            order_sb.Append("[SecurityID         : " + pOrder.SecurityID + "]");
            order_sb.Append($"[OrderRef           : {pOrder.OrderRef}]");
            order_sb.Append($"[OrderPriceType     : {pOrder.OrderPriceType}]");
            order_sb.Append($"[Direction          : {pOrder.Direction}]");
            order_sb.Append($"[LimitPrice         : {pOrder.LimitPrice}]");
            order_sb.Append($"[VolumeTotalOriginal: {pOrder.VolumeTotalOriginal}]");
            order_sb.Append($"[TimeCondition      : {pOrder.TimeCondition}]");
            order_sb.Append($"[VolumeCondition    : {pOrder.VolumeCondition}]");
            order_sb.Append($"[RequestID          : {pOrder.RequestID}]");
            order_sb.Append("[OrderLocalID       : " + pOrder.OrderLocalID + "]");
            order_sb.Append("[ShareholderID      : " + pOrder.ShareholderID + "]");
            order_sb.Append("[TradingDay         : " + pOrder.TradingDay + "]");
            order_sb.Append("[OrderSysID         : " + pOrder.OrderSysID + "]");
            order_sb.Append($"[OrderStatus        : {pOrder.OrderStatus}]");
            order_sb.Append($"[OrderType          : {pOrder.OrderType}]");
            order_sb.Append($"[VolumeTraded       : {pOrder.VolumeTraded}]");
            order_sb.Append($"[VolumeCanceled     : {pOrder.VolumeCanceled}]");
            order_sb.Append("[InsertDate         : " + pOrder.InsertDate + "]");
            order_sb.Append("[InsertTime         : " + pOrder.InsertTime + "]");
            order_sb.Append("[CancelTime         : " + pOrder.CancelTime + "]");
            order_sb.Append($"[FrontID            : {pOrder.FrontID}]");
            order_sb.Append($"[SessionID          : {pOrder.SessionID}]");
            order_sb.Append("[UserProductInfo    : " + pOrder.UserProductInfo + "]");
            order_sb.Append("[StatusMsg          : " + pOrder.StatusMsg + "]");
            order_sb.Append("[BusinessUnitID     : " + pOrder.BusinessUnitID + "]");
            order_sb.Append("[AccountID          : " + pOrder.AccountID + "]");
            order_sb.Append("[IPAddress          : " + pOrder.IPAddress + "]");
            order_sb.Append("[MacAddress         : " + pOrder.MacAddress + "]");
            order_sb.Append("[SInfo              : " + pOrder.SInfo + "]");
            order_sb.Append($"[IInfo              : {pOrder.IInfo}]");
            order_sb.Append($"[Operway            : {pOrder.Operway}]");
            order_sb.Append("[DepartmentID       : " + pOrder.DepartmentID + "]");
            order_sb.Append($"[Turnover           : {pOrder.Turnover}]");
            order_sb.Append($"[RtnFloatInfo       : {pOrder.RtnFloatInfo}]");
            order_sb.Append($"[RtnIntInfo         : {pOrder.RtnIntInfo}]");
            order_sb.Append("[GTDate             : " + pOrder.GTDate + "]");

            TraceHelper.Default.Trade(order_sb.ToString());
        }
        /// <summary>
        /// Same format for condition orders, called from OnRtnCondOrder and OnRspQryConditionOrder;
        /// CondOrderRef is printed under the OrderRef label.
        /// </summary>
        private void LogCondOrder(CTORATstpConditionOrderField pOrder)
        {
            StringBuilder order_sb = new StringBuilder();
            order_sb.Append("StockCondOrder:");
            order_sb.Append("[InvestorID         : " + pOrder.InvestorID + "]");
            order_sb.Append("[SecurityID         : " + pOrder.SecurityID + "]");
            order_sb.Append($"[OrderRef           : {pOrder.CondOrderRef}]");
            order_sb.Append($"[OrderPriceType     : {pOrder.OrderPriceType}]");
            order_sb.Append($"[Direction          : {pOrder.Direction}]");
            order_sb.Append($"[LimitPrice         : {pOrder.LimitPrice}]");
            order_sb.Append($"[CondionPirce       : {pOrder.ConditionPrice}]");
            order_sb.Append($"[VolumeTotalOriginal: {pOrder.VolumeTotalOriginal}]");
            order_sb.Append($"[TimeCondition      : {pOrder.TimeCondition}]");
            order_sb.Append($"[VolumeCondition    : {pOrder.VolumeCondition}]");
            order_sb.Append($"[ForceCloseReason   : {pOrder.ForceCloseReason}]");
            order_sb.Append($"[RequestID          : {pOrder.RequestID}]");
            order_sb.Append($"[ExchangeID         : {pOrder.ExchangeID}]");
            order_sb.Append("[ShareholderID      : " + pOrder.ShareholderID + "]");
            order_sb.Append($"[CondOrderStatus    : {pOrder.CondOrderStatus}]");
            order_sb.Append("[TradingDay         : " + pOrder.TradingDay + "]");
            order_sb.Append($"[CondOrderID        : {pOrder.CondOrderID}]");
            order_sb.Append("[InsertDate         : " + pOrder.InsertDate + "]");
            order_sb.Append("[InsertTime         : " + pOrder.InsertTime + "]");
            order_sb.Append("[CancelTime         : " + pOrder.CancelTime + "]");
            order_sb.Append($"[FrontID            : {pOrder.FrontID}]");
            order_sb.Append($"[SessionID          : {pOrder.SessionID}]");
            order_sb.Append("[UserProductInfo    : " + pOrder.UserProductInfo + "]");
            order_sb.Append("[StatusMsg          : " + pOrder.StatusMsg + "]");
            order_sb.Append("[BusinessUnitID     : " + pOrder.BusinessUnitID + "]");
            order_sb.Append("[IPAddress          : " + pOrder.IPAddress + "]");
            order_sb.Append("[MacAddress         : " + pOrder.MacAddress + "]");
            order_sb.Append("[SInfo              : " + pOrder.SInfo + "]");
            order_sb.Append($"[IInfo              : {pOrder.IInfo}]");
            order_sb.Append($"[Operway            : {pOrder.Operway}]");
            order_sb.Append("[DepartmentID       : " + pOrder.DepartmentID + "]");
            order_sb.Append("[GTDate             : " + pOrder.GTDate + "]");


            TraceHelper.Default.Trade(order_sb.ToString());
        }

        /// <summary>
        /// Turns an order status into at most one RspErrorOrder notice keyed by OrderSysID for
        /// speech. Reported, AllTraded, the two part-traded states and Rejected each send one, and
        /// only Rejected sets ERROR status; Cancelled and any other status send nothing.
        /// </summary>
        private void ToastOrderStatus(char cStatus, AppToraOrderData data)
        {
            string sName = this.GetSecurityName(data.SecurityID, data.ExchangeIDStr);
            ManageTradeResponse manageResponse2 = new ManageTradeResponse(AppWorkingFlowType.RspErrorOrder);
            switch (cStatus)
            {
                case (char)TTORATstpOrderStatusType.Reported://(已报)
                    {
                        manageResponse2.ResponseMessage = $"{sName} 委托已送达";
                        manageResponse2.toraOrder = data;
                        manageResponse2.OrderKeyForSpeech = data.OrderSysID;
                        this.DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, manageResponse2);
                    }
                    break;
                case (char)TTORATstpOrderStatusType.AllTraded://(全部成交)
                    {
                        // Reports the original order volume as the traded total, so an order of
                        // 500 shares reads 500.
                        manageResponse2.ResponseMessage = $"{sName} 委托已全部完成，累计成交：{data.VolumeTotalOriginal}股";
                        manageResponse2.toraOrder = data;
                        manageResponse2.OrderKeyForSpeech = data.OrderSysID;
                        this.DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, manageResponse2);
                    }
                    break;
                case (char)TTORATstpOrderStatusType.PartTradedEnqueued://(部分成交|已完成)
                    {
                        // Reports VolumeTraded as the traded amount and VolumeTotal as the
                        // cancelled amount.
                        manageResponse2.ResponseMessage = $"{sName} 委托已结束，累计成交：{data.VolumeTraded}股，撤销{data.VolumeTotal}股";
                        manageResponse2.toraOrder = data;
                        manageResponse2.OrderKeyForSpeech = data.OrderSysID;
                        this.DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, manageResponse2);
                    }
                    break;
                case (char)TTORATstpOrderStatusType.PartTradedNotQueued://(已撤销)
                    {
                        manageResponse2.ResponseMessage = $"{sName} 委托已全部撤销";
                        manageResponse2.toraOrder = data;
                        manageResponse2.OrderKeyForSpeech = data.OrderSysID;
                        this.DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, manageResponse2);
                    }
                    break;
                case (char)TTORATstpOrderStatusType.Rejected://(已拒绝)
                    {
                        manageResponse2.ResponseMessage = $"{sName} 委托已被交易所拒绝";
                        manageResponse2.toraOrder = data;
                        manageResponse2.OrderKeyForSpeech = data.OrderSysID;
                        manageResponse2.ResponseStatus = AppResponseStatus.ERROR;
                        this.DoSendEvent(AppWorkingFlowEventType.RspTradeResponse, manageResponse2);
                    }
                    break;
                case (char)TTORATstpOrderStatusType.Cancelled:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Looks up "code.exchange", so code 600000 with exchange text SH becomes "600000.SH"; when
        /// nothing is found the bare code is returned, so notices still show an identifier.
        /// </summary>
        private string GetSecurityName(string code, string exg)
        {
            AppInstrumentData inst = this.securityModel.FindSecurity($"{code}.{exg}");
            if (inst != null)
            {
                return inst.SecurityName;
            }
            return code;
        }

        /// <summary>
        /// Single path for outgoing events; a few places call AppProxyHandler.Instance.SendEvent
        /// directly, which has the same effect.
        /// </summary>
        private void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            AppProxyHandler.Instance.SendEvent(wfEventType, response);
        }

        /// <summary>
        /// Retries the transfer up to five times after a 20 ms pause and stops at the first return
        /// of 0. The wait after each failure grows with the attempt: 100, 200, 300, 400 and 500 ms,
        /// so five failures take about 1.5 s plus the first 20 ms. Each result is written to the
        /// trade trace, and nothing is reported if all five fail.
        /// </summary>
        private void TryReqTransferPosition(CTORATstpInputTransferPositionField pFld)
        {
            Thread.Sleep(20);
            for(int i = 4; i>=0; i--)
            {
                int result = this.toraTraderApi.ReqTransferPosition(pFld, SequenceManager.Instance.NextToraRequestId);
                // i runs from 4 down to 0, so tryCount runs from 1 to 5.
                int tryCount = 5 - i;
                string t = string.Format("奇点-尝试第{0}次证券请求ReqTransferPosition:[{1}]", tryCount, result);
                TraceHelper.Default.Trade(t);
                if (result == 0)
                {
                    break;
                }
                Thread.Sleep(100*(5 - i));
            }
        }
        #endregion
    }
}
