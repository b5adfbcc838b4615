/*
 * Drives one stock trading session for a single account node through CTORATstpTraderApi and turns
 * the API's callbacks into application events. DoLoginQuick stores the node and calls
 * InitStockTrader, which builds the API, registers this object for its callbacks, starts it and
 * blocks for up to about ten seconds until OnFrontConnected sets isConnected. Login then continues
 * through callbacks: OnFrontConnected asks for connection info, OnRspGetConnectionInfo sends the
 * password login, and OnRspUserLogin publishes the result. QryInitData queues the start-up queries
 * on ApiQueryController. The response handlers forward records through AppProxyHandler, and most
 * of them signal QueryDone when bIsLast arrives; outgoing requests go through the public Tora*
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;

using System.Web;

using Newtonsoft.Json;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Utility;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using Jallazo.WorkingFlow4.API.downloaddll;

using TSTP_TraderAPI;
using Jallazo.Cache.Mvp;

namespace Jallazo.WorkingFlow4.API.stock
{
    /// <summary>
    /// Works with one node at a time. node, isConnected and isUserReqReLogin are read by the
    /// callbacks, so DoLoginQuick has to store the node before anything here logs, builds paths or
    /// stamps ServerId from it.
    /// </summary>
    class StockTraderHandler : CTORATstpTraderSpi
    {
        /// <summary>
        /// Recreated by each InitStockTrader call and set to null by Exit and Dispose. The Tora*
        /// request methods call it directly, so they depend on InitStockTrader having run and Exit
        /// not having run since.
        /// </summary>
        CTORATstpTraderApi toraTraderApi;
        /// <summary>
        /// The node being traded supplies the account, password, fronts and nodeId. nodeId is
        /// written as ServerId onto most forwarded records and also forms part of the
        /// Global.AvailableMoney key.
        /// </summary>
        StandardAuthResponse_MarketItem_SelectedMarketItem node;
        /// <summary>
        /// Gates the login chain in OnFrontConnected. InitStockTrader and UserRequestReLogin set it
        /// to true and OnFrontDisconnected clears it. After a disconnect, a reconnection raised
        /// later by the API only marks the session connected; it does not request connection info
        /// or log in again.
        /// </summary>
        bool isUserReqReLogin;
        /// <summary>
        /// Set by OnFrontConnected and polled by connectTimeout to end the start-up wait.
        /// OnFrontDisconnected checks and clears it, so a disconnection is reported only once per
        /// connection.
        /// </summary>
        bool isConnected;
        /// <summary>
        /// Query queue bound to the current API instance. QueueQuery adds requests to it, and the
        /// response handlers signal QueryDone on it when a query's last record or single reply
        /// arrives.
        /// </summary>
        ApiQueryController stockQueryController;
        /// <summary>
        /// Sends orders and cancels for the current API. OnRspUserLogin loads its order and cancel
        /// flux limits from the login reply.
        /// </summary>
        InputOrderController orderInputController;
        /// <summary>
        /// Used only by GetSecurityName, which turns a code and exchange into a display name for
        /// toast messages.
        /// </summary>
        MvpInstrumentModel securityModel = new MvpInstrumentModel();

        /// <summary>
        /// Shared by OnRspQryOrder and OnRtnOrder. Whichever order data arrives first switches on
        /// ToastShowTimeManage.ResposeShow, and this happens only once per instance.
        /// </summary>
        bool isFirstOrderReturn = true;

        ApiDownloadHandler downloadHandler;
        /// <summary>
        /// Stores the download handler only. The API, the controllers and the node are set up later
        /// by DoLoginQuick and InitStockTrader.
        /// </summary>
        public StockTraderHandler(ApiDownloadHandler dnlHandler)
        {
            downloadHandler = dnlHandler;
        }
        /// <summary>
        /// Tears down any earlier API, builds a fresh one and blocks in connectTimeout until it
        /// connects or the wait runs out. node must already be set, because it is read for the flow
        /// path and the front list.
        /// </summary>
        public void InitStockTrader()
        {

            // The earlier instance is released and disposed before the field is replaced, so a
            // repeat login replaces the session instead of adding a second one.
            if (toraTraderApi != null)
            {
                toraTraderApi.Release();
                toraTraderApi.Dispose();
                toraTraderApi = null;
            }
            // Both flags are reset before Init. The wait below can then only end on a connection
            // made by the new API, and isUserReqReLogin lets that connection continue into the
            // login chain.
            isConnected = false;
            isUserReqReLogin = true;
            // Verbatim string, relative to the process working directory, with one folder per
            // account and node. Account A1 on node 2 gives flows\stocktd\\A1_2\, and the doubled
            // backslash is kept literally.
            string flowPath = string.Format(@"flows\stocktd\\{0}_{1}\", node.tradeAccount, node.nodeId);
            if (!Directory.Exists(flowPath))
            {
               Directory.CreateDirectory(flowPath);
            }
            // The API is created with the flow directory, which is why the directory is created
            // just above if it does not exist.
            toraTraderApi = CTORATstpTraderApi.CreateTstpTraderApi(flowPath);
            // Registering this object before Init lets the connection and login callbacks reach
            // the overrides in this class.
            toraTraderApi.RegisterSpi(this);
            // Both controllers are created anew around the new API instance. Anything held by the
            // previous controllers is no longer reachable from this handler.
            orderInputController = new InputOrderController(toraTraderApi);
            stockQueryController = new ApiQueryController();
            stockQueryController.BindStockTraderInstance(toraTraderApi);
            // tradeFront is the default. A non-empty registerFronts list replaces it with a
            // comma-joined list, so fronts F1 and F2 are registered as "F1,F2". The log line
            // records both the selected front and what was registered.
            string _registryFroont = node.tradeFront;
            if (node.registerFronts != null && node.registerFronts.Count > 0)
            {
                _registryFroont = string.Join(",", node.registerFronts);
            }
            toraTraderApi.RegisterFront(_registryFroont);
            TraceHelper.Default.Info("快速柜台-登录节点，选择：" + node.tradeFront + "，注册：" + _registryFroont);
            // Both topic subscriptions use TORA_TERT_QUICK and are set before Init starts the API.
            toraTraderApi.SubscribePrivateTopic(TORA_TE_RESUME_TYPE.TORA_TERT_QUICK);
            toraTraderApi.SubscribePublicTopic(TORA_TE_RESUME_TYPE.TORA_TERT_QUICK);
            toraTraderApi.Init();
            // Blocks the caller until OnFrontConnected sets isConnected or the wait expires. The
            // login itself finishes later, in the callbacks.
            connectTimeout();
        }
        /// <summary>
        /// Polls isConnected every 10 ms for up to 1000 rounds, which is about ten seconds of
        /// sleep. On success it returns quietly and the login continues in the callbacks. On
        /// timeout it publishes one failed Stockclient_Login response.
        /// </summary>
        void connectTimeout()
        {
            int connectTimeout = 1000;
            while (connectTimeout > 0)
            {
                if (isConnected)
                {
                    break;
                }
                else
                {
                    connectTimeout--;
                    System.Threading.Thread.Sleep(10);
                }
            }
            // The second test skips the failure report when the connection arrived during the
            // final 10 ms sleep, after the counter had already reached zero.
            if (connectTimeout <= 0 && !isConnected)
            {
                // Sent with ApiLoginType.GZStockConnect and the node attached, so receivers can
                // tell a connection failure apart from the GZStockAPI login results.
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_Stockclient_Login);
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response.ResponseMessage = "快速柜台-交易服务器连接失败";
                response.apiLoginType = ApiLoginType.GZStockConnect;
                response.Node = node;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
            }
        }

        /// <summary>
        /// Calls the connected handler directly on the existing API. It marks the session connected
        /// and, if isUserReqReLogin is still true, asks for connection info, which starts the login
        /// chain without creating a new API.
        /// </summary>
        public void ConnectLogin()
        {
            OnFrontConnected();
        }
        /// <summary>
        /// Resets Global.SkStockQryInitDone and hands a login request for the current node to
        /// AppProxyHandler. The API held by this instance is not touched here.
        /// </summary>
        public void UserRequestReLoginSK()
        {
            Jallazo.Common.Global.SkStockQryInitDone = false;
            ManageLoginRequest request = new ManageLoginRequest(AppWorkingFlowType.AppFlow_API_LoginSKNodeReq);
            request.loginParaByNode = node;
            AppProxyHandler.Instance.ManageLogin(request);
        }
        /// <summary>
        /// Arms isUserReqReLogin and then rebuilds the whole API through DoLoginQuick with the
        /// current node. The new connection therefore runs the full login chain.
        /// </summary>
        public void UserRequestReLogin()
        {
            isUserReqReLogin = true;

            DoLoginQuick(node);
        }
        public void SetConnectTime()
        {
        }
        /// <summary>
        /// Runs its main block only when an API exists: it releases the API, records the node as
        /// MtpNodeManger.Dft.LastStkNode and publishes a NodeExit response with failed status.
        /// Global.STKIPO is cleared and both controllers are updated in either case.
        /// </summary>
        public void Exit()
        {
            if (toraTraderApi!= null)
            {
                toraTraderApi.Release();
                toraTraderApi.Dispose();
                toraTraderApi = null;
                MtpNodeManger.Dft.LastStkNode = node;
                TraceHelper.Default.Info("客户：" + node.tradeAccount + ",节点：" + node.nodeId + "现货交易退出");
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_Stockclient_NodeExit);
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response.ResponseMessage = "快速柜台-普通账户已退出";
                response.apiLoginType = ApiLoginType.GZStockAPI;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
            }
            Global.STKIPO = false;
            //在退出的时候，这些需要执行修改登录状态的功能，这样关闭连接的时候，如果还有queue队列就可以了
            if (orderInputController!= null) orderInputController.UpdateStockLoginStatus(toraTraderApi);
            if (stockQueryController != null) stockQueryController.BindStockTraderInstance(toraTraderApi);
            SetConnectTime();
        }
        /// <summary>
        /// Declared with new, so it hides the base Dispose and runs only when called through a
        /// StockTraderHandler reference. It disposes the base, releases the API, passes null to
        /// both controllers and publishes the same NodeExit response as Exit, without Exit's check
        /// for an existing API.
        /// </summary>
        public new void Dispose()
        {
            base.Dispose();
            if (toraTraderApi != null)
            {
                toraTraderApi.Release();
                toraTraderApi.Dispose();
                toraTraderApi = null;
            }
            orderInputController.UpdateStockLoginStatus(toraTraderApi);
            stockQueryController.BindStockTraderInstance(toraTraderApi);
            SetConnectTime();
            TraceHelper.Default.Info("Tora交易退出");
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_Stockclient_NodeExit);
            response.ResponseStatus = AppResponseStatus.AppResp_Failed;
            response.ResponseMessage = "快速柜台-普通账户已退出";
            response.apiLoginType = ApiLoginType.GZStockAPI;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
        }

        #region Private User APIs

        /// <summary>
        /// Login entry point. The node is stored before InitStockTrader because that method reads
        /// it for the flow path, the fronts and the log lines.
        /// </summary>
        public void DoLoginQuick(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            this.node = node;
            InitStockTrader();
        }
        /// <summary>
        /// Returns without doing anything until InitStockTrader has created the controller. Every
        /// query is tagged AppAssetType.TradeStock, and para is passed through unchanged.
        /// </summary>
        public void QueueQuery(AppWorkingFlowType wfType, Object para = null)
        {
            if (stockQueryController == null) { return; }
            stockQueryController.QueueQuery(AppAssetType.TradeStock, wfType, para);
        }
        /// <summary>
        /// Order inserts go through InputOrderController together with the caller's requestID.
        /// Cancels below take no request ID from the caller.
        /// </summary>
        public void ToraOrderInsert(CTORATstpInputOrderField fld, int requestID)
        {
            orderInputController.InputStockOrder(fld, requestID);
        }
        public void ToraOrderAction(CTORATstpInputOrderActionField fld)
        {
            orderInputController.InputStockOrderAction(fld);
        }

        /// <summary>
        /// Like the other direct requests, it draws a fresh request ID from SequenceManager. A
        /// non-zero return is reported through TraceHelper.Assert, and the outcome arrives in
        /// OnRspUserPasswordUpdate.
        /// </summary>
        public void ToraPasswordUpdate(CTORATstpUserPasswordUpdateField pFld)
        {
            int ret = toraTraderApi.ReqUserPasswordUpdate(pFld, SequenceManager.Instance.NextToraRequestId);
            TraceHelper.Default.Assert(ret == 0, "普通账户修改密码");
        }
        /// <summary>
        /// Replies arrive in OnRspTransferFund, and status pushes arrive in OnRtnTransferFund.
        /// </summary>
        public void ToraTransferFund(CTORATstpInputTransferFundField pInputTransferFundFld)
        {
            toraTraderApi.ReqTransferFund(pInputTransferFundFld, SequenceManager.Instance.NextToraRequestId);
        }

        /// <summary>
        /// Condition-order replies arrive in OnRspCondOrderInsert and OnErrRtnCondOrderInsert, and
        /// status pushes arrive in OnRtnCondOrder.
        /// </summary>
        public void ToraCondOrderInsert(CTORATstpInputCondOrderField pFld)
        {
            toraTraderApi.ReqCondOrderInsert(pFld, SequenceManager.Instance.NextToraRequestId);
        }

        /// <summary>
        /// Replies to condition-order cancels arrive in OnRspCondOrderAction or
        /// OnErrRtnCondOrderAction.
        /// </summary>
        public void ToraCondOrderAction(CTORATstpInputCondOrderActionField pFld)
        {
            toraTraderApi.ReqCondOrderAction(pFld, SequenceManager.Instance.NextToraRequestId);
        }
        /// <summary>
        /// A null field sends nothing. The reply arrives in OnRspInquiryMaxOrderVolume, which
        /// signals QueryDone on receipt.
        /// </summary>
        public void ToraQueryMaxOrderVolume(CTORATstpReqInquiryMaxOrderVolumeField pFld)
        {
            if (pFld != null)
            {
                toraTraderApi.ReqInquiryMaxOrderVolume(pFld, SequenceManager.Instance.NextToraRequestId);
            }
        }
        /// <summary>
        /// A null field sends nothing. Only a first return of -2 starts the extra attempts; any
        /// other return is left as it is.
        /// </summary>
        public void ToraTransferPosition(CTORATstpInputTransferPositionField pFld)
        {
            if (pFld != null)
            {
                int nRet = toraTraderApi.ReqTransferPosition(pFld, SequenceManager.Instance.NextToraRequestId);
                if (nRet == -2)
                { //请求返回-2时，额外尝试5次
                    TryReqTransferPosition(pFld);
                }
            }
        }
        #endregion

        #region SPI
        /// <summary>
        /// Waits 20 ms and then makes up to five more attempts, each with a new request ID,
        /// stopping at the first 0. After failed attempt n (1 to 5) it sleeps 100·n ms, so five
        /// failures sleep 20+100+200+300+400+500 = 1520 ms in total. Any non-zero return, not only
        /// -2, leads to the next attempt.
        /// </summary>
        private void TryReqTransferPosition(CTORATstpInputTransferPositionField pFld)
        {
            System.Threading.Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                int nRet = toraTraderApi.ReqTransferPosition(pFld, SequenceManager.Instance.NextToraRequestId);
                // i counts down from 4 to 0, so tryCount runs from 1 to 5 in the log.
                int tryCount = 5 - i;
                string resultLog = string.Format("奇点-尝试第{0}次证券请求ReqTransferPosition:[{1}]", tryCount, nRet);
                TraceHelper.Default.Trade(resultLog);
                if (nRet == 0)
                {
                    break;
                }
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }
        /// <summary>
        /// 查询股东账户是否完成（发送所需要的查询）
        /// </summary>
        bool hasQryShareholderResponsed = false;
        /// <summary>
        /// 查询股东账户
        /// </summary>
        /// <param name="response"></param>
        private void qryShareholder(ManageLoginResponse response)
        {
            // Cleared before queuing, so only a reply to this round sets it again.
            // OnRspQryShareholderAccount sets it on any callback, whether it carries a record or
            // an error.
            hasQryShareholderResponsed = false;
            int tryCount = 1;
            // The body runs once. After the first pass tryCount is 2, which satisfies tryCount >=
            // 1, so the loop ends before the one-second sleep whatever hasQryShareholderResponsed
            // holds.
            while (true)
            {
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryShareholderAccount);
                // Assigning the parameter affects only this method. The argument is passed by
                // value, so QryInitData's local response is unchanged.
                response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockInitData;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                response.ResponseMessage = "证券：正在查询股东账户";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);

                TraceHelper.Default.Info(string.Format("查询现货股东账户，第{0}次.", tryCount));
                tryCount++;
                if (hasQryShareholderResponsed || tryCount >= 1)
                {
                    break;
                }
                System.Threading.Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// 初始化数据查询流程
        /// </summary>
        public void QryInitData()
        {
            // Apart from the HTTP request, each step only queues a query on stockQueryController
            // and publishes a RunFlow progress message. The results arrive later in the matching
            // response handlers.
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
            try
            {
                // The previous-day asset lookup runs only when Global.GStock_Sw_BrokerCode is set.
                // The URL template from AppConfig is filled with the node's brokerCode and
                // tradeAccount.
                if (!string.IsNullOrEmpty(Global.GStock_Sw_BrokerCode))
                {
                    string strUrl = string.Format(AppConfig.Instance.Jallazo_Stock_LastDayCapital_Url, node.brokerCode, node.tradeAccount);
                    if (!string.IsNullOrEmpty(strUrl))
                    {
                        // A blocking request with 5000 passed as its timeout. An empty reply skips
                        // the asset update.
                        string ret = ApiHttpRequest.HttpRequestUrl(strUrl, 5000);
                        if (false == string.IsNullOrEmpty(ret))
                        {
                            string totalAsset = JsonHelper.ReadJsonText(ret, "lastTotalAsset");
                            double dLastTotalAsset = 0;
                            if (false == string.IsNullOrEmpty(totalAsset))
                            {
                                dLastTotalAsset = Convert.ToDouble(totalAsset);
                            }
                            // Published as a stock asset update even when lastTotalAsset is
                            // missing, in which case the value sent is 0.
                            ManageQryTradingAccountResponse qryTradingAccountResponse = new ManageQryTradingAccountResponse(AppWorkingFlowType.AppFlow_API_Rsp_QryAsset);
                            qryTradingAccountResponse.stkLastTotalAsset = dLastTotalAsset;
                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_StockAssetUpdate, qryTradingAccountResponse);
                        }
                    }
                }
            }
            catch
            {
            }
            
            // Each flag records whether base data already loaded by JxBaseDataManager can stand in
            // for a server query. A false flag queues that query below.
            bool stockSecurityInfoCached = false;
            bool stockEtfInfoCached = false;
            bool stockEtfComponentCached = false;
            bool hkPriceTickInfoCached = false;

            // The shareholder query is queued before any base-data or account query.
            qryShareholder(response);

            stockSecurityInfoCached = JxBaseDataManager.IsStockSecurityLoadSuccess();
            stockEtfInfoCached = JxBaseDataManager.IsStockETFFileLoadSuccess();
            stockEtfComponentCached = JxBaseDataManager.IsStockETFBasketLoadSuccess();
            hkPriceTickInfoCached = JxBaseDataManager.IsHKPriceTickInfoLoadSuccess();
            // When securities are not cached, the follow-up queries below are not queued here.
            // OnRspQrySecurity queues the same set once its last record arrives.
            if (false == stockSecurityInfoCached)
            {
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryInstruments);
                response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockInitData;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                response.ResponseMessage = "证券：正在查询证券信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
            }
            if (false == stockEtfInfoCached)
            {
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryETFFile);
                response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockInitData;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                response.ResponseMessage = "证券：正在查询ETF基金";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
            }
            if (false == stockEtfComponentCached)
            {
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryETFBasket);
                response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockInitData;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                response.ResponseMessage = "证券：正在查询ETF成分股";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
            }
            if (false == hkPriceTickInfoCached)
            {
                // The price tick query is queued under the Rsp_ workflow value, unlike the Req_
                // values used for the other queries. Its results are handled in
                // OnRspQryHKPriceTickInfo.
                QueueQuery(AppWorkingFlowType.AppFlow_API_Rsp_HKPriceTick);
                response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockInitData;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                response.ResponseMessage = "证券：正在查询港股价差信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
            }

            // The trading account and investor queries are queued on every call, whether or not
            // base data is cached.
            QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryStockTradingAccount);
            response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
            response.apiLoginType = ApiLoginType.GZStockInitData;
            response.ResponseStatus = AppResponseStatus.AppResp_Success;
            response.ResponseMessage = "证券：正在查询证券投资者资金账户";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);


            QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryStockInvestor);
            response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
            response.apiLoginType = ApiLoginType.GZStockInitData;
            response.ResponseStatus = AppResponseStatus.AppResp_Success;
            response.ResponseMessage = "证券：正在查询投资者信息";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
            // With cached securities no security reply will ever arrive, so the follow-up queries
            // that OnRspQrySecurity would queue are queued here, the trade query included.
            if (stockSecurityInfoCached)
            {
                //查询委托
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryStockOrder);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryImcExchangeRate);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Stock_IPOInfoQuery);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryTradingFee);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryInvestorTradingFee);

                // From here on, most queued queries publish their own RunFlow progress message.
                // The order, exchange rate, IPO info and fee queries above publish none.
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryStockPosition);
                response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockInitData;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                response.ResponseMessage = "证券：正在查询证券持仓";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);

                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryStockIPOQuota);
                response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockInitData;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                response.ResponseMessage = "证券：正在查询新股申购配额";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);

                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_RationalInfo);
                response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockInitData;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                response.ResponseMessage = "证券：正在查询配股配债";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);

                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryIPOInfo);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryStockTrade);
                // Besides the trade query, this flags an external-system initialization for the
                // stock asset type through Global.AddQryExternalSystemParam.
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam() { AssetType = AppAssetType.TradeStock, Func = QryExternalSystemFunc.InitExternalSystem, isNeedQry = true });
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryBondConversionInfo);
                response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockInitData;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                response.ResponseMessage = "证券：查询可转债信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_PrematurityRepoOrder);
                response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockInitData;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                response.ResponseMessage = "证券：查询未到期逆回购信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryBondPutbackInfo);
                response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockInitData;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                response.ResponseMessage = "证券：查询债券回售信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
            }
        }

        #endregion

        #region SPI

        /// <summary>
        /// Raised by the API when a front connects, and also called directly by ConnectLogin.
        /// Setting isConnected ends the wait in connectTimeout. The login chain starts only while
        /// isUserReqReLogin is true. Exceptions are logged, not rethrown.
        /// </summary>
        public override void OnFrontConnected()
        {
            try
            {
                TraceHelper.Default.Info("快速柜台-交易服务器已连接，客户号：" + node.tradeAccount + "，节点：" + node.nodeId);
                TraceHelper.Default.Info("快速柜台-Ver:" + CTORATstpTraderApi.GetApiVersion());
                isConnected = true;
                if (isUserReqReLogin)
                {
                    toraTraderApi.ReqGetConnectionInfo(SequenceManager.Instance.NextToraRequestId);
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Second step of the login: it stores the connection info and sends a password login built
        /// from the node. A null connection info publishes a failure but does not return, so the
        /// login is still attempted. An empty terminal info publishes a failure and stops before
        /// ReqUserLogin.
        /// </summary>
        public override void OnRspGetConnectionInfo(CTORATstpConnectionInfoField pConnectionInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            try
            {
                // Called before the null check, so TerminalInfoManager receives the value even
                // when it is null.
                TerminalInfoManager.Default.SetupConnectionInfo(pConnectionInfoField);
                if (pConnectionInfoField == null)
                {
                    ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_Stockclient_Login);
                    response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                    response.ResponseMessage = "快速柜台-查询连接信息出错.";
                    response.apiLoginType = ApiLoginType.GZStockAPI;
                    DoSendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
                }
                CTORATstpReqUserLoginField field = new CTORATstpReqUserLoginField();
                field.LogInAccount = node.tradeAccount;
                field.LogInAccountType = '0'; //关于国债，ETF的申赎，做了逻辑处理，如果传'1',还是按原过户才正确
                field.Password = node.passWord;
                field.AuthMode = TTORATstpAuthModeType.TORA_TSTP_AM_Password;
                field.Lang = TTORATstpLangType.TORA_TSTP_LGT_Chinese;
                field.UserProductInfo = "Jallazo-PC";
                field.InterfaceProductInfo = "client";
                field.DynamicPassword = AppConfig.Instance.JX_Tora_DynamicPassword;//tora系统配置有密码种子时才传值
                // Terminal info is required. When it comes back empty, the login is abandoned with
                // a message that compliance rules require a physical machine.
                field.TerminalInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.TradeStock);
                if (string.IsNullOrEmpty(field.TerminalInfo))
                {
                    ManageLoginResponse response2 = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_Stockclient_Login);
                    response2.ResponseStatus = AppResponseStatus.AppResp_Failed;
                    response2.ResponseMessage = "无法获取硬件信息！根据合规要求，交易终端必须在物理机登录。";
                    response2.apiLoginType = ApiLoginType.GZStockAPI;
                    DoSendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response2);
                    return;
                }
                // The login reply arrives in OnRspUserLogin. Exceptions raised while building the
                // request are logged with their message only.
                toraTraderApi.ReqUserLogin(field, SequenceManager.Instance.NextToraRequestId);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("快速柜台-连接信息：" + ex.Message);
            }
        }
        /// <summary>
        /// Reports a break once per connection by checking and clearing isConnected. Clearing
        /// isUserReqReLogin stops a later automatic reconnection from logging in by itself;
        /// UserRequestReLogin or InitStockTrader re-arm it. The API's reason code goes into the log
        /// and the message.
        /// </summary>
        public override void OnFrontDisconnected(int nReason)
        {
            if (isConnected)
            {
                isConnected = false;
                isUserReqReLogin = false;
                TraceHelper.Default.Info(string.Format("奇点,交易服务器连接已中断,客户号：{0}，节点：{1}，{2}", node.tradeAccount, node.nodeId, nReason));
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_Stockclient_Login);
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response.ResponseMessage = string.Format("快速柜台-交易服务器连接已中断:{0}", nReason);
                // This response uses ApiLoginType.MonitorAllStock, unlike the GZStock types used
                // elsewhere in this class.
                response.apiLoginType = ApiLoginType.MonitorAllStock;
                response.Node = node;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
            }
        }
        /// <summary>
        /// Every error reply is logged with its request ID. When the message contains 查询 (query),
        /// it is treated as the end of the current stock query and QueryDone is signalled.
        /// </summary>
        public override void OnRspError(CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            TraceHelper.Default.Info(string.Format("奇点,收到错误应答,{0},Requested by {1}", pRspInfoField.ErrorMsg, nRequestID));
            if (pRspInfoField.ErrorMsg.Contains("查询"))
            {
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
        }
        /// <summary>
        /// Publishes exactly one Stockclient_Login response, with failed or success status. On
        /// success it updates the session globals, sets the TimeID base and records the session ID,
        /// user name and user ID. TradingDate is overwritten only when the reply carries a
        /// non-empty TradingDay.
        /// </summary>
        public override void OnRspUserLogin(CTORATstpRspUserLoginField pRspUserLoginField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_Stockclient_Login);
            response.apiLoginType = ApiLoginType.GZStockAPI;
            response.Node = node;
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response.ResponseMessage = "快速柜台-" + node.ToString() + "号节点登录失败,原因:" + errMessage;
                TraceHelper.Default.Info("现货账户-" + node.ToString() + "号节点登录失败,原因:" + errMessage);
            }
            else
            {
                Global.StockIsReLoggingIn = false;
                Global.IsToraTDDisConnect = false;
                // The limits come from each successful login reply, so they are refreshed every
                // time the login succeeds.
                orderInputController.Stock_OrderInsert_MaxFlux = pRspUserLoginField.OrderInsertCommFlux;
                orderInputController.Stock_OrderAction_MaxFlux = pRspUserLoginField.OrderActionCommFlux;
                TraceHelper.Default.Info("现货账户：" + node.tradeAccount + ",节点：" + node.nodeId + "已登录");
                TimeToIDUtility.SetupTimeID();//为当前账户设置开始的TimeID
                // SessionID is stored in its string form.
                Global.GStock_SessionId = pRspUserLoginField.SessionID.ToString();              

                Global.LoginedStockUserName = pRspUserLoginField.UserName;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                response.Node = node;
                response.ResponseMessage = string.Format("快速柜台-普通账户{0}节点登录成功", node);
                if (false == string.IsNullOrEmpty(pRspUserLoginField.TradingDay))
                {
                    Global.TradingDate = pRspUserLoginField.TradingDay;
                }
                Global.LoginedStockMtUser = pRspUserLoginField.UserID;
            }
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
        }

        /// <summary>
        /// Counts security records for the completion log. It is only incremented, so the logged
        /// total also includes records from earlier security queries made by this instance.
        /// </summary>
        int securityCount = 0;
        /// <summary>
        /// Each record is published twice: as a single Rsp_Instrument update and as an
        /// Rsp_Instruments update carrying isDataLast. The last callback still publishes
        /// Rsp_Instruments with isDataLast true, even when its record is null and the instrument is
        /// therefore null.
        /// </summary>
        public override void OnRspQrySecurity(CTORATstpSecurityField pSecurityField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            // On the last callback it signals QueryDone and then queues the same follow-up queries
            // that QryInitData queues when securities are cached. This happens before the error
            // check, so the follow-ups are queued even when that callback reports an error.
            if (bIsLast)
            {
                TraceHelper.Default.Info(string.Format("快速柜台-查询证券合约完毕，总条目：{0}", securityCount));
                stockQueryController.QueryDone(AppAssetType.TradeStock);
                //这里如果没有合约的情况，表明查询有问题，导致查询好了，但是返回合约是空，造成查询没有下一步。

                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryStockOrder);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryImcExchangeRate);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Stock_IPOInfoQuery);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryTradingFee);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryInvestorTradingFee);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryStockPosition);

                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryStockIPOQuota);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_RationalInfo);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryIPOInfo);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryStockTrade);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryBondConversionInfo);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_PrematurityRepoOrder);
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryBondPutbackInfo);

            }
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockAPI;
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response.ResponseMessage = errMessage;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
            }
            else
            {
                ManageInstrumentResponse response2 = new ManageInstrumentResponse(AppWorkingFlowType.AppFlow_API_Rsp_Instruments);
                AppInstrumentData data = null;
                // Two separate AppInstrumentData objects are built from the same record, one for
                // each event.
                if (pSecurityField != null)
                {
                    data = new AppInstrumentData(pSecurityField);
                    securityCount++;
                    //20150106证券的也通过股票的合约进行，
                    ManageInstrumentResponse rs = new ManageInstrumentResponse(AppWorkingFlowType.AppFlow_API_Rsp_Instrument);
                    rs.toraInst = new AppInstrumentData(pSecurityField);
                    DoSendEvent(AppWorkingFlowEventType.AppEvent_Instrument_Update, rs);
                }
                response2.toraInst = data;
                response2.isDataLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_Instrument_Update, response2);
            }
        }

        /// <summary>
        /// Each error-free callback hands its ETF record, or null, to TempDataCollection.RtnEtfFile
        /// together with bIsLast. An empty last callback therefore still delivers the end flag.
        /// Errors publish a failed RunFlow response instead.
        /// </summary>
        public override void OnRspQryETFFile(CTORATstpETFFileField pETFFileField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("快速柜台-查询证券基金列表完毕。");
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockAPI;
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response.ResponseMessage = errMessage;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
            }
            else
            {
                AppEtfInstrumentData etfData = null;
                if (pETFFileField != null)
                {
                    etfData = new AppEtfInstrumentData(pETFFileField);
                }
                TempDataCollection.RtnEtfFile(etfData, bIsLast);
            }
        }
        /// <summary>
        /// Same flow as the ETF file handler, for basket records passed to
        /// TempDataCollection.RtnEtfBasket.
        /// </summary>
        public override void OnRspQryETFBasket(CTORATstpETFBasketField pETFBasketField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("快速柜台-查询证券基金成分股完毕。");
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockAPI;
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response.ResponseMessage = errMessage;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
            }
            else
            {
                AppEtfBasketData etfBasketData = null;
                if (pETFBasketField != null)
                {
                    etfBasketData = new AppEtfBasketData(pETFBasketField);
                }
                TempDataCollection.RtnEtfBasket(etfBasketData, bIsLast);
            }
        }
        /// <summary>
        /// Errors are only logged. Only non-null records are published, so an empty last callback
        /// publishes no event with isDataLast set.
        /// </summary>
        public override void OnRspQryBondConversionInfo(CTORATstpBondConversionInfoField pBondConversionInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("快速柜台-查询债转股完毕。");
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                TraceHelper.Default.Info("快速柜台-查询债转股信息失败:" + errMessage);
            }
            else
            {
                if (pBondConversionInfoField != null)
                {
                    AppConversionBondInfoField conversionBond = new AppConversionBondInfoField(pBondConversionInfoField);
                    ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.AppFlow_API_Rsp_BondConversionInfo);
                    response.conbersionBondInfo = conversionBond;
                    response.isDataLast = bIsLast;
                    DoSendEvent(AppWorkingFlowEventType.AppEvent_Instrument_Update, response);
                }
            }
        }
        /// <summary>
        /// Unlike the bond conversion handler, a null record is still published, with isDataLast
        /// carrying bIsLast. Errors publish a failed RunFlow response.
        /// </summary>
        public override void OnRspQryRationalInfo(CTORATstpRationalInfoField pRationalInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("快速柜台-查询配股配债完毕。");
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockAPI;
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response.ResponseMessage = errMessage;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
            }
            else
            {
                ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.AppFlow_API_Rsp_RationalInfo);
                AppToraRationalInfoData rationalInfoData = null;
                if (pRationalInfoField != null)
                {
                    rationalInfoData = new AppToraRationalInfoData(pRationalInfoField);
                }
                response.toraRationalInfo = rationalInfoData;
                response.isDataLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_Instrument_Update, response);
            }
        }


        /// <summary>
        /// The reply carries no bIsLast, so QueryDone is signalled on receipt. On success the
        /// result is published as a trade response with success status, even when it is null.
        /// Errors are only logged.
        /// </summary>
        public override void OnRspInquiryMaxOrderVolume(CTORATstpRspInquiryMaxOrderVolumeField pRspInquiryMaxOrderVolumeField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            stockQueryController.QueryDone(AppAssetType.TradeStock);
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                TraceHelper.Default.Info("快速柜台-查询股票最大委托量失败:" + errMessage);
            }
            else
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppFlow_API_Rsp_StockMaxOrderVolume);
                APPToraMaxOrderFiledData maxOrderFiledData = null;
                if (pRspInquiryMaxOrderVolumeField!=null)
                {
                    maxOrderFiledData = new APPToraMaxOrderFiledData(pRspInquiryMaxOrderVolumeField);
                }
                response.maxOrderFiledData = maxOrderFiledData;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
            }
        }
        /// <summary>
        /// Stores the maximum and current condition-order counts in Global. Errors and null records
        /// leave both values unchanged.
        /// </summary>
        public override void OnRspQryInvestorCondOrderLimitParam(CTORATstpInvestorCondOrderLimitParamField pInvestorCondOrderLimitParamField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("快速柜台-查询投资者条件单限制完毕。");
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            if (!IsErrHappened(pRspInfoField, out errMessage))
            {
                if (pInvestorCondOrderLimitParamField != null)
                {
                    Global.maxConderLimitTime = pInvestorCondOrderLimitParamField.MaxCondOrderLimitCnt;
                    Global.currnetConderLimitTime = pInvestorCondOrderLimitParamField.CurrCondOrderCnt;
                }
            }
        }

        /// <summary>
        /// Only non-null, error-free records are published, as position responses holding
        /// AppStockInvestorData. Errors are logged.
        /// </summary>
        public override void OnRspQryInvestor(CTORATstpInvestorField pInvestorField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("快速柜台-查询投资者信息完毕。");
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                TraceHelper.Default.Info("快速柜台-查询投资者失败:" + errMessage);
            }
            else
            {
                if (pInvestorField != null)
                {
                    ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.AppFlow_API_Req_QueryStockInvestor);
                    response.mStockInvestor = new AppStockInvestorData(pInvestorField);
                    DoSendEvent(AppWorkingFlowEventType.AppEvent_API_PositionResponse, response);
                }
            }
        }

        /// <summary>
        /// On the last callback it signals QueryDone and publishes two success responses, RunFlow
        /// and QueryShareholderAccount, before the error check runs. A failing last callback
        /// therefore produces both successes and a failure. Each record registers its shareholder
        /// with LoginAccountManager and its investor ID with MtpNodeManger for this node.
        /// </summary>
        public override void OnRspQryShareholderAccount(CTORATstpShareholderAccountField pShareholderAccountField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            //2022-10-10只有在股东查询完成的情况，才能进入到查询的循环里面去
            hasQryShareholderResponsed = true;
            TraceHelper.Default.Info("现货查询股东账户，收到查询结果。");
            if (bIsLast)
            {
                TraceHelper.Default.Info("快速柜台-查询股东账户完毕。");
                stockQueryController.QueryDone(AppAssetType.TradeStock);

                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockAPI;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);

                ManageLoginResponse respShareholderAccount = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_Req_QueryShareholderAccount);
                respShareholderAccount.apiLoginType = ApiLoginType.GZStockAPI;
                respShareholderAccount.ResponseStatus = AppResponseStatus.AppResp_Success;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, respShareholderAccount);

            }
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                ManageLoginResponse response2 = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response2.apiLoginType = ApiLoginType.GZStockAPI;
                response2.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response2.ResponseMessage = errMessage;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response2);
                TraceHelper.Default.Info("现货股东账户,err:" + errMessage);
            }
            else
            {
                if (pShareholderAccountField == null)
                {
                    TraceHelper.Default.Info("现货股东账户:null");
                }
                else
                {
                    TraceHelper.Default.Info(string.Format("现货股东账户:[{0},{1},{2},{3}]", pShareholderAccountField.InvestorID, node.nodeId, pShareholderAccountField.ExchangeID, pShareholderAccountField.ShareholderID));
                    // Stored with the investor, exchange, asset type and this node's nodeId, so
                    // the same investor on different nodes is recorded separately.
                    LoginAccountManager.Default.SetStockShareholder(pShareholderAccountField.InvestorID, pShareholderAccountField.ExchangeID, pShareholderAccountField.ShareholderID, AppAssetType.TradeStock, node.nodeId);
                    MtpNodeManger.Dft.AddInvestorIDByNode(node, pShareholderAccountField.InvestorID, AppAssetType.TradeStock);
                }
            }
        }

        /// <summary>
        /// Publishes an asset update for each error-free callback, including a null record on the
        /// last callback, with bIslast taken from bIsLast. Error callbacks publish nothing.
        /// </summary>
        public override void OnRspQryTradingAccount(CTORATstpTradingAccountField pTradingAccountField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            if (!IsErrHappened(pRspInfoField, out errMessage))
            {
                ManageQryTradingAccountResponse tradingAccountResponse = new ManageQryTradingAccountResponse(AppWorkingFlowType.AppFlow_API_Req_QueryStockTradingAccount);
                if (pTradingAccountField != null)
                {
                    AppAssetData assetData = new AppAssetData(pTradingAccountField);
                    // The ServerId set here also forms the first half of the Global.AvailableMoney
                    // key below.
                    assetData.ServerId = node.nodeId;
                    tradingAccountResponse.toraAsset = assetData;

                    Global.LoginedStockAccountId = pTradingAccountField.AccountID;

                    // The key joins node and account: node 3 with account 100 gives "3_100". A new
                    // key starts at 0, so the first non-zero available amount always counts as a
                    // change.
                    if (false == Global.AvailableMoney.ContainsKey(assetData.ServerId + "_" + assetData.AccountId))
                        Global.AvailableMoney.TryAdd(assetData.ServerId + "_" + assetData.AccountId, 0);
                    // Changes of 0.000001 or less are ignored. A stored 1000.0 against a new
                    // 1000.0000005 differs by 5e-7, so nothing is updated or logged. A move to
                    // 1000.01 updates the stored value and writes the detailed balance log.
                    if (Math.Abs(Global.AvailableMoney[assetData.ServerId + "_" + assetData.AccountId] - pTradingAccountField.UsefulMoney) > 0.000001)
                    {
                        Global.AvailableMoney[assetData.ServerId + "_" + assetData.AccountId] = pTradingAccountField.UsefulMoney;
                        System.Text.StringBuilder strLog = new System.Text.StringBuilder(512);
                        strLog.Append("ServerID：" + assetData.ServerId);
                        strLog.Append("AccountID：" + pTradingAccountField.AccountID);
                        strLog.Append("上日结存：" + pTradingAccountField.PreDeposit.ToString());
                        strLog.Append("入金：" + pTradingAccountField.Deposit.ToString());
                        strLog.Append("出金：" + pTradingAccountField.Withdraw.ToString());
                        strLog.Append("可用：" + pTradingAccountField.UsefulMoney.ToString());
                        strLog.Append("可取额度 ：" + pTradingAccountField.FetchLimit.ToString());
                        strLog.Append("冻结资金：" + pTradingAccountField.FrozenCash.ToString());
                        strLog.Append("冻结手续费：" + pTradingAccountField.FrozenCommission.ToString());
                        strLog.Append("成交单产生的手续费 ：" + pTradingAccountField.Commission.ToString());
                        strLog.Append("港股可用未交收金额 ：" + pTradingAccountField.UnDeliveredMoney.ToString());
                        strLog.Append("港股上日未交收金额：" + pTradingAccountField.PreUnDeliveredMoney.ToString());
                        strLog.Append("港股冻结未交收金额：" + pTradingAccountField.UnDeliveredFrozenCash.ToString());
                        strLog.Append("港股冻结的未交收金额中的手续费：" + pTradingAccountField.UnDeliveredFrozenCommission.ToString());
                        strLog.Append("港股占用未交收金额中的手续费：" + pTradingAccountField.UnDeliveredCommission.ToString());
                        TraceHelper.Default.Info(string.Format("奇点-OnRspQryTradingAccount {0}", strLog));
                    }
                }
                tradingAccountResponse.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_StockAssetUpdate, tradingAccountResponse);
            }
        }

        /// <summary>
        /// Every error-free callback is published, including a null record on the last one, with
        /// bIsLast copied. Error callbacks publish nothing.
        /// </summary>
        public override void OnRspQryPosition(CTORATstpPositionField pPositionField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            if (!IsErrHappened(pRspInfoField, out errMessage))
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.AppFlow_API_Req_QueryStockPosition);
                if (pPositionField != null)
                {
                    AppCommonPositionData commonPosition = new AppCommonPositionData(pPositionField);
                    commonPosition.ServerId = node.nodeId;
                    response.toraPosition = commonPosition;
                }
                response.bIsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_PositionResponse, response);
            }
        }

        /// <summary>
        /// A single reply, so QueryDone is signalled on receipt. The error text, which is empty
        /// when there is no error, is passed into AppZJDepositeData. A null reply is published with
        /// null data.
        /// </summary>
        public override void OnRspInquiryJZFund(CTORATstpRspInquiryJZFundField pRspInquiryJZFundField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            stockQueryController.QueryDone(AppAssetType.TradeStock);
            string errMessage;
            IsErrHappened(pRspInfoField, out errMessage);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.AppFlow_API_ZJ_Rsp_ZJDePosite, "");
            AppZJDepositeData data = null;
            if (pRspInquiryJZFundField != null)
            {
                data = new AppZJDepositeData(pRspInquiryJZFundField, errMessage);
                data.ServerId = node.nodeId;
            }
            response.toraZJDepositeData = data;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_StockDepositeResponse, response);
        }

        /// <summary>
        /// Errors publish a failed RunFlow response. Otherwise each callback, including a null last
        /// one, is published as a stock asset update with bIslast.
        /// </summary>
        public override void OnRspQryIPOQuota(CTORATstpIPOQuotaField pIPOQuotaField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockAPI;
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response.ResponseMessage = errMessage;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
            }
            else
            {
                AppIpoQuotaData ipoQuota = null;
                if (pIPOQuotaField != null)
                {
                    ipoQuota = new AppIpoQuotaData(pIPOQuotaField);
                    ipoQuota.ServerId = node.nodeId;
                }
                ManageQryTradingAccountResponse resp = new ManageQryTradingAccountResponse(AppWorkingFlowType.AppFlow_API_Req_QueryStockIPOQuota);
                resp.ipoQuota = ipoQuota;
                resp.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_StockAssetUpdate, resp);
            }
        }

        /// <summary>
        /// Error callbacks publish nothing. Otherwise each callback, null included, is published as
        /// an asset update with bIslast.
        /// </summary>
        public override void OnRspQryIPONumberResult(CTORATstpIPONumberResultField pIPONumberResultField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
            }
            else
            {
                AppIPONumberResult IPONumberResult = null;
                if (pIPONumberResultField != null)
                {
                    IPONumberResult = new AppIPONumberResult(pIPONumberResultField);
                    IPONumberResult.ServerId = node.nodeId;
                }
                ManageQryTradingAccountResponse resp = new ManageQryTradingAccountResponse(AppWorkingFlowType.AppFlow_API_Req_QueryIPONumberResult);
                resp.IPONumberResult = IPONumberResult;
                resp.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_StockAssetUpdate, resp);
            }
        }

        /// <summary>
        /// Same flow as OnRspQryIPONumberResult, for match-number records.
        /// </summary>
        public override void OnRspQryIPOMatchNumberResult(CTORATstpIPOMatchNumberResultField pIPOMatchNumberResultField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
            }
            else
            {
                AppIPOMatchNumberResult IPOMatchNumberResult = null;
                if (pIPOMatchNumberResultField != null)
                {
                    IPOMatchNumberResult = new AppIPOMatchNumberResult(pIPOMatchNumberResultField);
                    IPOMatchNumberResult.ServerId = node.nodeId;
                }
                ManageQryTradingAccountResponse resp = new ManageQryTradingAccountResponse(AppWorkingFlowType.AppFlow_API_Req_QueryIPOMatchNumberResult);
                resp.IPOMatchNumberResult = IPOMatchNumberResult;
                resp.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_StockAssetUpdate, resp);
            }
        }

        /// <summary>
        /// Single reply that publishes exactly one response with isLast true. It reports success
        /// only when there is no error and a record is present. Otherwise it reports failure with
        /// the error text, or with 未查到相关信息 (no related information found) when the record is null.
        /// </summary>
        public override void OnRspInquiryBankAccountFund(CTORATstpRspInquiryBankAccountFundField pRspInquiryBankAccountFundField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            stockQueryController.QueryDone(AppAssetType.TradeStock);
            string errMessage;
            bool isError = IsErrHappened(pRspInfoField, out errMessage);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.AppFlow_API_ZJ_Rsp_BankDePosite, "");
            response.Node = node;
            if (!isError && pRspInquiryBankAccountFundField != null)
            {
                AppDepositeData data = new AppDepositeData(pRspInquiryBankAccountFundField, "");
                data.ServerId = node.nodeId;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                response.toraTransfer = data;
                response.isLast = true;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_StockDepositeResponse, response);
            }
            else
            {
                if (isError)
                {
                    response.ResponseMessage = errMessage;
                }
                else
                {
                    response.ResponseMessage = "未查到相关信息";
                }
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response.isLast = true;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_StockDepositeResponse, response);
            }

        }

        /// <summary>
        /// Checks ErrorID directly instead of going through IsErrHappened. Only error-free,
        /// non-null records are published, so an empty last callback sends no response with bIsLast
        /// set.
        /// </summary>
        public override void OnRspQryPrematurityRepoOrder(CTORATstpPrematurityRepoOrderField pPrematurityRepoOrderField,
                                                          CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            if (pRspInfoField.ErrorID == 0 && pPrematurityRepoOrderField != null)
            {
                AppPrematuiityRepoOrderData orderData = new AppPrematuiityRepoOrderData(pPrematurityRepoOrderField);
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(
                    AppWorkingFlowType.AppFlow_API_Req_PrematurityRepoOrder);
                response.bIsLast = bIsLast;
                response.repoOrderData = orderData;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_PositionResponse, response);
            }
        }

        /// <summary>
        /// Each callback publishes one response: success with the transfer record, or failure with
        /// the error text or the no-information message. An empty result therefore arrives as one
        /// failure carrying bIsLast.
        /// </summary>
        public override void OnRspQryPeripheryFundTransferDetail(
            CTORATstpPeripheryFundTransferDetailField pPeripheryFundTransferDetailField,
            CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            bool isError = IsErrHappened(pRspInfoField, out errMessage);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.AppFlow_API_ZJ_Rsp_TransferDePosite, "");

            if (!isError && pPeripheryFundTransferDetailField != null)
            {
                AppDepositeData data = new AppDepositeData(pPeripheryFundTransferDetailField);
                data.ServerId = node.nodeId;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                response.toraTransfer = data;
                response.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_StockDepositeResponse, response);
            }
            else
            {
                if (isError)
                {
                    response.ResponseMessage = errMessage;
                }
                else
                {
                    response.ResponseMessage = "未查到相关信息";
                }
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_StockDepositeResponse, response);
            }
        }

        //成功，失败
        public override void OnRspQryFundTransferDetail(CTORATstpFundTransferDetailField pFundTransferDetailField,
            CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            // Same pattern as the periphery transfer handler above, built from the fund transfer
            // detail record.
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            bool isError = IsErrHappened(pRspInfoField, out errMessage);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.AppFlow_API_ZJ_Rsp_TransferDePosite, "");
            if (!isError && pFundTransferDetailField != null)
            {
                AppDepositeData data = new AppDepositeData(pFundTransferDetailField);
                data.ServerId = node.nodeId;
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                response.toraTransfer = data;
                response.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_StockDepositeResponse, response);
            }
            else
            {
                if (isError)
                {
                    response.ResponseMessage = errMessage;
                }
                else
                {
                    response.ResponseMessage = "未查到相关信息";
                }
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_StockDepositeResponse, response);
            }
        }

        /// <summary>
        /// Transfer status push. It is always published as success with isLast true, and the
        /// record's TransferStatus text becomes the response message.
        /// </summary>
        public override void OnRtnTransferFund(CTORATstpTransferFundField pTransferFundField)
        {
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.AppFlow_API_ZJ_Rtn_TransferDePosite, "");
            response.Node = node;
            AppDepositeData data = new AppDepositeData(pTransferFundField);
            data.ServerId = node.nodeId;
            response.ResponseStatus = AppResponseStatus.AppResp_Success;
            response.toraTransfer = data;
            response.isLast = true;
            response.ResponseMessage = data.TransferStatus;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_StockDepositeResponse, response);
        }

        /// <summary>
        /// ResponseStatus is Failed in every case. Whether the request was accepted is carried by
        /// AppDepositeData's third argument, !isError, and the message holds the error text or is
        /// empty.
        /// </summary>
        public override void OnRspTransferFund(CTORATstpInputTransferFundField pInputTransferFundField,
           CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            string errMessage;
            bool isError = IsErrHappened(pRspInfoField, out errMessage);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.AppFlow_API_ZJ_Rsp_BankToBroker, "");
            AppDepositeData data = new AppDepositeData(pInputTransferFundField, errMessage, !isError);
            data.ServerId = node.nodeId;
            // When the record carries no operate time, the current time from TradeTimePresenter is
            // used, formatted as HH:mm:ss.
            if (string.IsNullOrEmpty(data.OperateTime))
            {
                data.OperateTime = TradeTimePresenter.TimeMange.GetCurrentTime().ToString("HH:mm:ss");
            }
            response.ResponseStatus = AppResponseStatus.AppResp_Failed;
            response.ResponseMessage = errMessage;
            response.Node = node;
            response.toraTransfer = data;
            response.isLast = true;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_StockDepositeResponse, response);
        }

        public override void OnErrRtnTransferFund(CTORATstpInputTransferFundField pInputTransferFundField,
        CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
        }
        /// <summary>
        /// On success the new password replaces the stored one in Global.LoginedAccountPwdDic under
        /// the user ID plus "_4", so user U1 is stored as "U1_4". A failure publishes the error and
        /// leaves the stored entry as it was.
        /// </summary>
        public override void OnRspUserPasswordUpdate(CTORATstpUserPasswordUpdateField pUserPasswordUpdateField,
            CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                ManageAccountResponse response = new ManageAccountResponse(AppWorkingFlowType.AppFlow_API_Account_rsp_StockPwdChange);
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response.ResponseMessage = "现货修改密码失败，原因" + errMessage;
                TraceHelper.Default.Info("现货修改密码失败，原因" + errMessage);
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_AccountResponse, response);
            }
            else
            {
                Global.LoginedAccountPwdDic[pUserPasswordUpdateField.UserID + "_4"] = pUserPasswordUpdateField.NewPassword;

                ManageAccountResponse response = new ManageAccountResponse(AppWorkingFlowType.AppFlow_API_Account_rsp_StockPwdChange);
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_AccountResponse, response);
            }
        }

        /// <summary>
        /// Every callback, null included, goes to WebMarketHandler first. Non-null records are
        /// published as order rows marked ToraOrderByReq. The last callback signals QueryDone,
        /// enables toasts on the first order data and queues the order-time query.
        /// </summary>
        public override void OnRspQryOrder(CTORATstpOrderField pOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("快速柜台-查询当日委托完毕。");
                stockQueryController.QueryDone(AppAssetType.TradeStock);

                if (isFirstOrderReturn)
                {
                    ToastShowTimeManage.ResposeShow = true;
                    isFirstOrderReturn = false;
                }
                //此calltime作为后续资产查询勾稽判断
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_QueryOrderTime);
                #region 消息推送
                // The flag is set after the check, so RecOrder is sent only the first time the
                // day's order query completes.
                if (!Global.StockTodayQryFlag.order)
                {
                    CrossDllMessage message = new CrossDllMessage(CrossDllMessageType.RecOrder);
                    CrossDllMessageHandler.Instance.SendMessage(message);
                }
                Global.StockTodayQryFlag.order = true;
                #endregion
            }
            WebMarketHandler.Instance.OnRtnStockOrder(pOrderField, node.nodeId);
            if (pOrderField != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppFlow_API_Rsp_StockOrderQuery);
                AppToraOrderData order = new AppToraOrderData(pOrderField);
                order.ServerId = node.nodeId;
                order.AssignToraOrderType(ToraOrderSourceType.ToraOrderByReq);
                order.StatusMsg = pOrderField.StatusMsg;
                response.toraOrder = order;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
                // Direction '4' sets Global.STKIPO, and Exit clears it again.
                if (pOrderField.Direction == '4')
                {
                    Global.STKIPO = true;
                }
            }
        }

        /// <summary>
        /// On the last callback it marks today's trade query done and signals QueryDone; no
        /// cross-DLL message is sent. Every callback goes to WebMarketHandler, and non-null records
        /// are published as fills marked ToraOrderByReq.
        /// </summary>
        public override void OnRspQryTrade(CTORATstpTradeField pTradeField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                #region 消息推送
                Global.StockTodayQryFlag.trade = true;
                #endregion

                TraceHelper.Default.Info("快速柜台-查询当日成交完毕。");
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            WebMarketHandler.Instance.OnRtnStockTrade(pTradeField, node.nodeId);
            if (pTradeField != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppFlow_API_Rsp_StockOrderFill);
                AppCommonFillData fillData = new AppCommonFillData(pTradeField);
                fillData.ServerId = node.nodeId;
                fillData.AssignToraTradeSource(ToraOrderSourceType.ToraOrderByReq);
                response.toraTrade = fillData;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
            }
        }
        public override void OnRspOrderInsert(CTORATstpInputOrderField pInputOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
        }
        /// <summary>
        /// Publishes two events: an order row built from the rejected input with the error text,
        /// and a failed toast naming the security. InsertTime uses local DateTime.Now, not
        /// TradeTimePresenter.
        /// </summary>
        public override void OnErrRtnOrderInsert(CTORATstpInputOrderField pInputOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            string errMessage;
            IsErrHappened(pRspInfoField, out errMessage);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppFlow_API_Rsp_StockOrderQuery);
            AppToraOrderData order = new AppToraOrderData(pInputOrderField, errMessage);
            order.ServerId = node.nodeId;
            order.AssignToraOrderType(ToraOrderSourceType.ToraOrder4Rtn);
            order.OrderRef = SequenceManager.Instance.NextToraOrderRef.ToString();//为虚拟委托设置委托编号
            order.InsertTime = DateTime.Now.ToString("HH:mm:ss");
            response.toraOrder = order;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
            //再发送一条拒单原因提示
            ManageTradeResponse response2 = new ManageTradeResponse(AppWorkingFlowType.AppFlow_API_Stock_rsp_OrderInsertErr);
            // The toast uses the security name when securityModel knows it; otherwise the bare
            // code is shown.
            string securityName = GetSecurityName(order.SecurityID, order.ExchangeIDStr);
            response2.ResponseMessage = securityName + " 委托提交失败, " + errMessage;
            response2.ResponseStatus = AppResponseStatus.AppResp_Failed;
            response2.toraOrder = order;
            response2.OrderKeyForSpeech = order.OrderRef;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response2);
        }
        /// <summary>
        /// Public method, not an API override. It publishes the input as a StockOrderErr trade
        /// response stamped with this node.
        /// </summary>
        public void OnEroRtnOrder(CTORATstpInputOrderField filed)
        {

            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppFlow_API_Rsp_StockOrderErr);
            AppToraOrderData order = new AppToraOrderData(filed);
            order.ServerId = node.nodeId;
            response.toraOrder = order;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
        }
        /// <summary>
        /// Handles pushed order updates. WebMarketHandler and the automatic asset query run before
        /// the null check, so they see every notification. Non-null orders are logged, published as
        /// ToraOrder4Rtn rows and passed to ToastOrderStatus.
        /// </summary>
        public override void OnRtnOrder(CTORATstpOrderField pOrderField)
        {
            if (isFirstOrderReturn)
            {
                ToastShowTimeManage.ResposeShow = true;
                isFirstOrderReturn = false;
            }
            WebMarketHandler.Instance.OnRtnStockOrder(pOrderField, node.nodeId);
            // The automatic asset query runs only while Global.CQCStockLogind is false.
            if (!Global.CQCStockLogind)
            {
                stockQueryController.ExecuteAutoQryAsset(AppAssetType.TradeStock);
            }
            if (pOrderField == null)
            {
                return;
            }
            LogOrder(pOrderField);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppFlow_API_Rsp_StockOrderQuery);
            AppToraOrderData order = new AppToraOrderData(pOrderField);
            order.ServerId = node.nodeId;
            order.AssignToraOrderType(ToraOrderSourceType.ToraOrder4Rtn);
            order.StatusMsg = pOrderField.StatusMsg;
            response.toraOrder = order;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
            // toast order status changed
            ToastOrderStatus(pOrderField.OrderStatus, order);

            // Status '7', which ToastOrderStatus reports as an exchange rejection, is also sent as
            // an error-trade log with the order's status message.
            if (pOrderField.OrderStatus == '7')
            {
                ManageLogResponse response2 = new ManageLogResponse(AppWorkingFlowType.AppFlow_API_Sub_OrderRtn7);
                response2.ErrorTradeLog = new ErrorTradeLog(pOrderField, node.nodeId, pOrderField.StatusMsg);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_ErrorTrade, response2);
            }

            #region 资产全查状态更新
            // Direction '6' queues the prematurity repo query again.
            if (pOrderField.Direction == '6')
            {
                QueueQuery(AppWorkingFlowType.AppFlow_API_Req_PrematurityRepoOrder);
            }
            #endregion

            //write IPO flag
            if ((pOrderField.Direction == '4') && (PrivateSettingConfigManager.PrivateSetting!= null))
            {
                // The stored text is today's local date as yyyyMMdd, then '#', then the bool
                // formatted by .NET as "True". SaveCfgToDrive persists it.
                PrivateSettingConfigManager.PrivateSetting.IPOsubscribe = string.Format("{0}#{1}", DateTime.Today.ToString("yyyyMMdd"), true);
                PrivateSettingConfigManager.SaveCfgToDrive();
            }
        }

        /// <summary>
        /// Pushed fills. WebMarketHandler also sees null notifications. Each non-null fill is
        /// written to the console and published as a ToraOrder4Rtn fill.
        /// </summary>
        public override void OnRtnTrade(CTORATstpTradeField pTradeField)
        {
            WebMarketHandler.Instance.OnRtnStockTrade(pTradeField, node.nodeId);
            if (pTradeField == null)
            {
                return;
            }
            if (pTradeField.Direction == '6')
            {
                // Direction '6' additionally queues a position refresh under AppAssetType.MXMarket
                // rather than TradeStock.
                stockQueryController.QueueQuery(AppAssetType.MXMarket, AppWorkingFlowType.AppFlow_API_Monitor_RefreshPosition, null);
            }
            System.Console.WriteLine("trade," + DateTime.Now.ToString());
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppFlow_API_Rsp_StockOrderFill);
            AppCommonFillData fillData = new AppCommonFillData(pTradeField);
            fillData.ServerId = node.nodeId;
            fillData.AssignToraTradeSource(ToraOrderSourceType.ToraOrder4Rtn);
            response.toraTrade = fillData;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
        }

        /// <summary>
        /// Each callback goes to TempDataCollection with the exchange ID, the last flag and the
        /// converted action data. The exchange ID is '\0' and the data is null when the record is
        /// null.
        /// </summary>
        public override void OnRspQryOrderAction(CTORATstpOrderActionField pOrderActionField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }

            AppToraOrderActionData actionData = null;
            char tempExchange = '\0';
            if (pOrderActionField != null)
            {
                tempExchange = pOrderActionField.ExchangeID;
                actionData = new AppToraOrderActionData(pOrderActionField);
                actionData.ServerId = node.nodeId;
            }
            TempDataCollection.OnRspOrderAction_Stock(tempExchange, bIsLast, actionData);
        }

        /// <summary>
        /// Publishes one cancel response: success, or failure with the error text.
        /// </summary>
        public override void OnRspOrderAction(CTORATstpInputOrderActionField pInputOrderActionField,
            CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            string errMessage;
            bool isError = IsErrHappened(pRspInfoField, out errMessage);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppFlow_API_Stock_rsp_OrderCancel);
            if (!isError)
            {
                response.ResponseStatus = AppResponseStatus.AppResp_Success;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response.ResponseMessage = errMessage;
            }
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
        }

        /// <summary>
        /// Publishes only when an error is reported. The cancel failure uses the OrderInsertErr
        /// workflow value, as the toasts do. When present, OrderSysID becomes both the action's ID
        /// and the speech key.
        /// </summary>
        public override void OnErrRtnOrderAction(CTORATstpInputOrderActionField pInputOrderActionField,
            CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppFlow_API_Stock_rsp_OrderInsertErr);
                response.ResponseMessage = "撤单失败：" + errMessage;
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                if (pInputOrderActionField != null)
                {
                    response.toraOrderAction = new AppToraOrderData();
                    response.toraOrderAction.OrderSysID = pInputOrderActionField.OrderSysID;
                    response.OrderKeyForSpeech = pInputOrderActionField.OrderSysID;
                }
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
            }
        }

        #region 条件单

        /// <summary>
        /// Failures of condition-order cancels are only logged.
        /// </summary>
        public override void OnRspCondOrderAction(CTORATstpInputCondOrderActionField pInputCondOrderActionField,
            CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                TraceHelper.Default.Error("快速柜台-条件单撤单失败," + errMessage);
            }
        }

        public override void OnErrRtnCondOrderAction(CTORATstpInputCondOrderActionField pInputCondOrderActionField,
            CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            TraceHelper.Default.Error("快速柜台-条件单撤单失败," + pRspInfoField.ErrorMsg);
        }


        /// <summary>
        /// Publishes only when an error is reported: a condition-order row built from the input
        /// with the error text as its status message and the local insert time.
        /// </summary>
        public override void OnRspCondOrderInsert(CTORATstpInputCondOrderField pInputCondOrderField,
        CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppFlow_API_Stock_CondOrderQuery);
                AppToraCondOrderData order = new AppToraCondOrderData(pInputCondOrderField, errMessage, true);
                order.InsertTime = DateTime.Now.ToString("HH:mm:ss");
                response.toraCondOrder = order;
                order.StatusMsg = errMessage;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
            }
        }

        /// <summary>
        /// Always publishes, whether or not pRspInfoField reports an error. ErroId is -1000 when no
        /// info field was given, and the server's ErrorID otherwise. A second event sends an
        /// error-trade log for the failed condition order.
        /// </summary>
        public override void OnErrRtnCondOrderInsert(CTORATstpInputCondOrderField pInputCondOrderField,
            CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            string errMessage;
            IsErrHappened(pRspInfoField, out errMessage);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppFlow_API_Stock_CondOrderQuery);
            AppToraCondOrderData order = new AppToraCondOrderData(pInputCondOrderField, errMessage, true);
            order.ServerID = node.nodeId;
            order.InsertTime = DateTime.Now.ToString("HH:mm:ss");
            response.toraCondOrder = order;
            order.ErroId = pRspInfoField == null ? -1000 : pRspInfoField.ErrorID;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
            ManageLogResponse logResponse = new ManageLogResponse(AppWorkingFlowType.AppFlow_API_Sub_OrderRtn7);
            logResponse.ErrorTradeLog = new ErrorTradeLog(pInputCondOrderField, node.nodeId, errMessage);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_ErrorTrade, logResponse);
        }

        /// <summary>
        /// Non-null records are logged and stamped with this node. The response is published even
        /// when the record is null.
        /// </summary>
        public override void OnRtnCondOrder(CTORATstpConditionOrderField pConditionOrderField)
        {
            AppToraCondOrderData condOrderData = null;
            if (pConditionOrderField != null)
            {
                LogCondOrder(pConditionOrderField);
                condOrderData = new AppToraCondOrderData(pConditionOrderField);
                condOrderData.ServerID = node.nodeId;
            }
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppFlow_API_Stock_CondOrderQuery);
            response.toraCondOrder = condOrderData;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
            // Condition-order status '4' is also sent as an error-trade log with the status
            // message.
            if (pConditionOrderField.CondOrderStatus == '4')
            {
                ManageLogResponse response2 = new ManageLogResponse(AppWorkingFlowType.AppFlow_API_Sub_OrderRtn7);
                response2.ErrorTradeLog = new ErrorTradeLog(pConditionOrderField, node.nodeId, pConditionOrderField.StatusMsg);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEvent_API_ErrorTrade, response2);
            }

            //20150109 收到条件单通知资产刷新
            Global.AddQryExternalSystemParam(new AppQryExternalSystemParam() { AssetType = AppAssetType.TradeStock, Func = QryExternalSystemFunc.InitExternalSystem, isNeedQry = true });
        }

        /// <summary>
        /// QueryDone is signalled before the error check, so a failing last callback still ends the
        /// query. Error callbacks publish nothing.
        /// </summary>
        public override void OnRspQryConditionOrder(CTORATstpConditionOrderField pConditionOrderField,
            CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast) { stockQueryController.QueryDone(AppAssetType.TradeStock); }
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                return;
            }
            AppToraCondOrderData condOrderData = null;
            if (pConditionOrderField != null)
            {
                LogCondOrder(pConditionOrderField);
                condOrderData = new AppToraCondOrderData(pConditionOrderField);
                condOrderData.ServerID = node.nodeId;
            }
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppFlow_API_Stock_CondOrderQuery);
            response.toraCondOrder = condOrderData;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
        }
        #endregion

        /// <summary>
        /// There is no error check here: every callback, including a null record, is published with
        /// isDataLast.
        /// </summary>
        public override void OnRspQryBondPutbackInfo(CTORATstpBondPutbackInfoField pBondPutbackInfoField,
        CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("快速柜台-查询债券回售完毕。");
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.AppFlow_API_Rsp_BondPutback);
            if (pBondPutbackInfoField != null)
            {
                AppBondPutbackInfo bondPutbackInfo = new AppBondPutbackInfo(pBondPutbackInfoField);
                response.bondPutbackInfo = bondPutbackInfo;
            }
            response.isDataLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_Instrument_Update, response);
        }
        /// <summary>
        /// Each callback is published as an AccOrderFund position response with bIsLast copied.
        /// Null records pass through as empty responses.
        /// </summary>
        public override void OnRspQryOrderFundDetail(CTORATstpOrderFundDetailField pOrderFundDetailField,
            CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("快速柜台-查询报单明细资金完毕。");
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.AppFlow_API_Rsp_AccOrderFund);
            if (pOrderFundDetailField != null)
            {
                AppToraOrderFundDetailData orderData = new AppToraOrderFundDetailData(pOrderFundDetailField);
                orderData.ServerId = node.nodeId;
                response.toraOrderFundDetail = orderData;
            }
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_PositionResponse, response);
        }
        /// <summary>
        /// Same flow as the order fund detail handler, for position transfer records.
        /// </summary>
        public override void OnRspQryPositionTransferDetail(CTORATstpPositionTransferDetailField pPositionTransferDetailField,
            CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("快速柜台-查询持仓转移流水完毕。");
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.AppFlow_API_Stock_PositionTransQuery);
            if (pPositionTransferDetailField != null)
            {
                AppPositionTransferDetail positionTransferDetail = new AppPositionTransferDetail(pPositionTransferDetailField);
                positionTransferDetail.ServerId = node.nodeId;
                response.toraPositionTransferDetail = positionTransferDetail;
            }
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_PositionResponse, response);
        }

        /// <summary>
        /// Pushed position transfer. It is published as success with bIsLast true and stamped with
        /// this node.
        /// </summary>
        public override void OnRtnTransferPosition(CTORATstpTransferPositionField pTransferPositionField)
        {
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.AppFlow_API_Stock_PositionTransRtn);
            AppPositionTransferDetail rp = new AppPositionTransferDetail(pTransferPositionField);
            rp.ServerId = node.nodeId;
            response.ResponseStatus = AppResponseStatus.AppResp_Success;
            response.toraPositionTransferDetail = rp;
            response.bIsLast = true;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_PositionResponse, response);
        }

        // 持仓转移，创建失败          
        public override void OnErrRtnTransferPosition(CTORATstpInputTransferPositionField pInputTransferPositionField,
            CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            // Publishes a failed PositionTransOrderErr response only when the info field reports
            // an error.
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.AppFlow_API_Stock_PositionTransOrderErr);
                AppPositionTransferDetail positionTransferDetail = new AppPositionTransferDetail(pInputTransferPositionField, errMessage);
                positionTransferDetail.ServerId = node.nodeId;
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response.ResponseMessage = errMessage;
                response.toraPositionTransferDetail = positionTransferDetail;
                response.bIsLast = true;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_PositionResponse, response);
            }
        }
        /// <summary>
        /// Every callback publishes an IPOInfoQuery response; rspData stays null on errors or null
        /// records. Records of type TORA_TSTP_STP_XinGu for the current trading day are also added
        /// to Global.todayBSEXGList.
        /// </summary>
        public override void OnRspQryIPOInfo(CTORATstpIPOInfoField pIPOInfoField,
             CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            IPOInfoData rspData = null;
            string errMessage;
            if (!IsErrHappened(pRspInfoField, out errMessage))
            {
                if (pIPOInfoField != null)
                {
                    rspData = new IPOInfoData(pIPOInfoField);
                    if (pIPOInfoField.SecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_XinGu)
                    {
                        TodayXinGuData item = new TodayXinGuData();
                        item.exchangeId = DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)pIPOInfoField.ExchangeID);
                        item.unit = pIPOInfoField.VolumeUnit;//TORA此字段单位已与券商统一 故不再修改
                        item.maxPrice = pIPOInfoField.MaxPrice;
                        item.minPrice = pIPOInfoField.MinPrice;
                        item.purchaseId = pIPOInfoField.SecurityID;
                        item.name = pIPOInfoField.SecurityName;
                        item.type = 5;
                        item.minVolume = pIPOInfoField.MinVolume;
                        item.maxVolume = pIPOInfoField.MaxVolume;
                        item.qtyUpperLimit = pIPOInfoField.MaxVolume;
                        item.AssetClassFlag = 0;
                        // Today is Global.TradingDate once login has set it, otherwise the local
                        // date as yyyyMMdd. Only records whose TradingDay matches are kept, and a
                        // SecurityID already present is not added again.
                        string touchTodayStr = string.IsNullOrEmpty(Global.TradingDate) ? DateTime.Now.ToString("yyyyMMdd") : Global.TradingDate;
                        if (pIPOInfoField.TradingDay == touchTodayStr && !Global.todayBSEXGList.ContainsKey(item.purchaseId))
                        {
                            Global.todayBSEXGList.Add(item.purchaseId, item);
                        }
                    }
                }
            }
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.AppFlow_API_Stock_IPOInfoQuery);
            response.rspData = rspData;
            response.bIsLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.AppEvent_API_PositionResponse, response);
        }
        /// <summary>
        /// Only the rate with FromCurrency '2' and ToCurrency '1' is stored, in
        /// Global.MidPointRateHK. An error reply starts
        /// stockQueryController.ExecuteQrySZSEImcExhangeRate instead.
        /// </summary>
        public override void OnRspQryImcExchangeRate(CTORATstpImcExchangeRateField pImcExchangeRateField,
             CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            if (!IsErrHappened(pRspInfoField, out errMessage))
            {
                if (pImcExchangeRateField != null && pImcExchangeRateField.FromCurrency == '2'
                    && pImcExchangeRateField.ToCurrency == '1')
                {
                    Global.MidPointRateHK = pImcExchangeRateField.MidPointRate;
                }
            }
            else
            {
                stockQueryController.ExecuteQrySZSEImcExhangeRate();
            }
        }
        /// <summary>
        /// Non-null, error-free fee records are published one by one with bIsLast. An empty last
        /// callback publishes nothing.
        /// </summary>
        public override void OnRspQryTradingFee(CTORATstpTradingFeeField pTradingFeeField,
             CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            if (!IsErrHappened(pRspInfoField, out errMessage))
            {
                if (pTradingFeeField != null)
                {
                    AppToraTradingFeeData data = new AppToraTradingFeeData(pTradingFeeField);
                    ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.AppFlow_API_Req_QueryTradingFee);
                    response.toraTradingFeeData = data;
                    response.bIsLast = bIsLast;
                    DoSendEvent(AppWorkingFlowEventType.AppEvent_API_PositionResponse, response);
                }
            }
        }
        /// <summary>
        /// Same flow as OnRspQryTradingFee, for investor-specific fee records.
        /// </summary>
        public override void OnRspQryInvestorTradingFee(CTORATstpInvestorTradingFeeField pInvestorTradingFeeField,
             CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            if (!IsErrHappened(pRspInfoField, out errMessage))
            {
                if (pInvestorTradingFeeField != null)
                {
                    AppToraInvestorTradingFeeData data = new AppToraInvestorTradingFeeData(pInvestorTradingFeeField);
                    ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.AppFlow_API_Req_QueryInvestorTradingFee);
                    response.toraInvestorTradingFeeData = data;
                    response.bIsLast = bIsLast;
                    DoSendEvent(AppWorkingFlowEventType.AppEvent_API_PositionResponse, response);
                }
            }
        }

        /// <summary>
        /// Errors publish a failed RunFlow response. Records, and a null at the end, go to
        /// TempDataCollection.RtnHKPriceTickInfo together with bIsLast.
        /// </summary>
        public override void OnRspQryHKPriceTickInfo(CTORATstpHKPriceTickInfoField pHKPriceTickInfoField,
             CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("快速柜台-查询港股价差完毕。");
                stockQueryController.QueryDone(AppAssetType.TradeStock);
            }
            string errMessage;
            if (IsErrHappened(pRspInfoField, out errMessage))
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AppFlow_API_QueryStockClientInitData__RunFlow);
                response.apiLoginType = ApiLoginType.GZStockAPI;
                response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                response.ResponseMessage = errMessage;
                DoSendEvent(AppWorkingFlowEventType.AppEvent_API_Login_Response, response);
            }
            else
            {
                APPHKPriceTickInfo hkPriceTickInfo = null;
                if (pHKPriceTickInfoField != null)
                {
                    hkPriceTickInfo = new APPHKPriceTickInfo(pHKPriceTickInfoField);
                }
                TempDataCollection.RtnHKPriceTickInfo(hkPriceTickInfo, bIsLast);
            }
        }
        #endregion

        #region 供外部使用

        #endregion

        #region 供内部使用
        /// <summary>
        /// Returns false with an empty message when the info field is null or ErrorID is 0.
        /// Otherwise it returns true with the server's ErrorMsg. errMsg is always assigned, so
        /// callers can use it after either result.
        /// </summary>
        private bool IsErrHappened(CTORATstpRspInfoField pRspInfoField, out string errMsg)
        {
            errMsg = "";
            if (pRspInfoField == null) { return false; }
            if (pRspInfoField.ErrorID == 0) { return false; }
            errMsg = pRspInfoField.ErrorMsg;
            return true;
        }
        /// <summary>
        /// 记录委托日志 
        /// 建议在FILETER机制无需记录委托日志
        /// </summary>
        /// <param name="pOrder"></param>
        private void LogOrder(CTORATstpOrderField pOrder)
        {
            // Builds one long line of bracketed name-value pairs and writes it to the trade log.
            System.Text.StringBuilder strLog = new System.Text.StringBuilder();
            strLog.Append("StockOrder:");
            strLog.Append("[InvestorID         : " + pOrder.InvestorID + "]");
            strLog.Append("[SecurityID         : " + pOrder.SecurityID + "]");
            strLog.Append(string.Format("[OrderRef           : {0}]", pOrder.OrderRef));
            strLog.Append(string.Format("[OrderPriceType     : {0}]", pOrder.OrderPriceType));
            strLog.Append(string.Format("[Direction          : {0}]", pOrder.Direction));
            strLog.Append(string.Format("[LimitPrice         : {0}]", pOrder.LimitPrice));
            strLog.Append(string.Format("[VolumeTotalOriginal: {0}]", pOrder.VolumeTotalOriginal));
            strLog.Append(string.Format("[TimeCondition      : {0}]", pOrder.TimeCondition));
            strLog.Append(string.Format("[VolumeCondition    : {0}]", pOrder.VolumeCondition));
            strLog.Append(string.Format("[RequestID          : {0}]", pOrder.RequestID));
            strLog.Append("[OrderLocalID       : " + pOrder.OrderLocalID + "]");
            strLog.Append("[ShareholderID      : " + pOrder.ShareholderID + "]");
            strLog.Append("[TradingDay         : " + pOrder.TradingDay + "]");
            strLog.Append("[OrderSysID         : " + pOrder.OrderSysID + "]");
            strLog.Append(string.Format("[OrderStatus        : {0}]", pOrder.OrderStatus));
            strLog.Append(string.Format("[OrderType          : {0}]", pOrder.OrderType));
            strLog.Append(string.Format("[VolumeTraded       : {0}]", pOrder.VolumeTraded));
            strLog.Append(string.Format("[VolumeCanceled     : {0}]", pOrder.VolumeCanceled));
            strLog.Append("[InsertDate         : " + pOrder.InsertDate + "]");
            strLog.Append("[InsertTime         : " + pOrder.InsertTime + "]");
            strLog.Append("[CancelTime         : " + pOrder.CancelTime + "]");
            strLog.Append(string.Format("[FrontID            : {0}]", pOrder.FrontID));
            strLog.Append(string.Format("[SessionID          : {0}]", pOrder.SessionID));
            strLog.Append("[UserProductInfo    : " + pOrder.UserProductInfo + "]");
            strLog.Append("[StatusMsg          : " + pOrder.StatusMsg + "]");
            strLog.Append("[BusinessUnitID     : " + pOrder.BusinessUnitID + "]");
            strLog.Append("[AccountID          : " + pOrder.AccountID + "]");
            strLog.Append("[IPAddress          : " + pOrder.IPAddress + "]");
            strLog.Append("[MacAddress         : " + pOrder.MacAddress + "]");
            strLog.Append("[SInfo              : " + pOrder.SInfo + "]");
            strLog.Append(string.Format("[IInfo              : {0}]", pOrder.IInfo));
            strLog.Append(string.Format("[Operway            : {0}]", pOrder.Operway));
            strLog.Append("[DepartmentID       : " + pOrder.DepartmentID + "]");
            strLog.Append(string.Format("[Turnover           : {0}]", pOrder.Turnover));
            strLog.Append(string.Format("[RtnFloatInfo       : {0}]", pOrder.RtnFloatInfo));
            strLog.Append(string.Format("[RtnIntInfo         : {0}]", pOrder.RtnIntInfo));
            strLog.Append("[GTDate             : " + pOrder.GTDate + "]");
            TraceHelper.Default.Trade(strLog.ToString());
        }
        /// <summary>
        /// 记录条件单日志
        /// 建议在FILETER机制无需记录委托日志
        /// </summary>
        /// <param name="pOrder"></param>
        private void LogCondOrder(CTORATstpConditionOrderField pOrder)
        {
            // Same format as LogOrder. CondOrderRef is written under the OrderRef label and
            // ConditionPrice under CondionPirce.
            System.Text.StringBuilder strLog = new System.Text.StringBuilder();
            strLog.Append("StockCondOrder:");
            strLog.Append("[InvestorID         : " + pOrder.InvestorID + "]");
            strLog.Append("[SecurityID         : " + pOrder.SecurityID + "]");
            strLog.Append(string.Format("[OrderRef           : {0}]", pOrder.CondOrderRef));
            strLog.Append(string.Format("[OrderPriceType     : {0}]", pOrder.OrderPriceType));
            strLog.Append(string.Format("[Direction          : {0}]", pOrder.Direction));
            strLog.Append(string.Format("[LimitPrice         : {0}]", pOrder.LimitPrice));
            strLog.Append(string.Format("[CondionPirce       : {0}]", pOrder.ConditionPrice));
            strLog.Append(string.Format("[VolumeTotalOriginal: {0}]", pOrder.VolumeTotalOriginal));
            strLog.Append(string.Format("[TimeCondition      : {0}]", pOrder.TimeCondition));
            strLog.Append(string.Format("[VolumeCondition    : {0}]", pOrder.VolumeCondition));
            strLog.Append(string.Format("[ForceCloseReason   : {0}]", pOrder.ForceCloseReason));
            strLog.Append(string.Format("[RequestID          : {0}]", pOrder.RequestID));
            strLog.Append(string.Format("[ExchangeID         : {0}]", pOrder.ExchangeID));
            strLog.Append("[ShareholderID      : " + pOrder.ShareholderID + "]");
            strLog.Append(string.Format("[CondOrderStatus    : {0}]", pOrder.CondOrderStatus));
            strLog.Append("[TradingDay         : " + pOrder.TradingDay + "]");
            strLog.Append(string.Format("[CondOrderID        : {0}]", pOrder.CondOrderID));
            strLog.Append("[InsertDate         : " + pOrder.InsertDate + "]");
            strLog.Append("[InsertTime         : " + pOrder.InsertTime + "]");
            strLog.Append("[CancelTime         : " + pOrder.CancelTime + "]");
            strLog.Append(string.Format("[FrontID            : {0}]", pOrder.FrontID));
            strLog.Append(string.Format("[SessionID          : {0}]", pOrder.SessionID));
            strLog.Append("[UserProductInfo    : " + pOrder.UserProductInfo + "]");
            strLog.Append("[StatusMsg          : " + pOrder.StatusMsg + "]");
            strLog.Append("[BusinessUnitID     : " + pOrder.BusinessUnitID + "]");
            strLog.Append("[IPAddress          : " + pOrder.IPAddress + "]");
            strLog.Append("[MacAddress         : " + pOrder.MacAddress + "]");
            strLog.Append("[SInfo              : " + pOrder.SInfo + "]");
            strLog.Append(string.Format("[IInfo              : {0}]", pOrder.IInfo));
            strLog.Append(string.Format("[Operway            : {0}]", pOrder.Operway));
            strLog.Append("[DepartmentID       : " + pOrder.DepartmentID + "]");
            strLog.Append("[GTDate             : " + pOrder.GTDate + "]");
            TraceHelper.Default.Trade(strLog.ToString());
        }
        /// <summary>
        /// 设置提示信息
        /// </summary>
        /// <param name="cStatus"></param>
        /// <param name="data"></param>
        private void ToastOrderStatus(char cStatus, AppToraOrderData data)
        {
            // Statuses '2', '4', '5', '6' and '7' each publish one toast, keyed for speech by
            // OrderSysID; any other status publishes nothing. Only '7' sets a failed status, and
            // the others keep the response's default.
            string securityName = GetSecurityName(data.SecurityID, data.ExchangeIDStr);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppFlow_API_Stock_rsp_OrderInsertErr);
            switch (cStatus)
            {
                case '2':
                    response.ResponseMessage = securityName + " 委托已送达";
                    response.toraOrder = data;
                    response.OrderKeyForSpeech = data.OrderSysID;
                    DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
                    break;
                case '4':
                    // For '4', VolumeTotalOriginal is reported as the filled amount.
                    response.ResponseMessage = string.Format("{0} 委托已全部完成，累计成交：{1}股", securityName, data.VolumeTotalOriginal);
                    response.toraOrder = data;
                    response.OrderKeyForSpeech = data.OrderSysID;
                    DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
                    break;
                case '5':
                    // For '5', VolumeTraded is printed as filled and VolumeTotal as cancelled.
                    // With 300 and 700 the text ends 累计成交：300股，撤销700股.
                    response.ResponseMessage = string.Format("{0} 委托已结束，累计成交：{1}股，撤销{2}股", securityName, data.VolumeTraded, data.VolumeTotal);
                    response.toraOrder = data;
                    response.OrderKeyForSpeech = data.OrderSysID;
                    DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
                    break;
                case '6':
                    response.ResponseMessage = securityName + " 委托已全部撤销";
                    response.toraOrder = data;
                    response.OrderKeyForSpeech = data.OrderSysID;
                    DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
                    break;
                case '7':
                    response.ResponseMessage = securityName + " 委托已被交易所拒绝";
                    response.toraOrder = data;
                    response.OrderKeyForSpeech = data.OrderSysID;
                    response.ResponseStatus = AppResponseStatus.AppResp_Failed;
                    DoSendEvent(AppWorkingFlowEventType.AppEvent_API_TradeResponse, response);
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Looks up the code and exchange joined by a dot, so code 000001 with exchange text E is
        /// looked up as "000001.E". An unknown security falls back to the bare code.
        /// </summary>
        private string GetSecurityName(string code, string exg)
        {
            AppInstrumentData instData = securityModel.FindSecurity(code + "." + exg);
            if (instData != null)
            {
                return instData.SecurityName;
            }
            return code;
        }
        /// <summary>
        /// Shared outlet for most events in this class. Some handlers call
        /// AppProxyHandler.Instance.SendEvent directly, with the same effect.
        /// </summary>
        private void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            AppProxyHandler.Instance.SendEvent(wfEventType, response);
        }
        #endregion

    }
}
