/*
 * Runs one value-added query session against the CPelbeLix API for a stock, credit or option
 * account, and turns each reply or push into an app response sent through AppProxyHandler. A
 * DoLogin variant stores the server and credentials, parses the server string into front
 * addresses, and starts InitAPI on a task. OnFrontConnected then sends the login for
 * currentLoginType, and OnRspUserLogin publishes the result. The first account reply chains the
 * other start-up queries through stockQueryController, and boolean guards limit the repeats. Paged
 * order and trade replies queue their own next page. Disconnect and DoExit clear the guards so the
 * chain runs again after the next login.
 */
using Newtonsoft.Json;
using PELBELIX;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4;
using Jallazo.WorkingFlow4.API;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;

namespace Jallazo.WorkingFlow4.API.CQC
{
    /// <summary>
    /// RegisterSpi(this) in InitAPI makes this instance the receiver of every API callback, and its
    /// public methods send requests through the same m_api, so one object handles both directions.
    /// It keeps separate credentials and separate guard flags for stock, credit and option
    /// accounts. It shares one m_api, one Server and one currentLoginType across all three.
    /// OnFrontConnected, DoExit and OnFrontDisconnected route by currentLoginType. OnRspUserLogin
    /// routes by the account type echoed back in the reply, so the two can disagree if the login
    /// type is switched while a reply is still pending.
    /// </summary>
    public class CQCTraderHandler : CQCValueAddProSpi
    {
        /// <summary>
        /// Native API handle. It is null until InitAPI creates it and is null again after DoExit.
        /// InitAPI uses this null test to choose between building a new connection and only
        /// resending the login. Many request methods below return quietly when it is null instead
        /// of sending anything.
        /// </summary>
        private CPelbeLix m_api;
        /// <summary>
        /// Query queue that issues the start-up, paged and list queries. InitAPI binds it to m_api
        /// for the current account kind. OnRspUserLogin subscribes its return methods after a
        /// successful login, and DoExit unsubscribes them and rebinds it.
        /// </summary>
        private ApiQueryController stockQueryController;
        /// <summary>
        /// Each handler creates its own controller here, so queued queries and bindings are never
        /// shared with another handler instance.
        /// </summary>
        public CQCTraderHandler()
        {
            stockQueryController = new ApiQueryController();
        }
        #region 成员变量
        /// <summary>
        /// 服务器地址
        /// </summary>
        private string Server;

        /// <summary>
        /// 是否已经连接服务器
        /// </summary>
        private bool IsConnected;
        /// <summary>
        /// 是否已经连接服务器
        /// </summary>
        private bool isCreditConnected;

        /// <summary>
        /// 是否已经连接服务器
        /// </summary>
        private bool isOptionConnected;
        /// <summary>
        /// 当前登录类型
        /// </summary>
        public ApiLoginType currentLoginType;

        /// <summary>
        /// 用户IP列表
        /// </summary>
        private List<UserAgentIP> UserIp = new List<UserAgentIP>();

        /// <summary>
        /// Stock login credentials stored by DoLogin. Login skips the request completely when the
        /// ID is empty, and DoExit puts this ID into the logout request when the current kind is
        /// stock.
        /// </summary>
        private string accountID = "";
        private string accountPass = "";

        /// <summary>
        /// Credit login credentials stored by DoLoginCredit. LoginCredit sends them, and DoExit
        /// uses the ID when currentLoginType is credit.
        /// </summary>
        private string accountCreditID = "";
        private string accountCreditPass = "";

        /// <summary>
        /// Option login credentials stored by DoLoginOption. LoginOption sends them, and DoExit
        /// uses the ID when currentLoginType is option.
        /// </summary>
        private string accountOptionID = "";
        private string accountOptionPass = "";

        /// <summary>
        /// OnRspQryTradingAccount sets this when it queues the repo order query, and a successful
        /// repo reply sets it again. Once set, later account replies do not queue the query again.
        /// OnFrontDisconnected and SetPosFlag clear it for the next session.
        /// </summary>
        private bool QryPrematurityRepoOrderDone = false; // 查询场内国债逆回委托

        /// <summary>
        /// OnRspQryTradingAccount sets this guard when it queues page 1, and every successful paged
        /// order row sets it again.
        /// </summary>
        private bool QryTodayOrder = false; // 查询今日委托
        /// <summary>
        /// Page number for the paged stock order query. It is set to 1 before the first page,
        /// replaced by each row's PageLocate, and incremented to ask for the next page when a page
        /// ends before the whole result does.
        /// </summary>
        int stk_ord_pageLocate = 1;

        /// <summary>
        /// Set when OnRspQryOrderByPage queues today's trades after the final order row, and on
        /// every successful trade row. This keeps trades from being queued twice per session.
        /// </summary>
        private bool QryTodayTrade = false;// 查询今日成交
        /// <summary>
        /// Page number for the paged stock trade query. It is handled the same way as
        /// stk_ord_pageLocate but is advanced by OnRspQryTradeByPage.
        /// </summary>
        int stk_trd_pageLocate = 1;

        /// <summary>
        /// Stock position guard. It is set both when OnRspQryTradingAccount queues the query and
        /// when OnRspQryPosition gets a successful row, so a position query started from elsewhere
        /// also counts.
        /// </summary>
        private bool QryPostion = false; // 查询持仓
        /// <summary>
        /// Only OnRspQryShareholderAccount sets this, on its first non-null row. Until then every
        /// final stock account reply queues the shareholder query again.
        /// </summary>
        private bool QryShareholder = false; // 查询股东代码


        /// <summary>
        /// Credit position guard. OnRspQryCreditTradingAccount reads it but does not set it when
        /// queuing, so only a successful OnRspQryCreditPosition stops the position query from being
        /// queued again.
        /// </summary>
        private bool QryCreditPostion = false;

        /// <summary>
        /// Credit order guard. It is checked when the credit account reply ends and set only by a
        /// successful OnRspQryCreditOrderByPage row.
        /// </summary>
        private bool QryCreditTodayOrder = false; // 查询今日委托
        /// <summary>
        /// Page number for the paged credit order query, reset to 1 on each restart and advanced by
        /// OnRspQryCreditOrderByPage.
        /// </summary>
        int crt_ord_pageLocate = 1;

        /// <summary>
        /// Set when the final credit order row queues today's credit trades, and on every
        /// successful credit trade row.
        /// </summary>
        private bool QryCreditTodayTrade = false;// 查询今日成交
        /// <summary>
        /// Page number for the paged credit trade query, advanced by OnRspQryCreditTradeByPage.
        /// </summary>
        int crt_trd_pageLocate = 1;

        /// <summary>
        /// Credit start-up guards. Each one is set only by its own successful reply callback, so
        /// every final credit account reply that arrives before that reply queues the same query
        /// again.
        /// </summary>
        private bool QryCreditInvestorCreditInfoDataDone = false;// 查询信用页面
        private bool QryCreditDebitDone = false;// 查询信用负债
        private bool QryCreditCustLastDayDebt = false;// 查询实时负债
        private bool QryCreditShareholder = false; // 查询融资交易-股东代码

        /// <summary>
        /// Option start-up guards. OnRspQryOptionTradingAccount sets each one as it queues the
        /// query, and the matching reply (order, trade or position) sets it again.
        /// </summary>
        private bool QryOptionOrder = false; // 查询今日委托
        private bool QryOptionTrade = false;// 查询今日成交
        private bool QryOptionPostion = false; // 查询持仓
        #endregion
        #region 外部操作(登录 退出)
       
        /// <summary>
        /// 登录账户
        /// </summary>
        /// <param name="pServer">服务器地址</param>
        /// <param name="pAcctId">用户ID</param>
        /// <param name="pAcctPass">密码</param>
        public void DoLogin(string pServer, string pAcctId, string pAcctPass)
        {
            // Server must be stored first because ExplainServerAddress reads the field, not a
            // parameter. In the other order it would parse the address from the previous login.
            Server = pServer;
            ExplainServerAddress();
            accountID = pAcctId;
            accountPass = pAcctPass;

            // The type must be set before the task starts, because InitAPI, OnFrontConnected and
            // the controller binding all branch on currentLoginType.
            currentLoginType = ApiLoginType.CQC_Tora_Stock;

            //注册响应类型，manager统一分发消息
            Task taskConnect = new Task(InitAPI);
            // InitAPI runs on its own task because m_api.Run blocks. DoLogin therefore returns
            // before any connection or login exists, and the outcome arrives later as a
            // ManageLoginResponse event.
            taskConnect.Start();
        }

        /// <summary>
        /// 两融登录
        /// </summary>
        /// <param name="pServer"></param>
        /// <param name="pAcctId"></param>
        /// <param name="pAcctPass"></param>
        public void DoLoginCredit(string pServer, string pAcctId, string pAcctPass)
        {
            Server = pServer;
            ExplainServerAddress();
            accountCreditID = pAcctId;
            accountCreditPass = pAcctPass;

            // Switching to credit here also changes which guards OnFrontDisconnected and DoExit
            // clear and which controller binding InitAPI makes, because all of them read this one
            // field.
            currentLoginType = ApiLoginType.CQC_Tora_Credit;

            //注册响应类型，manager统一分发消息
            Task taskConnect = new Task(InitAPI);
            // If m_api already exists from an earlier login on this handler, InitAPI skips setting
            // up the connection. It sends LoginCredit straight away over the existing connection.
            taskConnect.Start();
        }

        /// <summary>
        /// 期权登录
        /// </summary>
        /// <param name="pServer"></param>
        /// <param name="pAcctId"></param>
        /// <param name="pAcctPass"></param>
        public void DoLoginOption(string pServer, string pAcctID, string pAcctPass)
        {
            Server = pServer;
            ExplainServerAddress();
            accountOptionID = pAcctID;
            accountOptionPass = pAcctPass;

            // Setting option here makes OnFrontConnected send LoginOption and makes disconnect
            // handling clear only the option guards.
            currentLoginType = ApiLoginType.CQC_Tora_Option;

            //注册响应类型，manager统一分发消息
            Task taskConnect = new Task(InitAPI);
            // This is the same asynchronous start as the other two login methods. The login result
            // comes back later through OnRspUserLogin.
            taskConnect.Start();
        }

        /// <summary>
        /// 退出接口,在此函数里面objApi对象被洗白
        /// </summary>
        public void DoExit()
        {
            // Logout and teardown happen only when a connection exists. The flag and global resets
            // below run either way, so a second DoExit repeats only those resets.
            if (m_api != null)
            {
                // Return-method subscriptions are removed before the API is released, keyed by the
                // current login type that OnRspUserLogin subscribed for.
                stockQueryController.UnSubscribeCQCRtnMethod(currentLoginType);

                CQCVDUserLogoutField logout = new CQCVDUserLogoutField();
                 // The logout carries the account ID for the current kind. Any other
                 // currentLoginType value leaves UserID unset.
                 switch (currentLoginType)
                {
                    case ApiLoginType.CQC_Tora_Stock:
                        logout.UserID = this.accountID;
                        break;
                    case ApiLoginType.CQC_Tora_Credit:
                        logout.UserID = this.accountCreditID;
                        break;
                    case ApiLoginType.CQC_Tora_Option:
                        logout.UserID = this.accountOptionID;
                        break;
                   
                }
           
                // Server is cleared here, and every DoLogin variant stores a new one before
                // parsing it.
                this.Server = null;
                // The logout request is sent, and then the handle is released, disposed and set to
                // null. The next login therefore goes through the full creation path in InitAPI.
                m_api.ReqUserLogout(logout, SequenceManager.Instance.NextToraCQCRequestId);
                m_api.Release();
                m_api.Dispose();
                m_api = null;
            }
            if (this.currentLoginType == ApiLoginType.CQC_Tora_Stock)
            {
                IsConnected = false;
                Jallazo.Common.Global.CQCStockLogind = false;
                // m_api is null by this point, so the controller is rebound with a null handle for
                // the stock kind.
                stockQueryController.BindCQCStockTraderInstance(m_api);
            }
            else if (this.currentLoginType == ApiLoginType.CQC_Tora_Credit)
            {
                isCreditConnected = false;
                Jallazo.Common.Global.CQCCreditLogind = false;
                // The credit binding is likewise given the null handle.
                stockQueryController.BindCQCCreditTraderInstance(m_api);
            }
            else if (this.currentLoginType == ApiLoginType.CQC_Tora_Option)
            {
                isOptionConnected = false;
                Jallazo.Common.Global.CQCOptionLogind = false;
                // The option binding is likewise given the null handle.
                stockQueryController.BindCQCOptionTraderInstance(m_api);
            }
           

            // SetPosFlag clears every start-up guard for the current kind as well as the
            // connection flags. This lets the next login rerun the whole query chain.
            this.SetPosFlag();
        }
        #endregion

        #region 节点权限
        /// <summary>
        /// 请求查询现货节点权限
        /// </summary>
        public void QryStockNodePos()
        {
            // The reply comes back in OnRspQryInvestorNodePosStock as an ExchangeID/NodeID pair in
            // rspData.
            stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.ReqQryCQCInvestorNodePosStock, null);
        }

        /// <summary>
        /// 请求查询两融节点权限
        /// </summary>
        public void QryCreditNodePos()
        {
            // The reply comes back in OnRspQryInvestorNodePosCredit, in the same shape as the
            // stock node reply.
            stockQueryController.QueueQuery(AppAssetType.CQC_Credit, AppWorkingFlowType.ReqQryCQCInvestorNodePosCredit, null);
        }
        #endregion
        #region 现货委托查询
        /// <summary>
        /// 查询今日委托(现货)
        /// </summary>
        public void ToraQryTodayOrders()
        {
            // Resetting to page 1 restarts the paged order query from the beginning.
            // OnRspQryOrderByPage then advances the page itself until bIsTotalLast.
            stk_ord_pageLocate = 1;
            stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.StockApiQryTodayTrustByPage, stk_ord_pageLocate);
        }


        /// <summary>
        /// 查询留存当日成交记录(现货)
        /// </summary>
        public void ToraQryTodayTrades()
        {
            stk_trd_pageLocate = 1;
            // The first page of today's stock trades is queued here. OnRspQryTradeByPage then
            // queues each later page.
            stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.StockApiQryTodayTradeByPage, stk_trd_pageLocate);
        }

        public void QryQueueOrder(CQCVDInquiryQueueingOrdersField filed)
        {
            // This call goes straight to m_api instead of the controller queue, so nothing is sent
            // while disconnected. Replies arrive in OnRspInquiryQueueingOrder, which picks its
            // flow type from currentLoginType.
            if (this.m_api == null)
                return;
            this.m_api.ReqInquiryQueueingOrders(filed, SequenceManager.Instance.NextToraCQCRequestId);
        }

        /// <summary>
        /// 现货资金流水
        /// </summary>
        public void ToraQryFundTransferDetail()
        {
            // Rows come back through OnRspQryFundTransferDetail tagged
            // CQCStockFundTransferDetailResponse and are sent as ApiForDeposite events.
            stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCStockQryFundTransferDetail, null);
        }

        /// <summary>
        /// 查询今日委托(两融)
        /// </summary>
        public void CreditQryTodayOrders()
        {
            crt_ord_pageLocate = 1;
            // This restarts credit order paging at page 1. OnRspQryCreditOrderByPage advances it,
            // and its final row queues today's credit trades.
            stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditTodayOrderByPage, crt_ord_pageLocate);
        }

        /// <summary>
        /// 查询留存当日成交记录(两融)
        /// </summary>
        public void CreditQryTodayTrades()
        {
            crt_trd_pageLocate = 1;
            // This restarts credit trade paging at page 1. OnRspQryCreditTradeByPage queues each
            // later page.
            stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditTodayTradeByPage, crt_trd_pageLocate);
        }

        /// <summary>
        /// 查询两融负债
        /// </summary>
        public void CreditQryDebdit()
        {
            // Debt rows come back in OnRspQryCreditCreditDebt, which also sets QryCreditDebitDone.
            stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditQryDebdit, null);
        }

        /// <summary>
        /// 两融资金划转
        /// </summary>
        public void CreditQryCreditTransfer()
        {
            // Transfer rows come back in OnRspQryCreditCreditTransfer and are sent on the
            // ApiForOrder event, not the deposit event.
            stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditQryCreditTransfer, null);
        }

        /// <summary>
        /// 两融资金流水
        /// </summary>
        public void CreditQryFundTransferDetail()
        {
            // Rows come back in OnRspQryCreditFundTransferDetail tagged
            // CQCCreditFundTransferDetailResponse.
            stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditQryFundTransferDetail, null);
        }

        /// <summary>
        /// 期权资金流水
        /// </summary>
        public void OptionQryFundTransferDetail()
        {
            // Rows come back in OnRspQryOptionFundTransferDetail as AppOptionDepositeData on the
            // ApiForDeposite event.
            stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCOptionQryFundTransferDetail, null);
        }
        /// <summary>
        /// 期权历史委托
        /// </summary>
        /// <param name="fld"></param>
        public void OptionQryHistoryOrder(CQCVDOptionQryHistoryOrderField fld)
        {
            // The caller's filter is sent straight to m_api with the next shared request id. Pages
            // come back through OnRspQryOptionHistoryOrder with page-last and total-last flags.
            this.m_api.ReqQryOptionHistoryOrder(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 期权历史交割
        /// </summary>
        /// <param name="fld"></param>
        public void OptionQryHistoryDelivery(CQCVDOptionQryHistoryDeliveryField fld)
        {
            // Results page back through OnRspQryOptionHistoryDelivery.
            this.m_api.ReqQryOptionHistoryDelivery(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 期权历史持仓
        /// </summary>
        /// <param name="fld"></param>
        public void OptionQryHistoryPosition(CQCVDOptionQryHistoryVarietyHoldField fld)
        {
            // Results page back through OnRspQryOptionHistoryVarietyHold as
            // CQCOptionHistoryPosition responses.
            this.m_api.ReqQryOptionHistoryVarietyHold(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 期权历史资金明细
        /// </summary>
        /// <param name="fld"></param>
        public void OptionQryHistoryMoneyDtl(CQCVDOptionQryHistoryMoneyDetailField fld)
        {
            // Results page back through OnRspQryOptionHistoryMoneyDetail.
            this.m_api.ReqQryOptionHistoryMoneyDetail(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 期权历史存款申请
        /// </summary>
        /// <param name="fld"></param>
        public void OptionQryHistoryDepositeAply(CQCVDOptionQryHistoryDepositApplyField fld)
        {
            // Results page back through OnRspQryOptionHistoryDepositApply.
            this.m_api.ReqQryOptionHistoryDepositApply(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        #endregion
        #region 初始化资金 持仓
        /// <summary>
        /// 查询初始化数据
        /// </summary>
        public void QryInitData()
        {
            // This seeds the start-up chain for the current kind. The asset reply (an
            // OnRspQry*TradingAccount) then queues positions, orders and the rest. Credit also
            // queues real-time credit info, whose last row queues positions. Option also queues
            // the contract list, whose last row queues positions, orders and trades. Any other
            // login type queues nothing.
            switch (currentLoginType)
            {
                case ApiLoginType.CQC_Tora_Stock:
                    stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.StockApiReqQryAsset, null);
                    break;
                case ApiLoginType.CQC_Tora_Credit:
                    stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditApiReqQryAsset, null);
                    stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditQryRealTimeCreditInfo, null);
                    break;
                case ApiLoginType.CQC_Tora_Option:
                    stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCOptionApiReqQryAsset, null);
                    stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCOptionQrySecurity, null);

                    break;

            }
        }
        #endregion
        #region 历史查询
        /// <summary>
        /// 股票历史委托
        /// </summary>
        /// <param name="fld"></param>
        public void StockQryHistoryOrder(CQCVDReqQryHistoryOrderEXField fld)
        {
            if (this.m_api == null)
                return;
            // When not connected this returns without effect. Otherwise the caller's filter goes
            // out unchanged with a new request id, and rows come back in
            // OnRspInquiryHistoryOrderEX.
            this.m_api.ReqReqQryHistoryOrderEX(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }

        /// <summary>
        /// 股票历史成交
        /// </summary>
        /// <param name="fld"></param>
        public void StockQryHistoryTrade(CQCVDReqQryHistoryTradeEXField fld)
        {
            if (this.m_api == null)
                return;
            // Rows come back in OnRspInquiryHistoryTradeEX as CQCStockHistoryTrade responses.
            this.m_api.ReqReqQryHistoryTradeEX(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 股票历史资金
        /// </summary>
        /// <param name="fld"></param>
        public void StockQryHistoryCapital(CQCVDReqQryHistoryCapitalField fld)
        {
            if (this.m_api == null)
                return;
            // Rows come back in OnRspInquiryHistoryCapital.
            this.m_api.ReqReqQryHistoryCapital(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 股票历史交割单
        /// </summary>
        /// <param name="fld"></param>
        public void StockQryHistoryDelivery(CQCVDReqQryHistoryDeliveryField fld)
        {
            if (this.m_api == null)
                return;
            // Rows come back in OnRspInquiryHistoryDelivery.
            this.m_api.ReqReqQryHistoryDelivery(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 股票历史资金流水
        /// </summary>
        /// <param name="fld"></param>
        public void StockQryHistoryFundDetail(CQCVDReqQryHistoryFundDetailField fld)
        {
            if (this.m_api == null)
                return;
            // Rows come back in OnRspInquiryHistoryFundDetail.
            this.m_api.ReqReqQryHistoryFundDetail(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 股票历史持仓
        /// </summary>
        /// <param name="fld"></param>
        public void StockQryHistoryHold(CQCVDReqQryHistoryHoldField fld)
        {
            if (this.m_api == null)
                return;
            // Rows come back in OnRspInquiryHistoryHold.
            this.m_api.ReqReqQryHistoryHold(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 股票历史盈亏
        /// </summary>
        /// <param name="fld"></param>
        public void StockQryHistoryShareProfit(CQCVDReqQryHisShareProfitField fld)
        {
            if (this.m_api == null)
                return;
            // Rows come back in OnRspInquiryHisShareProfit.
            this.m_api.ReqReqQryHisShareProfit(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 两融历史委托
        /// </summary>
        /// <param name="fld"></param>
        public void CreditQryHistoryOrder(CQCVDCreditQryHistoryOrderEXField fld)
        {
            if (this.m_api == null)
                return;
            // Credit history requests follow the same null check and pass-through. Rows come back
            // in OnRspInquiryCreditHistoryOrderEX.
            this.m_api.ReqQryCreditHistoryOrderEX(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 两融历史成交
        /// </summary>
        /// <param name="fld"></param>
        public void CreditQryHistoryTrade(CQCVDCreditQryHistoryTradeEXField fld)
        {
            if (this.m_api == null)
                return;
            // Rows come back in OnRspInquiryCreditHistoryTradeEX.
            this.m_api.ReqQryCreditHistoryTradeEX(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 两融历史资金
        /// </summary>
        /// <param name="fld"></param>
        public void CreditQryHistoryCapital(CQCVDCreditQryHistoryCapitalField fld)
        {
            if (this.m_api == null)
                return;
            // Rows come back in OnRspInquiryCreditHistoryCapital.
            this.m_api.ReqQryCreditHistoryCapital(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 两融历史交割单
        /// </summary>
        /// <param name="fld"></param>
        public void CreditQryHistoryDelivery(CQCVDCreditQryHistoryDeliveryField fld)
        {
            if (this.m_api == null)
                return;
            // Rows come back in OnRspInquiryCreditHistoryDelivery.
            this.m_api.ReqQryCreditHistoryDelivery(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 两融历史资金流水
        /// </summary>
        /// <param name="fld"></param>
        public void CreditQryHistoryFundDetail(CQCVDCreditQryHistoryFundDetailField fld)
        {
            if (this.m_api == null)
                return;
            // Rows come back in OnRspInquiryCreditHistoryFundDetail.
            this.m_api.ReqQryCreditHistoryFundDetail(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 两融历史持仓
        /// </summary>
        /// <param name="fld"></param>
        public void CreditQryHistoryHold(CQCVDCreditQryHistoryHoldField fld)
        {
            if (this.m_api == null)
                return;
            // Rows come back in OnRspInquiryCreditHistoryHold.
            this.m_api.ReqQryCreditHistoryHold(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 两融历史盈亏
        /// </summary>
        /// <param name="fld"></param>
        public void CreditQryHistoryShareProfit(CQCVDCreditQryHisShareProfitField fld)
        {
            if (this.m_api == null)
                return;
            // The reply callback, OnRspQryCreditHisShareProfit, has a single last flag instead of
            // separate page and total flags.
            this.m_api.ReqQryCreditHisShareProfit(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 两融历史负债
        /// </summary>
        /// <param name="fld"></param>
        public void CreditHistoryDebtInfo(CQCVDCreditQryHistoryDebtInfoField fld)
        {
            if (this.m_api == null)
                return;
            // Rows come back in OnRspQryCreditHistoryDebtInfo.
            this.m_api.ReqQryCreditHistoryDebtInfo(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// 货币基金查询历史折算收益
        /// </summary>
        public void QryMoneyDailyFIncome(string tradeCode)
        {
            if (this.m_api == null)
                return;
            // Only the trade code is filled in, and the other filter fields keep the field type's
            // defaults. The reply arrives in OnRspQryCMoneyMarketDailyFIncome.
            var fld = new CQCVDQryCMoneyMarketDailyFIncomeField();
            fld.TradeCode = tradeCode;
            this.m_api.ReqQryCMoneyMarketDailyFIncome(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        #endregion
        #region 服务器连接和登录
        /// <summary>
        /// 连接tora层API
        /// </summary>
        private void InitAPI()
        {
            // The first call on this handler creates the API. Later calls find it already built,
            // with its fronts registered by an earlier call, and only resend the login for the
            // current kind.
            if (m_api == null)
            {
                // RegisterSpi points the API's callbacks at this instance, so the OnRsp and OnRtn
                // overrides below receive every reply and push.
                m_api = CPelbeLix.CreateInfoQryApi();
                m_api.RegisterSpi(this);
                // Fronts are registered in UserIp order. ExplainServerAddress puts the configured
                // ISP's address first, and an empty list registers none.
                foreach (UserAgentIP ip in this.UserIp)
                {
                    m_api.RegisterFront(ip.Ip, ip.Port);
                }
                if (currentLoginType == ApiLoginType.CQC_Tora_Stock)
                {
                    // The controller must hold the handle before Run, because Run blocks this task
                    // and queries queued after login go through this binding.
                    stockQueryController.BindCQCStockTraderInstance(m_api);
                    // Only the stock path writes the account being connected to the trace log.
                    TraceHelper.Default.Info("增值服务-连接账户" + accountID);
                }
                else if (currentLoginType == ApiLoginType.CQC_Tora_Credit)
                {
                    stockQueryController.BindCQCCreditTraderInstance(m_api);
                }
                else if (currentLoginType == ApiLoginType.CQC_Tora_Option)
                {
                    stockQueryController.BindCQCOptionTraderInstance(m_api);
                }
                TraceHelper.Default.Info("增值服务开始初始化");
                // From here on, work happens in the callbacks, starting with OnFrontConnected,
                // while the task started in DoLogin stays inside Run.
                m_api.Run();//阻塞进程，打开CQC服务器
            }
            else
            {
                if (currentLoginType == ApiLoginType.CQC_Tora_Stock)
                {
                    // Reusing the connection means no OnFrontConnected will arrive, so the login
                    // is sent directly.
                    Login();
                }
                else if (currentLoginType == ApiLoginType.CQC_Tora_Credit)
                {
                    LoginCredit();
                }
                else if (currentLoginType == ApiLoginType.CQC_Tora_Option)
                {
                    LoginOption();
                }
            }

        }

        /// <summary>
        /// 解析多个Uris信息
        /// </summary>
        private void ExplainServerAddress()
        {
            // A null Server leaves UserIp unchanged. Otherwise UserIp is cleared first. Any
            // exception below, such as a non-numeric port or a missing colon, then leaves it
            // empty, and the empty catch reports nothing.
            if (Server != null)
            {
                try
                {
                    UserIp.Clear();
                    // ips is used only by the single-address branch. The '&' form ignores ';'
                    // completely.
                    string[] ips = Server.Split(';');
                    // '&' separates ISP entries. Each entry is 'isp,addrA:port,addrB:port' and
                    // gives up to two UserAgentIP objects with the same isp.
                    if (Server.Contains("&"))
                    {
                        string[] iplinfo = Server.Split('&');
                        List<UserAgentIP> newip = new List<UserAgentIP>();

                        for (int i = 0; i < iplinfo.Length; i++)
                        {
                            // Entries that do not split into exactly three comma parts are skipped
                            // without error.
                            string[] onecomipInfo = iplinfo[i].Split(',');
                            if (onecomipInfo.Length == 3)//运营商和2地址
                            {
                                string[] ipaddress = onecomipInfo[1].Split(':');
                                // An address part that does not split into exactly two colon parts
                                // is skipped. A non-numeric port, though, makes int.Parse throw
                                // and stops the whole parse.
                                if (ipaddress.Length == 2)//状态中的ip地址和端口号
                                {
                                    UserAgentIP uaipObj = new UserAgentIP();
                                    uaipObj.isp = onecomipInfo[0];
                                    uaipObj.Ip = ipaddress[0];
                                    uaipObj.Port = int.Parse(ipaddress[1]);
                                    newip.Add(uaipObj);
                                }
                                ipaddress = onecomipInfo[2].Split(':');
                                if (ipaddress.Length == 2)//ctp中的ip地址和端口号
                                {
                                    UserAgentIP uaipObj2 = new UserAgentIP();
                                    uaipObj2.isp = onecomipInfo[0];
                                    uaipObj2.Ip = ipaddress[0];
                                    uaipObj2.Port = int.Parse(ipaddress[1]);
                                    newip.Add(uaipObj2);
                                }
                            }
                        }
                        // Preferred-ISP ordering example: 'P,hA:1,hB:2&Q,hC:3,hD:4' with ispCode Q
                        // gives newip [hA,hB,hC,hD]. Find picks hC, which goes first, then each
                        // entry whose isp differs from Q is added. UserIp becomes [hC,hA,hB], and
                        // hD, the second Q address, is not added.
                        if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.LocalInternetProvider != null)
                        {
                            UserAgentIP fonIPObj = newip.Find(x => x.isp == Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.LocalInternetProvider.ispCode);
                            if (fonIPObj != null)
                            {
                                this.UserIp.Add(fonIPObj);
                                for (int i = 0; i < newip.Count; i++)
                                {
                                    if (fonIPObj.isp != newip[i].isp)
                                    {
                                        UserIp.Add(newip[i]);
                                    }
                                }
                            }
                            else
                            {
                                // No entry matches the configured ISP, so every parsed address is
                                // kept in its original order.
                                UserIp.AddRange(newip);
                            }
                        }
                        else UserIp.AddRange(newip);
                    }
                    else
                    {
                        // Single-address form uses only the first ';' segment, split at its last
                        // colon. Example: 'hostA:9000;hostB:9001' gives Ip 'hostA' and Port 9000,
                        // and hostB is ignored. Without a colon, LastIndexOf returns -1 and
                        // Substring throws, so the catch leaves UserIp empty.
                        string ip = ips[0].Substring(0, ips[0].LastIndexOf(':'));
                        int port = int.Parse(ips[0].Substring(ips[0].LastIndexOf(':') + 1));
                        UserAgentIP uaipObj = new UserAgentIP();
                        uaipObj.Ip = ip;
                        uaipObj.Port = port;
                        UserIp.Add(uaipObj);
                    }


                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// 连接到服务器这里OnFrontConnected->Login()
        /// </summary>
        public override void OnFrontConnected()
        {
            TraceHelper.Default.Info("增值服务-已连接");
            // The login for whichever kind currentLoginType names is sent here. Any other value
            // sends nothing, and no login result follows.
            if (currentLoginType == ApiLoginType.CQC_Tora_Stock)
            {
                Login();
            }
            else if (currentLoginType == ApiLoginType.CQC_Tora_Credit)
            {
                LoginCredit();
            }
            else if (currentLoginType == ApiLoginType.CQC_Tora_Option)
            {
                LoginOption();
            }
        }

        /// <summary>
        /// 请求登录
        /// </summary>
        private void Login()
        {
            // With an empty account ID no request is sent and no response event follows, so the
            // caller never sees a login result.
            if (!string.IsNullOrEmpty(accountID))
            {
                TraceHelper.Default.Info("增值服务-请求登录用户账户");
                CQCVDReqUserLoginField pLogin = new CQCVDReqUserLoginField();
                pLogin.LogInAccount = this.accountID;
                pLogin.LogInAccountType = pelbelix.QCVD_LACT_SecurityInvestorID;
                pLogin.Password = this.accountPass;
                pLogin.AuthMode = pelbelix.QCVD_AM_Password;
                // UserProductInfo is the app version string followed directly by the process type
                // string, both from Global.
                pLogin.UserProductInfo = Jallazo.Common.Global.CurrentVersion + Jallazo.Common.Global.ProcessType;
                // The dynamic password comes from AppConfig, not a parameter, so all three login
                // kinds send the same configured value.
                pLogin.DynamicPassword = AppConfig.Instance.JX_Tora_DynamicPassword;
                // The reply arrives in OnRspUserLogin. Request ids come from the shared
                // SequenceManager counter used by every request in this class.
                m_api.ReqUserLogin(pLogin, SequenceManager.Instance.NextToraCQCRequestId);
            }
        }
        /// <summary>
        /// 登录两融
        /// </summary>
        private void LoginCredit()
        {
            if (!string.IsNullOrEmpty(accountCreditID))
            {
                TraceHelper.Default.Info("增值服务-请求登录用户账户(两融)");
                CQCVDReqUserLoginField pLogin = new CQCVDReqUserLoginField();
                pLogin.LogInAccount = this.accountCreditID;
                // The request matches Login except for the credit account type. OnRspUserLogin
                // uses that echoed type to tell credit replies apart.
                pLogin.LogInAccountType = pelbelix.QCVD_LACT_CreditInvestorID;
                pLogin.Password = this.accountCreditPass;
                pLogin.AuthMode = pelbelix.QCVD_AM_Password;
                pLogin.UserProductInfo = Jallazo.Common.Global.CurrentVersion + Jallazo.Common.Global.ProcessType;
                pLogin.DynamicPassword = AppConfig.Instance.JX_Tora_DynamicPassword;
                m_api.ReqUserLogin(pLogin, SequenceManager.Instance.NextToraCQCRequestId);
            }
        }
        /// <summary>
        /// 期权登录
        /// </summary>
        private void LoginOption()
        {
            if (!string.IsNullOrEmpty(accountOptionID))
            {
                TraceHelper.Default.Info("增值服务-请求登录用户账户(期权)");
                CQCVDReqUserLoginField pLogin = new CQCVDReqUserLoginField();
                pLogin.LogInAccount = this.accountOptionID;
                // The option investor account type is what OnRspUserLogin matches to report
                // CQCOptionToraLoginRes.
                pLogin.LogInAccountType = pelbelix.QCVD_LACT_SecurityOptionInvestorID;
                pLogin.Password = this.accountOptionPass;
                pLogin.AuthMode = pelbelix.QCVD_AM_Password;
                pLogin.UserProductInfo = Jallazo.Common.Global.CurrentVersion + Jallazo.Common.Global.ProcessType;
                pLogin.DynamicPassword = AppConfig.Instance.JX_Tora_DynamicPassword;
                m_api.ReqUserLogin(pLogin, SequenceManager.Instance.NextToraCQCRequestId);
            }
        }

        /// <summary>
        /// 响应登录消息
        /// </summary>
        /// <param name="pRspUserLoginField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspUserLogin(CQCVDRspUserLoginField pRspUserLoginField, CQCVDRspInfoField pRspInfo,
            Int32 nRequestID, bool bIsLast)
        {

            // The log line picks the account kind from the echoed LogInAccountType, not from
            // currentLoginType.
            if (pRspUserLoginField.LogInAccountType == pelbelix.QCVD_LACT_SecurityInvestorID)
          
            {
                TraceHelper.Default.Info("增值服务-登录回报(现货):ErrorMsg=" + pRspInfo.ErrorMsg+" LogInAccount="+pRspUserLoginField.LogInAccount);
            }
            else if(pRspUserLoginField.LogInAccountType == pelbelix.QCVD_LACT_CreditInvestorID)
               
            {
                TraceHelper.Default.Info("增值服务-登录回报(两融):ErrorMsg=" + pRspInfo.ErrorMsg + " LogInAccount=" + pRspUserLoginField.LogInAccount);
            }
            else if (pRspUserLoginField.LogInAccountType == pelbelix.QCVD_LACT_SecurityOptionInvestorID)
                
            {
                TraceHelper.Default.Info("增值服务-登录回报(期权):ErrorMsg=" + pRspInfo.ErrorMsg + " LogInAccount=" + pRspUserLoginField.LogInAccount);
            }
            // The response starts with the stock flow type, and the credit and option branches
            // overwrite it. A reply with an unrecognised account type is therefore reported as a
            // stock login.
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.CQCToraLoginRes);

            // ErrorID 0 means success. Any other value goes to the failure branch, which sets only
            // status and flow type and leaves every connection flag untouched.
            if (pRspInfo.ErrorID == 0)
            {
                response.ResponseStatus = AppResponseStatus.RspSucceeded;
                if (pRspUserLoginField.LogInAccountType == pelbelix.QCVD_LACT_SecurityInvestorID)
                {
                    IsConnected = true;
                    // The global stock flag is raised only when LoginApexSys is false. IsConnected
                    // is set either way, so CQCToraLogined can return true while the global flag
                    // stays false.
                    if (!Jallazo.Common.Global.LoginApexSys)
                    {
                        Jallazo.Common.Global.CQCStockLogind = true;
                    }
                    // This subscription is undone by UnSubscribeCQCRtnMethod in DoExit.
                    stockQueryController.SubscribeCQCRtnMethod(AppAssetType.CQC_Stock);

                    // Only a stock login replays the cached ETF calculation subscriptions. The
                    // cache is not cleared on disconnect or exit, so a re-login restores the
                    // earlier set.
                    trySubETFCala();
                }
                else if (pRspUserLoginField.LogInAccountType == pelbelix.QCVD_LACT_CreditInvestorID)
                {
                    // The credit branch switches the flow type, sets its own connection flag and
                    // global flag, and subscribes the credit return methods.
                    response.workingFlowType = AppWorkingFlowType.CQCCreditToraLoginRes;
                    isCreditConnected = true;
                    Jallazo.Common.Global.CQCCreditLogind = true;
                    stockQueryController.SubscribeCQCRtnMethod(AppAssetType.CQC_Credit);
                }
                else if (pRspUserLoginField.LogInAccountType == pelbelix.QCVD_LACT_SecurityOptionInvestorID)
                {
                    response.workingFlowType = AppWorkingFlowType.CQCOptionToraLoginRes;
                    isOptionConnected = true;
                    Jallazo.Common.Global.CQCOptionLogind = true;
                    stockQueryController.SubscribeCQCRtnMethod(AppAssetType.CQC_Option);
                }
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.RspFailed;
                if (pRspUserLoginField.LogInAccountType == pelbelix.QCVD_LACT_CreditInvestorID)
                {
                    response.workingFlowType = AppWorkingFlowType.CQCCreditToraLoginRes;
                }
                else if (pRspUserLoginField.LogInAccountType == pelbelix.QCVD_LACT_SecurityOptionInvestorID)
                {
                    response.workingFlowType = AppWorkingFlowType.CQCOptionToraLoginRes;
                }
            }
            // Success and failure each publish exactly one ManageLoginResponse event.
            this.DoSendEvent(AppWorkingFlowEventType.ManageLoginResponse, response);
        }
        /// <summary>
        ///  现货资金
        /// </summary>
        /// <param name="pTradingAccount"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryTradingAccount(CQCVDTradingAccountField pTradingAccount, CQCVDRspInfoField pRspInfo, Int32 nRequestID, bool bIsLast)
        {

            // A failed reply is only logged. No event is sent, and the follow-up queries are not
            // queued.
            if (pRspInfo.ErrorID == 0)
            {
                ManageQryTradingAccountResponse rsp = new ManageQryTradingAccountResponse(AppWorkingFlowType.QryAccountResponse);

                if (pTradingAccount != null)
                {
                    AppAssetData asset = new AppAssetData(pTradingAccount);
                    rsp.toraAsset = asset;

                    // Each non-null row overwrites the globally recorded stock account id.
                    Global.LoginedStockAccountId = pTradingAccount.AccountID;
                    // AvailableMoney keys have the form 'stock_{ServerID}_{AccountID}'. A new key
                    // starts at 0 so the comparison below always finds a value.
                    if (!Global.AvailableMoney.ContainsKey($"stock_{pTradingAccount.ServerID}_{pTradingAccount.AccountID}"))
                    {
                        Global.AvailableMoney.TryAdd($"stock_{pTradingAccount.ServerID}_{pTradingAccount.AccountID}", 0);
                    }
                    // Change detection uses a tolerance of 1e-6. Stored 100.00 against new
                    // 100.0000005 differs by 5e-7, so nothing is written or logged. New 100.01
                    // differs by 0.01, so it is stored and logged. A first sighting, stored as 0,
                    // is logged unless UsefulMoney is within 1e-6 of 0.
                    if (Math.Abs(Global.AvailableMoney[$"stock_{pTradingAccount.ServerID}_{pTradingAccount.AccountID}"] - pTradingAccount.UsefulMoney)
                        > 0.000001)
                    {
                        Global.AvailableMoney[$"stock_{pTradingAccount.ServerID}_{pTradingAccount.AccountID}"] = pTradingAccount.UsefulMoney;
                        LogHelper.LogCQCStockAccount("OnRspQryTradingAccount", pTradingAccount);
                    }
                }
                // The event is sent for every row, including a null one, with the last flag copied
                // so listeners know where the set ends.
                rsp.bIslast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForAccount, rsp);

                // The chain runs only on the last row. Each guard is checked here and set right
                // after queuing, except QryShareholder, which only the shareholder reply sets.
                if (bIsLast)
                {
                    if (!QryPostion)
                    {
                        // Queries are queued in this order: positions, repo orders, page 1 of
                        // today's orders (whose final page then starts today's trades), and
                        // shareholder accounts.
                        stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCQryPositionResponse, null);
                        QryPostion = true;
                    }

                    if (!QryPrematurityRepoOrderDone)
                    {
                        stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCQryPrematurityRepoOrder, null);
                        QryPrematurityRepoOrderDone = true;
                    }

                    if (!QryTodayOrder)
                    {
                        stk_ord_pageLocate = 1;
                        stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.StockApiQryTodayTrustByPage, stk_ord_pageLocate);
                        QryTodayOrder = true;
                    }

                    if (!QryShareholder)
                    {
                        stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCQryShareholderAccount, null);
                    }
                }
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询资金账户失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRtnTradingAccount(CQCVDTradingAccountField pTradingAccount)
        {
            // Pushed updates use the same AvailableMoney bookkeeping as the query reply. They do
            // not update LoginedStockAccountId and never queue follow-up queries.
            ManageQryTradingAccountResponse rsp = new ManageQryTradingAccountResponse(AppWorkingFlowType.QryAccountResponse);

            if (pTradingAccount != null)
            {
                AppAssetData asset = new AppAssetData(pTradingAccount);
                rsp.toraAsset = asset;

                if (!Global.AvailableMoney.ContainsKey($"stock_{pTradingAccount.ServerID}_{pTradingAccount.AccountID}"))
                {
                    Global.AvailableMoney.TryAdd($"stock_{pTradingAccount.ServerID}_{pTradingAccount.AccountID}", 0);
                }
                if (Math.Abs(Global.AvailableMoney[$"stock_{pTradingAccount.ServerID}_{pTradingAccount.AccountID}"] - pTradingAccount.UsefulMoney)
                    > 0.000001)
                {
                    Global.AvailableMoney[$"stock_{pTradingAccount.ServerID}_{pTradingAccount.AccountID}"] = pTradingAccount.UsefulMoney;
                    LogHelper.LogCQCStockAccount("OnRtnTradingAccount", pTradingAccount);
                }
                
            }
            // A push carries one record, so the last flag is always true.
            rsp.bIslast = true;
            this.DoSendEvent(AppWorkingFlowEventType.ApiForAccount, rsp);
        }

        public override void OnRspQryCreditTradingAccount(CQCVDCreditTradingAccountField pTradingAccount, CQCVDRspInfoField pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            // This follows the stock account reply pattern, but with AvailableMoney keys built by
            // concatenation as 'credit_{ServerID}_{AccountID}'.
            if (pRspInfo.ErrorID == 0)
            {
                ManageQryTradingAccountResponse rsp = new ManageQryTradingAccountResponse(AppWorkingFlowType.CQCCreditQryAccountResponse);

                if (pTradingAccount != null)
                {
                    AppCreditTradingAccountData asset = new AppCreditTradingAccountData(pTradingAccount);
                    rsp.mCreditAsset = asset;

                    Global.LoginedCreditAccountId = pTradingAccount.AccountID;
                    if (!Global.AvailableMoney.ContainsKey("credit_" + pTradingAccount.ServerID + "_" + pTradingAccount.AccountID))
                    {
                        Global.AvailableMoney.TryAdd("credit_" + pTradingAccount.ServerID + "_" + pTradingAccount.AccountID, 0);
                    }
                    if (Math.Abs(Global.AvailableMoney["credit_" + pTradingAccount.ServerID + "_" + pTradingAccount.AccountID] - pTradingAccount.UsefulMoney)
                                                      > 0.000001)
                    {
                        Global.AvailableMoney["credit_" + pTradingAccount.ServerID + "_" + pTradingAccount.AccountID] = pTradingAccount.UsefulMoney;
                        LogHelper.LogCQCCreditAccount("OnRspQryCreditTradingAccount", pTradingAccount);
                    }
                }
                

                rsp.bIslast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForAccount, rsp);

                // On the last row up to six credit queries are queued: position, credit info,
                // order page 1, debt, last-day debt and shareholder. None of the guards is set
                // here, only in the matching reply callbacks.
                if (bIsLast)
                {
                    if (!QryCreditPostion)
                    {
                        stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditQryPositionResponse, null);
                    }

                    if (!QryCreditInvestorCreditInfoDataDone)
                    {
                        stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditInvestorCreditInfo, null);
                    }

                    if (!QryCreditTodayOrder)
                    {
                        // The credit order page is reset here, so a chain that is queued again
                        // always starts paging from 1, even if an earlier run left a higher value.
                        crt_ord_pageLocate = 1;
                        stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditTodayOrderByPage, crt_ord_pageLocate);
                    }

                    if (!QryCreditDebitDone)
                    {
                        stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditQryDebdit, null);
                    }

                    if (!QryCreditCustLastDayDebt)
                    {
                        stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditQryCustLastDayDebt, null);
                    }
                    if (!QryCreditShareholder)
                    {
                        stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditQryShareholderAccount, null);
                    }
                }
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询资金账户失败(两融)，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRtnCreditTradingAccount(CQCVDCreditTradingAccountField pTradingAccount)
        {
            // The push applies the same credit AvailableMoney change check and log but never
            // queues further queries.
            ManageQryTradingAccountResponse rsp = new ManageQryTradingAccountResponse(AppWorkingFlowType.CQCCreditQryAccountResponse);

            if (pTradingAccount != null)
            {
                AppCreditTradingAccountData asset = new AppCreditTradingAccountData(pTradingAccount);
                rsp.mCreditAsset = asset;

                if (!Global.AvailableMoney.ContainsKey("credit_" + pTradingAccount.ServerID + "_" + pTradingAccount.AccountID))
                {
                    Global.AvailableMoney.TryAdd("credit_" + pTradingAccount.ServerID + "_" + pTradingAccount.AccountID, 0);
                }
                if (Math.Abs(Global.AvailableMoney["credit_" + pTradingAccount.ServerID + "_" + pTradingAccount.AccountID] - pTradingAccount.UsefulMoney)
                    > 0.000001)
                {
                    Global.AvailableMoney["credit_" + pTradingAccount.ServerID + "_" + pTradingAccount.AccountID] = pTradingAccount.UsefulMoney;
                    LogHelper.LogCQCCreditAccount("OnRtnCreditTradingAccount", pTradingAccount);
                }
            }
            rsp.bIslast = true;
            this.DoSendEvent(AppWorkingFlowEventType.ApiForAccount, rsp);
        }

        public override void OnRspQryOptionTradingAccount(CQCVDOptionTradingAccountField pTradingAccountField, CQCVDRspInfoField pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                ManageQryTradingAccountResponse rsp = new ManageQryTradingAccountResponse(AppWorkingFlowType.CQCOptionQryAccount);

                if (pTradingAccountField != null)
                {
                    AppOptionTradingAccountData asset = new AppOptionTradingAccountData(pTradingAccountField);
                    rsp.toraOptionAsset = asset;

                    // Option accounts get no AvailableMoney bookkeeping. Only the logged-in option
                    // account id is recorded.
                    Global.LoginedOptionAccountId = pTradingAccountField.AccountID;
                }


                rsp.bIslast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForAccount, rsp);

                if (bIsLast)
                {
                    // Each option follow-up sets its guard as it queues, so this path queues each
                    // query at most once between resets. OnRspQryOptionSecurity queues the same
                    // three queries without these guards.
                    if (!QryOptionPostion)
                    {
                        stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCOptionQryPosition, null);
                        QryOptionPostion = true;
                    }

                    if (!QryOptionOrder)
                    {
                        stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCOptionTodayOrder, null);
                        QryOptionOrder = true;
                    }

                    if (!QryOptionTrade)
                    {
                        stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCOptionTodayTrade, null);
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
            // Option pushes are forwarded as they are, with no global bookkeeping.
            ManageQryTradingAccountResponse rsp = new ManageQryTradingAccountResponse(AppWorkingFlowType.CQCOptionQryAccount);

            if (pTradingAccount != null)
            {
                AppOptionTradingAccountData asset = new AppOptionTradingAccountData(pTradingAccount);
                rsp.toraOptionAsset = asset;
            }
            rsp.bIslast = true;
            this.DoSendEvent(AppWorkingFlowEventType.ApiForAccount, rsp);
        }
        /// <summary>
        /// 查询融资融券负债
        /// </summary>
        /// <param name="pInvestorRealTimeCreditInfoField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryCreditInvestorRealTimeCreditInfo(CQCVDCreditInvestorRealTimeCreditInfoField pInvestorRealTimeCreditInfoField,
            CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Failures are only logged, and no event is sent.
            if (pRspInfo.ErrorID == 0)
            {
                ManageQryTradingAccountResponse rsp = new ManageQryTradingAccountResponse(AppWorkingFlowType.CQCCreditRealTimeCreditInfo);

                if (pInvestorRealTimeCreditInfoField != null)
                {
                    AppCreditRealTimeCreditInfoData rt = new AppCreditRealTimeCreditInfoData(pInvestorRealTimeCreditInfoField);
                    rsp.mCreditRealTimeInfo = rt;
                }

                rsp.bIslast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForAccount, rsp);

                if (bIsLast)
                {
                    // On the last row credit positions are queued without checking
                    // QryCreditPostion. This is a second route to the position query next to the
                    // account chain.
                    stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditQryPositionResponse, null);
                }
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询投资者实时融资融券信息失败(两融)，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRtnCreditInvestorRealTimeCreditInfo(CQCVDCreditInvestorRealTimeCreditInfoField pInvestorRealTimeCreditInfo)
        {
            ManageQryTradingAccountResponse rsp = new ManageQryTradingAccountResponse(AppWorkingFlowType.CQCCreditRealTimeCreditInfo);

            if (pInvestorRealTimeCreditInfo != null)
            {
                AppCreditRealTimeCreditInfoData rt = new AppCreditRealTimeCreditInfoData(pInvestorRealTimeCreditInfo);
                rsp.mCreditRealTimeInfo = rt;

                // Every non-null real-time credit push is written to the credit info log before it
                // is forwarded.
                LogHelper.LogCQCCreditInvestorRealTimeCreditInfo("OnRtnCreditInvestorRealTimeCreditInfo", pInvestorRealTimeCreditInfo);
            }
            rsp.bIslast = true;
            this.DoSendEvent(AppWorkingFlowEventType.ApiForAccount, rsp);
        }

        /// <summary>
        /// 查询投资者融资融券信息
        /// </summary>
        /// <param name="pInvestorCreditInfoField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryCreditInvestorCreditInfo(CQCVDCreditInvestorCreditInfoField pInvestorCreditInfoField, CQCVDRspInfoField pRspInfo,
            Int32 nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                ManageQryTradingAccountResponse rsp = new ManageQryTradingAccountResponse(AppWorkingFlowType.CQCCreditInvestorCreditInfo);

                if (pInvestorCreditInfoField != null)
                {
                    AppCreditInvestorCreditInfoData ct = new AppCreditInvestorCreditInfoData(pInvestorCreditInfoField);
                    rsp.mCreditInvestorCreditInfo = ct;
                }

                rsp.bIslast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForAccount, rsp);

                // The guard is set on any successful row, even a null one, so later credit account
                // replies stop queuing this query.
                QryCreditInvestorCreditInfoDataDone = true;
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询两融账户负债额度失败，原因" + pRspInfo.ErrorMsg);
            }
        }
        #endregion
        #region 持仓查询
        /// <summary>
        /// 现货持仓
        /// </summary>
        /// <param name="pPosition"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryPosition(CQCVDPositionField pPosition, CQCVDRspInfoField pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCQryPositionResponse);

                if (pPosition != null)
                {
                    AppCommonPositionData position = new AppCommonPositionData(pPosition);
                    rsp.toraPosition = position;
                }
                rsp.bIsLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
                // QryPostion is set on every successful row, so the guard also holds after a
                // position query that the account chain did not start.
                QryPostion = true;
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询持仓失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRtnPosition(CQCVDPositionField pPosition)
        {
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCQryPositionResponse);

            if (pPosition != null)
            {
                AppCommonPositionData position = new AppCommonPositionData(pPosition);
                rsp.toraPosition = position;
                // Only positions with a non-zero current or available quantity get a trace line,
                // but every push is still forwarded.
                if (pPosition.CurrentPosition != 0 || pPosition.AvailablePosition != 0)
                {
                    TraceHelper.Default.Trade(string.Format("CQC OnRtnPosition ServerID={0} SecurityID={1} CurrentPosition={2} AvailablePosition={3}",
                        pPosition?.ServerID,
                        pPosition?.SecurityID,
                        pPosition?.CurrentPosition,
                        pPosition?.AvailablePosition));
                }
            }
            rsp.bIsLast = true;
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        public override void OnRtnCreditPosition(CQCVDCreditPositionField pPosition)
        {
            // Credit position pushes are forwarded with the same flow type as the query reply, so
            // receivers merge both streams.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCCreditQryPositionResponse);

            if (pPosition != null)
            {
                AppCreditPositionData position = new AppCreditPositionData(pPosition);
                rsp.mCreditPosition = position;
            }
            rsp.bIsLast = true;
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 响应请求融资融券的证券账户持仓
        /// </summary>
        /// <param name="pPositionField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryCreditPosition(CQCVDCreditPositionField pPositionField, CQCVDRspInfoField pRspInfo,
            Int32 nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCCreditQryPositionResponse);

                if (pPositionField != null)
                {
                    AppCreditPositionData position = new AppCreditPositionData(pPositionField);
                    rsp.mCreditPosition = position;
                }
                rsp.bIsLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);

                // This is the only place QryCreditPostion becomes true. It is set after the event
                // for each successful row.
                QryCreditPostion = true;
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询持仓失败(两融)，原因" + pRspInfo.ErrorMsg);
            }
        }

        /// <summary>
        /// 期权持仓查询
        /// </summary>
        /// <param name="pPositionField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryOptionPosition(CQCVDOptionPositionField pPositionField, CQCVDRspInfoField pRspInfo,
            Int32 nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // The guard is set before the event is built, on any successful row including a
                // null one.
                QryOptionPostion = true;
                ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCOptionQryPosition);

                if (pPositionField != null)
                {
                    AppOptionPositionData position = new AppOptionPositionData(pPositionField);
                    rsp.toraOptionPosition = position;
                }
                rsp.bIsLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询期权持仓失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        public override void OnRtnOptionPosition(CQCVDOptionPositionField pPosition)
        {
            // Option position pushes share the CQCOptionQryPosition flow type with the query
            // reply.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCOptionQryPosition);

            if (pPosition != null)
            {
                AppOptionPositionData position = new AppOptionPositionData(pPosition);
                rsp.toraOptionPosition = position;
            }
            rsp.bIsLast = true;
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }
        #endregion
        #region 测试  

        /// <summary>
        /// 查询股票历史资金
        /// </summary>
        /// <param name="pHistoryCapital"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspInquiryHistoryCapital(CQCVDHistoryCapitalField pHistoryCapital,
            CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            
            // History replies are always forwarded, success or failure, with page-last and
            // total-last flags so the receiver can tell the end of a page from the end of the
            // result. On failure the error text goes into ResponseMessage and no data is attached.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCStockHistoryCapital);

            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;
            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCStockHistoryCapitalData historyCapital = null;
                if (pHistoryCapital != null)
                {
                    historyCapital = new AppCQCStockHistoryCapitalData(pHistoryCapital);
                    rsp.stockCQCHstyCapital = historyCapital;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询股票历史资金失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }


        /// <summary>
        /// 国债逆回购协议数据查询
        /// </summary>
        /// <param name="pPrematurityRepoOrder"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryPrematurityRepoOrder(CQCVDPrematurityRepoOrderField pPrematurityRepoOrder, CQCVDRspInfoField pRspInfo,
            Int32 nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // The guard is set on success. Null rows are not forwarded, so an empty result
                // sends no event, and failures are neither forwarded nor logged.
                QryPrematurityRepoOrderDone = true;
                if (pPrematurityRepoOrder != null)
                {
                    AppPrematuiityRepoOrderData data = new AppPrematuiityRepoOrderData(pPrematurityRepoOrder);
                    ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCQryPrematurityRepoOrderResponse);
                    rsp.bIsLast = bIsLast;
                    rsp.repoOrderData = data;
                    this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
                }
            }
        }

        /// <summary>
        /// 查询两融实时负债资金
        /// </summary>
        /// <param name="pCustLastDayDebtField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryCreditCustLastDayDebt(CQCVDCreditCustLastDayDebtField pCustLastDayDebtField, CQCVDRspInfoField pRspInfo,
            Int32 nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // Any successful row, null or not, marks last-day debt as queried for this
                // session.
                QryCreditCustLastDayDebt = true;
                ManageQryTradingAccountResponse rsp = new ManageQryTradingAccountResponse(AppWorkingFlowType.CQCCreditQryCustLastDayDebt);

                if (pCustLastDayDebtField != null)
                {
                    CreditCustLastDayDebtData debt = new CreditCustLastDayDebtData(pCustLastDayDebtField);
                    rsp.lastDayDebtData = debt;
                }
                rsp.bIslast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForAccount, rsp);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询实时负债资金失败(两融)，原因" + pRspInfo.ErrorMsg);
            }
        }
        #endregion
        #region 委托操作
        public override void OnRspQryOrder(CQCVDOrderField pOrder, CQCVDRspInfoField pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public override void OnRspQryOrderByPage(CQCVDOrderField pOrder, CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast,
            Boolean bIsTotalLast)
        {
            // Total-last handling comes first and runs even when ErrorID is non-zero. It resets
            // the page to 1, raises the global order-loaded flag, and queues today's trades once.
            if (bIsTotalLast)
            {
                stk_ord_pageLocate = 1;
                Jallazo.Common.Global.StockTodayQryFlag.cqc_order = true;
                if (!QryTodayTrade)
                {
                    stk_trd_pageLocate = 1;
                    stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.StockApiQryTodayTradeByPage, stk_trd_pageLocate);
                    QryTodayTrade = true;
                }
            }

            if (pRspInfo.ErrorID == 0)
            {
                QryTodayOrder = true;
                ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.CQCOrder);
                AppToraOrderData order = null;
                if (pOrder != null)
                {
                    // The page comes from the row, so the increment below asks for the page after
                    // the one just received. On the total-last row this assignment replaces the
                    // reset to 1 above whenever the row is non-null.
                    stk_ord_pageLocate = pOrder.PageLocate;
                    order = new AppToraOrderData(pOrder);
                    order.StatusMsg = pOrder.StatusMsg;
                    order.AssignToraOrderType(ToraOrderSourceType.PageQueryOrder);
                }
                rsp.toraOrder = order;
                // IsLast follows the total-last flag, not the page-last flag, so listeners see a
                // single end marker for the whole result.
                rsp.IsLast = bIsTotalLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForOrder, rsp);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询委托失败，原因" + pRspInfo.ErrorMsg);
            }
            // Example: a page whose rows carry PageLocate 3 and that ends page-last but not
            // total-last queues page 4. This happens even if the row carried an error.
            if (bIsPageLast && !bIsTotalLast)
            {
                stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.StockApiQryTodayTrustByPage, ++stk_ord_pageLocate);
            }
        }

        /// <summary>
        /// 现货委托返回
        /// </summary>
        /// <param name="pOrder"></param>
        public override void OnRtnOrder(CQCVDOrderField pOrder)
        {
            ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.CQCOrder);
            AppToraOrderData order = null;
            if (pOrder != null)
            {
                order = new AppToraOrderData(pOrder);
                order.StatusMsg = pOrder.StatusMsg;
                order.AssignToraOrderType(ToraOrderSourceType.RtnOrder);
            }

            rsp.toraOrder = order;
            rsp.IsLast = true;
            // An order whose Direction is '6' causes a fresh repo order query, queued before the
            // order event is sent.
            if (order != null && order.Direction == '6')
            {
                stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCQryPrematurityRepoOrder, null);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForOrder, rsp);

        }

        /// <summary>
        /// 两融委托查询
        /// </summary>
        /// <param name="pOrderField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryCreditOrder(CQCVDCreditOrderField pOrderField, CQCVDRspInfoField pRspInfo,
            Int32 nRequestID, bool bIsLast)
        {
        }

        public override void OnRspQryCreditOrderByPage(CQCVDCreditOrderField pOrderField, CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast,
            Boolean bIsTotalLast)
        {
            // Credit paging mirrors the stock version, with its own page field, its own global
            // flag and the credit trade chain.
            if (bIsTotalLast)
            {
                crt_ord_pageLocate = 1;
                Jallazo.Common.Global.CreditTodayQryFlag.cqc_order = true;
                if (!QryCreditTodayTrade)
                {
                    crt_trd_pageLocate = 1;
                    stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditTodayTradeByPage, crt_trd_pageLocate);
                    QryCreditTodayTrade = true;
                }
            }
            if (pRspInfo.ErrorID == 0)
            {
                QryCreditTodayOrder = true;
                ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.CQCCreditOrderRES);
                rsp.mCreditOrder = null;
                if (pOrderField != null)
                {
                    crt_ord_pageLocate = pOrderField.PageLocate;
                    // Credit query rows are built with the reply's ErrorMsg as their message,
                    // while pushed credit orders pass an empty string.
                    AppCreditOrderData order = new AppCreditOrderData(pOrderField, pRspInfo.ErrorMsg);
                    order.AssignCreditOrderType(ToraOrderSourceType.PageQueryOrder);
                    rsp.mCreditOrder = order;
                }

                rsp.IsLast = bIsTotalLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForOrder, rsp);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询委托失败，原因" + pRspInfo.ErrorMsg);
            }

            if (bIsPageLast && !bIsTotalLast)
            {
                // The next credit order page is requested from the row's page plus one, as in the
                // stock version.
                stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditTodayOrderByPage, ++crt_ord_pageLocate);
            }
        }

        /// <summary>
        /// 两融委托返回
        /// </summary>
        /// <param name="pOrder"></param>
        public override void OnRtnCreditOrder(CQCVDCreditOrderField pOrder)
        {
            ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.CQCCreditOrderRES);
            rsp.mCreditOrder = null;
            if (pOrder != null)
            {
                AppCreditOrderData order = new AppCreditOrderData(pOrder, "");
                // Pushed credit orders are tagged PageQueryOrder, the same source type as query
                // rows.
                order.AssignCreditOrderType(ToraOrderSourceType.PageQueryOrder);
                rsp.mCreditOrder = order;
            }
            rsp.IsLast = true;
            this.DoSendEvent(AppWorkingFlowEventType.ApiForOrder, rsp);
        }

        public override void OnRspQryOptionOrder(CQCVDOptionOrderField pOrderField, CQCVDRspInfoField pRspInfo,
            Int32 nRequestID, bool bIsLast)
        {
            // Option orders are not paged. A single last flag ends the result, and the guard is
            // set on each successful row.
            if (pRspInfo.ErrorID == 0)
            {
                QryOptionOrder = true;
                ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.CQCOptionOrderRES);
                AppOptionOrderData order = null;
                if (pOrderField != null)
                {
                    order = new AppOptionOrderData(pOrderField);
                    order.AssignToraOrderType(ToraOrderSourceType.PageQueryOrder);
                }
                rsp.toraOptionOrder = order;
                rsp.IsLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForOrder, rsp);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询期权委托失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        /// <summary>
        /// 期权委托返回
        /// </summary>
        /// <param name="pOrder"></param>
        public override void OnRtnOptionOrder(CQCVDOptionOrderField pOrder)
        {
            ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.CQCOptionOrderRES);
            AppOptionOrderData order = null;
            if (pOrder != null)
            {
                order = new AppOptionOrderData(pOrder);
                order.AssignToraOrderType(ToraOrderSourceType.RtnOrder);
            }

            rsp.toraOptionOrder = order;
            rsp.IsLast = true;
            this.DoSendEvent(AppWorkingFlowEventType.ApiForOrder, rsp);
        }

        /// <summary>
        /// 现货成交
        /// </summary>
        /// <param name="pTrade"></param>
        public override void OnRtnTrade(CQCVDTradeField pTrade)
        {
            ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.CQCTrade);
            AppCommonFillData trade = null;
            if (pTrade != null)
            {
                trade = new AppCommonFillData(pTrade);
                // Pushed trades are tagged RtnOrder, while paged query rows below are tagged
                // PageQueryOrder.
                trade.AssignToraTradeSource(ToraOrderSourceType.RtnOrder);
            }
            rsp.toraTrade = trade;
            rsp.IsLast = true;
            this.DoSendEvent(AppWorkingFlowEventType.ApiForOrder, rsp);
        }

        public override void OnRspQryTrade(CQCVDTradeField pTrade, CQCVDRspInfoField pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public override void OnRspQryTradeByPage(CQCVDTradeField pTrade, CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast,
            Boolean bIsTotalLast)
        {
            // Total-last resets the page and raises the global trade-loaded flag. Nothing further
            // is chained after trades.
            if (bIsTotalLast)
            {
                stk_trd_pageLocate = 1;
                Jallazo.Common.Global.StockTodayQryFlag.cqc_trade = true;
            }

            if (pRspInfo.ErrorID == 0)
            {
                QryTodayTrade = true;
                ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.CQCTrade);
                AppCommonFillData trade = null;
                if (pTrade != null)
                {
                    // The page number comes from the row, as in the order paging, so the next
                    // request is PageLocate plus one.
                    stk_trd_pageLocate = pTrade.PageLocate;
                    trade = new AppCommonFillData(pTrade);
                    trade.AssignToraTradeSource(ToraOrderSourceType.PageQueryOrder);
                }
                rsp.toraTrade = trade;
                rsp.IsLast = bIsTotalLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForOrder, rsp);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询成交失败，原因" + pRspInfo.ErrorMsg);
            }

            if (bIsPageLast && !bIsTotalLast)
            {
                // The next page is queued whenever a page ends before the total result, even after
                // an error row.
                stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.StockApiQryTodayTradeByPage, ++stk_trd_pageLocate);
            }
        }

        /// <summary>
        /// 响应查询资金流水
        /// </summary>
        /// <param name="pFundTransferDetail"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryFundTransferDetail(CQCVDFundTransferDetailField pFundTransferDetail, CQCVDRspInfoField pRspInfo,
            int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // Stock fund transfer rows are converted to AppDepositeData and sent on the
                // deposit event.
                ManageDepositeResponse rsp = new ManageDepositeResponse(AppWorkingFlowType.CQCStockFundTransferDetailResponse, "");
                AppDepositeData deposit = null;
                if (pFundTransferDetail != null)
                {
                    deposit = new AppDepositeData(pFundTransferDetail);
                }
                rsp.toraTransfer = deposit;
                rsp.isLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForDeposite, rsp);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询资金流水失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        /// <summary>
        /// 响应查询外围流水
        /// </summary>
        /// <param name="pPeripheryFundTransferDetail"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryPeripheryFundTransferDetail(CQCVDPeripheryFundTransferDetailField pPeripheryFundTransferDetail,
            CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // Periphery rows use the same flow type as ordinary stock transfer details, so
                // receivers get both in one stream.
                ManageDepositeResponse rsp = new ManageDepositeResponse(AppWorkingFlowType.CQCStockFundTransferDetailResponse, "");
                AppDepositeData deposit = null;
                if (pPeripheryFundTransferDetail != null)
                {
                    deposit = new AppDepositeData(pPeripheryFundTransferDetail);
                }
                rsp.toraTransfer = deposit;
                rsp.isLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForDeposite, rsp);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询外围资金流水失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        /// <summary>
        /// 响应查询股东代码
        /// </summary>
        /// <param name="pShareholderAccount"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryShareholderAccount(CQCVDShareholderAccountField pShareholderAccount, CQCVDRspInfoField pRspInfo,
            int nRequestID, bool bIsLast)
        {
            // Error info is not checked. Any non-null row sets the guard and registers the
            // shareholder id with LoginAccountManager under StockSub, with the server id as text.
            // A null row changes nothing.
            if (pShareholderAccount != null)
            {
                QryShareholder = true;
                TraceHelper.Default.Info(string.Format("增值服务-现货股东账户:[{0},{1},{2},{3}]", pShareholderAccount.InvestorID,
                    pShareholderAccount.ServerID, pShareholderAccount.ExchangeID, pShareholderAccount.ShareholderID));
                LoginAccountManager.Default.SetStockShareholder(pShareholderAccount.InvestorID, pShareholderAccount.ExchangeID,
                    pShareholderAccount.ShareholderID, AppAssetType.StockSub, pShareholderAccount.ServerID.ToString());
            }
        }
        #endregion
        #region 两融 + 期权
        /// <summary>
        /// 查询两融成交
        /// </summary>
        /// <param name="pTradeField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryCreditTrade(CQCVDCreditTradeField pTradeField, CQCVDRspInfoField pRspInfo, Int32 nRequestID,
            bool bIsLast)
        {
        }

        public override void OnRspQryCreditTradeByPage(CQCVDCreditTradeField pTradeField, CQCVDRspInfoField pRspInfo, Int32 nRequestID,
            Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Credit trade paging resets its page and raises the credit trade-loaded flag on the
            // total-last row.
            if (bIsTotalLast)
            {
                crt_trd_pageLocate = 1;
                Jallazo.Common.Global.CreditTodayQryFlag.cqc_trade = true;
            }
            if (pRspInfo.ErrorID == 0)
            {
                QryCreditTodayTrade = true;
                ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.CQCCreditTradeRES);
                rsp.mCreditTrade = null;
                if (pTradeField != null)
                {
                    crt_trd_pageLocate = pTradeField.PageLocate;
                    AppCreditTradeData trade = new AppCreditTradeData(pTradeField);
                    rsp.mCreditTrade = trade;
                }

                rsp.IsLast = bIsTotalLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForOrder, rsp);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询两融成交失败，原因" + pRspInfo.ErrorMsg);
            }

            if (bIsPageLast && !bIsTotalLast)
            {
                // The next credit trade page is the row's PageLocate plus one.
                stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCCreditTodayTradeByPage, ++crt_trd_pageLocate);
            }
        }

        /// <summary>
        /// 两融成交返回
        /// </summary>
        /// <param name="pTrade"></param>
        public override void OnRtnCreditTrade(CQCVDCreditTradeField pTrade)
        {
            ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.CQCCreditTradeRES);
            rsp.mCreditTrade = null;
            if (pTrade != null)
            {
                AppCreditTradeData trade = new AppCreditTradeData(pTrade);
                rsp.mCreditTrade = trade;
            }
            rsp.IsLast = true;
            this.DoSendEvent(AppWorkingFlowEventType.ApiForOrder, rsp);
        }

        /// <summary>
        /// 响应请求融资融券的证券账户信息
        /// </summary>
        /// <param name="pShareholderAccount"></param>
        /// <param name="nRequestID"></param>
        public override void OnRspQryCreditShareholderAccount(CQCVDCreditShareholderAccountField pShareholderAccount,
            CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsLast)
        {
            // This mirrors the stock shareholder reply, registering under CreditSub and setting
            // QryCreditShareholder on the first non-null row.
            if (pShareholderAccount != null)
            {
                QryCreditShareholder = true;
                TraceHelper.Default.Info(string.Format("增值服务-两融股东账户:[{0},{1},{2},{3}]", pShareholderAccount.InvestorID,
                    pShareholderAccount.ServerID, pShareholderAccount.ExchangeID, pShareholderAccount.ShareholderID));
                LoginAccountManager.Default.SetStockShareholder(pShareholderAccount.InvestorID, pShareholderAccount.ExchangeID,
                    pShareholderAccount.ShareholderID, AppAssetType.CreditSub, pShareholderAccount.ServerID.ToString());
            }
        }

        /// <summary>
        /// 期权成交查询
        /// </summary>
        /// <param name="pTradeField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryOptionTrade(CQCVDOptionTradeField pTradeField, CQCVDRspInfoField pRspInfo,
            Int32 nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // Option trades are not paged. The guard is set on each successful row.
                QryOptionTrade = true;
                ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.CQCOptionTradeRES);
                AppOptionTradeData trade = null;
                if (pTradeField != null)
                {
                    trade = new AppOptionTradeData(pTradeField);
                    trade.AssignToraTradeSource(ToraOrderSourceType.PageQueryOrder);
                }
                rsp.toraOptionTrade = trade;
                rsp.IsLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForOrder, rsp);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询期权成交失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        /// <summary>
        /// 期权成交返回结果
        /// </summary>
        /// <param name="pTrade"></param>
        public override void OnRtnOptionTrade(CQCVDOptionTradeField pTrade)
        {
            ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.CQCOptionTradeRES);
            AppOptionTradeData trade = null;
            if (pTrade != null)
            {
                trade = new AppOptionTradeData(pTrade);
                // Pushed option trades are tagged RtnOrder to separate them from query rows.
                trade.AssignToraTradeSource(ToraOrderSourceType.RtnOrder);
            }
            rsp.toraOptionTrade = trade;
            rsp.IsLast = true;
            this.DoSendEvent(AppWorkingFlowEventType.ApiForOrder, rsp);
        }

        /// <summary>
        /// 两融负债查询
        /// </summary>
        /// <param name="pCreditDebtField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryCreditCreditDebt(CQCVDCreditCreditDebtField pCreditDebtField, CQCVDRspInfoField pRspInfo,
            Int32 nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // The guard is set on any successful row. Debt rows go out as position-fill events
                // with the CQCCreditQryDebtRES flow type.
                QryCreditDebitDone = true;
                AppCreditCreditDebtData creditDebt = null;
                if (pCreditDebtField != null)
                {
                    creditDebt = new AppCreditCreditDebtData(pCreditDebtField);
                }
                ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCCreditQryDebtRES);
                rsp.mCreditDebt = creditDebt;
                rsp.bIsLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询两融负债失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        /// <summary>
        /// 两融划转查询
        /// </summary>
        /// <param name="pCreditTransferField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryCreditCreditTransfer(CQCVDCreditCreditTransferField pCreditTransferField, CQCVDRspInfoField pRspInfo,
            Int32 nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // Credit transfer rows are sent on the order event, not the deposit event.
                ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.CQCCreditQryCreditTransferRES);
                AppCreditTransferData creditTransfer = null;
                if (pCreditTransferField != null)
                {
                    creditTransfer = new AppCreditTransferData(pCreditTransferField);
                }
                rsp.mCreditTransfer = creditTransfer;
                rsp.IsLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForOrder, rsp);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询两融划转失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        /// <summary>
        /// 两融资金流水查询
        /// </summary>
        /// <param name="pFundTransferDetailField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryCreditFundTransferDetail(CQCVDCreditFundTransferDetailField pFundTransferDetailField,
            CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // Credit fund transfer rows share one flow type with the credit periphery rows
                // below.
                ManageDepositeResponse rsp = new ManageDepositeResponse(AppWorkingFlowType.CQCCreditFundTransferDetailResponse, "");
                AppDepositeData deposit = null;
                if (pFundTransferDetailField != null)
                {
                    deposit = new AppDepositeData(pFundTransferDetailField);
                }
                rsp.toraTransfer = deposit;
                rsp.isLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForDeposite, rsp);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询两融资金流水失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        /// <summary>
        /// 两融资金外围流水查询
        /// </summary>
        /// <param name="pPeripheryFundTransferDetailField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryCreditPeripheryFundTransferDetail(CQCVDCreditPeripheryFundTransferDetailField pPeripheryFundTransferDetailField,
            CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // Credit periphery rows reuse the credit fund transfer flow type.
                ManageDepositeResponse rsp = new ManageDepositeResponse(AppWorkingFlowType.CQCCreditFundTransferDetailResponse, "");
                AppDepositeData deposit = null;
                if (pPeripheryFundTransferDetailField != null)
                {
                    deposit = new AppDepositeData(pPeripheryFundTransferDetailField);
                }
                rsp.toraTransfer = deposit;
                rsp.isLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForDeposite, rsp);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询两融外围资金流水失败，原因" + pRspInfo.ErrorMsg);
            }
        }

        /// <summary>
        /// 期权资金流水查询
        /// </summary>
        /// <param name="pFundTransferDetailField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryOptionFundTransferDetail(CQCVDOptionFundTransferDetailField pFundTransferDetailField,
            CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // Option fund transfer rows use the option-specific deposit data class and field.
                ManageDepositeResponse rsp = new ManageDepositeResponse(AppWorkingFlowType.CQCOptionFundTransferDetailResponse, "");
                AppOptionDepositeData deposit = null;
                if (pFundTransferDetailField != null)
                {
                    deposit = new AppOptionDepositeData(pFundTransferDetailField);
                }
                rsp.toraOptionTransfer = deposit;
                rsp.isLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForDeposite, rsp);
            }
            else
            {
                TraceHelper.Default.Info("增值服务-查询期权资金流水失败，原因" + pRspInfo.ErrorMsg);
            }
        }
        #endregion
        #region 证券期权合约
        /// <summary>
        /// 收到期权合约
        /// </summary>
        /// <param name="pSecurityField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryOptionSecurity(CQCVDOptionSecurityField pSecurityField, CQCVDRspInfoField pRspInfo,
            Int32 nRequestID, bool bIsLast)
        {
            // On the last contract row, positions, orders and trades are queued before that row is
            // forwarded, without checking or setting the option guards. Error info is not checked,
            // and every row, null included, is forwarded with isDataLast.
            if (bIsLast)
            {
                stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCOptionQryPosition, null);
                stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCOptionTodayOrder, null);
                stockQueryController.QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.CQCOptionTodayTrade, null);
            }
            ManageInstrumentResponse rsp = new ManageInstrumentResponse(AppWorkingFlowType.QryOptionInstrumentResponse);
            AppOptionSecurityData security = null;
            if (pSecurityField != null)
            {
                security = new AppOptionSecurityData(pSecurityField);
            }
            rsp.optionSecurityData = security;
            rsp.isDataLast = bIsLast;
            this.DoSendEvent(AppWorkingFlowEventType.QryOptionInstrumentResponse, rsp);
        }
        #endregion
        #region 队列查询
        public override void OnRtnEffectPriceMarketData(CQCVDEffectPriceMarketDataField pEffectPriceMarketData)
        {
        }

        public override void OnRtnEffectVolumeMarketData(CQCVDEffectVolumeMarketDataField pEffectVolumeMarketData)
        {
        }

        public override void OnRspInquiryQueueingOrder(CQCVDQueueingOrderField pQueueingOrder, CQCVDRspInfoField pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.RspCQCQueStock);
                // The flow type is chosen from currentLoginType when the reply arrives. The first
                // construction covers any other value, and errors are only logged.
                if (this.currentLoginType == ApiLoginType.CQC_Tora_Stock)
                {
                    rsp = new ManageTradeResponse(AppWorkingFlowType.RspCQCQueStock);
                }
                else if (this.currentLoginType == ApiLoginType.CQC_Tora_Credit)
                {
                    rsp = new ManageTradeResponse(AppWorkingFlowType.RspCQCQueCredit);
                }
                else if (this.currentLoginType == ApiLoginType.CQC_Tora_Option)
                {
                    rsp = new ManageTradeResponse(AppWorkingFlowType.RspCQCQueOption);
                }

                if (pQueueingOrder != null)
                {
                    AppQueueOrderData data = new AppQueueOrderData(pQueueingOrder);
                    rsp.queueData = data;
                }

                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                rsp.IsLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.DoSpecialTrustQueue, rsp);
            }
            else
            {
                TraceHelper.Default.Info("CQC查询接口委托队列失败，原因" + pRspInfo.ErrorMsg);
            }
        }


        /// <summary>
        /// 期权历史委托查询
        /// </summary>
        /// <param name="pHistoryOrderField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspQryOptionHistoryOrder(CQCVDOptionHistoryOrderField pHistoryOrderField,
            CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Option history order replies use the same always-forward pattern as the other
            // history callbacks, with status and message filled on failure.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCOptionHistoryOrder);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCOptionHistoryOrderData option = null;
                if (pHistoryOrderField != null)
                {
                    option = new AppCQCOptionHistoryOrderData(pHistoryOrderField);
                    rsp.optionCQCHstyOrder = option;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询期权历史委托失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }


        /// <summary>
        /// 期权历史交割查询
        /// </summary>
        /// <param name="pHistoryDeliveryField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspQryOptionHistoryDelivery(CQCVDOptionHistoryDeliveryField pHistoryDeliveryField,
            CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Option history delivery rows follow the always-forward pattern.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCOptionHistoryDelivery);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCOptionHistoryDeliveryData option = null;
                if (pHistoryDeliveryField != null)
                {
                    option = new AppCQCOptionHistoryDeliveryData(pHistoryDeliveryField);
                    rsp.optionCQCHstyDelivery = option;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询期权历史交割失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 期权历史存管申请查询
        /// </summary>
        /// <param name="pHistoryDepositApplyField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspQryOptionHistoryDepositApply(CQCVDOptionHistoryDepositApplyField pHistoryDepositApplyField,
            CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Option history deposit-apply rows follow the always-forward pattern.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCOptionHistoryDepositeAply);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCOptionHistoryDepositeAplyData option = null;
                if (pHistoryDepositApplyField != null)
                {
                    option = new AppCQCOptionHistoryDepositeAplyData(pHistoryDepositApplyField);
                    rsp.optionCQCHstyDepositeAply = option;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询期权历史存管申请失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 期权历史资金明细查询
        /// </summary>
        /// <param name="pHistoryMoneyDetailField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspQryOptionHistoryMoneyDetail(CQCVDOptionHistoryMoneyDetailField pHistoryMoneyDetailField,
            CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Option history money-detail rows follow the always-forward pattern.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCOptionHistoryMoneyDetail);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCOptionHistoryMoneyDetailData option = null;
                if (pHistoryMoneyDetailField != null)
                {
                    option = new AppCQCOptionHistoryMoneyDetailData(pHistoryMoneyDetailField);
                    rsp.optionCQCHstyMoneyDtl = option;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询期权历史资金明细申请失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 期权历史资金流水查询
        /// </summary>
        /// <param name="pHistoryMoneyInfoField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspQryOptionHistoryMoneyInfo(CQCVDOptionHistoryMoneyInfoField pHistoryMoneyInfoField,
            CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {

        }

        /// <summary>
        /// 期权历史持仓查询
        /// </summary>
        /// <param name="pHistoryVarietyHoldField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspQryOptionHistoryVarietyHold(CQCVDOptionHistoryVarietyHoldField pHistoryVarietyHoldField,
            CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Option history holdings are reported with the CQCOptionHistoryPosition flow type.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCOptionHistoryPosition);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCOptionHistoryPositionData option = null;
                if (pHistoryVarietyHoldField != null)
                {
                    option = new AppCQCOptionHistoryPositionData(pHistoryVarietyHoldField);
                    rsp.optionCQCHstyPosition = option;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询期权历史持仓申请失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 股票历史委托查询
        /// </summary>
        /// <param name="pHistoryOrderEX"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspInquiryHistoryOrderEX(CQCVDHistoryOrderEXField pHistoryOrderEX,
            CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Stock history order rows are forwarded on the position-fill event whether they
            // succeed or fail.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCStockHistoryOrder);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCStockHistoryOrderData historyOrder = null;
                if (pHistoryOrderEX != null)
                {
                    historyOrder = new AppCQCStockHistoryOrderData(pHistoryOrderEX);
                    rsp.stockCQCHstyOrder = historyOrder;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询股票历史委托失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 股票历史成交查询
        /// </summary>
        /// <param name="pHistoryTradeEX"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspInquiryHistoryTradeEX(CQCVDHistoryTradeEXField pHistoryTradeEX,
           CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Stock history trade rows follow the same pattern.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCStockHistoryTrade);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCStockHistoryTradeData historyTrade = null;
                if (pHistoryTradeEX != null)
                {
                    historyTrade = new AppCQCStockHistoryTradeData(pHistoryTradeEX);
                    rsp.stockCQCHstyTrade = historyTrade;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询股票历史成交失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }


        /// <summary>
        /// 股票历史交割单查询
        /// </summary>
        /// <param name="pHistoryDelivery"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspInquiryHistoryDelivery(CQCVDHistoryDeliveryField pHistoryDelivery,
           CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Stock history delivery rows follow the same pattern.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCStockHistoryDelivery);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCStockHistoryDeliveryData historyDelivery = null;
                if (pHistoryDelivery != null)
                {
                    historyDelivery = new AppCQCStockHistoryDeliveryData(pHistoryDelivery);
                    rsp.stockCQCHstyDelivery = historyDelivery;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询股票历史交割单失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 股票历史资金流水查询
        /// </summary>
        /// <param name="pHistoryFundDetail"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspInquiryHistoryFundDetail(CQCVDHistoryFundDetailField pHistoryFundDetail,
           CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Stock history fund detail rows follow the same pattern.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCStockHistoryFundDetail);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCStockHistoryFundDetailData historyFundDetail = null;
                if (pHistoryFundDetail != null)
                {
                    historyFundDetail = new AppCQCStockHistoryFundDetailData(pHistoryFundDetail);
                    rsp.stockCQCHstyFundDetail = historyFundDetail;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询股票历史资金流水失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 股票历史持仓查询
        /// </summary>
        /// <param name="pHistoryHold"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspInquiryHistoryHold(CQCVDHistoryHoldField pHistoryHold,
           CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Stock history holdings follow the same pattern.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCStockHistoryHold);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCStockHistoryHoldData historyHold = null;
                if (pHistoryHold != null)
                {
                    historyHold = new AppCQCStockHistoryHoldData(pHistoryHold);
                    rsp.stockCQCHstyHold = historyHold;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询股票历史持仓失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 股票历史盈亏查询
        /// </summary>
        /// <param name="pHisShareProfit"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspInquiryHisShareProfit(CQCVDHisShareProfitField pHisShareProfit,
            CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Stock history profit rows follow the same pattern.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCStockHistoryShareProfit);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCStockHistoryShareProfitData historyComProfit = null;
                if (pHisShareProfit != null)
                {
                    historyComProfit = new AppCQCStockHistoryShareProfitData(pHisShareProfit);
                    rsp.stockCQCHstyShareProfit = historyComProfit;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询股票历史盈亏失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 两融历史委托查询
        /// </summary>
        /// <param name="pHistoryOrderEXField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        /// <param name="nRequestID"></param>
        public override void OnRspInquiryCreditHistoryOrderEX(CQCVDCreditHistoryOrderEXField pHistoryOrderEXField,
           CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Credit history order rows are forwarded with page flags and status in every case.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCCreditHistoryOrder);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCCreditHistoryOrderData historyOrder = null;
                if (pHistoryOrderEXField != null)
                {
                    historyOrder = new AppCQCCreditHistoryOrderData(pHistoryOrderEXField);
                    rsp.creditCQCHstyOrder = historyOrder;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询两融历史委托失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 两融历史成交查询
        /// </summary>
        /// <param name="pHistoryTradeEXField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspInquiryCreditHistoryTradeEX(CQCVDCreditHistoryTradeEXField pHistoryTradeEXField,
           CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Credit history trade rows follow the same pattern.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCCreditHistoryTrade);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCCreditHistoryTradeData historyTrade = null;
                if (pHistoryTradeEXField != null)
                {
                    historyTrade = new AppCQCCreditHistoryTradeData(pHistoryTradeEXField);
                    rsp.creditCQCHstyTrade = historyTrade;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询两融历史成交失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 两融历史资金查询
        /// </summary>
        /// <param name="pHistoryCapitalField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspInquiryCreditHistoryCapital(CQCVDCreditHistoryCapitalField pHistoryCapitalField,
           CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Credit history capital rows follow the same pattern.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCCreditHistoryCapital);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCCreditHistoryCapitalData historyCapital = null;
                if (pHistoryCapitalField != null)
                {
                    historyCapital = new AppCQCCreditHistoryCapitalData(pHistoryCapitalField);
                    rsp.creditCQCHstyCapital = historyCapital;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询两融历史资金失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 两融历史交割单查询
        /// </summary>
        /// <param name="pHistoryDeliveryField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspInquiryCreditHistoryDelivery(CQCVDCreditHistoryDeliveryField pHistoryDeliveryField,
           CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Credit history delivery rows follow the same pattern.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCCreditHistoryDelivery);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCCreditHistoryDeliveryData historyDelivery = null;
                if (pHistoryDeliveryField != null)
                {
                    historyDelivery = new AppCQCCreditHistoryDeliveryData(pHistoryDeliveryField);
                    rsp.creditCQCHstyDelivery = historyDelivery;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询两融历史交割单失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 两融历史资金流水查询
        /// </summary>
        /// <param name="pHistoryFundDetailField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspInquiryCreditHistoryFundDetail(CQCVDCreditHistoryFundDetailField pHistoryFundDetailField,
           CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Credit history fund detail rows follow the same pattern.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCCreditHistoryFundDetail);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCCreditHistoryFundDetailData historyFundDetail = null;
                if (pHistoryFundDetailField != null)
                {
                    historyFundDetail = new AppCQCCreditHistoryFundDetailData(pHistoryFundDetailField);
                    rsp.creditCQCHstyFundDetail = historyFundDetail;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询两融历史资金流水失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 两融历史持仓查询
        /// </summary>
        /// <param name="pHistoryHoldField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspInquiryCreditHistoryHold(CQCVDCreditHistoryHoldField pHistoryHoldField,
           CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Credit history holdings follow the same pattern.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCCreditHistoryHold);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCCreditHistoryHoldData historyHold = null;
                if (pHistoryHoldField != null)
                {
                    historyHold = new AppCQCCreditHistoryHoldData(pHistoryHoldField);
                    rsp.creditCQCHstyHold = historyHold;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询两融历史持仓失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 两融历史盈亏查询
        /// </summary>
        /// <param name="pHisShareProfitField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryCreditHisShareProfit(CQCVDCreditHisShareProfitField pHisShareProfitField,
            CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsLast)
        {
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCCreditHistoryShareProfit);
            // This reply has a single last flag, so it is copied into both page-last and
            // total-last.
            rsp.IsPageLast = bIsLast;
            rsp.IsTotalLast = bIsLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCCreditHistoryShareProfitData historyComProfit = null;
                if (pHisShareProfitField != null)
                {
                    historyComProfit = new AppCQCCreditHistoryShareProfitData(pHisShareProfitField);
                    rsp.creditCQCHstyShareProfit = historyComProfit;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询两融历史盈亏失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 两融历史负债查询
        /// </summary>
        /// <param name="pHistoryDebtInfoField"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspQryCreditHistoryDebtInfo(CQCVDCreditHistoryDebtInfoField pHistoryDebtInfoField,
            CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            // Credit history debt rows follow the always-forward pattern with both page flags.
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCCreditHistoryDebtInfo);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;


            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCCreditHistoryDebtInfoData historyDebtInfo = null;
                if (pHistoryDebtInfoField != null)
                {
                    historyDebtInfo = new AppCQCCreditHistoryDebtInfoData(pHistoryDebtInfoField);
                    rsp.creditCQCHstyDebtInfo = historyDebtInfo;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询两融历史负债失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        /// <summary>
        /// 货币基金查询历史折算收益率
        /// </summary>
        /// <param name="pCMoneyMarketDailyFIncome"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsPageLast"></param>
        /// <param name="bIsTotalLast"></param>
        public override void OnRspQryCMoneyMarketDailyFIncome(CQCVDCMoneyMarketDailyFIncomeField pCMoneyMarketDailyFIncome,
            CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsPageLast, Boolean bIsTotalLast)
        {
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.CQCMoneyMarketDailyFIncome);
            rsp.IsPageLast = bIsPageLast;
            rsp.IsTotalLast = bIsTotalLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                AppCQCMoneyMarketDailyFIncomField moneyDailyFIncomeField = null;
                if (pCMoneyMarketDailyFIncome != null)
                {
                    // Each returned row writes its trade code, yearly return and dates to the
                    // trace log before being converted.
                    TraceHelper.Default.Info(string.Format("{0},{1},{2},{3},{4}",
                        pCMoneyMarketDailyFIncome.tradeCode,
                        pCMoneyMarketDailyFIncome.yearlyROE,
                        pCMoneyMarketDailyFIncome.annDate,
                        pCMoneyMarketDailyFIncome.beginDate,
                        pCMoneyMarketDailyFIncome.endDate));
                    moneyDailyFIncomeField = new AppCQCMoneyMarketDailyFIncomField(pCMoneyMarketDailyFIncome);
                    rsp.moneyDailyFIncome = moneyDailyFIncomeField;
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询货币基金历史收益率失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }




        #endregion

        #region 节点权限响应
        public override void OnRspQryInvestorNodePosStock(CQCVDInvestorNodePosStockField pInvestorNodePosStockField,
            CQCVDRspInfoField pRspInfo, Int32 nRequestID, Boolean bIsLast)
        {
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.ReqQryCQCInvestorNodePosStock);
            // Only total-last is set, from bIsLast. IsPageLast keeps its default.
            rsp.IsTotalLast = bIsLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                if (pInvestorNodePosStockField != null)
                {
                    // rspData holds [ExchangeID, NodeID] as objects. A null row leaves it unset.
                    rsp.rspData = new Object[] { pInvestorNodePosStockField.ExchangeID, pInvestorNodePosStockField.NodeID };
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询现货节点权限失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }

        public override void OnRspQryInvestorNodePosCredit(CQCVDInvestorNodePosCreditField pInvestorNodePosCreditField, CQCVDRspInfoField pRspInfo,
            Int32 nRequestID, Boolean bIsLast)
        {
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.ReqQryCQCInvestorNodePosCredit);
            rsp.IsTotalLast = bIsLast;

            if (pRspInfo.ErrorID == 0)
            {
                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                if (pInvestorNodePosCreditField != null)
                {
                    // The credit node reply fills rspData in the same two-element layout as the
                    // stock one.
                    rsp.rspData = new Object[] { pInvestorNodePosCreditField.ExchangeID, pInvestorNodePosCreditField.NodeID };
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = pRspInfo.ErrorMsg;
                TraceHelper.Default.Info("增值服务-查询现货节点权限失败，原因" + pRspInfo.ErrorMsg);
            }
            this.DoSendEvent(AppWorkingFlowEventType.ApiForPositionFill, rsp);
        }
        #endregion

        #region ETF 试算
        /// <summary>
        /// Maps each exchange id to the instrument ids whose ETF calculation subscription was
        /// accepted. Entries are added only when SubscribeETFCalculation returns 0 and removed only
        /// on a successful unsubscribe reply. DoExit and disconnects leave the map alone, so
        /// trySubETFCala can replay it.
        /// </summary>
        Dictionary<char, HashSet<string>> insts_etf_calc = new Dictionary<char, HashSet<string>>();
        /// <summary>
        /// 收到登录请求后判读是否有需要订阅ETF试算合约
        /// </summary>
        private void trySubETFCala()
        {
            // An empty cache skips the call, which would otherwise only log an error in
            // SubETFCalculation.
            if (insts_etf_calc.Count > 0)
            {
                // SubETFCalculation takes lists and writes into insts_etf_calc, so the cache is
                // copied into a separate dictionary first, and the loop does not read the map it
                // updates.
                Dictionary<char, List<string>> copySub = new Dictionary<char, List<string>>();
                foreach (KeyValuePair<char, HashSet<string>> pair in insts_etf_calc)
                {
                    copySub.Add(pair.Key, new List<string>(pair.Value));
                }
                this.SubETFCalculation(copySub);
            }
        }
        /// <summary>
        /// 订阅ETF试算
        /// </summary>
        /// <param name="insts"></param>
        public void SubETFCalculation(Dictionary<char, List<string>> insts)
        {
            // Subscribing needs a live handle. Without one, nothing is sent or cached.
            if (this.m_api == null)
            {
                TraceHelper.Default.Error("请求订阅ETF试算失败，对象未初始化");
                return;
            }
            if (insts == null || insts.Count == 0)
            {
                TraceHelper.Default.Error("请求订阅ETF试算失败，订阅对象未初始化");
                return;
            }
            //订阅
            foreach (KeyValuePair<char, List<string>> pair in insts)
            {
                // Each exchange gets one call with the ids as an array plus their count. A
                // non-zero return is logged with its code and that exchange is not cached, while
                // the other exchanges continue.
                int rtn = m_api.SubscribeETFCalculation(pair.Value.ToArray(), pair.Value.Count, pair.Key);
                if (rtn != 0)
                {
                    TraceHelper.Default.Error("请求订阅ETF试算失败，交易所：" + pair.Key + "，原因：" + rtn);
                }
                else
                {
                    //缓存数据
                    if (!insts_etf_calc.ContainsKey(pair.Key))
                    {
                        insts_etf_calc[pair.Key] = new HashSet<string>();
                    }
                    // HashSet drops duplicates, so subscribing the same id again leaves one entry.
                    pair.Value.ToList().ForEach(x => insts_etf_calc[pair.Key].Add(x));
                }
            }
        }
        /// <summary>
        /// 退订ETF试算
        /// </summary>
        /// <param name="insts"></param>
        public void UnSubETFCalculation(Dictionary<char, List<string>> insts)
        {
            if (this.m_api == null)
            {
                TraceHelper.Default.Error("请求退订ETF试算失败，对象未初始化");
                return;
            }
            if (insts == null || insts.Count == 0)
            {
                TraceHelper.Default.Error("请求退订ETF试算失败，订阅对象未初始化");
                return;
            }
            //退订
            foreach (KeyValuePair<char, List<string>> pair in insts)
            {
                // The cache is not changed here. Removal waits for OnRspUnSubETFCalculation, one
                // id per reply.
                int rtn = m_api.UnSubscribeETFCalculation(pair.Value.ToArray(), pair.Value.Count, pair.Key);
                if (rtn != 0)
                {
                    TraceHelper.Default.Error("请求退订ETF试算失败，交易所：" + pair.Key + "，原因：" + rtn);
                }
            }
        }
        /// <summary>
        /// 订阅ETF试算返回
        /// </summary>
        /// <param name="pSpecificSecurity"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspSubETFCalculation(CQCVDSpecificSecurityField pSpecificSecurity, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // A failed subscription reply is only logged. The id stays in the cache because it was
            // added when the request call returned 0.
            if (pRspInfo != null && pRspInfo.ErrorID != 0)
            {
                TraceHelper.Default.Error("订阅ETF试算失败，inst=" + pSpecificSecurity?.SecurityID + ",err=" + pRspInfo.ErrorMsg);
                return;
            }
        }
        /// <summary>
        /// 退订ETF试算返回
        /// </summary>
        /// <param name="pSpecificSecurity"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspUnSubETFCalculation(CQCVDSpecificSecurityField pSpecificSecurity, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pRspInfo != null && pRspInfo.ErrorID != 0)
            {
                TraceHelper.Default.Error("退订ETF试算失败，inst=" + pSpecificSecurity?.SecurityID + ",err=" + pRspInfo.ErrorMsg);
                return;
            }
            if (pSpecificSecurity == null)
                return;
            //订阅信息中删除
            HashSet<string> insts;
            // The id is removed from its exchange's set. An emptied set stays as a key, so
            // trySubETFCala still sends a call for that exchange with zero ids.
            if (insts_etf_calc.TryGetValue(pSpecificSecurity.ExchangeID, out insts))
            {
                insts.Remove(pSpecificSecurity.SecurityID);
            }
        }
        /// <summary>
        /// ETF试算返回
        /// </summary>
        /// <param name="pETFCalculation"></param>
        public override void OnRtnETFCalculation(CQCVDETFCalculationField pETFCalculation)
        {
            if (pETFCalculation == null)
                return;
            // Calculation pushes go to MarketDataHandler as serialized JSON instead of through
            // DoSendEvent.
            var data = JsonHelper.SerializeAppData(pETFCalculation);
            MarketDataHandler.Instance.RtnCQCETFCalculation(data);
        }
        #endregion

        #region ETF 分钟试算
        /// <summary>
        /// 订阅ETF分钟试算
        /// </summary>
        /// <param name="ExchangeID"></param>
        /// <param name="SecurityID"></param>
        public void SubMinETFCalculation(char ExchangeID, string SecurityID)
        {
            //订阅
            CQCVDQryMinETFCalculationField fld= new CQCVDQryMinETFCalculationField();
            fld.ExchangeID = ExchangeID;
            fld.ETFSecurityID = SecurityID;
            // This goes straight to m_api with the caller's exchange and ETF id. The reply comes
            // back in OnRspQryMinETFCalculation.
            this.m_api.ReqQryMinETFCalculation(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// ETF分钟试算返回
        /// </summary>
        /// <param name="pETFCalculation"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspQryMinETFCalculation(CQCVDETFCalculationField pETFCalculation, CQCVDRspInfoField pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            if (pRspInfo.ErrorID == 0)
            {
                // Minute calculation results are sent on the ApiForAssetCash event with the
                // WorkSubETFCalcMin flow type. Failures are only logged.
                ManageApiMarketSubscriptionResponse rsp = new ManageApiMarketSubscriptionResponse(AppWorkingFlowType.WorkSubETFCalcMin);
                if (pETFCalculation != null)
                {
                    AppMinETFCalcData calcData = new AppMinETFCalcData(pETFCalculation);
                    rsp.AppMinETFCalcData = calcData;
                }

                rsp.ResponseStatus = AppResponseStatus.RspSucceeded;
                rsp.IsLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.ApiForAssetCash, rsp);
            }
            else
            {
                TraceHelper.Default.Info("CQC查询接口委托队列失败，原因" + pRspInfo.ErrorMsg);
            }
        }
        #endregion

        /// <summary>
        /// 发送通知事件，不做区分查询还是推送，统一使用这个函数
        /// </summary>
        /// <param name="wfEventType"></param>
        /// <param name="response"></param>
        private void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            // Every event in this class goes through this single call to AppProxyHandler.
            AppProxyHandler.Instance.SendEvent(wfEventType, response);
        }

        /// <summary>
        /// 连接断线重连
        /// </summary>
        /// <param name="nReason"></param>
        public override void OnFrontDisconnected(Int32 nReason)
        {
            TraceHelper.Default.Info(string.Format("增值服务-服务器断线{0}，正在重连", nReason));

            // Only the current kind's guards and flags are cleared. If the front connects again,
            // OnFrontConnected logs in once more, and the cleared guards let the next account
            // reply rerun the follow-up queries.
            if (this.currentLoginType == ApiLoginType.CQC_Tora_Stock)
            {
                QryPrematurityRepoOrderDone = false;
                QryTodayOrder = false;
                QryTodayTrade = false;
                IsConnected = false;
                QryPostion = false;
                QryShareholder = false;
                Jallazo.Common.Global.CQCStockLogind = false;

                ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.CQCToraLoginRes);
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = string.Format("现货 增值服务-服务器断线{0}", nReason);
                // This disconnected login type lets listeners tell a drop from a rejected login,
                // because OnRspUserLogin does not set apiLoginType on failure.
                rsp.apiLoginType = ApiLoginType.CQC_Tora_Stock_Disconnected;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageLoginResponse, rsp);
            }
            else if (this.currentLoginType == ApiLoginType.CQC_Tora_Credit)
            {
                QryCreditTodayOrder = false;
                QryCreditTodayTrade = false;
                QryCreditInvestorCreditInfoDataDone = false;
                QryCreditDebitDone = false;
                isCreditConnected = false;
                QryCreditPostion = false;
                Jallazo.Common.Global.CQCCreditLogind = false;
                QryCreditCustLastDayDebt = false;
                QryCreditShareholder = false;

                ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.CQCCreditToraLoginRes);
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = string.Format("两融 增值服务-服务器断线{0}", nReason);
                // The credit drop is reported as a failed credit login carrying the credit
                // disconnected type and the reason code.
                rsp.apiLoginType = ApiLoginType.CQC_Tora_Credit_Disconnected;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageLoginResponse, rsp);
            }
            else if (this.currentLoginType == ApiLoginType.CQC_Tora_Option)
            {
                QryOptionOrder = false;
                QryOptionTrade = false;
                QryOptionPostion = false;
                isOptionConnected = false;
                Jallazo.Common.Global.CQCOptionLogind = false;

                ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.CQCOptionToraLoginRes);
                rsp.ResponseStatus = AppResponseStatus.RspFailed;
                rsp.ResponseMessage = string.Format("期权 增值服务-服务器断线{0}", nReason);
                // The option drop is reported with the option disconnected type.
                rsp.apiLoginType = ApiLoginType.CQC_Tora_Option_Disconnected;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageLoginResponse, rsp);
            }
        }
        /// <summary>
        /// 是否需要重新请求查询，主要目的用于断线重连
        /// </summary>
        private void SetPosFlag()
        {
            // This clears the same guards and flags as OnFrontDisconnected but sends no event.
            // DoExit uses it after teardown.
            if (this.currentLoginType == ApiLoginType.CQC_Tora_Stock)
            {
                this.QryPrematurityRepoOrderDone = false;
                this.QryTodayOrder = false;
                this.QryTodayTrade = false;
                this.IsConnected = false;
                this.QryPostion = false;
                this.QryShareholder = false;
                Jallazo.Common.Global.CQCStockLogind = false;
            }
            else if (this.currentLoginType == ApiLoginType.CQC_Tora_Credit)
            {
                this.QryCreditTodayOrder = false;
                this.QryCreditTodayTrade = false;
                this.QryCreditInvestorCreditInfoDataDone = false;
                this.QryCreditDebitDone = false;
                this.isCreditConnected = false;
                this.QryCreditPostion = false;
                this.QryCreditCustLastDayDebt = false;
                this.QryCreditShareholder = false;
                Jallazo.Common.Global.CQCCreditLogind = false;
            }
            else if (this.currentLoginType == ApiLoginType.CQC_Tora_Option)
            {
                this.QryOptionOrder = false;
                this.QryOptionTrade = false;
                this.QryOptionPostion = false;
                this.isOptionConnected = false;
                Jallazo.Common.Global.CQCOptionLogind = false;
            }


        }
        /// <summary>
        /// 现货登录状态
        /// </summary>
        /// <returns></returns>
        public bool CQCToraLogined()
        {
            // True after a successful stock login reply and false after a disconnect or DoExit. It
            // does not depend on the LoginApexSys-gated global flag.
            return IsConnected;
        }

        /// <summary>
        /// 两融登录状态
        /// </summary>
        /// <returns></returns>
        public bool CQCCreditLogined()
        {
            // True after a successful credit login reply and false after a credit disconnect or
            // DoExit.
            return isCreditConnected;
        }
    }
}
