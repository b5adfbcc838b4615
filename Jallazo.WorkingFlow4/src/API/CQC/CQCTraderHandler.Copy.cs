/*
 * Connects one shared query API instance for a stock, credit or option account, sends the login
 * once the front connects, and turns each response or pushed record into an application event sent
 * through AppProxyHandler. Most queries are queued on ApiQueryController rather than sent
 * directly. QryInitData queues the asset query, the last asset record queues positions, orders and
 * other queries, and the last stock or credit order page queues that type's trades. Query-once
 * flags, page cursors and connected flags are shared between request methods and callbacks, and
 * they are cleared per login type on disconnect and in DoExit. A DoLogin* call must come first,
 * because it parses the fronts and creates the API instance on a background task; successful ETF
 * subscriptions are remembered and replayed after each stock login.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using PELBELIX;
using Jallazo.WorkingFlow4.API.Tora;
using Jallazo.Common;
using Jallazo.Common.Defines;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common.Security;

namespace Jallazo.WorkingFlow4.API.CQC
{
    /// <summary>
    /// Callback sink for the value-added query API. One instance keeps one current login type
    /// (stock, credit or option) and maps each API response or push into an application event. It
    /// also chains the initial queries once per session and pages through today's orders and
    /// trades.
    /// </summary>
    public class CQCTraderHandler: CQCValueAddProSpi
    {
        /// <summary>
        /// The one API instance of this handler, shared by the stock, credit and option logins.
        /// InitAPI creates it only when it is null, and DoExit releases it and sets it back to
        /// null. In between, every DoLogin* reuses it, and all request methods and callbacks below
        /// work against whichever instance currently exists.
        /// </summary>
        private CPelbeLix m_api;
        /// <summary>
        /// Built once in the constructor and kept for the handler's lifetime. Despite its name it
        /// also carries the credit and option queries: most queries in this class are queued on it,
        /// and InitAPI and DoExit bind the instance of the current login type into one of its three
        /// slots.
        /// </summary>
        private ApiQueryController stockQueryController;
        /// <summary>
        /// The fronts to register, in priority order. It is filled by ExplainServerAddress before
        /// InitAPI runs.
        /// </summary>
        private List<UserAgentIP> UserIp = new List<UserAgentIP>();

        /// <summary>
        /// Set by each DoLogin* before ExplainServerAddress reads it. It holds either a
        /// ';'-separated plain list or the '&amp;'-separated extended list, and the format is
        /// chosen only by whether the string contains '&amp;'.
        /// </summary>
        private String Server;
        /// <summary>
        /// Each account type keeps its own id and password, so a later DoLogin* for another type
        /// does not overwrite them. Login, LoginCredit and LoginOption each read only their own
        /// pair, and DoExit picks the id of the current type for the logout request.
        /// </summary>
        private String accountID = "";
        private String accountPass = "";
        private String accountCreditID = "";
        private String accountCreditPass = "";
        private String accountOptionID = "";
        private String accountOptionPass = "";
        /// <summary>
        /// One connected flag per account type. Each becomes true only in OnRspUserLogin after a
        /// successful response for that account type, and false again on disconnect, DoExit or
        /// SetPosFlag for that type.
        /// </summary>
        private bool IsConnected;
        private bool isCreditConnected;
        private bool isOptionConnected;
        
        /// <summary>
        /// Query-once flags for the current session. Each flag stops its initial query from being
        /// queued twice. All of them are reset on disconnect and in SetPosFlag.
        /// </summary>
        private bool QryPrematurityRepoOrderDone;
        private bool QryTodayOrder;
        private bool QryTodayTrade;
        private bool QryPostion;
        private bool QryShareholder;
        private bool QryCreditPostion;
        private bool QryCreditTodayOrder;
        private bool QryCreditTodayTrade;
        private bool QryCreditInvestorCreditInfoDataDone;
        private bool QryCreditDebitDone;
        private bool QryCreditCustLastDayDebt;
        private bool QryOptionOrder;
        private bool QryOptionTrade;
        private bool QryOptionPostion;

        /// <summary>
        /// InitAPI, OnFrontConnected, DoExit, OnFrontDisconnected, SetPosFlag, QryInitData and
        /// OnRspInquiryQueueingOrder read this field at the moment they run. OnRspUserLogin reads
        /// the account type carried in the response instead, so the two can disagree after a type
        /// switch.
        /// </summary>
        public ApiLoginType currentLoginType;

        /// <summary>
        /// Page cursors for the paged today queries. Each holds the PageLocate of the last record
        /// received and goes back to 1 when a query restarts or the total ends.
        /// </summary>
        int stk_ord_pageLocate = 1;
        /// <summary>
        /// The stk_ cursors page stock orders and trades, and the crt_ cursors page credit ones.
        /// Option orders and trades are fetched without paging and have no cursor.
        /// </summary>
        int stk_trd_pageLocate = 1;
        int crt_ord_pageLocate = 1;
        int crt_trd_pageLocate = 1;

        /// <summary>
        /// 股票ETF试算-订阅：['SH'=>['000000']]
        /// </summary>
        private Dictionary<char, HashSet<string>> insts_etf_calc = new Dictionary<char, HashSet<string>>();
        public CQCTraderHandler()
        {
            // Only the controller is created here; no API instance exists until a DoLogin* call
            // runs InitAPI on its task.
            stockQueryController = new ApiQueryController();
        }
        /// <summary>
        /// Records the server and stock credentials and switches this handler to the stock login
        /// type. It then starts the connection and login on a background task. The front list is
        /// parsed before the task starts, because InitAPI reads UserIp.
        /// </summary>
        public void DoLogin(String pServer, String pAcctId, String pAcctPass)
        {
            this.Server = pServer;
            ExplainServerAddress();
            this.accountID = pAcctId;
            this.accountPass = pAcctPass;
            // currentLoginType decides which branch every later callback and query takes. Calling
            // another DoLogin* on the same instance switches all of them to the new type.
            this.currentLoginType = ApiLoginType.CQC_Stock;

            // The task is neither stored nor awaited, so DoLogin returns before any connection
            // exists. The outcome reaches the application later as an APILogin event, raised by
            // OnRspUserLogin or, if the link drops, by OnFrontDisconnected.
            Task t = new Task(InitAPI);
            t.Start();
        }

        /// <summary>
        /// Same sequence as DoLogin, but for the margin (credit) account.
        /// </summary>
        public void DoLoginCredit(String pServer, String pAcctId, String pAcctPass)
        {
            this.Server = pServer;
            // The server string is parsed again on every login and replaces UserIp. The new list
            // only takes effect when InitAPI creates a new API instance. If one already exists
            // from another login type, InitAPI registers no fronts and logs in over the existing
            // connection.
            ExplainServerAddress();
            this.accountCreditID = pAcctId;
            this.accountCreditPass = pAcctPass;
            this.currentLoginType = ApiLoginType.CQC_Credit;

            Task t = new Task(InitAPI);
            t.Start();
        }

        /// <summary>
        /// Same sequence as DoLogin, but for the option account.
        /// </summary>
        public void DoLoginOption(String pServer, String pAcctID, String pAcctPass)
        {
            this.Server = pServer;
            ExplainServerAddress();
            this.accountOptionID = pAcctID;
            this.accountOptionPass = pAcctPass;
            // The type is switched before the task starts, so the InitAPI branch, and
            // OnFrontConnected once the connection comes up, both pick the option login.
            this.currentLoginType = ApiLoginType.CQC_Option;

            Task t = new Task(InitAPI);
            t.Start();
        }


        /// <summary>
        /// Tears down the session of the current login type. The steps run in order: unsubscribe
        /// the pushed data, send logout, release and dispose the API, then reset the connected
        /// flags and the query-once flags. Because the flags are reset, the next login runs the
        /// full initial query chain again.
        /// </summary>
        public void DoExit()
        {
            if (null != m_api)
            {
                // Unsubscribing happens while m_api still exists, before logout and release.
                this.stockQueryController.UnSubscribeCQCRtnMethod(this.currentLoginType);
                // Only the user id of the current login type is filled in. For a currentLoginType
                // outside the three cases, the switch leaves UserID unset and the logout is still
                // sent.
                CQCVDUserLogoutField field = new CQCVDUserLogoutField();
                switch (this.currentLoginType)
                {
                    case ApiLoginType.CQC_Stock:
                        field.UserID = accountID;
                        break;
                    case ApiLoginType.CQC_Credit:
                        field.UserID = accountCreditID;
                        break;
                    case ApiLoginType.CQC_Option:
                        field.UserID = accountOptionID;
                        break;
                }
                // Server is cleared so that nothing left over describes a live connection. The
                // next DoLogin* sets it again.
                this.Server = null;
                // Logout is requested while the instance is still alive, and Release and Dispose
                // run straight after it. Nothing waits for a logout response before the instance
                // is torn down.
                m_api.ReqUserLogout(field, SequenceManager.Instance.NextToraCQCRequestId);
                m_api.Release();
                m_api.Dispose();
                // With m_api null, the next DoLogin* takes the create, register and Run branch of
                // InitAPI. Until then, the history and queue-order request methods that use the
                // null-conditional call do nothing.
                m_api = null;
            }


            // Only the current type's connected flag and global logged-in flag are cleared here.
            // If another type had logged in over the same instance, its flags still read true even
            // though the instance it used is gone.
            if (this.currentLoginType == ApiLoginType.CQC_Stock)
            {
                IsConnected = false;
                Global.CQCStockLogind = false;
                // m_api is null at this point, so this call hands the controller a null instance
                // for the stock slot.
                this.stockQueryController.BindCQCStockTraderInstance(m_api);
            }
            else if (this.currentLoginType == ApiLoginType.CQC_Credit)
            {
                this.isCreditConnected = false;
                Global.CQCCreditLogind = false;
                this.stockQueryController.BindCQCCreditTraderInstance(m_api);
            }
            else if (this.currentLoginType == ApiLoginType.CQC_Option)
            {
                this.isOptionConnected = false;
                Global.CQCOptionLogind = false;
                this.stockQueryController.BindCQCOptionTraderInstance(m_api);
            }
            // SetPosFlag repeats the connected-flag resets above and also clears every query-once
            // flag for the current login type.
            SetPosFlag();

        }

        /// <summary>
        /// Queued with no argument. OnRspQryInvestorNodePosStock raises events with the same
        /// StockQueryNodePos working-flow type, each carrying an {ExchangeID, NodeID} array.
        /// </summary>
        public void QryStockNodePos()
        {
            this.stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.StockQueryNodePos, null);
        }

        /// <summary>
        /// The credit counterpart of QryStockNodePos. OnRspQryInvestorNodePosCredit raises events
        /// with the CreditQueryNodePos type.
        /// </summary>
        public void QryCreditNodePos()
        {
            this.stockQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.CreditQueryNodePos, null);
        }

        /// <summary>
        /// Restarts the paged today-orders query from page 1. Later pages are requested from
        /// OnRspQryOrderByPage.
        /// </summary>
        public void ToraQryTodayOrders()
        {
            this.stk_ord_pageLocate = 1;
            // The controller receives the cursor value at queue time, which is 1 here.
            // OnRspQryOrderByPage queues each later page with the cursor advanced past the last
            // record received.
            stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.StockQueryCQCTodayOrders, this.stk_ord_pageLocate);
        }

        /// <summary>
        /// Restarts the paged today-trades query from page 1. Later pages are requested from
        /// OnRspQryTradeByPage.
        /// </summary>
        public void ToraQryTodayTrades()
        {
            this.stk_trd_pageLocate = 1;
            // If this runs while QryTodayTrade is still false, the last order page also queues the
            // trade query. Once any successful trade page arrives, QryTodayTrade blocks that.
            this.stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.StockQueryCQCTodayTrades, this.stk_trd_pageLocate);
        }

        /// <summary>
        /// This request is sent directly with a fresh id instead of going through the controller
        /// queue. OnRspInquiryQueueingOrder raises its answer under the QueryQueueOrder event.
        /// </summary>
        public void QryQueueOrder(CQCVDInquiryQueueingOrdersField filed)
        {
            // The null-conditional call means this request is silently dropped when no API
            // instance exists.
            m_api?.ReqInquiryQueueingOrders(filed, SequenceManager.Instance.NextToraCQCRequestId);
        }

        public void ToraQryFundTransferDetail()
        {
            // OnRspQryFundTransferDetail and OnRspQryPeripheryFundTransferDetail both raise
            // DepositeReceived with the DepositeReceived working-flow type, so listeners cannot
            // tell the two sources apart by type.
            stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.StockQueryFundFlow, null);
        }

        /// <summary>
        /// Restarts the credit today-orders paging from page 1.
        /// </summary>
        public void CreditQryTodayOrders()
        {
            // OnRspQryCreditOrderByPage advances the same field. A restart while pages are still
            // arriving therefore shares the cursor with the running query.
            this.crt_ord_pageLocate = 1;
            // Credit and option queries are queued under AppAssetType.Stock; the working-flow type
            // selects the actual query.
            this.stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.CreditQueryCQCTodayOrders, this.crt_ord_pageLocate);
        }

        /// <summary>
        /// Restarts the credit today-trades paging from page 1.
        /// </summary>
        public void CreditQryTodayTrades()
        {
            this.crt_trd_pageLocate = 1;
            // QryCreditTodayTrade is not touched here. The last credit order page still queues
            // trades itself, unless a successful credit trade page has already set that flag.
            this.stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.CreditQueryCQCTodayTrades, this.crt_trd_pageLocate);
        }

        public void CreditQryDebdit()
        {
            // QryCreditDebitDone is left alone here. OnRspQryCreditCreditDebt sets it on success,
            // and after that the credit asset chain no longer queues the debt query.
            stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.CreditQueryCQCCreditDebt, null);
        }

        public void CreditQryCreditTransfer()
        {
            // OnRspQryCreditCreditTransfer forwards credit transfer records as TradeReceived
            // events typed CQCCreditTransferReceived. No query-once flag guards this query.
            stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.CreditQueryCQCCreditTransfer, null);
        }

        public void CreditQryFundTransferDetail()
        {
            // OnRspQryCreditFundTransferDetail and its periphery counterpart both forward records
            // with the CreditDepositeReceived type.
            stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.CreditQueryCQCFundTransfer, null);
        }

        public void OptionQryFundTransferDetail()
        {
            // OnRspQryOptionFundTransferDetail uses this same OptionQueryFundFlow value as the
            // working-flow type of the events it raises.
            stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.OptionQueryFundFlow, null);
        }

        /// <summary>
        /// Unlike the stock and credit history queries, the option history requests call m_api
        /// without a null check, so they throw if no session has been started.
        /// </summary>
        public void OptionQryHistoryOrder(CQCVDOptionQryHistoryOrderField fld)
        {
            this.m_api.ReqQryOptionHistoryOrder(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Each request takes a fresh id from SequenceManager. The history callbacks below never
        /// read nRequestID, so two requests of the same kind in flight at once yield records under
        /// one event type, and listeners cannot separate them by request.
        /// </summary>
        public void OptionQryHistoryDelivery(CQCVDOptionQryHistoryDeliveryField fld)
        {
            this.m_api.ReqQryOptionHistoryDelivery(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void OptionQryHistoryPosition(CQCVDOptionQryHistoryVarietyHoldField fld)
        {
            this.m_api.ReqQryOptionHistoryVarietyHold(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void OptionQryHistoryMoneyDtl(CQCVDOptionQryHistoryMoneyDetailField fld)
        {
            this.m_api.ReqQryOptionHistoryMoneyDetail(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void OptionQryHistoryDepositeAply(CQCVDOptionQryHistoryDepositApplyField fld)
        {
            this.m_api.ReqQryOptionHistoryDepositApply(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }



        /// <summary>
        /// Starts the initial data chain for the current login type. The asset response then queues
        /// positions, orders and the other queries. For options, the security list is also queued;
        /// its last record queues positions, orders and trades again.
        /// </summary>
        public void QryInitData()
        {
            // A currentLoginType outside the three cases queues nothing. Stock and credit start
            // from the asset query alone and let its last record queue the rest.
            switch (currentLoginType)
            {
                case ApiLoginType.CQC_Stock:
                    stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.StockQueryAsset, null);
                    break;
                case ApiLoginType.CQC_Credit:
                    stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.CreditQueryAsset, null);
                    break;
                case ApiLoginType.CQC_Option:
                    stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.OptionQueryAsset, null);
                    stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.OptionQueryCQC_Security, null);
                    break;
            }
        }

        public void StockQryHistoryOrder(CQCVDReqQryHistoryOrderEXField fld)
        {
            // Stock history requests go straight to the API rather than the controller queue.
            // Their answers arrive in pages through the OnRspInquiryHistory* callbacks. Those
            // callbacks copy bIsPageLast and bIsTotalLast into the event and never request a
            // further page, so the caller that sent the request handles paging.
            this.m_api?.ReqReqQryHistoryOrderEX(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }

        public void StockQryHistoryTrade(CQCVDReqQryHistoryTradeEXField fld)
        {
            this.m_api?.ReqReqQryHistoryTradeEX(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }

        public void StockQryHistoryCapital(CQCVDReqQryHistoryCapitalField fld)
        {
            this.m_api?.ReqReqQryHistoryCapital(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }

        public void StockQryHistoryDelivery(CQCVDReqQryHistoryDeliveryField fld)
        {
            this.m_api?.ReqReqQryHistoryDelivery(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }

        public void StockQryHistoryFundDetail(CQCVDReqQryHistoryFundDetailField fld)
        {
            this.m_api?.ReqReqQryHistoryFundDetail(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void StockQryHistoryHold(CQCVDReqQryHistoryHoldField fld)
        {
            this.m_api?.ReqReqQryHistoryHold(fld, SequenceManager.Instance.NextToraCQCRequestId);

        }
        public void StockQryHistoryShareProfit(CQCVDReqQryHisShareProfitField fld)
        {
            this.m_api?.ReqReqQryHisShareProfit(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void CreditQryHistoryOrder(CQCVDCreditQryHistoryOrderEXField fld)
        {
            // Credit history requests follow the same direct pattern. Their callbacks raise
            // PosReceived events with the CQC_CreditHistory* working-flow types.
            this.m_api?.ReqQryCreditHistoryOrderEX(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void CreditQryHistoryTrade(CQCVDCreditQryHistoryTradeEXField fld)
        {
            this.m_api?.ReqQryCreditHistoryTradeEX(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void CreditQryHistoryCapital(CQCVDCreditQryHistoryCapitalField fld)
        {
            this.m_api?.ReqQryCreditHistoryCapital(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void CreditQryHistoryDelivery(CQCVDCreditQryHistoryDeliveryField fld)
        {
            this.m_api?.ReqQryCreditHistoryDelivery(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void CreditQryHistoryFundDetail(CQCVDCreditQryHistoryFundDetailField fld)
        {
            this.m_api?.ReqQryCreditHistoryFundDetail(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void CreditQryHistoryHold(CQCVDCreditQryHistoryHoldField fld)
        {
            this.m_api?.ReqQryCreditHistoryHold(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void CreditQryHistoryShareProfit(CQCVDCreditQryHisShareProfitField fld)
        {
            this.m_api?.ReqQryCreditHisShareProfit(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void CreditHistoryDebtInfo(CQCVDCreditQryHistoryDebtInfoField fld)
        {
            this.m_api?.ReqQryCreditHistoryDebtInfo(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void QryMoneyDailyFIncome(string tradeCode)
        {
            // Only TradeCode is set on the request field. OnRspQryCMoneyMarketDailyFIncome logs
            // each returned record and forwards it as a CQC_MoneyDailyFIncome event.
            this.m_api?.ReqQryCMoneyMarketDailyFIncome(new CQCVDQryCMoneyMarketDailyFIncomeField() { TradeCode = tradeCode }, SequenceManager.Instance.NextToraCQCRequestId);
        }

        #region CQC交易接口回调实现代码

        /// <summary>
        /// This runs on a background task started by the DoLogin* methods. Nothing awaits it, so an
        /// exception thrown in here is not observed by the caller.
        /// </summary>
        private void InitAPI()
        {
            // On the first call the API object is created, the fronts are registered and Run is
            // called. Login is then sent from OnFrontConnected once the connection is up.
            if (m_api == null)
            {
                // RegisterSpi is called before the fronts are registered and before Run. Every
                // callback raised once the instance runs, starting with OnFrontConnected,
                // therefore reaches this handler.
                m_api = CPelbeLix.CreateInfoQryApi();
                m_api.RegisterSpi(this);

                // Fronts are registered in UserIp order, which ExplainServerAddress has already
                // arranged with the preferred provider first. If parsing failed, UserIp is empty
                // and no front is registered.
                foreach (UserAgentIP ip in UserIp)
                {
                    m_api.RegisterFront(ip.Ip, ip.Port);
                }

                // The query controller is bound to the API instance of the current login type
                // only. DoExit rebinds that same slot after m_api has been set to null.
                if (this.currentLoginType == ApiLoginType.CQC_Stock)
                {
                    this.stockQueryController.BindCQCStockTraderInstance(m_api);
                    TraceHelper.Default.Info("增值服务-连接账户" + accountID);
                }
                else if (this.currentLoginType == ApiLoginType.CQC_Credit)
                {
                    this.stockQueryController.BindCQCCreditTraderInstance(m_api);
                }
                else if (this.currentLoginType == ApiLoginType.CQC_Option)
                {
                    this.stockQueryController.BindCQCOptionTraderInstance(m_api);
                }
                TraceHelper.Default.Info("增值服务开始初始化");
                // Run comes last, once the spi, the fronts and the controller binding are all in
                // place.
                m_api.Run();
            }
            else
            {
                // When the API object already exists, the fronts are not registered again and Run
                // is not called. The login request is sent directly, because the existing
                // connection will not raise OnFrontConnected again.
                if (this.currentLoginType == ApiLoginType.CQC_Stock)
                {
                    Login();
                }
                else if (this.currentLoginType == ApiLoginType.CQC_Credit)
                {
                    LoginCredit();
                }
                else if (this.currentLoginType == ApiLoginType.CQC_Option)
                {
                    LoginOption();
                }
            }
        }
        private void ExplainServerAddress()
        {
            // A null Server skips parsing entirely and leaves UserIp as the previous login left
            // it, because Clear only runs inside this check.
            if (this.Server != null)
            {
                try
                {
                    // The list is cleared before parsing so that each login replaces the fronts
                    // from the previous server string instead of adding to them. If parsing
                    // throws, the catch below swallows it and the list stays empty.
                    UserIp.Clear();
                    // Only the plain format uses ipPort. The extended branch splits on '&' and
                    // never on ';'.
                    String[] ipPort = this.Server.Split(';');

                    // The extended format is a list of entries joined by '&', each shaped
                    // "isp,host:port,host:port". An entry that does not split into exactly three
                    // comma parts is skipped whole. A host:port part that does not split into
                    // exactly two pieces on ':' is skipped alone. For example
                    // "a,h1:9000,h2:9001&b,h3:9000,h4:9001" yields four fronts, two tagged "a" and
                    // two tagged "b".
                    if (this.Server.Contains("&")) //扩展格式
                    {
                        String[] dnsArr = this.Server.Split('&');
                        // Fronts are collected here first, so the provider ordering below can be
                        // applied before anything reaches UserIp.
                        List<UserAgentIP> tpUserIps = new List<UserAgentIP>();

                        for (int i = 0; i < dnsArr.Length; i++)
                        {
                            String[] ispArr = dnsArr[i].Split(',');

                            if (ispArr.Length == 3)
                            {
                                String[] tcpIP = ispArr[1].Split(':');
                                if (tcpIP.Length == 2)
                                {
                                    UserAgentIP uip = new UserAgentIP();
                                    uip.isp = ispArr[0];
                                    uip.Ip = tcpIP[0];
                                    // Int32.Parse throws on a non-numeric port. Because this
                                    // happens before AddRange, an exception here leaves UserIp
                                    // empty rather than partly filled.
                                    uip.Port = Int32.Parse(tcpIP[1]);
                                    tpUserIps.Add(uip);
                                }

                                // The second host:port of the entry reuses ispArr[0], so both
                                // fronts of one entry always carry the same isp tag.
                                tcpIP = ispArr[2].Split(':');
                                if (tcpIP.Length == 2)
                                {
                                    UserAgentIP uip = new UserAgentIP();
                                    uip.isp = ispArr[0];
                                    uip.Ip = tcpIP[0];
                                    uip.Port = Int32.Parse(tcpIP[1]);
                                    tpUserIps.Add(uip);
                                }
                            }
                        }

                        // When a local provider is configured, its entry is registered first and
                        // the rest follow in their original order. With the example above and a
                        // provider code of "b", the order becomes h3, then h1, h2, and only then
                        // any other "b" entries.
                        if (PrivateSettingConfigManager.PrivateSetting.LocalInternetProvider != null)
                        {
                            // Find returns only the first front whose isp matches. The loop below
                            // then adds only fronts with a different isp, so any further fronts of
                            // the preferred isp are left out.
                            var find = tpUserIps.Find(x => x.isp == PrivateSettingConfigManager.PrivateSetting.LocalInternetProvider.ispCode);
                            if (find != null)
                            {
                                this.UserIp.Add(find);

                                for (int i = 0; i < tpUserIps.Count; i++)
                                {
                                    if (find.isp != tpUserIps[i].isp)
                                    {
                                        this.UserIp.Add(tpUserIps[i]);
                                    }
                                }
                            }
                            else
                            {
                                // No parsed front carries the configured provider code, so all
                                // fronts keep their parsed order, just as when no provider is
                                // configured.
                                this.UserIp.AddRange(tpUserIps);
                            }
                        }
                        else
                        {
                            this.UserIp.AddRange(tpUserIps);
                        }

                    }
                    else
                    {
                        // The plain format takes only the first ';'-separated item and cuts it at
                        // the last ':'. For example "h1:9000;h2:9001" gives host "h1" and port
                        // 9000, and "h2" is not used. An item with no ':' makes Substring throw,
                        // and the catch leaves the front list empty.
                        String ip = ipPort[0].Substring(0, ipPort[0].LastIndexOf(':'));
                        int port = Int32.Parse(ipPort[0].Substring(ipPort[0].LastIndexOf(':') + 1));

                        // Plain-format fronts get no isp value. Provider ordering is only applied
                        // in the extended branch, so the isp is not read for them here.
                        UserAgentIP uip = new UserAgentIP();
                        uip.Ip = ip;
                        uip.Port = port;
                        UserIp.Add(uip);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 当客户端与交易托管系统建立起通信连接，客户端需要进行登录
        /// </summary>
        public override void OnFrontConnected()
        {
            TraceHelper.Default.Info("增值服务-已连接");

            // The branch follows currentLoginType at the moment of connection, not the type that
            // created the instance. Whenever this callback runs again on the same instance, the
            // login request is sent again.
            if (this.currentLoginType == ApiLoginType.CQC_Stock)
            {
                Login();
            }
            else if (this.currentLoginType == ApiLoginType.CQC_Credit)
            {
                LoginCredit();
            }
            else if (this.currentLoginType == ApiLoginType.CQC_Option)
            {
                LoginOption();
            }
        }

        /// <summary>
        /// The login is only sent when an account is set. With an empty account nothing is sent and
        /// no login response will arrive.
        /// </summary>
        private void Login()
        {
            if (!string.IsNullOrEmpty(this.accountID))
            {
                TraceHelper.Default.Info("增值服务-请求登录用户账户");
                CQCVDReqUserLoginField field = new CQCVDReqUserLoginField();
                field.LogInAccount = this.accountID;
                // OnRspUserLogin branches on this same account type constant in the response to
                // decide which connected flag and global flag to set.
                field.LogInAccountType = pelbelix.QCVD_LACT_SecurityInvestorID;
                field.Password = accountPass;
                field.AuthMode = pelbelix.QCVD_AM_Password;

                // The product info string is the version followed by the process type, with no
                // separator.
                field.UserProductInfo = Global.CurrentVersion + Global.ProcessType;
                // The dynamic password comes from AppConfig, not from the DoLogin arguments, so
                // all three account types send the same value.
                field.DynamicPassword = Jallazo.Common.MetaData.AppConfig.Instance.JX_Tora_DynamicPassword;
                m_api.ReqUserLogin(field, SequenceManager.Instance.NextToraCQCRequestId);
            }
        }

        private void LoginCredit()
        {
            if (!string.IsNullOrEmpty(this.accountCreditID))
            {
                TraceHelper.Default.Info("增值服务-请求登录用户账户(两融)");
                CQCVDReqUserLoginField field = new CQCVDReqUserLoginField();
                field.LogInAccount = this.accountCreditID;
                // Only the account type constant and the credit id and password differ from Login.
                // The product info and the dynamic password are built the same way.
                field.LogInAccountType = pelbelix.QCVD_LACT_CreditInvestorID;
                field.Password = accountCreditPass;
                field.AuthMode = pelbelix.QCVD_AM_Password;

                field.UserProductInfo = Global.CurrentVersion + Global.ProcessType;
                field.DynamicPassword = Jallazo.Common.MetaData.AppConfig.Instance.JX_Tora_DynamicPassword;
                m_api.ReqUserLogin(field, SequenceManager.Instance.NextToraCQCRequestId);
            }
        }

        private void LoginOption()
        {
            if (!string.IsNullOrEmpty(this.accountOptionID))
            {
                TraceHelper.Default.Info("增值服务-请求登录用户账户(期权)");
                CQCVDReqUserLoginField field = new CQCVDReqUserLoginField();
                field.LogInAccount = this.accountOptionID;
                // The option login uses the option investor account type, which OnRspUserLogin
                // maps to SpecialLoginCQCOption.
                field.LogInAccountType = pelbelix.QCVD_LACT_SecurityOptionInvestorID;
                field.Password = accountOptionPass;
                field.AuthMode = pelbelix.QCVD_AM_Password;

                field.UserProductInfo = Global.CurrentVersion + Global.ProcessType;
                field.DynamicPassword = AppConfig.Instance.JX_Tora_DynamicPassword;
                m_api.ReqUserLogin(field, SequenceManager.Instance.NextToraCQCRequestId);
            }
        }

        /// <summary>
        /// 登录请求响应
        /// </summary>
        /// <param name="pRspUserLoginField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspUserLogin(CQCVDRspUserLoginField pRspUserLoginField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // The response is classified by LogInAccountType, not by currentLoginType. A reply for
            // the stock account is handled as stock even if another DoLogin* has switched the
            // handler's type in the meantime.
            if (pRspUserLoginField.LogInAccountType == pelbelix.QCVD_LACT_SecurityInvestorID)
            {
                TraceHelper.Default.Info("增值服务-登录回报(现货):ErrorMsg=" + pRspInfo.ErrorMsg + " LogInAccount=" + pRspUserLoginField.LogInAccount);
            }
            else if (pRspUserLoginField.LogInAccountType == pelbelix.QCVD_LACT_CreditInvestorID)
            {
                TraceHelper.Default.Info("增值服务-登录回报(两融):ErrorMsg=" + pRspInfo.ErrorMsg + " LogInAccount=" + pRspUserLoginField.LogInAccount);
            }
            else if (pRspUserLoginField.LogInAccountType == pelbelix.QCVD_LACT_SecurityOptionInvestorID)
            {
                TraceHelper.Default.Info("增值服务-登录回报(期权):ErrorMsg=" + pRspInfo.ErrorMsg + " LogInAccount=" + pRspUserLoginField.LogInAccount);
            }

            // The event starts with the stock working-flow type. The credit and option branches
            // overwrite workingFlowType in both the success and failure paths, so a response with
            // any other account type is reported as a stock login.
            ManageLoginResponse mr = new ManageLoginResponse(AppWorkingFlowType.SpecialLoginCQC);
            // An ErrorID of 0 means success; any other value is treated as a failed login.
            if (pRspInfo.ErrorID == 0) // 成功
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                if (pRspUserLoginField.LogInAccountType == pelbelix.QCVD_LACT_SecurityInvestorID)
                {
                    // IsConnected is set even when Global.CQCStockLogind is not. Whenever
                    // LoginApexSys is set, CQCToraLogined reports true while the global flag stays
                    // false.
                    this.IsConnected = true;
                    //如果登录了交易系统，则不再抛出增值服务消息
                    if (!Jallazo.Common.Global.LoginApexSys)
                        Global.CQCStockLogind = true;
                    stockQueryController.SubscribeCQCRtnMethod(AppAssetType.Stock);//订阅主推
                    // ETF calculation subscriptions remembered from an earlier session are sent
                    // again after every successful stock login, including logins that follow a
                    // reconnect.
                    trySubETFCala();
                }
                else if (pRspUserLoginField.LogInAccountType == pelbelix.QCVD_LACT_CreditInvestorID)
                {
                    mr.workingFlowType = AppWorkingFlowType.SpecialLoginCQCCredit;
                    this.isCreditConnected = true;
                    // Unlike the stock branch, credit and option set their global logged-in flag
                    // without checking LoginApexSys, and they do no ETF replay.
                    Global.CQCCreditLogind = true;
                    stockQueryController.SubscribeCQCRtnMethod(AppAssetType.Credit);//订阅主推
                }
                else if (pRspUserLoginField.LogInAccountType == pelbelix.QCVD_LACT_SecurityOptionInvestorID)
                {
                    mr.workingFlowType = AppWorkingFlowType.SpecialLoginCQCOption;
                    this.isOptionConnected = true;
                    Global.CQCOptionLogind = true;
                    stockQueryController.SubscribeCQCRtnMethod(AppAssetType.Option);//订阅主推
                }
            }
            else //失败
            {
                // On failure no connected flag is changed and no subscription is made. A flag left
                // true by an earlier success on the same type stays true.
                mr.ResponseStatus = AppResponseStatus.Failure;
                if (pRspUserLoginField.LogInAccountType == pelbelix.QCVD_LACT_CreditInvestorID)
                {
                    mr.workingFlowType = AppWorkingFlowType.SpecialLoginCQCCredit;
                }
                else if (pRspUserLoginField.LogInAccountType == pelbelix.QCVD_LACT_SecurityOptionInvestorID)
                {
                    mr.workingFlowType = AppWorkingFlowType.SpecialLoginCQCOption;
                }

            }
            // One APILogin event goes out per response, success or failure. apiLoginType is not
            // set here; only OnFrontDisconnected sets it, to the *_Disconnected values.
            DoSendEvent(AppWorkingFlowEventType.APILogin, mr);
        }

        /// <summary>
        /// Forwards each stock asset record. On the last record, it queues the follow-up queries
        /// that have not yet run in this session.
        /// </summary>
        public override void OnRspQryTradingAccount(CQCVDTradingAccountField pTradingAccount, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                ManageQryTradingAccountResponse me = new ManageQryTradingAccountResponse(AppWorkingFlowType.StockQueryAsset);

                if (pTradingAccount != null)
                {
                    AppAssetData toraAsset = new AppAssetData(pTradingAccount);
                    me.toraAsset = toraAsset;

                    // LoginedStockAccountId is overwritten by every record, so when several
                    // records arrive, the AccountID of the last one remains.
                    Global.LoginedStockAccountId = pTradingAccount.AccountID;

                    // AvailableMoney is keyed by "ServerID_AccountID", for example "1_A001". A new
                    // key starts at 0.0, so the first nonzero UsefulMoney always counts as a
                    // change and is logged.
                    if (!Global.AvailableMoney.ContainsKey($"{ pTradingAccount.ServerID}_{ pTradingAccount.AccountID}"))
                    {
                        Global.AvailableMoney.TryAdd($"{ pTradingAccount.ServerID}_{ pTradingAccount.AccountID}", 0.0);
                    }

                    // The full account is only logged when available money has moved by more than
                    // 1e-6. This keeps repeated identical snapshots out of the log.
                    if (Math.Abs(Global.AvailableMoney[$"{ pTradingAccount.ServerID}_{ pTradingAccount.AccountID}"] - pTradingAccount.UsefulMoney) > 1e-06)
                    {
                        // The stored value is updated before logging, so the next snapshot is
                        // compared with this one. For example, 1000.00 followed by 1000.05 is
                        // logged, and a further 1000.05 is not.
                        Global.AvailableMoney[$"{ pTradingAccount.ServerID}_{ pTradingAccount.AccountID}"] = pTradingAccount.UsefulMoney;


                        // Labels and values are appended back to back, with no separator between
                        // one value and the next label. 512 is only the starting capacity of the
                        // builder.
                        StringBuilder sb = new StringBuilder(512);

                        sb.Append("ServerID：" + pTradingAccount.ServerID.ToString());
                        sb.Append("AccountID：" + pTradingAccount.AccountID);
                        sb.Append("上日结存：" + pTradingAccount.PreDeposit.ToString());
                        sb.Append("入金：" + pTradingAccount.Deposit.ToString());
                        sb.Append("出金：" + pTradingAccount.Withdraw.ToString());
                        sb.Append("可用：" + pTradingAccount.UsefulMoney.ToString());
                        sb.Append("可取额度 ：" + pTradingAccount.FetchLimit.ToString());
                        sb.Append("冻结资金：" + pTradingAccount.FrozenCash.ToString());
                        sb.Append("冻结手续费：" + pTradingAccount.FrozenCommission.ToString());
                        sb.Append("成交单产生的手续费 ：" + pTradingAccount.Commission.ToString());
                        sb.Append("港股可用未交收金额 ：" + pTradingAccount.UnDeliveredMoney.ToString());
                        sb.Append("港股上日未交收金额：" + pTradingAccount.PreUnDeliveredMoney.ToString());
                        sb.Append("港股冻结未交收金额：" + pTradingAccount.UnDeliveredFrozenCash.ToString());
                        sb.Append("港股冻结的未交收金额中的手续费：" + pTradingAccount.UnDeliveredFrozenCommission.ToString());
                        sb.Append("港股占用未交收金额中的手续费：" + pTradingAccount.UnDeliveredCommission.ToString());

                        TraceHelper.Default.Info($"增值服务-OnRspQryTradingAccount {sb}");
                    }
                }

                // The event for this record, last or not, is sent before any follow-up query is
                // queued.
                me.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AssetReceived, me);

                //当查询完第一页时发起持仓查询
                if (bIsLast)
                {
                    // Each query-once flag is set as soon as its query is queued. A second
                    // last-asset response in the same session therefore does not queue the query
                    // again. The flags go back to false on disconnect and in SetPosFlag.
                    if (!QryPostion)
                    {
                        stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.StockQueryPosition, null); //开始持仓查询
                        QryPostion = true;
                    }

                    if (!QryPrematurityRepoOrderDone)
                    {
                        stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.SotckQueryRepoOrder, null);
                        QryPrematurityRepoOrderDone = true;
                    }

                    if (!QryTodayOrder)
                    {
                        // The page counter is reset before queuing, so the order query always
                        // starts from page 1.
                        stk_ord_pageLocate = 1;
                        stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.StockQueryCQCTodayOrders, stk_ord_pageLocate);                       
                        QryTodayOrder = true;
                    }

                    // QryShareholder is not set here; it is only set when a shareholder record
                    // arrives. The shareholder query is therefore queued again on every last asset
                    // response until one record has been received.
                    if (!QryShareholder)
                    {
                        stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.StockQueryShareholder, null); //股东账户
                    }
                }
            }
            else
            {
                // A failed asset query raises no event and queues none of the follow-ups. The
                // initial chain stops here until QryInitData queues the asset query again.
                TraceHelper.Default.Info("增值服务-查询资金账户失败，原因" + pRspInfo.ErrorMsg);
            }
        }
        /// <summary>
        /// Pushed stock asset updates are single records, so bIslast is always true. The same
        /// change-only logging of available money applies as in the query response.
        /// </summary>
        public override void OnRtnTradingAccount(CQCVDTradingAccountField pTradingAccount)
        {
            // The push neither updates Global.LoginedStockAccountId nor queues follow-up queries.
            // It only forwards the record and applies the same change-only logging.
            ManageQryTradingAccountResponse me = new ManageQryTradingAccountResponse(AppWorkingFlowType.StockQueryAsset);

            if (pTradingAccount != null)
            {
                AppAssetData toraAsset = new AppAssetData(pTradingAccount);
                me.toraAsset = toraAsset;

                if (!Global.AvailableMoney.ContainsKey($"{ pTradingAccount.ServerID}_{ pTradingAccount.AccountID}"))
                {
                    Global.AvailableMoney.TryAdd($"{ pTradingAccount.ServerID}_{ pTradingAccount.AccountID}", 0.0);
                }

                // The push shares the AvailableMoney key with the query response, so a push and a
                // query carrying the same UsefulMoney are logged only once. For example, a stored
                // 500.0 against a pushed 500.0000001 differs by 1e-7, which is not above 1e-06, so
                // nothing is logged.
                if (Math.Abs(Global.AvailableMoney[$"{ pTradingAccount.ServerID}_{ pTradingAccount.AccountID}"] - pTradingAccount.UsefulMoney) > 1e-06)
                {
                    Global.AvailableMoney[$"{ pTradingAccount.ServerID}_{ pTradingAccount.AccountID}"] = pTradingAccount.UsefulMoney;

                    StringBuilder sb = new StringBuilder(512);

                    sb.Append("ServerID：" + pTradingAccount.ServerID.ToString());
                    sb.Append("AccountID：" + pTradingAccount.AccountID);
                    sb.Append("上日结存：" + pTradingAccount.PreDeposit.ToString());
                    sb.Append("入金：" + pTradingAccount.Deposit.ToString());
                    sb.Append("出金：" + pTradingAccount.Withdraw.ToString());
                    sb.Append("可用：" + pTradingAccount.UsefulMoney.ToString());
                    sb.Append("可取额度 ：" + pTradingAccount.FetchLimit.ToString());
                    sb.Append("冻结资金：" + pTradingAccount.FrozenCash.ToString());
                    sb.Append("冻结手续费：" + pTradingAccount.FrozenCommission.ToString());
                    sb.Append("成交单产生的手续费 ：" + pTradingAccount.Commission.ToString());
                    sb.Append("港股可用未交收金额 ：" + pTradingAccount.UnDeliveredMoney.ToString());
                    sb.Append("港股上日未交收金额：" + pTradingAccount.PreUnDeliveredMoney.ToString());
                    sb.Append("港股冻结未交收金额：" + pTradingAccount.UnDeliveredFrozenCash.ToString());
                    sb.Append("港股冻结的未交收金额中的手续费：" + pTradingAccount.UnDeliveredFrozenCommission.ToString());
                    sb.Append("港股占用未交收金额中的手续费：" + pTradingAccount.UnDeliveredCommission.ToString());

                    TraceHelper.Default.Info($"增值服务-OnRtnTradingAccount {sb}");
                }
            }
            me.bIslast = true;
            DoSendEvent(AppWorkingFlowEventType.AssetReceived, me);
        }
        /// <summary>
        /// The credit follow-up flags are not set when the query is queued; they are only set in
        /// their own response callbacks. Another last asset response arriving before those
        /// responses will queue the same queries again.
        /// </summary>
        public override void OnRspQryCreditTradingAccount(CQCVDCreditTradingAccountField pTradingAccountField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                ManageQryTradingAccountResponse me = new ManageQryTradingAccountResponse(AppWorkingFlowType.CreditQueryAsset);

                if (pTradingAccountField != null)
                {
                    AppCreditTradingAccountData toraAsset = new AppCreditTradingAccountData(pTradingAccountField);
                    me.mCreditAsset = toraAsset;

                    // LoginedCreditAccountId follows the latest credit record, as the stock id
                    // does. Credit assets have no available-money tracking or change logging.
                    Global.LoginedCreditAccountId = pTradingAccountField.AccountID;
                }

                me.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AssetReceived, me);

                //当查询完第一页时发起持仓查询
                if (bIsLast)
                {
                    if (!QryCreditPostion)
                    {
                        // The credit position query is queued from here and also from the last
                        // real-time credit info response. Both paths are gated only by
                        // QryCreditPostion, and only the first one is gated at all.
                        stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.CreditQueryPosition, null);           
                    }

                    if (!QryCreditInvestorCreditInfoDataDone)
                    {
                        this.stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.CreditQueryCQCInvestorCreditInfoData, null);

                    }

                    if (!QryCreditTodayOrder)
                    {
                        // The cursor is reset before queuing, so an automatic credit order query
                        // always starts at page 1, as a manual CreditQryTodayOrders does.
                        crt_ord_pageLocate = 1;
                        stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.CreditQueryCQCTodayOrders, crt_ord_pageLocate);

                    }

                    if (!QryCreditDebitDone)
                    {
                        stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.CreditQueryCQCCreditDebt, null);

                    }

                    if (!QryCreditCustLastDayDebt)
                    {
                        // OnRspQryCreditCustLastDayDebt sets QryCreditCustLastDayDebt on success,
                        // even for an empty answer, and from then on this query is not queued
                        // again.
                        stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.CreditQueryCQCCustLastDayDebt, null);
                    }
                }
            }
            else
            {
                // On failure no event is raised and none of the credit follow-ups is queued.
                TraceHelper.Default.Info("增值服务-查询资金账户失败(两融)，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRtnCreditTradingAccount(CQCVDCreditTradingAccountField pTradingAccount)
        {
            // Pushed credit asset updates are forwarded as single last records. They do not update
            // LoginedCreditAccountId and queue nothing.
            ManageQryTradingAccountResponse me = new ManageQryTradingAccountResponse(AppWorkingFlowType.CreditQueryAsset);

            if (pTradingAccount != null)
            {
                AppCreditTradingAccountData toraAsset = new AppCreditTradingAccountData(pTradingAccount);
                me.mCreditAsset = toraAsset;
            }
            me.bIslast = true;
            DoSendEvent(AppWorkingFlowEventType.AssetReceived, me);
        }

        /// <summary>
        /// Option follow-ups are gated by flags set at queue time. OnRspQryOptionSecurity also
        /// queues positions, orders and trades on its last record without checking these flags.
        /// </summary>
        public override void OnRspQryOptionTradingAccount(CQCVDOptionTradingAccountField pTradingAccountField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                ManageQryTradingAccountResponse me = new ManageQryTradingAccountResponse(AppWorkingFlowType.OptionQueryAsset);

                if (pTradingAccountField != null)
                {
                    AppOptionTradingAccountData toraOptionAsset = new AppOptionTradingAccountData(pTradingAccountField);
                    me.toraOptionAsset = toraOptionAsset;
                    // LoginedOptionAccountId follows the latest option record. Option assets get
                    // no available-money change logging.
                    Global.LoginedOptionAccountId = pTradingAccountField.AccountID;
                }
                me.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AssetReceived, me);
                //当查询完第一页时发起持仓查询
                if (bIsLast)
                {
                    if (!QryOptionPostion)
                    {
                        stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.OptionQueryPosition, null); //开始持仓查询
                        QryOptionPostion = true;
                    }

                    if (!QryOptionOrder)
                    {
                        stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.OptionQueryOrder, null); //开始委托查询
                        QryOptionOrder = true;
                    }

                    if (!QryOptionTrade)
                    {
                        stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.OptionQueryTrade, null);//开始成交查询
                        QryOptionTrade = true;
                    }
                }
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询期权资金账户失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRtnOptionTradingAccount(CQCVDOptionTradingAccountField pTradingAccount)
        {
            // Pushed option asset updates are single last records and queue nothing.
            ManageQryTradingAccountResponse me = new ManageQryTradingAccountResponse(AppWorkingFlowType.OptionQueryAsset);

            if (pTradingAccount != null)
            {
                AppOptionTradingAccountData toraOptionAsset = new AppOptionTradingAccountData(pTradingAccount);
                me.toraOptionAsset = toraOptionAsset;
            }
            me.bIslast = true;
            DoSendEvent(AppWorkingFlowEventType.AssetReceived, me);
        }

        /// <summary>
        /// On the last real-time credit info record, the credit position query is queued
        /// unconditionally, whatever QryCreditPostion holds.
        /// </summary>
        public override void OnRspQryCreditInvestorRealTimeCreditInfo(CQCVDCreditInvestorRealTimeCreditInfoField pInvestorRealTimeCreditInfoField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                ManageQryTradingAccountResponse me = new ManageQryTradingAccountResponse(AppWorkingFlowType.CreditQueryCQCInvestorRealTimeCreditInfo);

                if (pInvestorRealTimeCreditInfoField != null)
                {
                    AppCreditRealTimeCreditInfoData apData = new AppCreditRealTimeCreditInfoData(pInvestorRealTimeCreditInfoField);
                    me.mCreditRealTimeInfo = apData;
                }

                me.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AssetReceived, me);

                if (bIsLast)
                {
                    // A failed real-time info response skips this step. The credit asset path,
                    // gated by QryCreditPostion, is then the only automatic source of the position
                    // query.
                    stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.CreditQueryPosition, null);

                }
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询实时负债资金失败(两融)，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRtnCreditInvestorRealTimeCreditInfo(CQCVDCreditInvestorRealTimeCreditInfoField pInvestorRealTimeCreditInfo)
        {
            // Pushed real-time credit info is forwarded as a single last record and never queues
            // positions.
            ManageQryTradingAccountResponse me = new ManageQryTradingAccountResponse(AppWorkingFlowType.CreditQueryCQCInvestorRealTimeCreditInfo);

            if (pInvestorRealTimeCreditInfo != null)
            {
                AppCreditRealTimeCreditInfoData apData = new AppCreditRealTimeCreditInfoData(pInvestorRealTimeCreditInfo);
                me.mCreditRealTimeInfo = apData;
            }
            me.bIslast = true;
            DoSendEvent(AppWorkingFlowEventType.AssetReceived, me);
        }

        public override void OnRspQryCreditInvestorCreditInfo(CQCVDCreditInvestorCreditInfoField pInvestorCreditInfoField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // A null record on success still raises an event, with mCreditInvestorCreditInfo
                // unset and bIslast taken from the response, so listeners can close the list.
                ManageQryTradingAccountResponse me = new ManageQryTradingAccountResponse(AppWorkingFlowType.CreditQueryCQCInvestorCreditInfoData);

                if (pInvestorCreditInfoField != null)
                {
                    AppCreditInvestorCreditInfoData apData = new AppCreditInvestorCreditInfoData(pInvestorCreditInfoField);
                    me.mCreditInvestorCreditInfo = apData;
                }
                me.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AssetReceived, me);
                // The flag is set on every successful record, not just the last one, so the first
                // record is enough to stop a re-query.
                this.QryCreditInvestorCreditInfoDataDone = true;
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询两融账户负债额度失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRspQryPosition(CQCVDPositionField pPosition, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.StockQueryPosition);
                // A null record on success still raises a PosReceived event with toraPosition
                // unset, so an empty position list still delivers bIsLast to listeners.
                if (pPosition != null)
                {
                    AppCommonPositionData apos = new AppCommonPositionData(pPosition);
                    mr.toraPosition = apos;
                }
                mr.bIsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);

                // The flag is set on each successful record. A failed response leaves it false, so
                // the next last asset response queues positions again.
                QryPostion = true;
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询持仓失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRtnPosition(CQCVDPositionField pPosition)
        {
            // Pushed stock positions are single records marked last, and they do not touch
            // QryPostion.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.StockQueryPosition);
            if (pPosition != null)
            {
                AppCommonPositionData apos = new AppCommonPositionData(pPosition);
                mr.toraPosition = apos;
            }
            mr.bIsLast = true;
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRtnCreditPosition(CQCVDCreditPositionField pPosition)
        {
            // Pushed credit positions are handled like OnRtnPosition but carried in
            // mCreditPosition instead of toraPosition.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CreditQueryPosition);
            if (pPosition != null)
            {
                AppCreditPositionData apos = new AppCreditPositionData(pPosition);
                mr.mCreditPosition = apos;
            }
            mr.bIsLast = true;
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspQryCreditPosition(CQCVDCreditPositionField pPositionField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CreditQueryPosition);
                if (pPositionField != null)
                {
                    AppCreditPositionData apos = new AppCreditPositionData(pPositionField);
                    mr.mCreditPosition = apos;
                }
                mr.bIsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);

                // This is set on the first successful record. From then on the credit asset path
                // stops queuing positions, while the real-time credit info path still queues them
                // on every last record.
                QryCreditPostion = true;
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询持仓失败(两融)，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRspQryOptionPosition(CQCVDOptionPositionField pPositionField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // Here the flag is set before the event is built, while the stock and credit
                // handlers set it after. Nothing in between reads it, so the effect is the same.
                this.QryOptionPostion = true;
                ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.OptionQueryPosition);
                if (pPositionField != null)
                {
                    AppOptionPositionData apos = new AppOptionPositionData(pPositionField);
                    mr.toraOptionPosition = apos;
                }
                mr.bIsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询期权持仓失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRtnOptionPosition(CQCVDOptionPositionField pPosition)
        {
            // Pushed option positions are single records marked last, and they do not touch
            // QryOptionPostion.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.OptionQueryPosition);
            if (pPosition != null)
            {
                AppOptionPositionData apos = new AppOptionPositionData(pPosition);
                mr.toraOptionPosition = apos;
            }
            mr.bIsLast = true;
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspInquiryHistoryCapital(CQCVDHistoryCapitalField pHistoryCapital, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_StockHistoryCapital);
            // Both page flags are copied before the error check, so a failed page still tells
            // listeners where paging stands. This callback never requests a further page.
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCStockHistoryCapitalData cqcstockHistCapital = null;
                if (pHistoryCapital != null)
                {
                    cqcstockHistCapital = new AppCQCStockHistoryCapitalData(pHistoryCapital);
                    mr.stockCQCHstyCapital = cqcstockHistCapital;
                }
            }
            else
            {
                // On failure the event carries Failure and the error text, and the record field
                // stays unset. The event is sent in both cases.
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询股票历史资金失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspQryPrematurityRepoOrder(CQCVDPrematurityRepoOrderField pPrematurityRepoOrder, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Records are only forwarded when the record is non-null. An empty successful result
            // marks the query done but raises no event, so listeners get no last-record signal for
            // an empty list.
            if (pRspInfo.ErrorID == 0)
            {
                // A failed response is not logged and raises no event. The asset chain already set
                // this flag when it queued the query, so a failure does not make the next asset
                // response queue it again.
                QryPrematurityRepoOrderDone = true;
                if (pPrematurityRepoOrder != null)
                {
                    AppPrematuiityRepoOrderData repoOrderData = new AppPrematuiityRepoOrderData(pPrematurityRepoOrder);
                    // Repo orders go out as PosReceived events with the StockRepoOrderReceived
                    // type, not as trade events.
                    ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.StockRepoOrderReceived);
                    mr.bIsLast = bIsLast;
                    mr.repoOrderData = repoOrderData;
                    DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
                }
            }
        }

        public override void OnRspQryCreditCustLastDayDebt(CQCVDCreditCustLastDayDebtField pCustLastDayDebtField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // The flag is set before the record is checked, so an empty successful answer also
                // counts as done.
                this.QryCreditCustLastDayDebt = true;
                ManageQryTradingAccountResponse me = new ManageQryTradingAccountResponse(AppWorkingFlowType.CreditQueryCQCCustLastDayDebt);

                if (pCustLastDayDebtField != null)
                {
                    CreditCustLastDayDebtData apData = new CreditCustLastDayDebtData(pCustLastDayDebtField);
                    me.lastDayDebtData = apData;
                }

                me.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.AssetReceived, me);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询实时负债资金失败(两融)，原因" + pRspInfo.ErrorMsg);
            }
        }

        /// <summary>
        /// Non-paged stock order responses are ignored; today's orders are read through
        /// OnRspQryOrderByPage.
        /// </summary>
        public override void OnRspQryOrder(CQCVDOrderField pOrder, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {

        }

        /// <summary>
        /// Handles paged stock order results. PageLocate of the last record is kept so the next
        /// page starts after it. For example, if the last record of a page has PageLocate 40, the
        /// next request asks for 41.
        /// </summary>
        public override void OnRspQryOrderByPage(CQCVDOrderField pOrder, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // The end-of-total handling runs before the error check, so a failed final page still
            // resets the page counter, marks orders as loaded and queues the trade query.
            if (bIsTotalLast)
            {
                stk_ord_pageLocate = 1;
                // cqc_order marks today's stock orders as loaded for other code. This handler sets
                // it but never clears it, including on DoExit and on disconnect.
                Global.StockTodayQryFlag.cqc_order = true;
                // The trade query is chained after the last order page so that orders and trades
                // are not fetched at the same time. QryTodayTrade stops it from being queued twice
                // in one session.
                if (!QryTodayTrade)
                {
                    stk_trd_pageLocate = 1;
                    stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.StockQueryCQCTodayTrades, stk_trd_pageLocate);
                    // In this path QryTodayTrade is set at queue time. The trade handler also sets
                    // it on each successful page.
                    QryTodayTrade = true;
                }
            }
            if (pRspInfo.ErrorID == 0)
            {
                // This is set on every successful page. An order query started by
                // ToraQryTodayOrders therefore also stops the asset chain from queuing orders
                // again.
                QryTodayOrder = true;
                ManageTradeResponse me = new ManageTradeResponse(AppWorkingFlowType.OrderReceived);
                AppToraOrderData order = null;
                if (pOrder != null)
                {
                    // Each record overwrites the cursor, so when a page ends it holds the
                    // PageLocate of that page's last record. A page whose final callback has a
                    // null record leaves the previous value in place.
                    stk_ord_pageLocate = pOrder.PageLocate;
                    order = new AppToraOrderData(pOrder);
                    order.StatusMsg = pOrder.StatusMsg;
                    order.AssignToraOrderType(ToraOrderSourceType.CQC);
                }
                me.toraOrder = order;
                // IsLast follows the total end, not the page end, so listeners only see completion
                // after the final page.
                me.IsLast = bIsTotalLast;
                DoSendEvent(AppWorkingFlowEventType.TradeReceived, me);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询委托失败，原因" + pRspInfo.ErrorMsg);
            }
            // A further page is requested whenever a page ends before the total ends, even when
            // this callback reported an error. The request is built from whatever PageLocate was
            // last stored.
            if (bIsPageLast && !bIsTotalLast)
            {
                stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.StockQueryCQCTodayOrders, ++stk_ord_pageLocate);

            }
        }

        /// <summary>
        /// Pushed orders are tagged with the Tora source, while queried orders are tagged CQC.
        /// </summary>
        public override void OnRtnOrder(CQCVDOrderField pOrder)
        {
            ManageTradeResponse me = new ManageTradeResponse(AppWorkingFlowType.OrderReceived);
            AppToraOrderData order = null;
            if (pOrder != null)
            {
                order = new AppToraOrderData(pOrder);
                order.StatusMsg = pOrder.StatusMsg;
                order.AssignToraOrderType(ToraOrderSourceType.Tora);
            }
            me.toraOrder = order;
            // Pushed orders are always marked last and carry the push's own status message.
            me.IsLast = true;
            // For a pushed order with this direction code, the repo order query is queued again.
            // It is not gated by QryPrematurityRepoOrderDone.
            if (order != null && order.Direction == '6')
            {
                stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.SotckQueryRepoOrder, null);
            }
            // The repo query is queued before the order event is sent, so it is already waiting
            // when listeners handle this order.
            DoSendEvent(AppWorkingFlowEventType.TradeReceived, me);
        }

        /// <summary>
        /// Non-paged credit order responses are ignored, as with stock.
        /// </summary>
        public override void OnRspQryCreditOrder(CQCVDCreditOrderField pOrderField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {

        }

        /// <summary>
        /// Same paging scheme as OnRspQryOrderByPage, for credit orders. The credit page counter
        /// and CreditTodayQryFlag are used.
        /// </summary>
        public override void OnRspQryCreditOrderByPage(CQCVDCreditOrderField pOrderField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            if (bIsTotalLast)
            {
                crt_ord_pageLocate = 1;
                // cqc_order on CreditTodayQryFlag is set even when the final credit page failed,
                // because this branch runs before the error check.
                Global.CreditTodayQryFlag.cqc_order = true;
                if (!QryCreditTodayTrade)
                {
                    crt_trd_pageLocate = 1;
                    stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.CreditQueryCQCTodayTrades, crt_trd_pageLocate);
                    QryCreditTodayTrade = true;
                }
            }
            if (pRspInfo.ErrorID == 0)
            {
                QryCreditTodayOrder = true;
                ManageTradeResponse me = new ManageTradeResponse(AppWorkingFlowType.CreditOrderReceived);
                AppCreditOrderData order = null;
                if (pOrderField != null)
                {
                    crt_ord_pageLocate = pOrderField.PageLocate;
                    // The response's ErrorMsg is passed into the order, and on this path ErrorID
                    // is 0. Pushed credit orders pass an empty string instead.
                    order = new AppCreditOrderData(pOrderField, pRspInfo.ErrorMsg);
                    order.AssignCreditOrderType(ToraOrderSourceType.CQC);
                    // mCreditOrder is only set when a record is present. A null record still sends
                    // an event carrying IsLast, which lets listeners close the list.
                    me.mCreditOrder = order;
                }
                me.IsLast = bIsTotalLast;
                DoSendEvent(AppWorkingFlowEventType.TradeReceived, me);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询委托失败，原因" + pRspInfo.ErrorMsg);
            }
            if (bIsPageLast && !bIsTotalLast)
            {
                // As with stock, the next page asks for the last stored credit cursor plus one;
                // for example, 20 becomes 21.
                stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.CreditQueryCQCTodayOrders, ++crt_ord_pageLocate);
            }
        }

        public override void OnRtnCreditOrder(CQCVDCreditOrderField pOrder)
        {
            ManageTradeResponse me = new ManageTradeResponse(AppWorkingFlowType.CreditOrderReceived);
            AppCreditOrderData order = null;
            if (pOrder != null)
            {
                order = new AppCreditOrderData(pOrder, "");
                // Pushed credit orders are tagged CQC, unlike pushed stock and option orders,
                // which are tagged Tora.
                order.AssignCreditOrderType(ToraOrderSourceType.CQC);
                me.mCreditOrder = order;
            }
            me.IsLast = true;
            DoSendEvent(AppWorkingFlowEventType.TradeReceived, me);
        }

        public override void OnRspQryOptionOrder(CQCVDOptionOrderField pOrderField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // Option orders are not paged: records arrive until bIsLast, and no cursor is
                // kept. QryOptionOrder is set on every successful record.
                QryOptionOrder = true;
                ManageTradeResponse me = new ManageTradeResponse(AppWorkingFlowType.OptionOrderReceived);
                AppOptionOrderData order = null;
                if (pOrderField != null)
                {
                    order = new AppOptionOrderData(pOrderField);
                    order.AssignToraOrderType(ToraOrderSourceType.CQC);
                }
                me.toraOptionOrder = order;
                me.IsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.TradeReceived, me);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询期权委托失败，原因" + pRspInfo.ErrorMsg);
            }
        }
        public override void OnRtnOptionOrder(CQCVDOptionOrderField pOrder)
        {
            ManageTradeResponse me = new ManageTradeResponse(AppWorkingFlowType.OptionOrderReceived);
            AppOptionOrderData order = null;
            if (pOrder != null)
            {
                order = new AppOptionOrderData(pOrder);
                // Pushed option orders are tagged Tora and always marked last.
                order.AssignToraOrderType(ToraOrderSourceType.Tora);
            }
            me.toraOptionOrder = order;
            me.IsLast = true;
            DoSendEvent(AppWorkingFlowEventType.TradeReceived, me);
        }
        public override void OnRtnTrade(CQCVDTradeField pTrade)
        {
            ManageTradeResponse me = new ManageTradeResponse(AppWorkingFlowType.FillReceived);
            AppCommonFillData trade = null;
            if (pTrade != null)
            {
                trade = new AppCommonFillData(pTrade);
                // Pushed stock trades are tagged Tora, while queried trades are tagged CQC. A push
                // never queues a follow-up query.
                trade.AssignToraTradeSource(ToraOrderSourceType.Tora);
            }
            me.toraTrade = trade;
            me.IsLast = true;
            DoSendEvent(AppWorkingFlowEventType.TradeReceived, me);
        }

        /// <summary>
        /// Non-paged stock trade responses are ignored; OnRspQryTradeByPage handles today's trades.
        /// </summary>
        public override void OnRspQryTrade(CQCVDTradeField pTrade, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {

        }
        /// <summary>
        /// Same paging scheme for stock trades. No further query is chained after the final trade
        /// page.
        /// </summary>
        public override void OnRspQryTradeByPage(CQCVDTradeField pTrade, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            if (bIsTotalLast)
            {
                stk_trd_pageLocate = 1;
                // cqc_trade is set even when the final page failed, because this runs before the
                // error check.
                Global.StockTodayQryFlag.cqc_trade = true;
            }
            if (pRspInfo.ErrorID == 0)
            {
                // Setting QryTodayTrade here also covers a trade query started by
                // ToraQryTodayTrades, so the last order page will not queue trades again
                // afterwards.
                QryTodayTrade = true;
                ManageTradeResponse me = new ManageTradeResponse(AppWorkingFlowType.FillReceived);
                AppCommonFillData trade = null;
                if (pTrade != null)
                {
                    // The cursor rule is the same as for orders: the last record of a page decides
                    // where the next request starts.
                    stk_trd_pageLocate = pTrade.PageLocate;
                    trade = new AppCommonFillData(pTrade);
                    trade.AssignToraTradeSource(ToraOrderSourceType.CQC);
                }
                me.toraTrade = trade;
                me.IsLast = bIsTotalLast;
                DoSendEvent(AppWorkingFlowEventType.TradeReceived, me);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询成交失败，原因" + pRspInfo.ErrorMsg);
            }
            if (bIsPageLast && !bIsTotalLast)
            {
                stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.StockQueryCQCTodayTrades, ++stk_trd_pageLocate);
            }
        }

        public override void OnRspQryFundTransferDetail(CQCVDFundTransferDetailField pFundTransferDetail, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // The regular and periphery fund flow handlers raise the same DepositeReceived
                // type with an empty second constructor argument, so listeners receive one merged
                // stream.
                ManageDepositeResponse me = new ManageDepositeResponse(AppWorkingFlowType.DepositeReceived, "");

                AppDepositeData toraTransfer = null;
                if (pFundTransferDetail != null)
                {
                    toraTransfer = new AppDepositeData(pFundTransferDetail);
                }
                me.toraTransfer = toraTransfer;
                me.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.DepositeReceived, me);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询资金流水失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRspQryPeripheryFundTransferDetail(CQCVDPeripheryFundTransferDetailField pPeripheryFundTransferDetail, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // Periphery records are converted by the same AppDepositeData type as regular fund
                // flow records.
                ManageDepositeResponse me = new ManageDepositeResponse(AppWorkingFlowType.DepositeReceived, "");

                AppDepositeData toraTransfer = null;
                if (pPeripheryFundTransferDetail != null)
                {
                    toraTransfer = new AppDepositeData(pPeripheryFundTransferDetail);
                }
                me.toraTransfer = toraTransfer;
                me.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.DepositeReceived, me);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询外围资金流水失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        /// <summary>
        /// Only non-null records are stored. ErrorID is not checked, so any non-null record counts
        /// as a shareholder account and sets QryShareholder.
        /// </summary>
        public override void OnRspQryShareholderAccount(CQCVDShareholderAccountField pShareholderAccount, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pShareholderAccount != null)
            {
                QryShareholder = true;
                TraceHelper.Default.Info($"增值服务-现货股东账户:[{pShareholderAccount.InvestorID},{pShareholderAccount.ServerID},{pShareholderAccount.ExchangeID},{pShareholderAccount.ShareholderID}]");
                // Spot shareholder accounts are registered under AppAssetType.Equity. ServerID is
                // passed as a string.
                LoginAccountManager.Default.SetStockShareholder(pShareholderAccount.InvestorID, pShareholderAccount.ExchangeID, pShareholderAccount.ShareholderID, AppAssetType.Equity, pShareholderAccount.ServerID.ToString());
            }
        }

        /// <summary>
        /// Non-paged credit trade responses are ignored; OnRspQryCreditTradeByPage handles today's
        /// credit trades.
        /// </summary>
        public override void OnRspQryCreditTrade(CQCVDCreditTradeField pTradeField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {

        }

        /// <summary>
        /// Same paging scheme for credit trades, using crt_trd_pageLocate and CreditTodayQryFlag.
        /// </summary>
        public override void OnRspQryCreditTradeByPage(CQCVDCreditTradeField pTradeField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            if (bIsTotalLast)
            {
                crt_trd_pageLocate = 1;
                // cqc_trade on CreditTodayQryFlag is set before the error check, so a failed final
                // credit page still marks credit trades as loaded.
                Global.CreditTodayQryFlag.cqc_trade = true;
            }
            if (pRspInfo.ErrorID == 0)
            {
                // As with stock, setting QryCreditTodayTrade here stops the last credit order page
                // from queuing trades again.
                QryCreditTodayTrade = true;
                ManageTradeResponse me = new ManageTradeResponse(AppWorkingFlowType.CreditFillReceived);
                AppCreditTradeData trade = null;
                if (pTradeField != null)
                {
                    crt_trd_pageLocate = pTradeField.PageLocate;
                    // Credit trades get no source tag, neither here nor in OnRtnCreditTrade,
                    // unlike stock and option trades.
                    trade = new AppCreditTradeData(pTradeField);
                }
                me.mCreditTrade = trade;
                me.IsLast = bIsTotalLast;
                DoSendEvent(AppWorkingFlowEventType.TradeReceived, me);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询两融成交失败，原因" + pRspInfo.ErrorMsg);
            }
            if (bIsPageLast && !bIsTotalLast)
            {
                stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.CreditQueryCQCTodayTrades, ++crt_trd_pageLocate);
            }
        }

        public override void OnRtnCreditTrade(CQCVDCreditTradeField pTrade)
        {
            ManageTradeResponse me = new ManageTradeResponse(AppWorkingFlowType.CreditFillReceived);
            AppCreditTradeData trade = null;
            if (pTrade != null)
            {
                // Pushed credit trades are forwarded as single last records.
                trade = new AppCreditTradeData(pTrade);
            }
            me.mCreditTrade = trade;
            me.IsLast = true;
            DoSendEvent(AppWorkingFlowEventType.TradeReceived, me);
        }

        public override void OnRspQryOptionTrade(CQCVDOptionTradeField pTradeField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // Option trades are unpaged. QryOptionTrade is set on every successful record and
                // stops the asset path from queuing trades again.
                QryOptionTrade = true;
                ManageTradeResponse me = new ManageTradeResponse(AppWorkingFlowType.OptionFillReceived);
                AppOptionTradeData trade = null;
                if (pTradeField != null)
                {
                    trade = new AppOptionTradeData(pTradeField);
                    trade.AssignToraTradeSource(ToraOrderSourceType.CQC);
                }
                me.toraOptionTrade = trade;
                me.IsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.TradeReceived, me);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询期权成交失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRtnOptionTrade(CQCVDOptionTradeField pTrade)
        {
            ManageTradeResponse me = new ManageTradeResponse(AppWorkingFlowType.OptionFillReceived);
            AppOptionTradeData trade = null;
            if (pTrade != null)
            {
                trade = new AppOptionTradeData(pTrade);
                // Pushed option trades are tagged Tora and always marked last.
                trade.AssignToraTradeSource(ToraOrderSourceType.Tora);
            }
            me.toraOptionTrade = trade;
            me.IsLast = true;
            DoSendEvent(AppWorkingFlowEventType.TradeReceived, me);
        }

        public override void OnRspQryCreditCreditDebt(CQCVDCreditCreditDebtField pCreditDebtField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // QryCreditDebitDone is set on success even for a null record, which stops the
                // credit asset chain from queuing the debt query again.
                QryCreditDebitDone = true;
                AppCreditCreditDebtData ad = null;
                if (pCreditDebtField != null)
                {
                    ad = new AppCreditCreditDebtData(pCreditDebtField);
                }
                // Credit debt goes out as a PosReceived event with the CreditQueryCQCCreditDebt
                // type, the same type that is queued to request it.
                ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CreditQueryCQCCreditDebt);
                mr.mCreditDebt = ad;
                mr.bIsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询两融负债失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRspQryCreditCreditTransfer(CQCVDCreditCreditTransferField pCreditTransferField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // Credit transfers are sent as TradeReceived events typed
                // CQCCreditTransferReceived, and no query-once flag is involved.
                ManageTradeResponse me = new ManageTradeResponse(AppWorkingFlowType.CQCCreditTransferReceived);
                AppCreditTransferData toraCreditTransfer = null;
                if (pCreditTransferField != null)
                {
                    toraCreditTransfer = new AppCreditTransferData(pCreditTransferField);
                }
                me.mCreditTransfer = toraCreditTransfer;
                me.IsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.TradeReceived, me);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询两融划转失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRspQryCreditFundTransferDetail(CQCVDCreditFundTransferDetailField pFundTransferDetailField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // Regular and periphery credit fund flows share the CreditDepositeReceived type.
                ManageDepositeResponse fo = new ManageDepositeResponse(AppWorkingFlowType.CreditDepositeReceived, "");
                AppDepositeData toraTransfer = null;
                if (pFundTransferDetailField != null)
                {
                    toraTransfer = new AppDepositeData(pFundTransferDetailField);
                }
                fo.toraTransfer = toraTransfer;
                fo.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.DepositeReceived, fo);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询两融资金流水失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRspQryCreditPeripheryFundTransferDetail(CQCVDCreditPeripheryFundTransferDetailField pPeripheryFundTransferDetailField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                ManageDepositeResponse fo = new ManageDepositeResponse(AppWorkingFlowType.CreditDepositeReceived, "");
                AppDepositeData toraTransfer = null;
                if (pPeripheryFundTransferDetailField != null)
                {
                    toraTransfer = new AppDepositeData(pPeripheryFundTransferDetailField);
                }
                fo.toraTransfer = toraTransfer;
                fo.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.DepositeReceived, fo);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询两融外围资金流水失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRspQryOptionFundTransferDetail(CQCVDOptionFundTransferDetailField pFundTransferDetailField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // Option fund flows use the OptionQueryFundFlow type and the toraOptionTransfer
                // field instead of toraTransfer.
                ManageDepositeResponse fo = new ManageDepositeResponse(AppWorkingFlowType.OptionQueryFundFlow, "");
                AppOptionDepositeData toraTransfer = null;
                if (pFundTransferDetailField != null)
                {
                    toraTransfer = new AppOptionDepositeData(pFundTransferDetailField);
                }
                fo.toraOptionTransfer = toraTransfer;
                fo.isLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.DepositeReceived, fo);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询期权资金流水失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        /// <summary>
        /// The follow-up queries are queued before the last security is forwarded. Each of the
        /// three is queued once per security-list load, regardless of the option query-once flags.
        /// </summary>
        public override void OnRspQryOptionSecurity(CQCVDOptionSecurityField pSecurityField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.OptionQueryPosition, null);
                this.stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.OptionQueryOrder, null);
                this.stockQueryController.QueueQuery(AppAssetType.Stock, AppWorkingFlowType.OptionQueryTrade, null);
            }

            // Every security record, including a null one, is sent as an InstrumentDataReceived
            // event; isDataLast marks the end of the list for listeners.
            ManageInstrumentResponse ins = new ManageInstrumentResponse(AppWorkingFlowType.OptionReqOptionContract);
            AppOptionSecurityData security = null;
            if (pSecurityField != null)
            {
                security = new AppOptionSecurityData(pSecurityField);
            }
            ins.optionSecurityData = security;
            ins.isDataLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.InstrumentDataReceived, ins);
        }

        /// <summary>
        /// This handler ignores effect price market data pushes.
        /// </summary>
        public override void OnRtnEffectPriceMarketData(CQCVDEffectPriceMarketDataField pEffectPriceMarketData)
        {

        }
        /// <summary>
        /// This handler ignores effect volume market data pushes.
        /// </summary>
        public override void OnRtnEffectVolumeMarketData(CQCVDEffectVolumeMarketDataField pEffectVolumeMarketData)
        {

        }
        /// <summary>
        /// The event type depends on the current login type of this handler, not on anything in the
        /// response. The instance built at declaration is the stock default and is replaced for
        /// credit and option.
        /// </summary>
        public override void OnRspInquiryQueueingOrder(CQCVDQueueingOrderField pQueueingOrder, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)//如果没有错误
            {
                ManageTradeResponse mr = new ManageTradeResponse(AppWorkingFlowType.StockQueryCQC2QueueOrder);
                if (this.currentLoginType == ApiLoginType.CQC_Stock)
                {
                    mr = new ManageTradeResponse(AppWorkingFlowType.StockQueryCQC2QueueOrder);
                }
                else if (this.currentLoginType == ApiLoginType.CQC_Credit)
                {
                    mr = new ManageTradeResponse(AppWorkingFlowType.CreditQueryCQC2QueueOrder);
                }
                else if (this.currentLoginType == ApiLoginType.CQC_Option)
                {
                    mr = new ManageTradeResponse(AppWorkingFlowType.OptionQueryCQC2QueueOrder);
                }

                if (pQueueingOrder != null)
                {
                    AppQueueOrderData aos = new AppQueueOrderData(pQueueingOrder);
                    mr.queueData = aos;
                }

                // Only successful responses raise an event. Failures are logged, and listeners
                // receive no IsLast.
                mr.ResponseStatus = AppResponseStatus.Success;
                mr.IsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.QueryQueueOrder, mr);
            }
            else
            {
                TraceHelper.Default.Info("CQC查询接口委托队列失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRspQryOptionHistoryOrder(CQCVDOptionHistoryOrderField pHistoryOrderField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Option history orders use CQC_OptionHistoryOrderReceived and the optionCQCHstyOrder
            // field. As in every history callback here, a failure still sends the event.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_OptionHistoryOrderReceived);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCOptionHistoryOrderData cqcOptionHistOrder = null;
                if (pHistoryOrderField != null)
                {
                    cqcOptionHistOrder = new AppCQCOptionHistoryOrderData(pHistoryOrderField);
                    mr.optionCQCHstyOrder = cqcOptionHistOrder;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询期权历史委托失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspQryOptionHistoryDelivery(CQCVDOptionHistoryDeliveryField pHistoryDeliveryField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Delivery records use CQC_OptionHistoryDeliveryReceived. A null record on success
            // gives an event carrying only Success and the page flags.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_OptionHistoryDeliveryReceived);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCOptionHistoryDeliveryData cqcOptionHistDelivery = null;
                if (pHistoryDeliveryField != null)
                {
                    cqcOptionHistDelivery = new AppCQCOptionHistoryDeliveryData(pHistoryDeliveryField);
                    mr.optionCQCHstyDelivery = cqcOptionHistDelivery;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询期权历史交割失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspQryOptionHistoryDepositApply(CQCVDOptionHistoryDepositApplyField pHistoryDepositApplyField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Deposit apply records use the CQC_OptionHistoryDepositeAplyReceived type and the
            // optionCQCHstyDepositeAply field.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_OptionHistoryDepositeAplyReceived);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCOptionHistoryDepositeAplyData cqcOptionHistDepositeAply = null;
                if (pHistoryDepositApplyField != null)
                {
                    cqcOptionHistDepositeAply = new AppCQCOptionHistoryDepositeAplyData(pHistoryDepositApplyField);
                    mr.optionCQCHstyDepositeAply = cqcOptionHistDepositeAply;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询期权历史存管申请失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspQryOptionHistoryMoneyDetail(CQCVDOptionHistoryMoneyDetailField pHistoryMoneyDetailField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Money detail records use CQC_OptionHistoryMoneyDetailReceived. The last event of a
            // query is the one with IsTotalLast set.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_OptionHistoryMoneyDetailReceived);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCOptionHistoryMoneyDetailData cqcOptionHistMoneyDtl = null;
                if (pHistoryMoneyDetailField != null)
                {
                    cqcOptionHistMoneyDtl = new AppCQCOptionHistoryMoneyDetailData(pHistoryMoneyDetailField);
                    mr.optionCQCHstyMoneyDtl = cqcOptionHistMoneyDtl;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询期权历史资金明细申请失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        /// <summary>
        /// History money info responses are ignored, and no event is raised for them.
        /// </summary>
        public override void OnRspQryOptionHistoryMoneyInfo(CQCVDOptionHistoryMoneyInfoField pHistoryMoneyInfoField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {

        }

        public override void OnRspQryOptionHistoryVarietyHold(CQCVDOptionHistoryVarietyHoldField pHistoryVarietyHoldField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Position history comes from the variety-hold response but is sent with the
            // CQC_OptionHistoryPositionReceived type and the optionCQCHstyPosition field.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_OptionHistoryPositionReceived);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCOptionHistoryPositionData cqcOptionHistPosition = null;
                if (pHistoryVarietyHoldField != null)
                {
                    cqcOptionHistPosition = new AppCQCOptionHistoryPositionData(pHistoryVarietyHoldField);
                    mr.optionCQCHstyPosition = cqcOptionHistPosition;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询期权历史持仓申请失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspInquiryHistoryOrderEX(CQCVDHistoryOrderEXField pHistoryOrderEX, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Stock history orders use CQC_StockHistoryOrder. nRequestID is not read, so the event
            // cannot be traced back to a particular request.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_StockHistoryOrder);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCStockHistoryOrderData cqcstockHistOrder = null;
                if (pHistoryOrderEX != null)
                {
                    cqcstockHistOrder = new AppCQCStockHistoryOrderData(pHistoryOrderEX);
                    mr.stockCQCHstyOrder = cqcstockHistOrder;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询股票历史委托失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspInquiryHistoryTradeEX(CQCVDHistoryTradeEXField pHistoryTradeEX, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Stock history trades use CQC_StockHistoryTrade and the stockCQCHstyTrade field.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_StockHistoryTrade);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCStockHistoryTradeData cqcstockHistTrade = null;
                if (pHistoryTradeEX != null)
                {
                    cqcstockHistTrade = new AppCQCStockHistoryTradeData(pHistoryTradeEX);
                    mr.stockCQCHstyTrade = cqcstockHistTrade;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询股票历史成交失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }
        public override void OnRspInquiryHistoryDelivery(CQCVDHistoryDeliveryField pHistoryDelivery, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Stock delivery history uses CQC_StockHistoryDelivery, with the same failure handling
            // as the other history callbacks.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_StockHistoryDelivery);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCStockHistoryDeliveryData cqcstockHistDelivery = null;
                if (pHistoryDelivery != null)
                {
                    cqcstockHistDelivery = new AppCQCStockHistoryDeliveryData(pHistoryDelivery);
                    mr.stockCQCHstyDelivery = cqcstockHistDelivery;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询股票历史交割单失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }
        public override void OnRspInquiryHistoryFundDetail(CQCVDHistoryFundDetailField pHistoryFundDetail, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Stock fund detail history uses CQC_StockHistoryFundDetail and the
            // stockCQCHstyFundDetail field.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_StockHistoryFundDetail);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCStockHistoryFundDetailData cqcstockHistFundDetail = null;
                if (pHistoryFundDetail != null)
                {
                    cqcstockHistFundDetail = new AppCQCStockHistoryFundDetailData(pHistoryFundDetail);
                    mr.stockCQCHstyFundDetail = cqcstockHistFundDetail;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询股票历史资金流水失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspInquiryHistoryHold(CQCVDHistoryHoldField pHistoryHold, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Stock holding history uses CQC_StockHistoryHold; a null record on success leaves
            // stockCQCHstyHold unset.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_StockHistoryHold);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCStockHistoryHoldData cqcstockHistHold = null;
                if (pHistoryHold != null)
                {
                    cqcstockHistHold = new AppCQCStockHistoryHoldData(pHistoryHold);
                    mr.stockCQCHstyHold = cqcstockHistHold;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询股票历史持仓失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspInquiryHisShareProfit(CQCVDHisShareProfitField pHisShareProfit, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Stock share profit history uses CQC_StockHistoryShareProfit and the
            // stockCQCHstyShareProfit field.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_StockHistoryShareProfit);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCStockHistoryShareProfitData cqcstockHistShareProfit = null;
                if (pHisShareProfit != null)
                {
                    cqcstockHistShareProfit = new AppCQCStockHistoryShareProfitData(pHisShareProfit);
                    mr.stockCQCHstyShareProfit = cqcstockHistShareProfit;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询股票历史盈亏失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspInquiryCreditHistoryOrderEX(CQCVDCreditHistoryOrderEXField pHistoryOrderEXField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Credit history orders use CQC_CreditHistoryOrder and the creditCQCHstyOrder field.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_CreditHistoryOrder);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCCreditHistoryOrderData cqccreditHistOrder = null;
                if (pHistoryOrderEXField != null)
                {
                    cqccreditHistOrder = new AppCQCCreditHistoryOrderData(pHistoryOrderEXField);
                    mr.creditCQCHstyOrder = cqccreditHistOrder;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询两融历史委托失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspInquiryCreditHistoryTradeEX(CQCVDCreditHistoryTradeEXField pHistoryTradeEXField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Credit history trades use CQC_CreditHistoryTrade, with the page flags copied before
            // the error check.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_CreditHistoryTrade);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCCreditHistoryTradeData cqccreditHistTrade = null;
                if (pHistoryTradeEXField != null)
                {
                    cqccreditHistTrade = new AppCQCCreditHistoryTradeData(pHistoryTradeEXField);
                    mr.creditCQCHstyTrade = cqccreditHistTrade;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询两融历史成交失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspInquiryCreditHistoryCapital(CQCVDCreditHistoryCapitalField pHistoryCapitalField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Credit capital history uses CQC_CreditHistoryCapital and the creditCQCHstyCapital
            // field.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_CreditHistoryCapital);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCCreditHistoryCapitalData cqccreditHistCapital = null;
                if (pHistoryCapitalField != null)
                {
                    cqccreditHistCapital = new AppCQCCreditHistoryCapitalData(pHistoryCapitalField);
                    mr.creditCQCHstyCapital = cqccreditHistCapital;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询两融历史资金失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspInquiryCreditHistoryDelivery(CQCVDCreditHistoryDeliveryField pHistoryDeliveryField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Credit delivery history uses CQC_CreditHistoryDelivery and the creditCQCHstyDelivery
            // field.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_CreditHistoryDelivery);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCCreditHistoryDeliveryData cqccreditHistDelivery = null;
                if (pHistoryDeliveryField != null)
                {
                    cqccreditHistDelivery = new AppCQCCreditHistoryDeliveryData(pHistoryDeliveryField);
                    mr.creditCQCHstyDelivery = cqccreditHistDelivery;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询两融历史交割单失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspInquiryCreditHistoryFundDetail(CQCVDCreditHistoryFundDetailField pHistoryFundDetailField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Credit fund detail history uses CQC_CreditHistoryFundDetail and the
            // creditCQCHstyFundDetail field.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_CreditHistoryFundDetail);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCCreditHistoryFundDetailData cqccreditHistFundDetail = null;
                if (pHistoryFundDetailField != null)
                {
                    cqccreditHistFundDetail = new AppCQCCreditHistoryFundDetailData(pHistoryFundDetailField);
                    mr.creditCQCHstyFundDetail = cqccreditHistFundDetail;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询两融历史资金流水失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspInquiryCreditHistoryHold(CQCVDCreditHistoryHoldField pHistoryHoldField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Credit holding history uses CQC_CreditHistoryHold and the creditCQCHstyHold field.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_CreditHistoryHold);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCCreditHistoryHoldData cqccreditHistHold = null;
                if (pHistoryHoldField != null)
                {
                    cqccreditHistHold = new AppCQCCreditHistoryHoldData(pHistoryHoldField);
                    mr.creditCQCHstyHold = cqccreditHistHold;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询两融历史持仓失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        /// <summary>
        /// This response has only one last flag, so it is copied into both IsPageLast and
        /// IsTotalLast to match the other history callbacks.
        /// </summary>
        public override void OnRspQryCreditHisShareProfit(CQCVDCreditHisShareProfitField pHisShareProfitField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_CreditHistoryShareProfit);
            mr.IsPageLast = bIsLast;
            mr.IsTotalLast = bIsLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCCreditHistoryShareProfitData cqccreditHistShareProfit = null;
                if (pHisShareProfitField != null)
                {
                    cqccreditHistShareProfit = new AppCQCCreditHistoryShareProfitData(pHisShareProfitField);
                    mr.creditCQCHstyShareProfit = cqccreditHistShareProfit;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询两融历史盈亏失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspQryCreditHistoryDebtInfo(CQCVDCreditHistoryDebtInfoField pHistoryDebtInfoField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // Credit debt history uses CQC_CreditHistoryDebtInfo and the creditCQCHstyDebtInfo
            // field, with both page flags passed through.
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_CreditHistoryDebtInfo);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCCreditHistoryDebtInfoData cqccreditHistDebtInfo = null;
                if (pHistoryDebtInfoField != null)
                {
                    cqccreditHistDebtInfo = new AppCQCCreditHistoryDebtInfoData(pHistoryDebtInfoField);
                    mr.creditCQCHstyDebtInfo = cqccreditHistDebtInfo;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询两融历史负债失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        public override void OnRspQryCMoneyMarketDailyFIncome(CQCVDCMoneyMarketDailyFIncomeField pCMoneyMarketDailyFIncome, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            ManageQueryPositionResponse mr = new ManageQueryPositionResponse(AppWorkingFlowType.CQC_MoneyDailyFIncome);
            mr.IsPageLast = bIsPageLast;
            mr.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                mr.ResponseStatus = AppResponseStatus.Success;
                AppCQCMoneyMarketDailyFIncomField moneyDailyFIncome = null;
                if (pCMoneyMarketDailyFIncome != null)
                {
                    // Each record is logged with five of its fields before conversion. Unlike the
                    // failure log below, this entry has no prefix.
                    TraceHelper.Default.Info($"{pCMoneyMarketDailyFIncome.tradeCode},{pCMoneyMarketDailyFIncome.yearlyROE},{pCMoneyMarketDailyFIncome.annDate},{pCMoneyMarketDailyFIncome.beginDate},{pCMoneyMarketDailyFIncome.endDate}");
                    moneyDailyFIncome = new AppCQCMoneyMarketDailyFIncomField(pCMoneyMarketDailyFIncome);
                    mr.moneyDailyFIncome = moneyDailyFIncome;
                }
            }
            else
            {
                mr.ResponseStatus = AppResponseStatus.Failure;
                mr.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询货币基金历史收益率失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, mr);
        }

        /// <summary>
        /// Node permission records are passed on as an object array of {ExchangeID, NodeID}. On a
        /// null record rspData is not set.
        /// </summary>
        public override void OnRspQryInvestorNodePosStock(CQCVDInvestorNodePosStockField pInvestorNodePosStockField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            ManageQueryPositionResponse me = new ManageQueryPositionResponse(AppWorkingFlowType.StockQueryNodePos);
            // Only IsTotalLast is set from bIsLast; IsPageLast is not set here.
            me.IsTotalLast = bIsLast;
            if (pRspInfo.ErrorID == 0)
            {
                me.ResponseStatus = AppResponseStatus.Success;
                if (pInvestorNodePosStockField != null)
                {
                    me.rspData = new object[] { pInvestorNodePosStockField.ExchangeID, pInvestorNodePosStockField.NodeID };
                }
            }
            else
            {
                me.ResponseStatus = AppResponseStatus.Failure;
                me.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询现货节点权限失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, me);
        }

        public override void OnRspQryInvestorNodePosCredit(CQCVDInvestorNodePosCreditField pInvestorNodePosCreditField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // The credit node handler mirrors the stock one, using the CreditQueryNodePos type and
            // the same {ExchangeID, NodeID} array.
            ManageQueryPositionResponse me = new ManageQueryPositionResponse(AppWorkingFlowType.CreditQueryNodePos);
            me.IsTotalLast = bIsLast;
            if (pRspInfo.ErrorID == 0)
            {
                me.ResponseStatus = AppResponseStatus.Success;
                if (pInvestorNodePosCreditField != null)
                {
                    me.rspData = new object[] { pInvestorNodePosCreditField.ExchangeID, pInvestorNodePosCreditField.NodeID };
                }
            }
            else
            {
                me.ResponseStatus = AppResponseStatus.Failure;
                me.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询现货节点权限失败，原因" + pRspInfo.ErrorMsg);
            }
            DoSendEvent(AppWorkingFlowEventType.PosReceived, me);
        }

        /// <summary>
        /// Re-sends every remembered ETF subscription. The sets are copied into new lists first,
        /// because SubETFCalculation adds to insts_etf_calc while enumerating its argument. Passing
        /// the live sets would change the collection being enumerated.
        /// </summary>
        private void trySubETFCala()
        {
            // Nothing is sent when nothing has been remembered, as on the first stock login of the
            // process.
            if (insts_etf_calc.Count > 0)
            {
                Dictionary<char, List<string>> etf_cala = new Dictionary<char, List<string>>();

                foreach (var item in insts_etf_calc)
                {
                    etf_cala.Add(item.Key, new List<string>(item.Value));
                }
                // Every code that succeeds is added back into the same sets. The codes are already
                // there, so the HashSets do not grow.
                this.SubETFCalculation(etf_cala);
            }
        }

        /// <summary>
        /// 请求订阅ETF试算
        /// </summary>
        /// <param name="insts"></param>
        public void SubETFCalculation(Dictionary<char, List<string>> insts)
        {
            // Without an API instance nothing is sent or remembered. A subscription requested
            // before login is lost, not replayed.
            if (m_api == null)
            {
                TraceHelper.Default.Error("请求订阅ETF试算失败，对象未初始化");
                return;
            }
            if (insts == null || insts.Count == 0)
            {
                TraceHelper.Default.Error("请求订阅ETF试算失败，订阅对象未初始化");
                return;
            }
            // Each exchange is sent as its own request. A nonzero return is logged, and the
            // remaining exchanges are still tried.
            foreach (var item in insts)
            {
                int ret = m_api.SubscribeETFCalculation(item.Value.ToArray(), item.Value.Count, item.Key);
                if (ret != 0)
                {
                    TraceHelper.Default.Error($"请求订阅ETF试算失败，交易所：{item.Key}，原因：{ret}");
                }
                else
                {
                    // Codes are remembered only for exchanges whose request returned 0. For
                    // example, with {X: [a, b]} and a 0 return, a and b are stored under X. A
                    // later rejection in OnRspSubETFCalculation is only logged and does not remove
                    // them.
                    if (!insts_etf_calc.ContainsKey(item.Key))
                    {
                        insts_etf_calc[item.Key] = new HashSet<string>();
                    }
                    item.Value.ToList().ForEach(x =>
                    {
                        insts_etf_calc[item.Key].Add(x);
                    });
                }
            }
        }
        /// <summary>
        /// 请求退订ETF试算
        /// </summary>
        /// <param name="insts"></param>
        public void UnSubETFCalculation(Dictionary<char, List<string>> insts)
        {
            if (m_api == null)
            {
                TraceHelper.Default.Error("请求退订ETF试算失败，对象未初始化");
                return;
            }
            if (insts == null || insts.Count == 0)
            {
                TraceHelper.Default.Error("请求退订ETF试算失败，订阅对象未初始化");
                return;
            }
            // insts_etf_calc is not changed here. Codes are removed only when
            // OnRspUnSubETFCalculation reports success for them.
            foreach (var item in insts)
            {
                int ret = m_api.UnSubscribeETFCalculation(item.Value.ToArray(), item.Value.Count, item.Key);
                if (ret != 0)
                {
                    TraceHelper.Default.Error($"请求退订ETF试算失败，交易所：{item.Key}，原因：{ret}");

                }
            }
        }
        /// <summary>
        /// 请求订阅ETF试算回应
        /// </summary>
        /// <param name="pSpecificSecurity">股票对应的交易所和证券代码</param>
        /// <param name="pRspInfo">应答信息</param>
        /// <param name="nRequestID">请求ID</param>
        /// <param name="bIsLast">该消息是否为最后一条消息</param>
        public override void OnRspSubETFCalculation(CQCVDSpecificSecurityField pSpecificSecurity, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // A null pRspInfo counts as success. Nothing else happens on success, because the code
            // was already remembered when the request returned 0.
            if (pRspInfo != null && pRspInfo.ErrorID != 0)
            {
                //出错

                TraceHelper.Default.Error("订阅ETF试算失败，inst=" + pSpecificSecurity?.SecurityID + ",err=" + pRspInfo.ErrorMsg);
                return;
            }
        }
        /// <summary>
        /// 请求退订ETF试算回应
        /// </summary>
        /// <param name="pSpecificSecurity">股票对应的交易所和证券代码</param>
        /// <param name="pRspInfo">应答信息</param>
        /// <param name="nRequestID">请求ID</param>
        /// <param name="bIsLast">该消息是否为最后一条消息</param>
        public override void OnRspUnSubETFCalculation(CQCVDSpecificSecurityField pSpecificSecurity, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo != null && pRspInfo.ErrorID != 0)
            {
                //出错
                TraceHelper.Default.Error("退订ETF试算失败，inst=" + pSpecificSecurity?.SecurityID + ",err=" + pRspInfo.ErrorMsg);
                return;
            }
            if (pSpecificSecurity == null)
            {
                return;
            }
            // Removing the code from the remembered set stops trySubETFCala from subscribing it
            // again on the next login. An empty set for an exchange stays in the dictionary.
            if (this.insts_etf_calc.TryGetValue(pSpecificSecurity.ExchangeID, out HashSet<string> items))
            {
                items.Remove(pSpecificSecurity.SecurityID);
            }
        }
        /// <summary>
        /// ETF试算推送回应
        /// </summary>
        /// <param name="pETFCalculation">ETF试算结果推送</param>
        public override void OnRtnETFCalculation(CQCVDETFCalculationField pETFCalculation)
        {
            if (pETFCalculation == null)
            {
                return;
            }
            // The push is passed on as JSON to MarketDataHandler rather than as an AppResponse
            // event.
            string msgDataJson = JsonHelper.SerializeAppData<CQCVDETFCalculationField>(pETFCalculation);
            MarketDataHandler.Instance.RtnCQCETFCalculation(msgDataJson);
        }
        /// <summary>
        /// 请求查询分钟ETF试算
        /// </summary>
        public void SubMinETFCalculation(char ExchangeID, string SecurityID)
        {
            // Nothing is remembered for this query, so unlike the ETF subscriptions it is not
            // replayed after a later login.
            CQCVDQryMinETFCalculationField field = new CQCVDQryMinETFCalculationField();
            field.ExchangeID = ExchangeID;
            field.ETFSecurityID = SecurityID;
            this.m_api.ReqQryMinETFCalculation(field, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 请求查询分钟ETF试算回应
        /// </summary>
        /// <param name="pETFCalculation">分钟ETF试算结果订阅回报</param>
        /// <param name="pRspInfo">应答信息</param>
        /// <param name="nRequestID">请求ID</param>
        /// <param name="bIsLast">该消息是否为最后一条消息</param>
        public override void OnRspQryMinETFCalculation(CQCVDETFCalculationField pETFCalculation, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)//如果没有错误
            {
                // Results use a market subscription response with the SubMarketDataFromCQC type,
                // and failures raise no event.
                ManageApiMarketSubscriptionResponse mr = new ManageApiMarketSubscriptionResponse(AppWorkingFlowType.SubMarketDataFromCQC);
                if (pETFCalculation != null)
                {
                    AppMinETFCalcData aos = new AppMinETFCalcData(pETFCalculation);
                    mr.AppMinETFCalcData = aos;
                }
                mr.ResponseStatus = AppResponseStatus.Success;
                mr.IsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.QueryMinETFCalculation, mr);
            }
            else
            {
                TraceHelper.Default.Info("CQC查询接口委托队列失败，原因" + pRspInfo.ErrorMsg);
            }
        }


        /// <summary>
        /// Every response from this handler goes through the app proxy, keyed by event type.
        /// </summary>
        private void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            AppProxyHandler.Instance.SendEvent(wfEventType, response);
        }

        /// <summary>
        /// 当客户端与交易后台交易托管系统通信连接断开时，该方法被调用
        /// </summary>
        /// <param name="nReason"></param>
        public override void OnFrontDisconnected(int nReason)
        {
            TraceHelper.Default.Info($"增值服务-服务器断线{nReason}，正在重连");

            if (this.currentLoginType == ApiLoginType.CQC_Stock)
            {
                // These resets match the stock branch of SetPosFlag. After reconnecting and a new
                // successful login, the full initial query chain therefore runs again.
                this.QryPrematurityRepoOrderDone = false;
                this.QryTodayOrder = false;
                this.QryTodayTrade = false;
                IsConnected = false;
                this.QryPostion = false;
                this.QryShareholder = false;
                Global.CQCStockLogind = false;
                ManageLoginResponse me = new ManageLoginResponse(AppWorkingFlowType.SpecialLoginCQC);
                me.ResponseStatus = AppResponseStatus.Failure;
                me.ResponseMessage = $"现货 增值服务-服务器断线{nReason}";
                // The disconnect is reported as a failed APILogin event with a *_Disconnected
                // login type, so listeners can tell it apart from a rejected login.
                me.apiLoginType = ApiLoginType.CQC_Stock_Disconnected;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.APILogin, me);
            }
            else if (this.currentLoginType == ApiLoginType.CQC_Credit)
            {
                // QryCreditCustLastDayDebt is reset too, so the credit chain queues last-day debt
                // again on the next last credit asset response.
                this.QryCreditTodayOrder = false;
                this.QryCreditTodayTrade = false;
                this.QryCreditInvestorCreditInfoDataDone = false;
                this.QryCreditDebitDone = false;
                this.isCreditConnected = false;
                this.QryCreditPostion = false;
                Global.CQCCreditLogind = false;
                QryCreditCustLastDayDebt = false;
                ManageLoginResponse me = new ManageLoginResponse(AppWorkingFlowType.SpecialLoginCQCCredit);
                me.ResponseStatus = AppResponseStatus.Failure;
                me.ResponseMessage = $"两融 增值服务-服务器断线{nReason}";
                me.apiLoginType = ApiLoginType.CQC_Credit_Disconnected;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.APILogin, me);
            }
            else if (this.currentLoginType == ApiLoginType.CQC_Option)
            {
                // Option flags are reset in the same way. The option security list has no flag,
                // and QryInitData queues it again.
                this.QryOptionOrder = false;
                this.QryOptionTrade = false;
                this.QryOptionPostion = false;
                this.isOptionConnected = false;
                Global.CQCOptionLogind = false;
                ManageLoginResponse me = new ManageLoginResponse(AppWorkingFlowType.SpecialLoginCQCOption);
                me.ResponseStatus = AppResponseStatus.Failure;
                me.ResponseMessage = $"期权 增值服务-服务器断线{nReason}";
                me.apiLoginType = ApiLoginType.CQC_Option_Disconnected;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.APILogin, me);
            }
        }
        /// <summary>
        /// Clears the connected and query-once flags of the current login type only. The other
        /// account types keep their state.
        /// </summary>
        private void SetPosFlag()
        {
            // No APILogin event is sent here, unlike the matching resets in OnFrontDisconnected.
            if (this.currentLoginType == ApiLoginType.CQC_Stock)
            {
                this.QryPrematurityRepoOrderDone = false;
                this.QryTodayOrder = false;
                this.QryTodayTrade = false;
                IsConnected = false;
                this.QryPostion = false;
                this.QryShareholder = false;
                Global.CQCStockLogind = false;
            }
            else if (this.currentLoginType == ApiLoginType.CQC_Credit)
            {
                this.QryCreditTodayOrder = false;
                this.QryCreditTodayTrade = false;
                this.QryCreditInvestorCreditInfoDataDone = false;
                this.QryCreditDebitDone = false;
                this.isCreditConnected = false;
                this.QryCreditPostion = false;
                QryCreditCustLastDayDebt = false;
                Global.CQCCreditLogind = false;
            }
            else if (this.currentLoginType == ApiLoginType.CQC_Option)
            {
                this.QryOptionOrder = false;
                this.QryOptionTrade = false;
                this.QryOptionPostion = false;
                this.isOptionConnected = false;
                Global.CQCOptionLogind = false;

            }
        }
        #endregion


        #region Common
        /// <summary>
        /// Reports only the stock connection. It is true after a successful stock login and false
        /// after a disconnect or DoExit.
        /// </summary>
        public bool CQCToraLogined()
        {
            // Only the local flag is read, and it can be true while Global.CQCStockLogind is
            // false.
            return IsConnected;
        }
        #endregion

        #region Credit

        /// <summary>
        /// Reports only the credit connection state.
        /// </summary>
        public bool CQCCreditLogined()
        {
            return this.isCreditConnected;
        }




        #endregion
    }
}
