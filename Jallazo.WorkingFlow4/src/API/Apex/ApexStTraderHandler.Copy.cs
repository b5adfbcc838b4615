/*
 * Keeps one trading session with a stock trading server through StApexServerUtility, sending
 * requests and turning the server's replies and pushed returns into app events. The session runs
 * in a fixed order. PrepareLoginStock stores the node, a successful init reply sends the login,
 * and a successful login reply sends the batch of account queries and the algorithm user init. The
 * account info replies then fill one request info per market for SH, SZ and BJ. Those three
 * request infos are shared state: order, cancel, max-volume and algorithm requests pick one by
 * market, and order and fill returns take their shareholder id from them. Query replies carrying
 * the last flag report completion through the query controller's QueryDone.
 */
using ITPDKWrapper;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.WorkingFlow4.API.stserver;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Jallazo.WorkingFlow4.API.Apex
{
    public class ApexStTraderHandler
    {
        /// <summary>
        /// Set to true after the first init reply that succeeds and has sent the login. NeedInit
        /// reads it, and OnRspSK_Init uses it to ignore every later init reply.
        /// </summary>
        private bool skInited = false;
        /// <summary>
        /// Cleared each time loginStock gets far enough to send a login request.
        /// </summary>
        private bool prpLgStock = false;
        /// <summary>
        /// Set on the first successful login reply, just before the initial queries go out. From
        /// then on RspSK_MOM_TradeLoginEx returns at its guard for any later successful reply.
        /// </summary>
        private bool InitData = false;

        private string lpKeyName = @"A5_RS_156";

        /// <summary>
        /// Copied from the node in loginStock. Every query, every market's request info and the
        /// login response then carry these values, so they must be set before any of those are
        /// built.
        /// </summary>
        private string LOGINID = "";
        private string LOGINPWD = "";

        /// <summary>
        /// The node passed to PrepareLoginStock. Its nodeId addresses every request sent to the
        /// server and its tradeAccount fills each query's account id. Only loginStock checks it for
        /// null; the other methods read it directly.
        /// </summary>
        private StandardAuthResponse_MarketItem_SelectedMarketItem curStkNode;
        /// <summary>
        /// SH request info, null until an SH account info reply arrives. Order, cancel and
        /// algorithm requests for SH send it, and SH order and fill returns read its SecuAccount as
        /// the shareholder id.
        /// </summary>
        private ITPDK_CusReqInfo reqInfo = null;
        /// <summary>
        /// SZ request info, filled the same way as the SH one by an account info reply whose market
        /// is SZ.
        /// </summary>
        private ITPDK_CusReqInfo reqSZInfo = null;
        /// <summary>
        /// BJ request info, filled by an account info reply whose market is BJ.
        /// </summary>
        private ITPDK_CusReqInfo reqBJInfo = null;


        /// <summary>
        /// Used only by GetSecurityName to find the security name shown in order status toasts.
        /// </summary>
        MvpInstrumentModel securityModel = new MvpInstrumentModel();

        /// <summary>
        /// Created in PrepareLoginStock and bound to this handler after a successful login. Each
        /// query reply handler calls its QueryDone for the stock asset type.
        /// </summary>
        private ApiQueryController stockQueryController = null;

        /// <summary>
        /// The order form from the latest ToraQueryMaxOrderVolume call. The tradable quantity reply
        /// writes MaxVolume into this same object and sends it back to the app.
        /// </summary>
        private APPToraMaxOrderFiledData CurOrderFiledData;

        /// <summary>
        /// Local device info read in loginStock; each market's request info copies it into
        /// NodeInfo.
        /// </summary>
        private string terminalInfo = "";
        /// <summary>
        /// True until an init reply has succeeded.
        /// </summary>
        public bool NeedInit
        {
            get
            {
                return skInited == false;
            }
        }

        /// <summary>
        /// Stored by PrepareLoginStock and passed back in the successful login response as
        /// BrokderType.
        /// </summary>
        private int brokderType;
        /// <summary>
        ///PrepareLoginStock
        /// </summary>
        /// 
        public void PrepareLoginStock(StandardAuthResponse_MarketItem_SelectedMarketItem node, int brokderType)
        {
            // Each call replaces the node, the broker type and the query controller. The new
            // controller is bound only by the next successful login reply, and that reply is
            // ignored once InitData is set.
            this.curStkNode = node;
            this.brokderType = brokderType;
            stockQueryController = new ApiQueryController();

        }

        /// <summary>
        /// Builds the customer request from the stored node and sends the login. The reply arrives
        /// in RspSK_MOM_TradeLoginEx.
        /// </summary>
        private void loginStock()
        {
            // Without a node, nothing is sent, the credentials stay empty and terminalInfo is not
            // read.
            if (this.curStkNode == null)
            {
                return;
            }
            prpLgStock = false;
            LOGINID = this.curStkNode.guiyuan;
            LOGINPWD = this.curStkNode.passWord;
            // The same customer block is built by each query method: the trade account, TYPE,
            // login id and password, ZHBH and KFSDM. Changing a value here does not change it in
            // the other methods, since each sets its own copy.
            MomCusReqInfoRoot customerData = new MomCusReqInfoRoot();
            customerData.cusReqInfo = new MomCusReqInfo();
            customerData.cusReqInfo.AccountId = this.curStkNode.tradeAccount;
            customerData.cusReqInfo.TYPE = 1;
            customerData.cusReqInfo.LOGINID = this.LOGINID;
            customerData.cusReqInfo.LOGINPWD = this.LOGINPWD;
            customerData.cusReqInfo.ZHBH = 0;
            customerData.cusReqInfo.KFSDM = "star";

            // The server calls take a JSON string body, so each request object is serialized
            // before the call.
            string cusReqInfo = JsonHelper.SerializeAppData(customerData);

            //登录

            StApexServerUtility.ReqSK_MOM_TradeLoginEx(curStkNode.nodeId, cusReqInfo, SequenceManager.Instance.NextSkId);

            // The local device info is captured here and later copied into each market's request
            // info as NodeInfo when the account info replies arrive.
            terminalInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.Stock);
        }

        /// <summary>
        /// OnSkywayConnected
        /// </summary>
        /// 
        public void OnSkywayConnected()
        {
            // A connect event only logs. The login is started by the init reply, not by the
            // connection.
            TraceHelper.Default.Info("MOM服务-服务端已连接");
        }

        /// <summary>
        /// Reports the disconnect to the app as an error logout for the current node, clears
        /// Global.LoginApexSys and then calls Exit off the callback thread. skInited and InitData
        /// are not changed here.
        /// </summary>
        public void OnSkywayDisConnected()
        {
            TraceHelper.Default.Info("MOM服务-服务端连接已中断");
            // ApexTraderSetup with ApexSTLoginOut marks the event as a logout of this node rather
            // than a failed login.
            ManageLoginResponse mlResp = new ManageLoginResponse(AppWorkingFlowType.ApexTraderSetup);
            mlResp.ResponseStatus = AppResponseStatus.Error;
            mlResp.ResponseMessage = "MOM-交易服务器连接已中断";
            mlResp.apiLoginType = ApiLoginType.ApexSTLoginOut;
            mlResp.Node = curStkNode;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseStatusSync, mlResp);
            Global.LoginApexSys = false;
            // Exit runs on a background thread, so the disconnect callback returns without waiting
            // for it, and the thread does not keep the process alive at shutdown.
            var t = new Thread(Exit);
            t.IsBackground = true;
            t.Start();
        }


        /// <summary>
        /// Calls the utility's ReqSK_Exit. It runs on the background thread started by
        /// OnSkywayDisConnected.
        /// </summary>
        private void Exit()
        {
            StApexServerUtility.ReqSK_Exit();
        }

        public void OnRspSK_Init(IntPtr rsp, bool success, string msg)
        {
            // The init reply is acted on only once. skInited is set only on success and only after
            // the login request has gone out, so a failed init leaves it false and a later init
            // reply can still log in.
            if (skInited == true)
            {
                return;
            }
            // The init event uses SK2TraderSetup in both outcomes. On success it goes out after
            // the login request has been sent.
            ManageLoginResponse mkInit = new ManageLoginResponse(AppWorkingFlowType.SK2TraderSetup);
            if (success)
            {
                mkInit.ResponseStatus = AppResponseStatus.Ok;
                // loginStock returns without sending anything when PrepareLoginStock has not
                // supplied a node. PrepareLoginStock must therefore run before the init reply
                // arrives.
                loginStock();
                skInited = true;
            }
            else
            {
                // A failed init logs the server message and passes it to the app with a prefix.
                // skInited stays false.
                TraceHelper.Default.Error("MOM服务端初始化异常," + msg);
                mkInit.ResponseStatus = AppResponseStatus.Error;
                mkInit.ResponseMessage = "MOM服务-" + msg;
            }
            // Sent once for each init reply that passes the guard, whether it succeeded or failed.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseStatusSync, mkInit);
        }

        /// <summary>
        /// Sends nine queries back to back without waiting for any reply. Each reply comes back
        /// through its own Rsp handler. Order and fill replies handled before the account info
        /// replies find no request info, so their ShareholderID is not filled in.
        /// </summary>
        private void QryInitData()
        {
            //查询客户节点信息
            QueryCusNodeinfo();
            //查询账户信息
            QueryAccInfo();
            //查询持仓
            QueryPostion();
            //查询资金
            QueryTradingAccount();
            //查询委托
            QueryOrder();
            //查询成交
            QueryTrade();
            //查询ETF
            QueryETFFundData();
            //查询新股
            QueryNewStockInfo();
            //ipo额度查询
            QueryIPOQuota();
        }

        /// <summary>
        /// 查询客户节点
        /// </summary>
        private void QueryCusNodeinfo()
        {
            // Its replies arrive in RspSK_MOM_QueryCusNodeinfo, which adds this account to the
            // stock node's MOM account list.
            MomCusReqInfoRoot customerData = new MomCusReqInfoRoot();
            customerData.cusReqInfo = new MomCusReqInfo();
            customerData.cusReqInfo.AccountId = this.curStkNode.tradeAccount;
            customerData.cusReqInfo.TYPE = 1;
            customerData.cusReqInfo.LOGINID = this.LOGINID;
            customerData.cusReqInfo.LOGINPWD = this.LOGINPWD;
            customerData.cusReqInfo.ZHBH = 0;
            customerData.cusReqInfo.KFSDM = "star";

            string cusReqInfo = JsonHelper.SerializeAppData(customerData);
            // Every request draws a fresh id from SequenceManager.NextSkId, and the reply handler
            // receives it as sequenceid. Among the query replies, only the ETF list handler
            // compares it.
            StApexServerUtility.ReqSK_MOM_QueryCusNodeinfo(curStkNode.nodeId, cusReqInfo, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 查询账户信息
        /// </summary>
        private void QueryAccInfo()
        {
            // Its replies create reqInfo, reqSZInfo and reqBJInfo and register the shareholders.
            // Orders for a market cannot carry an account until that market's reply has arrived.
            MomCusReqInfoRoot customerData = new MomCusReqInfoRoot();
            customerData.cusReqInfo = new MomCusReqInfo();
            customerData.cusReqInfo.AccountId = this.curStkNode.tradeAccount;
            customerData.cusReqInfo.TYPE = 1;
            customerData.cusReqInfo.LOGINID = this.LOGINID;
            customerData.cusReqInfo.LOGINPWD = this.LOGINPWD;
            customerData.cusReqInfo.ZHBH = 0;
            customerData.cusReqInfo.KFSDM = "star";

            string cusReqInfo = JsonHelper.SerializeAppData(customerData);

            // Handled by RspSK_MOM_QueryAccInfoEx, one reply per market.
            StApexServerUtility.ReqSK_MOM_QueryAccInfoEx(curStkNode.nodeId, cusReqInfo, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 查询持仓
        /// </summary>
        public void QueryPostion()
        {

            // Public, so the app can refresh positions after login. Each reply carries one
            // position and is forwarded by RspSK_MOM_QueryPositionsEx.
            MomCusReqInfoRoot customerData = new MomCusReqInfoRoot();
            customerData.cusReqInfo = new MomCusReqInfo();
            customerData.cusReqInfo.AccountId = this.curStkNode.tradeAccount;
            customerData.cusReqInfo.TYPE = 1;
            customerData.cusReqInfo.LOGINID = this.LOGINID;
            customerData.cusReqInfo.LOGINPWD = this.LOGINPWD;
            customerData.cusReqInfo.ZHBH = 0;
            customerData.cusReqInfo.KFSDM = "star";

            string cusReqInfo = JsonHelper.SerializeAppData(customerData);
            StApexServerUtility.ReqSK_MOM_QueryPositionsEx(curStkNode.nodeId, cusReqInfo, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 查询资金
        /// </summary>
        public void QueryTradingAccount()
        {
            // Public, so funds can be refreshed after login. The reply sets
            // Global.LoginedStockAccountId and forwards the asset data.
            MomCusReqInfoRoot customerData = new MomCusReqInfoRoot();
            customerData.cusReqInfo = new MomCusReqInfo();
            customerData.cusReqInfo.AccountId = this.curStkNode.tradeAccount;
            customerData.cusReqInfo.TYPE = 1;
            customerData.cusReqInfo.LOGINID = this.LOGINID;
            customerData.cusReqInfo.LOGINPWD = this.LOGINPWD;
            customerData.cusReqInfo.ZHBH = 0;
            customerData.cusReqInfo.KFSDM = "star";

            string cusReqInfo = JsonHelper.SerializeAppData(customerData);

            StApexServerUtility.ReqSK_MOM_QueryFundInfoEx(curStkNode.nodeId, cusReqInfo, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 查询委托
        /// </summary>
        private void QueryOrder()
        {
            // Same customer block as the other queries, plus ly on the root.
            MomCusReqInfoRoot customerData = new MomCusReqInfoRoot();
            customerData.cusReqInfo = new MomCusReqInfo();
            customerData.cusReqInfo.AccountId = this.curStkNode.tradeAccount;
            customerData.cusReqInfo.TYPE = 1;
            customerData.cusReqInfo.LOGINID = this.LOGINID;
            customerData.cusReqInfo.LOGINPWD = this.LOGINPWD;
            customerData.cusReqInfo.ZHBH = 0;
            customerData.cusReqInfo.KFSDM = "star";
            // Only the order query sets ly, to 2; the other queries leave it unset.
            customerData.ly = 2;
            string cusReqInfo = JsonHelper.SerializeAppData(customerData);
            // Replies arrive in RspSK_MOM_QueryOrdersEx, which sets the today order flag on the
            // last one.
            StApexServerUtility.ReqSK_MOM_QueryOrdersEx(curStkNode.nodeId, cusReqInfo, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 查询成交
        /// </summary>
        private void QueryTrade()
        {
            // Replies arrive in RspSK_MOM_QueryMatchsEx, which normalises each trade time.
            MomCusReqInfoRoot customerData = new MomCusReqInfoRoot();
            customerData.cusReqInfo = new MomCusReqInfo();
            customerData.cusReqInfo.AccountId = this.curStkNode.tradeAccount;
            customerData.cusReqInfo.TYPE = 1;
            customerData.cusReqInfo.LOGINID = this.LOGINID;
            customerData.cusReqInfo.LOGINPWD = this.LOGINPWD;
            customerData.cusReqInfo.ZHBH = 0;
            customerData.cusReqInfo.KFSDM = "star";
            string cusReqInfo = JsonHelper.SerializeAppData(customerData);
            // On the last reply the today trade flag is set, even if the query failed.
            StApexServerUtility.ReqSK_MOM_QueryMatchsEx(curStkNode.nodeId, cusReqInfo, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// Sequence id of the latest ETF list request. It stays 0 until the first request.
        /// </summary>
        private int QryETFSKID = 0;
        private void QueryETFFundData()
        {
            // The ETF and basket caches are cleared before the list is reloaded, so stale funds do
            // not survive a new query.
            TempDataCollection.ClearETFFile();
            TempDataCollection.ClearETFFileDeatil();
            MomCusReqInfoRoot customerData = new MomCusReqInfoRoot();
            customerData.cusReqInfo = new MomCusReqInfo();
            customerData.cusReqInfo.AccountId = this.curStkNode.tradeAccount;
            customerData.cusReqInfo.TYPE = 1;
            customerData.cusReqInfo.LOGINID = this.LOGINID;
            customerData.cusReqInfo.LOGINPWD = this.LOGINPWD;
            customerData.cusReqInfo.ZHBH = 0;
            customerData.cusReqInfo.KFSDM = "star";

            string cusReqInfo = JsonHelper.SerializeAppData(customerData);
            // The id is stored before the request is sent, so the stored value already matches
            // when the list replies are checked.
            QryETFSKID = SequenceManager.Instance.NextSkId;
            StApexServerUtility.ReqSK_MOM_QueryALLETFXXEx(curStkNode.nodeId, cusReqInfo, QryETFSKID);
        }

        /// <summary>
        /// Called by RspSK_MOM_QueryALLETFXXEx once for each fund in the ETF list. It asks for that
        /// fund's basket.
        /// </summary>
        private void QueryETFFundDetailData(string jjdm,bool isLast)
        {
            // lastJJDM is overwritten on every call. It is non-empty only after the request for
            // the final fund in the ETF list, which is what lets RspSK_MOM_QueryETFShareEx
            // recognise that fund's basket.
            if (isLast)
            {
                lastJJDM = jjdm;
            }
            else
            {
                lastJJDM = "";
            }
            // The ETF basket request uses its own root type: the usual customer block plus the
            // fund code jjdm.
            MomETFReqInfoRoot customerData = new MomETFReqInfoRoot();
            customerData.cusReqInfo = new MomCusReqInfo();
            customerData.cusReqInfo.AccountId = this.curStkNode.tradeAccount;
            customerData.cusReqInfo.TYPE = 1;
            customerData.cusReqInfo.LOGINID = this.LOGINID;
            customerData.cusReqInfo.LOGINPWD = this.LOGINPWD;
            customerData.cusReqInfo.ZHBH = 0;
            customerData.cusReqInfo.KFSDM = "star";
            customerData.jjdm = jjdm;
            string cusReqInfo = JsonHelper.SerializeAppData(customerData);
            // Basket replies are not filtered by sequence id. They are matched to the last fund
            // only through lastJJDM.
            StApexServerUtility.ReqSK_MOM_QueryETFShareEx(curStkNode.nodeId, cusReqInfo, SequenceManager.Instance.NextSkId);
         
        }

        /// <summary>
        /// 查询新股
        /// </summary>
        private void QueryNewStockInfo()
        {
            // Replies arrive in RspSK_MOM_QueryNewStockInfo, which also fills the list of today's
            // BJ issues.
            MomCusReqInfoRoot customerData = new MomCusReqInfoRoot();
            customerData.cusReqInfo = new MomCusReqInfo();
            customerData.cusReqInfo.AccountId = this.curStkNode.tradeAccount;
            customerData.cusReqInfo.TYPE = 1;
            customerData.cusReqInfo.LOGINID = this.LOGINID;
            customerData.cusReqInfo.LOGINPWD = this.LOGINPWD;
            customerData.cusReqInfo.ZHBH = 0;
            customerData.cusReqInfo.KFSDM = "star";

            string cusReqInfo = JsonHelper.SerializeAppData(customerData);

            // Each reply is forwarded with the last flag, and a null entry is sent when a reply
            // fails.
            StApexServerUtility.ReqSK_MOM_QueryNewStockInfo(curStkNode.nodeId, cusReqInfo, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// Replies arrive in RspSK_MOM_QueryPSQYEx, which forwards quota data and returns early on
        /// failure.
        /// </summary>
        private void QueryIPOQuota()
        {
            MomCusReqInfoRoot customerData = new MomCusReqInfoRoot();
            customerData.cusReqInfo = new MomCusReqInfo();
            customerData.cusReqInfo.AccountId = this.curStkNode.tradeAccount;
            customerData.cusReqInfo.TYPE = 1;
            customerData.cusReqInfo.LOGINID = this.LOGINID;
            customerData.cusReqInfo.LOGINPWD = this.LOGINPWD;
            customerData.cusReqInfo.ZHBH = 0;
            customerData.cusReqInfo.KFSDM = "star";

            string cusReqInfo = JsonHelper.SerializeAppData(customerData);

            // The quota handler reports QueryDone only for replies that succeeded and carry the
            // last flag.
            StApexServerUtility.ReqSK_MOM_QueryPSQYEx(curStkNode.nodeId, cusReqInfo, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 提交委托
        /// </summary>
        public void OrderInsert(string pljys, string lpzqdm, int njylb, int volume, double price, int iddlx, string reqstId, int iInfo = -1)
        {
            // The request info is chosen by market code. Any other code leaves a new, empty
            // request info. A known market whose account reply has not arrived yet gives null.
            ITPDK_CusReqInfo reqInfo = new ITPDK_CusReqInfo();
            // The same SH, SZ or BJ switch appears in every order, cancel and max-volume method
            // that follows.
            switch (pljys)
            {
                case "SH":
                    reqInfo = this.reqInfo;
                    break;
                case "SZ":
                    reqInfo = this.reqSZInfo;
                    break;
                case "BJ":
                    reqInfo = this.reqBJInfo;
                    break;
            }

            // The order fields go in req. sInfo, the caller's request id, and iInfo travel next to
            // it, and order replies and returns bring both back. The order handlers copy them onto
            // AppToraOrderData so the app can match a return to its request.
            MomOrderInsertReqInfoRoot info = new MomOrderInsertReqInfoRoot();
            info.req = new OrderInsertReqInfo();//报单内容请求;
            info.req.cusReqInfo = reqInfo;      //客户节点
            info.req.jys = pljys;               //市场
            info.req.zqdm = lpzqdm;             //证券代码
            info.req.jylb = njylb;           //委托方向
            info.req.wtsl = volume;             //委托数量
            info.req.wtjg = price;             //委托价格
            // The order type comes from the caller here. The IPO and fund inserts send 0 instead.
            info.req.ddlx = iddlx;
            info.sInfo = reqstId;
            info.iInfo = iInfo;

            string chapterBody = JsonHelper.SerializeAppData(info);
            // The returned int is only logged. Rejections come back through
            // RspSK_MOM_OrderEntrustEx_ASync, and order state comes back through the order
            // returns.
            int ret = StApexServerUtility.ReqSK_MOM_OrderEntrustEx_ASync(curStkNode.nodeId, chapterBody, SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Info(string.Format("MOM-下单{0}.{1}", lpzqdm, ret));
        }

        public void ETFOrderInsert(string pljys, string lpzqdm, int njylb, int volume, double price, int iddlx, string reqstId)
        {
            // Picks the request info by market the same way as OrderInsert.
            ITPDK_CusReqInfo reqInfo = new ITPDK_CusReqInfo();
            switch (pljys)
            {
                case "SH":
                    reqInfo = this.reqInfo;
                    break;
                case "SZ":
                    reqInfo = this.reqSZInfo;
                    break;
                case "BJ":
                    reqInfo = this.reqBJInfo;
                    break;
            }

            // The price and iInfo arguments are not placed in the ETF request; only the market,
            // code, direction, volume, order type and sInfo are sent.
            MomETFOrderInsertReq info = new MomETFOrderInsertReq();
            info.req = new MomETFOrderInsertReqInfoRoot();
            info.req.cusReqInfo = reqInfo;
            info.req.jys = pljys;
            info.req.zqdm = lpzqdm;
            info.req.jylb = njylb;
            info.req.wtsl = volume;
            info.req.ddlx = iddlx;
            info.sInfo = reqstId;

            string chapterBody = JsonHelper.SerializeAppData(info);
            // The return value is not read. A failure reply is only logged by
            // RspSK_MOM_ETFEntrustEx_ASync.
            StApexServerUtility.ReqSK_MOM_ETFEntrustEx_ASync(curStkNode.nodeId, chapterBody, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 沪市发行预约定价
        /// </summary>
        /// <param name="pljys"></param>
        /// <param name="lpzqdm"></param>
        /// <param name="njylb"></param>
        /// <param name="volume"></param>
        /// <param name="price"></param>
        /// <param name="iddlx"></param>
        /// <param name="apexOrderId"></param>
        public void IPOOrderInsert(string pljys, string lpzqdm, int njylb, int volume, double price, int iddlx, string apexOrderId, int iInfo = -1)
        {
            // Builds the same body as OrderInsert, but sends it through the FXYW call.
            ITPDK_CusReqInfo reqInfo = new ITPDK_CusReqInfo();
            switch (pljys)
            {
                case "SH":
                    reqInfo = this.reqInfo;
                    break;
                case "SZ":
                    reqInfo = this.reqSZInfo;
                    break;
                case "BJ":
                    reqInfo = this.reqBJInfo;
                    break;
            }

            MomOrderInsertReqInfoRoot info = new MomOrderInsertReqInfoRoot();
            info.req = new OrderInsertReqInfo();//报单内容请求;
            info.req.cusReqInfo = reqInfo;      //客户节点
            info.req.jys = pljys;               //市场
            info.req.zqdm = lpzqdm;             //证券代码
            info.req.jylb = njylb;           //委托方向
            info.req.wtsl = volume;             //委托数量
            info.req.wtjg = price;             //委托价格
            // ddlx is sent as 0 whatever iddlx the caller passes.
            info.req.ddlx = 0;
            info.sInfo = apexOrderId;
            info.iInfo = iInfo;

            string chapterBody = JsonHelper.SerializeAppData(info);
            // A failure reply is logged by RspSK_MOM_FXYWEx_ASync. No app event is sent for it.
            StApexServerUtility.ReqSK_MOM_FXYWEx_ASync(curStkNode.nodeId, chapterBody, SequenceManager.Instance.NextSkId);
        }

        public void FundOrderInsert(string pljys, string lpzqdm, int njylb, int volume, double price, int iddlx, string apexOrderId, int iInfo = -1)
        {
            // Same body as IPOOrderInsert, also with ddlx 0, but sent through the LOF call.
            ITPDK_CusReqInfo reqInfo = new ITPDK_CusReqInfo();
            switch (pljys)
            {
                case "SH":
                    reqInfo = this.reqInfo;
                    break;
                case "SZ":
                    reqInfo = this.reqSZInfo;
                    break;
                case "BJ":
                    reqInfo = this.reqBJInfo;
                    break;
            }

            MomOrderInsertReqInfoRoot info = new MomOrderInsertReqInfoRoot();
            info.req = new OrderInsertReqInfo();//报单内容请求;
            info.req.cusReqInfo = reqInfo;      //客户节点
            info.req.jys = pljys;               //市场
            info.req.zqdm = lpzqdm;             //证券代码
            info.req.jylb = njylb;           //委托方向
            info.req.wtsl = volume;             //委托数量
            info.req.wtjg = price;             //委托价格
            info.req.ddlx = 0;
            info.sInfo = apexOrderId;
            info.iInfo = iInfo;

            string chapterBody = JsonHelper.SerializeAppData(info);
            // RspSK_MOM_LofEx_ASync logs a failed reply.
            StApexServerUtility.ReqSK_MOM_LofEx_ASync(curStkNode.nodeId, chapterBody, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 沪市发行预约委托撤单
        /// </summary>
        /// <param name="pljys"></param>
        /// <param name="wtbh"></param>
        public void ToraOrderCancle(string pljys, long wtbh)
        {
            // Cancels by order number wtbh in the given market. The body holds only the request
            // info, the market and cxwth.
            ITPDK_CusReqInfo reqInfo = new ITPDK_CusReqInfo();
            switch (pljys)
            {
                case "SH":
                    reqInfo = this.reqInfo;
                    break;
                case "SZ":
                    reqInfo = this.reqSZInfo;
                    break;
                case "BJ":
                    reqInfo = this.reqBJInfo;
                    break;
            }

            MomOrderCancleInsertReq cancleReq = new MomOrderCancleInsertReq();
            cancleReq.req = new MomOrderCancleInsertReqInfoRoot();
            cancleReq.req.cusReqInfo = reqInfo;      //客户节点
            cancleReq.req.jys = pljys;
            cancleReq.req.cxwth = wtbh;
            string xstrCusdatas_OrderWidthraw = JsonHelper.SerializeAppData(cancleReq);
            // The withdraw reply is only logged. The cancel result reaches the app through the
            // cancel detail returns in RspSK_MOM_RtnSetFuncCallback.
            StApexServerUtility.ReqSK_MOM_OrderWithdrawEx_ASync(curStkNode.nodeId, xstrCusdatas_OrderWidthraw, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 沪市ETF委托撤单
        /// </summary>
        /// <param name="pljys"></param>
        /// <param name="wtbh"></param>
        public void ETFOrderCancle(string pljys, long wtbh)
        {
            // Same cancel body as ToraOrderCancle, sent through the ETF withdraw call.
            ITPDK_CusReqInfo reqInfo = new ITPDK_CusReqInfo();
            switch (pljys)
            {
                case "SH":
                    reqInfo = this.reqInfo;
                    break;
                case "SZ":
                    reqInfo = this.reqSZInfo;
                    break;
                case "BJ":
                    reqInfo = this.reqBJInfo;
                    break;
            }

            MomOrderCancleInsertReq cancleReq = new MomOrderCancleInsertReq();
            cancleReq.req = new MomOrderCancleInsertReqInfoRoot();
            cancleReq.req.cusReqInfo = reqInfo;      //客户节点
            cancleReq.req.jys = pljys;
            cancleReq.req.cxwth = wtbh;
            string xstrCusdatas_OrderWidthraw = JsonHelper.SerializeAppData(cancleReq);
            // RspSK_MOM_ETFWithdrawEx_ASync logs a failure with a body.
            StApexServerUtility.ReqSK_MOM_ETFWithdrawEx_ASync(curStkNode.nodeId, xstrCusdatas_OrderWidthraw, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 添加订单最大可下单数量
        /// </summary>
        /// <param name="pljys"></param>
        /// <param name="lpzqdm"></param>
        /// <param name="njylb"></param>
        /// <param name="price"></param>
        /// <param name="iddlx"></param>
        public void ToraQueryMaxOrderVolume(string pljys, string lpzqdm, int njylb, double price, int iddlx, APPToraMaxOrderFiledData fld)
        {
            // Storing the form first means a second request sent before the first reply replaces
            // it. The reply is then matched to the new form by security code.
            CurOrderFiledData = fld;

            ITPDK_CusReqInfo reqInfo = new ITPDK_CusReqInfo();
            switch (pljys)
            {
                case "SH":
                    reqInfo = this.reqInfo;
                    break;
                case "SZ":
                    reqInfo = this.reqSZInfo;
                    break;
                case "BJ":
                    reqInfo = this.reqBJInfo;
                    break;
            }
            // The tradable quantity request carries its fields at the root, not inside a req
            // object like the order bodies.
            MomCusReqTradableQtyInfoRoot root = new MomCusReqTradableQtyInfoRoot();
            root.jys = pljys;
            root.zqdm = lpzqdm;
            root.jylb = njylb;
            root.wtjg = price;
            root.ddlx = iddlx;
            // cusReqInfo is assigned only when a request info was found for the market.
            if (reqInfo != null)
            {
                root.cusReqInfo = reqInfo;
            }
            string json = JsonHelper.SerializeAppData(root);
             // The reply arrives in RspSK_MOM_TradableQtyEx. That handler calls QueryDone on every
             // reply.
             StApexServerUtility.ReqSK_MOM_TradableQtyEx(curStkNode.nodeId, json, SequenceManager.Instance.NextSkId);
        }


        /// <summary>
        /// 策略初始化
        /// </summary>
        public void MOMALGO_InitUser()
        {
            // Called from the login reply after a one second pause. The return code is only
            // logged, and the result arrives in RspSK_MOMALGO_InitUser.
            int iRet = StApexServerUtility.ReqSK_MOMALGO_InitUser(SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Info(string.Format("ReqSK_MOMALGO_InitUser ret={0}", iRet));
        }
        #region S01 智能网格API
        /// <summary>
        /// 智能网格API -新增/修改/删除/启动/停止/终止
        /// </summary>
        public void MOMALGO_S01_HandleGridTrade(stGridTrade orderData, SKOperationType operationType, int seqId)
        {
            // 转换一下结构体
            stMomGridTrade st = new stMomGridTrade();
            // SH request info is the default. If the exchange char matches none of SH, SZ or BJ,
            // the SH account is sent and szExchangeID stays unset.
            var ITPDK_CusReqInfo = this.reqInfo;
            switch (orderData.cExchangeID)
            {
                case (char)ExchangeIDType.SH:
                    st.szExchangeID = "SH";
                    ITPDK_CusReqInfo = this.reqInfo;
                    break;
                case (char)ExchangeIDType.SZ:
                    st.szExchangeID = "SZ";
                    ITPDK_CusReqInfo = this.reqSZInfo;
                    break;
                case (char)ExchangeIDType.BJ:
                    st.szExchangeID = "BJ";
                    ITPDK_CusReqInfo = this.reqBJInfo;
                    break;
            }

            // The remaining fields are copied one to one from the app's grid struct.
            st.szSecurityID = orderData.szSecurityID;
            st.cPriceType = orderData.cPriceType;
            st.dBasePrice = orderData.dBasePrice;
            st.dPriceMax = orderData.dPriceMax;
            st.dPriceMin = orderData.dPriceMin;
            st.iMaxNetBuyVolume = orderData.iMaxNetBuyVolume;
            st.iMaxNetSellVolume = orderData.iMaxNetSellVolume;
            st.iNetBuyVolume = orderData.iNetBuyVolume;
            st.iNetSellVolume = orderData.iNetSellVolume;
            st.iVolume = orderData.iVolume;
            st.dUpperRange = orderData.dUpperRange;
            st.dLowerRange = orderData.dLowerRange;
            st.iMaxRound = orderData.iMaxRound;
            st.szStartDate = orderData.szStartDate;
            st.szEndDate = orderData.szEndDate;
            st.cVIPType = orderData.cVIPType;
            st.cTriggerType = orderData.cTriggerType;
            st.cCreditType = orderData.cCreditType;
            st.szInfo = orderData.szInfo;
            st.dLastTradePrice = orderData.dLastTradePrice;         //* 委托最近交易的报价
            // The account request info travels to the algorithm server as JSON. Status returns
            // read it back, at RtnSK_MOMALGO_S01_RTNGridTradeStatus, to fill the account fields.
            st.cusReqInfo = JsonHelper.SerializeAppData(ITPDK_CusReqInfo);
            // The node set here is sent to the server. Status returns replace it with the current
            // stock node's id.
            st.szNode = orderData.szNode;

            // Upt sends the full struct carrying the existing ID. Del, Run, Stop and End send only
            // the condition order ID. Add sends the struct without an ID.
            switch (operationType)
            {
                case SKOperationType.Add:           //添加
                    // The first argument is an empty string in every algorithm call in this class.
                    // seqId comes from the caller and returns in the reply as OprtSequenceId.
                    StApexServerUtility.ReqSK_MOMALGO_S01_AddGridTrade("", st, seqId);
                    break;
                case SKOperationType.Del:           //删除
                    StApexServerUtility.ReqSK_MOMALGO_S01_DelGridTrade("", orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.Upt:           //编辑
                    // Update reuses the app's condition order id as the grid trade id, so the
                    // server edits that grid rather than creating one.
                    st.szGridTradeID = orderData.szCondOrderID;
                    StApexServerUtility.ReqSK_MOMALGO_S01_UptGridTrade("", st, seqId);
                    break;
                case SKOperationType.Run:          //启动
                    StApexServerUtility.ReqSK_MOMALGO_S01_RunGridTrade("", orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.Stop:          //暂停
                    StApexServerUtility.ReqSK_MOMALGO_S01_StopGridTrade("", orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.End:
                    // An operation type not listed sends nothing.
                    StApexServerUtility.ReqSK_MOMALGO_S01_EndGridTrade("", orderData.szCondOrderID, seqId);
                    break;
            }
        }
        #endregion

        #region S02 智能TWAP API
        /// <summary>
        /// 智能TWAP API - 新增/修改/删除/启动/暂停/终止 / 添加并启动
        /// </summary>
        /// <param name="s05CombOrderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        public void MOMALGO_S02_HandleTwap(S05CombOrderData s05CombOrderData, SKOperationType operationType, int seqId)
        {
            // 转换一下结构体
            var scrReqInfo = this.reqInfo;
            // SH is the default request info. As in the grid handler, an unmatched exchange sends
            // the SH account with szExchangeID unset.
            stMomTwap comborder = new stMomTwap();
            switch (s05CombOrderData.iExchangeID)
            {
                case (char)ExchangeIDType.SH:
                    comborder.szExchangeID = "SH";
                    scrReqInfo = this.reqInfo;
                    break;
                case (char)ExchangeIDType.SZ:
                    comborder.szExchangeID = "SZ";
                    scrReqInfo = this.reqSZInfo;
                    break;
                case (char)ExchangeIDType.BJ:
                    comborder.szExchangeID = "BJ";
                    scrReqInfo = this.reqBJInfo;
                    break;
            }
            // szCombOrderID is the server's id for the TWAP. Del, Run, Stop and End send only this
            // id.
            comborder.szCombOrderID = s05CombOrderData.szCombOrderID;
            comborder.szSecurityID = s05CombOrderData.szSecurityID;
            // Direction '0' maps to 1. Every other value, including unexpected ones, maps to 2.
            comborder.iDirection = s05CombOrderData.iDirection == '0' ? 1 : 2;
            comborder.cPriceType = s05CombOrderData.PriceType;
            comborder.dPrice = s05CombOrderData.dPrice;
            comborder.cPriority = s05CombOrderData.Priority;
            comborder.szStartTime = s05CombOrderData.szStartTime;
            comborder.szEndTime = s05CombOrderData.szEndTime;
            comborder.iInterTime = s05CombOrderData.iInterTime;
            comborder.iTarget = s05CombOrderData.iTarget;
            comborder.iTrade = s05CombOrderData.iTrade;
            comborder.iSend = s05CombOrderData.iSend;
            comborder.iTurn = s05CombOrderData.iTurn;
            comborder.cVIPType = s05CombOrderData.VIPType;
            comborder.cOrderType = s05CombOrderData.OrderType;
            comborder.cPriceLimitType = s05CombOrderData.cPriceLimitType;
            comborder.dPriceUpperLimit = s05CombOrderData.dPriceUpperLimit;
            comborder.dPriceLowerLimit = s05CombOrderData.dPriceLowerLimit;
            comborder.dFloatRatio = s05CombOrderData.dFloatRatio;
            comborder.iTick = s05CombOrderData.iPriceTick;
            comborder.iErrorNumber = s05CombOrderData.iErrorNumber;
            comborder.iActualErrNum = s05CombOrderData.iActualErrNum;
            // The basket text travels as szInfo and the command as iInfo.
            comborder.szInfo = s05CombOrderData.szBasket;
            comborder.iInfo = s05CombOrderData.iCommand;
            // The chosen request info goes along as JSON, and RtnSK_MOMALGO_S02_RTNTwapStatus
            // reads it back to fill the account fields.
            comborder.cusReqInfo = JsonHelper.SerializeAppData(scrReqInfo);
            // iVolumeMin is set only in the plain TWAP struct.
            comborder.iVolumeMin = s05CombOrderData.iVolumeMin;
            comborder.szNode = s05CombOrderData.szNode;

            switch (operationType)
            {
                // Add is sent as add-and-run, so a new TWAP starts as soon as the server accepts
                // it.
                case SKOperationType.Add:
                    StApexServerUtility.ReqSK_MOMALGO_S02_AddAndRunTwap("", comborder, seqId);
                    break;
                case SKOperationType.Del:
                    // Del, Run, Stop and End send only the id. Upt sends the full struct.
                    StApexServerUtility.ReqSK_MOMALGO_S02_DelTwap("", comborder.szCombOrderID, seqId);
                    break;
                case SKOperationType.Upt:
                    StApexServerUtility.ReqSK_MOMALGO_S02_UptTwap("", comborder, seqId);
                    break;
                case SKOperationType.Run:
                    StApexServerUtility.ReqSK_MOMALGO_S02_RunTwap("", comborder.szCombOrderID, seqId);
                    break;
                case SKOperationType.Stop:
                    StApexServerUtility.ReqSK_MOMALGO_S02_StopTwap("", comborder.szCombOrderID, seqId);
                    break;
                case SKOperationType.End:
                    StApexServerUtility.ReqSK_MOMALGO_S02_EndTwap("", comborder.szCombOrderID, seqId);
                    break;
            }

        }
        #endregion

        #region S08 智能TWAPPlus API

        /// <summary>
        /// 智能Twap API - 新增/修改/删除/启动/暂停/终止 / 添加并启动
        /// </summary>
        /// <param name="s05CombOrderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        public void MOMALGO_S02_HandleTwapAdd(S05CombOrderData s05CombOrderData, SKOperationType operationType, int seqId)
        {
            // 转换一下结构体
            var scrReqInfo = this.reqInfo;
            // Uses the same field mapping as the TWAP handler but with the TWAP Plus struct and
            // calls.
            stMomTwapPlus comborder = new stMomTwapPlus();
            switch (s05CombOrderData.iExchangeID)
            {
                case (char)ExchangeIDType.SH:
                    comborder.szExchangeID = "SH";
                    scrReqInfo = this.reqInfo;
                    break;
                case (char)ExchangeIDType.SZ:
                    comborder.szExchangeID = "SZ";
                    scrReqInfo = this.reqSZInfo;
                    break;
                case (char)ExchangeIDType.BJ:
                    comborder.szExchangeID = "BJ";
                    scrReqInfo = this.reqBJInfo;
                    break;
            }
            comborder.szCombOrderID = s05CombOrderData.szCombOrderID;
            comborder.szSecurityID = s05CombOrderData.szSecurityID;
            // Direction '0' maps to 1 and anything else maps to 2, as in the TWAP handler.
            comborder.iDirection = s05CombOrderData.iDirection == '0' ? 1 : 2;
            comborder.cPriceType = s05CombOrderData.PriceType;
            comborder.dPrice = s05CombOrderData.dPrice;
            comborder.cPriority = s05CombOrderData.Priority;
            comborder.szStartTime = s05CombOrderData.szStartTime;
            comborder.szEndTime = s05CombOrderData.szEndTime;
            comborder.iInterTime = s05CombOrderData.iInterTime;
            comborder.iTarget = s05CombOrderData.iTarget;
            comborder.iTrade = s05CombOrderData.iTrade;
            comborder.iSend = s05CombOrderData.iSend;
            comborder.iTurn = s05CombOrderData.iTurn;
            comborder.cVIPType = s05CombOrderData.VIPType;
            // The TWAP Plus order type is always 'e', whatever OrderType the caller set.
            comborder.cOrderType = 'e';     //s08固定类型

            comborder.cPriceLimitType = s05CombOrderData.cPriceLimitType;
            comborder.dPriceUpperLimit = s05CombOrderData.dPriceUpperLimit;
            comborder.dPriceLowerLimit = s05CombOrderData.dPriceLowerLimit;
            comborder.dFloatRatio = s05CombOrderData.dFloatRatio;
            comborder.iTick = s05CombOrderData.iPriceTick;
            comborder.iErrorNumber = s05CombOrderData.iErrorNumber;
            comborder.iActualErrNum = s05CombOrderData.iActualErrNum;
            comborder.szInfo = s05CombOrderData.szBasket;
            comborder.iInfo = s05CombOrderData.iCommand;
            comborder.cusReqInfo = JsonHelper.SerializeAppData(scrReqInfo);
            comborder.szNode = s05CombOrderData.szNode;
            // TWAP Plus adds maximum and minimum volume and the final order flag. It does not set
            // iVolumeMin.
            comborder.iMaxVolume = s05CombOrderData.iMaxVolume;
            comborder.iMinVolume = s05CombOrderData.iMinVolume;
            comborder.cFinalOrder = s05CombOrderData.cFinalOrder;

            switch (operationType)
            {
                case SKOperationType.Add:
                    // Add goes out as add-and-run. Its reply, RspSK_MOMALGO_S02_AddAndRunTwapPlus,
                    // is reported to the app as SK05Add.
                    StApexServerUtility.ReqSK_MOMALGO_S02_AddAndRunTwapPlus("", comborder, seqId);
                    break;
                case SKOperationType.Del:
                    StApexServerUtility.ReqSK_MOMALGO_S02_DelTwapPlus("", comborder.szCombOrderID, seqId);
                    break;
                case SKOperationType.Upt:
                    StApexServerUtility.ReqSK_MOMALGO_S02_UptTwapPlus("", comborder, seqId);
                    break;
                case SKOperationType.Run:
                    StApexServerUtility.ReqSK_MOMALGO_S02_RunTwapPlus("", comborder.szCombOrderID, seqId);
                    break;
                case SKOperationType.Stop:
                    StApexServerUtility.ReqSK_MOMALGO_S02_StopTwapPlus("", comborder.szCombOrderID, seqId);
                    break;
                case SKOperationType.End:
                    StApexServerUtility.ReqSK_MOMALGO_S02_EndTwapPlus("", comborder.szCombOrderID, seqId);
                    break;
            }
        }
        #endregion

        #region S09 智能POV
        /// <summary>
        /// 智能POV API 新增/修改/删除/启动/暂停/终止/ 添加并启动
        /// </summary>
        /// <param name="s05CombOrderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        public void MOMALGO_S02_HandlePOV(S05CombOrderData s05CombOrderData, SKOperationType operationType, int seqId)
        {
            // 转换一下结构体
            var ITPDK_CusReqInfo = this.reqInfo;
            // POV uses the same SH default and exchange mapping. It takes the order type from the
            // caller and adds depth and ratio.
            stMomTpov comborder = new stMomTpov();
            switch (s05CombOrderData.iExchangeID)
            {
                case (char)ExchangeIDType.SH:
                    comborder.szExchangeID = "SH";
                    ITPDK_CusReqInfo = this.reqInfo;
                    break;
                case (char)ExchangeIDType.SZ:
                    comborder.szExchangeID = "SZ";
                    ITPDK_CusReqInfo = this.reqSZInfo;
                    break;
                case (char)ExchangeIDType.BJ:
                    comborder.szExchangeID = "BJ";
                    ITPDK_CusReqInfo = this.reqBJInfo;
                    break;
            }
            comborder.szCombOrderID = s05CombOrderData.szCombOrderID;
            comborder.szSecurityID = s05CombOrderData.szSecurityID;
            // The same '0' to 1, otherwise 2, direction mapping.
            comborder.iDirection = s05CombOrderData.iDirection == '0' ? 1 : 2;
            comborder.cPriceType = s05CombOrderData.PriceType;
            comborder.dPrice = s05CombOrderData.dPrice;
            comborder.cPriority = s05CombOrderData.Priority;
            comborder.szStartTime = s05CombOrderData.szStartTime;
            comborder.szEndTime = s05CombOrderData.szEndTime;
            comborder.iInterTime = s05CombOrderData.iInterTime;
            comborder.iTarget = s05CombOrderData.iTarget;
            comborder.iTrade = s05CombOrderData.iTrade;
            comborder.iSend = s05CombOrderData.iSend;
            comborder.iTurn = s05CombOrderData.iTurn;
            comborder.cVIPType = s05CombOrderData.VIPType;
            comborder.cOrderType = s05CombOrderData.OrderType;
            comborder.cPriceLimitType = s05CombOrderData.cPriceLimitType;
            comborder.dPriceUpperLimit = s05CombOrderData.dPriceUpperLimit;
            comborder.dPriceLowerLimit = s05CombOrderData.dPriceLowerLimit;
            comborder.dFloatRatio = s05CombOrderData.dFloatRatio;
            comborder.iTick = s05CombOrderData.iPriceTick;
            comborder.iErrorNumber = s05CombOrderData.iErrorNumber;
            comborder.iActualErrNum = s05CombOrderData.iActualErrNum;
            comborder.szInfo = s05CombOrderData.szBasket;
            comborder.iInfo = s05CombOrderData.iCommand;
            comborder.szNode = s05CombOrderData.szNode;
            comborder.cusReqInfo = JsonHelper.SerializeAppData(ITPDK_CusReqInfo);
            // iDepth and dRatio are set only for POV.
            comborder.iDepth = s05CombOrderData.iDepth;
            comborder.dRatio = s05CombOrderData.dRatio;

            switch (operationType)
            {
                case SKOperationType.Add:
                    // Add goes out as add-and-run for POV as well. Its reply is reported as
                    // SK05Add.
                    StApexServerUtility.ReqSK_MOMALGO_S02_AddAndRunTpov("", comborder, seqId);
                    break;
                case SKOperationType.Del:
                    StApexServerUtility.ReqSK_MOMALGO_S02_DelTpov("", comborder.szCombOrderID, seqId);
                    break;
                case SKOperationType.Upt:
                    StApexServerUtility.ReqSK_MOMALGO_S02_UptTpov("", comborder, seqId);
                    break;
                case SKOperationType.Run:
                    StApexServerUtility.ReqSK_MOMALGO_S02_RunTpov("", comborder.szCombOrderID, seqId);
                    break;
                case SKOperationType.Stop:
                    StApexServerUtility.ReqSK_MOMALGO_S02_StopTpov("", comborder.szCombOrderID, seqId);
                    break;
                case SKOperationType.End:
                    StApexServerUtility.ReqSK_MOMALGO_S02_EndTpov("", comborder.szCombOrderID, seqId);
                    break;
            }
        }

        #endregion
        /// <summary>
        /// 通道类登录
        /// </summary>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="body"></param>
        public void RspSK_MOM_TradeLoginEx(bool success, int sequenceid, string body)
        {
            // Once the first successful login has run the initial load, later successful login
            // replies are ignored, so the queries and the algorithm init are not repeated. Failed
            // replies are always reported.
            if (success && InitData)
            {
                return;
            }
            // The response is built for both outcomes. guiyuan and apexpwd carry the login id and
            // password used, so the app receives them with the result.
            ManageLoginResponse mlResp = new ManageLoginResponse(AppWorkingFlowType.ApexTraderSetup);

            mlResp.apiLoginType = ApiLoginType.ApexST;
            mlResp.IsAPex = true;
            mlResp.guiyuan = LOGINID;
            mlResp.apexpwd = LOGINPWD;
                    
              
                    if (success)
                    {
                        // The broker type from PrepareLoginStock reaches the app only in a
                        // successful response.
                        TraceHelper.Default.Info("Apex奇点交易登录成功");
                        mlResp.ResponseStatus = AppResponseStatus.Ok;
                        mlResp.Node = curStkNode;
                        mlResp.ResponseMessage = LOGINID + "-普通账户登录成功";
                        mlResp.BrokderType = this.brokderType;
                        // The global login flag and SetupTimeID are set before any query goes out.
                        Global.LoginApexSys = true;
                        TimeToIDUtility.SetupTimeID();
                        // InitData is set before the queries and the sleeps, so any later
                        // successful login reply returns at the guard.
                        InitData = true;


                        // Order matters here. The account and market data queries go out first,
                        // then the algorithm user init, and only then is the query controller
                        // bound to this handler. The sleeps block the calling thread for about six
                        // seconds in total.
                        QryInitData();
                        Thread.Sleep(1000);
                        MOMALGO_InitUser();//策略API初始化
                        Thread.Sleep(5000);

                        // The controller created in PrepareLoginStock is bound to this handler
                        // here, after all the initial requests have been sent.
                        stockQueryController.BindApexTraderInstance(this);
                    }
                    else
                    {
                        TraceHelper.Default.Info("Apex奇点交易登录失败");
                        mlResp.ResponseStatus = AppResponseStatus.Error;
                        mlResp.ResponseMessage = LOGINID + "-登录失败,原因:" + body;
                        
                        // A failed login clears the global login flag and does not set InitData,
                        // so a later successful reply can still run the initial load.
                        Global.LoginApexSys = false;
                    }

            // On success the login event goes out only after the queries, the algorithm init and
            // the binding, so it follows the roughly six seconds of sleeps.
            DoSendEvent(AppWorkingFlowEventType.ResponseStatusSync, mlResp);
        }


        #region（二） 持仓相应回调 ITPDK_CusReqInfo, ITPDK_ZQGL
        /// <summary>
        /// RspSK_MOM_QueryCusNodeinfo
        /// </summary>
        /// <param name="body"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last">1 回报已结束</param>
        public void RspSK_MOM_QueryCusNodeinfo(string body, bool success, int sequenceid, string msg, int last)
        {
            // The node list comes from MtpNodeManger. The body of this reply is not read.
            List<StandardAuthResponse_MarketItem_SelectedMarketItem> nodes = MtpNodeManger.Dft.StkNodes;
            // The account is added to the node's MOM account list only when exactly one stock node
            // exists, and only once.
            if (nodes != null && nodes.Count == 1)
            {
                if (!nodes[0].MomAccountId.Contains(curStkNode.tradeAccount))
                {
                    nodes[0].MomAccountId.Add(curStkNode.tradeAccount);
                }
            }
            // All query handlers here follow the same rule: last == 1 reports QueryDone for the
            // stock asset, even when the reply failed.
            if (last == 1)
            {
                stockQueryController.QueryDone(AppAssetType.Stock);
            }
        }
        public void RspSK_MOM_QueryAccInfoEx(string body, bool success, int sequenceid, string msg, int last)
        {
            TraceHelper.Default.Info(string.Format("Apex奇点查询AccInfo:{0}", success));
            //股东回报实例
            if (success && !string.IsNullOrEmpty(body))
            {
                // Each account info reply describes one market. Only SH, SZ and BJ are kept; any
                // other market value is ignored. A later reply for the same market replaces the
                // earlier request info.
                QueryAccInfoRoot rs = JsonHelper.DeserializeAppData<QueryAccInfoRoot>(body);
                if (rs != null)
                {
                    // Each successful reply overwrites the global holder name, so the last market
                    // reply's name is the one kept.
                    Global.LoginedStockUserName = rs.HolderName;
                    if (rs.Market == "SH")
                    {
                        reqInfo = new ITPDK_CusReqInfo();
                        reqInfo.AccountId = rs.AccountId;
                        reqInfo.SecuAccount = rs.SecuAccount;
                        // DevelCode is fixed, and TYPE, ZHBH and the credentials match the
                        // customer block. NodeInfo takes the device info captured at login, so a
                        // request info built before login finishes carries whatever terminalInfo
                        // held then.
                        reqInfo.DevelCode = "starpc";
                        reqInfo.TYPE = 1;
                        reqInfo.LOGINID = LOGINID;
                        reqInfo.LOGINPWD = LOGINPWD;
                        reqInfo.ZHBH = 0;
                        reqInfo.NodeInfo = this.terminalInfo;
                    }
                    else if (rs.Market == "SZ")
                    {
                        reqSZInfo = new ITPDK_CusReqInfo();
                        reqSZInfo.AccountId = rs.AccountId;
                        reqSZInfo.SecuAccount = rs.SecuAccount;
                        reqSZInfo.DevelCode = "starpc";
                        reqSZInfo.TYPE = 1;
                        reqSZInfo.LOGINID = LOGINID;
                        reqSZInfo.LOGINPWD = LOGINPWD;
                        reqSZInfo.ZHBH = 0;
                        reqSZInfo.NodeInfo = this.terminalInfo;
                    }
                    else if (rs.Market == "BJ")
                    {
                        reqBJInfo = new ITPDK_CusReqInfo();
                        reqBJInfo.AccountId = rs.AccountId;
                        reqBJInfo.SecuAccount = rs.SecuAccount;
                        reqBJInfo.DevelCode = "starpc";
                        reqBJInfo.TYPE = 1;
                        reqBJInfo.LOGINID = LOGINID;
                        reqBJInfo.LOGINPWD = LOGINPWD;
                        reqBJInfo.ZHBH = 0;
                        reqBJInfo.NodeInfo = this.terminalInfo;
                    }
                }
            }


            // Every reply re-registers the shareholder for each market loaded so far. The same
            // account can therefore be set more than once during one query.
            if (this.reqInfo != null)
            {
                // Every market with a request info is registered again under this node's id,
                // whatever market this reply was for.
                LoginAccountManager.Default.SetStockShareholder(reqInfo.AccountId, (char)ExchangeIDType.SH, reqInfo.SecuAccount, AppAssetType.Stock, curStkNode.nodeId);
            }


            if (this.reqSZInfo != null)
            {
                LoginAccountManager.Default.SetStockShareholder(reqSZInfo.AccountId, (char)ExchangeIDType.SZ, reqSZInfo.SecuAccount, AppAssetType.Stock, curStkNode.nodeId);
            }

            if (this.reqBJInfo != null)
            {
                LoginAccountManager.Default.SetStockShareholder(reqBJInfo.AccountId, (char)ExchangeIDType.BJ, reqBJInfo.SecuAccount, AppAssetType.Stock, curStkNode.nodeId);
            }


            // QueryDone is reached after the shareholders are registered, even for replies that
            // failed or had an empty body.
            if (last == 1)
            {
                stockQueryController.QueryDone(AppAssetType.Stock);
            }
        }

        public void RspSK_MOM_QueryPositionsEx(string body, bool success, int sequenceid, string msg, int last)
        {
            if (success && !string.IsNullOrEmpty(body))
            {

                // Each reply holds one position. A body that cannot be read is skipped without an
                // event, but its last flag still counts.
                ITPDK_ZQGL CusRep = JsonHelper.DeserializeAppData<ITPDK_ZQGL>(body);
                if (CusRep != null)
                {
                    ManageQueryPositionResponse mqp = new ManageQueryPositionResponse(AppWorkingFlowType.APIQueryPosition);
                    AppCommonPositionData po = new AppCommonPositionData(CusRep);
                    // The node id marks which server the position came from.
                    po.ServerId = curStkNode.nodeId;
                    mqp.toraPosition = po;
                    // The app uses bIsLast to know when the position list for this query is
                    // complete.
                    mqp.bIsLast = (last == 1);
                    DoSendEvent(AppWorkingFlowEventType.StockQryPosition, mqp);
                }
            }

            if (last == 1)
            {
                stockQueryController.QueryDone(AppAssetType.Stock);
            }
        }

        public void RspSK_MOM_QueryFundInfoEx(string body, bool success, int sequenceid, string msg, int last)
        {
            if (success && !string.IsNullOrEmpty(body))
            {
                // Each reply holds one asset record.
                QueryAccountRoot d = JsonHelper.DeserializeAppData<QueryAccountRoot>(body);
                if (d != null)
                {
                    ManageQryTradingAccountResponse mqp = new ManageQryTradingAccountResponse(AppWorkingFlowType.APITradingAccount);//新交易接口
                    AppAssetData co = new AppAssetData(d);
                    co.ServerId = curStkNode.nodeId;
                    mqp.toraAsset = co;
                    // The account id from the fund reply becomes the global logged-in stock
                    // account.
                    Global.LoginedStockAccountId = d.AccountId;
                    // bIslast tells the app whether this is the final asset record of the query.
                    mqp.bIslast = (last == 1);
                    DoSendEvent(AppWorkingFlowEventType.StockQryAccount, mqp);
                }
            }

            if (last == 1)
            {
                stockQueryController.QueryDone(AppAssetType.Stock);
            }
        }

        public void RspSK_MOM_QueryOrdersEx(string body, bool success, int sequenceid, string msg, int last)
        {
            // A failed reply is only logged. Its last flag still marks the order query as done
            // below.
            if (!success)
            {
                TraceHelper.Default.Info("Apex奇点查询委托失败");
            }
            else if (!string.IsNullOrEmpty(body))
            {
                ApexOryOrderMsg CusRep = JsonHelper.DeserializeAppData<ApexOryOrderMsg>(body);
                // Only records with CXOrderId 0 are shown as orders. Replies carrying a non-zero
                // cancel order id are skipped.
                if (CusRep != null && CusRep.rsp.CXOrderId == 0)
                {
                    ManageTradeResponse mtr = new ManageTradeResponse(AppWorkingFlowType.APIQueryOrder);
                    AppToraOrderData cr = new AppToraOrderData(CusRep.rsp);
                    // NeedMergerOrder is set on every order built from the query and from the
                    // order returns.
                    cr.NeedMergerOrder = true;
                    if (!string.IsNullOrEmpty(CusRep.sInfo))
                    {
                        // SInfo is replaced only when the reply has one, so an empty sInfo keeps
                        // what the constructor set. IInfo is always copied.
                        cr.SInfo = (CusRep.sInfo); 
                    }
                    cr.IInfo = (CusRep.iInfo);
                    // The shareholder id is taken from the request info of the order's market. If
                    // that market's account reply has not arrived, the constructor's value is
                    // kept.
                    if (cr.ExchangeID == (char)ExchangeIDType.SH && reqInfo != null)
                    {
                        cr.ShareholderID = reqInfo.SecuAccount;
                    }
                    if (cr.ExchangeID == (char)ExchangeIDType.SZ && reqSZInfo != null)
                    {
                        cr.ShareholderID = reqSZInfo.SecuAccount;
                    }
                    if (cr.ExchangeID == (char)ExchangeIDType.BJ && reqBJInfo != null)
                    {
                        cr.ShareholderID = reqBJInfo.SecuAccount;
                    }
                    // The node id marks the server, and the source type marks the order as coming
                    // from the API.
                    cr.ServerId = curStkNode.nodeId;
                    cr.AssignToraOrderType(ToraOrderSourceType.FromAPI);
                    cr.StatusMsg = cr.StatusMsg;
                    // For example, an insert time of "093015" becomes "09:30:15", and a value that
                    // cannot be parsed becomes "".
                    cr.InsertTime = MergerTime(cr.InsertTime);
                    mtr.toraOrder = (cr);
                    DoSendEvent(AppWorkingFlowEventType.StockQryOrder, mtr);

                    // Orders whose status is 3 are also written to the error trade log after being
                    // sent to the app.
                    if (CusRep.rsp.OrderStatus == 3)
                    {
                        ManageLogResponse log = new ManageLogResponse(AppWorkingFlowType.SaveErrorTradeLog);
                        log.ErrorTradeLog = new ErrorTradeLog(cr);
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SaveErrorTradeLog, log);
                    }
                }
            }

            // The last reply marks today's order query as done and re-enables toasts, even when
            // the query failed.
            if (last == 1)
            {
                // Setting this flag records that today's orders have been loaded, even when the
                // query failed.
                Global.StockTodayQryFlag.order = true;
                ToastShowTimeManage.ResposeShow = true;
                stockQueryController.QueryDone(AppAssetType.Stock);
            }
        }


        /// <summary>
        /// Normalises a server time to "HH:mm:ss". A string of 6 or more characters with no colon
        /// is split by position, so "093015" becomes "09:30:15". A string that already has colons
        /// is cut to its first 8 characters, so "09:30:15.120" becomes "09:30:15". Null, empty or
        /// shorter strings give "".
        /// </summary>
        private string MergerTime(string time)
        {
            if (string.IsNullOrEmpty(time))
            {
                return "";
            }
            else
            {
                if (!time.Contains(":") && time.Length >= 6)
                {
                    // Colon-free strings of 14 or more characters skip their first 8. For example,
                    // "12345678093015" uses s = 8 and gives "09:30:15". Strings of 6 to 13
                    // characters use their first six.
                    int s = time.Length >= 14 ? 8 : 0;
                    return time.Substring(s, 2) + ":" + time.Substring(s + 2, 2) + ":" + time.Substring(s + 4, 2);
                }
                else if (!string.IsNullOrEmpty(time) && time.Length >= 8)
                {
                    // This branch also catches colon-free strings shorter than 6 characters but at
                    // least 8 long, which cannot occur, so such strings reach the final "".
                    return time.Substring(0, 8) ?? "";
                }
                else
                {

                    return "";
                }
            }
        }

        /// <summary>
        /// RspSK_MOM_QueryMatchsEx
        /// </summary>
        /// <param name="body"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last">1 回报已结束</param>
        public void RspSK_MOM_QueryMatchsEx(string body, bool success, int sequenceid, string msg, int last)
        {

            if (!success)
            {
                TraceHelper.Default.Info("Apex奇点查询成交失败");
            }
            else if (!string.IsNullOrEmpty(body))
            {

                // Each reply holds one fill.
                ITPDK_SSCJ CusRep = JsonHelper.DeserializeAppData<ITPDK_SSCJ>(body);
                if (CusRep != null)
                {
                    ManageTradeResponse mtr = new ManageTradeResponse(AppWorkingFlowType.APIQueryTrade);
                    AppCommonFillData fd = new AppCommonFillData(CusRep);
                    fd.ServerId = curStkNode.nodeId;
                    // Trade times get the same normalisation as order insert times.
                    fd.TradeTime = MergerTime(fd.TradeTime);
                    fd.AssignToraTradeSource(ToraOrderSourceType.FromAPI);
                    mtr.toraTrade = (fd);
                    // Fills from the query are sent under the order event type with the
                    // APIQueryTrade flow type.
                    DoSendEvent(AppWorkingFlowEventType.StockQryOrder, mtr);
                }
            }

            if (last == 1)
            {
                // Marks today's trades as loaded on the last reply, even after a failure.
                Global.StockTodayQryFlag.trade = true;
                stockQueryController.QueryDone(AppAssetType.Stock);
            }
        }

        public void RspSK_MOM_TradableQtyEx(bool success, int sequenceid, string body)
        {
            if (!success)
            {
                TraceHelper.Default.Info("Apex奇点查询最大委托量失败");
            }
            else if (!string.IsNullOrEmpty(body))
            {
                // The reply carries the security code zqdm and the tradable quantity sl.
                MomCusReqTradableRtnInfoRoot rsp = JsonHelper.DeserializeAppData<MomCusReqTradableRtnInfoRoot>(body);
                // CurOrderFiledData holds only the most recent max-volume request. A reply for a
                // different security is dropped, so an answer that arrives late cannot overwrite
                // the current form.
                if (rsp != null && CurOrderFiledData != null)
                {
                    if (CurOrderFiledData.SecurityID == rsp.zqdm)
                    {
                        ManageTradeResponse mtr = new ManageTradeResponse(AppWorkingFlowType.QueryStkOrderMaxQty);
                        // MaxVolume is written into the stored form object itself, and that same
                        // object is sent back.
                        CurOrderFiledData.MaxVolume = rsp.sl;
                        mtr.maxOrderFiledData = (CurOrderFiledData);
                        mtr.ResponseStatus = AppResponseStatus.Ok;
                        DoSendEvent(AppWorkingFlowEventType.StockQryOrder, mtr);
                    }
                }
            }


            // Completion is reported on every reply here, whether or not it succeeded. This reply
            // carries no last flag.
            stockQueryController.QueryDone(AppAssetType.Stock);
        }


        public void RspSK_MOM_QueryALLETFXXEx(string body, bool success, int sequenceid ,string msg, int last)
        {
            // Only the reply to the latest ETF list request is handled. QueryETFFundData stores
            // its sequence id here, so replies to an earlier reload are dropped. That keeps them
            // out of the cleared ETF cache.
            if (this.QryETFSKID != sequenceid)
            {
                return;
            }
            if (!success)
            {
                // A failed list reply is only logged. Its last flag still reports QueryDone.
                TraceHelper.Default.Info(string.Format("Apex奇点查询ETF{0}", success));
            }
            else if (!string.IsNullOrEmpty(body))
            {
                ITPDK_ETFXX rsp = JsonHelper.DeserializeAppData<ITPDK_ETFXX>(body);
                if (rsp != null)
                {
                    
                    // Each list reply adds one fund to the ETF cache. The last flag tells the
                    // cache that the list is complete.
                    TempDataCollection.RtnEtfFile(new AppEtfInstrumentData(rsp), last == 1);

                    // One basket request is sent for each fund in the list. When the list reply is
                    // the last one, its fund code is remembered so the matching basket reply can
                    // be flagged as the end.
                    QueryETFFundDetailData(rsp.FundCode, last == 1);
                }
            }

            // QueryDone for the list comes on its last reply. The basket replies requested from it
            // report their own QueryDone.
            if (last == 1)
            {
                stockQueryController.QueryDone(AppAssetType.Stock);
            }
        }

        public void RspSK_MOM_QueryETFShareEx(string body, bool success, int sequenceid, string msg, int last)
        {

            if (!success)
            {
                TraceHelper.Default.Info(string.Format("Apex奇点查询ETF明细{0}", success));
            }
            else if (!string.IsNullOrEmpty(body))
            {
                ITPDK_ETFMX rsp = JsonHelper.DeserializeAppData<ITPDK_ETFMX>(body);
                if (rsp != null)
                {
                    // Each basket reply is wrapped and added to the basket cache.
                    AppEtfBasketData db = new AppEtfBasketData(rsp);
                    bool isLast = false;
                    // A basket reply is treated as last only when its fund code equals the final
                    // fund from the ETF list. The server's own last flag here only closes this one
                    // request.
                    if (!string.IsNullOrEmpty(lastJJDM)&& lastJJDM == rsp.FundCode)
                    {
                        isLast = true;
                    }
                    // For example, if the list ends with a fund whose code is stored in lastJJDM,
                    // only baskets with that code are passed with isLast true. Baskets for earlier
                    // funds pass false.
                    TempDataCollection.RtnEtfBasket(db, isLast);
                }
            }

            // Every basket request's last reply reports QueryDone, so one ETF reload reports
            // completion once per fund.
            if (last == 1)
            {
                stockQueryController.QueryDone(AppAssetType.Stock);
            }
        }

        /// <summary>
        /// RspSK_MOM_OrderEntrustEx_ASync
        /// </summary>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="body"></param>
        public void RspSK_MOM_OrderEntrustEx_ASync(bool success, int sequenceid, string body)
        {
            // Only failures with a message reach the app, as an error toast carrying the request
            // sequence id. Success is silent; the order's state comes through the order returns.
            if (!success && !string.IsNullOrEmpty(body))
            {
                TraceHelper.Default.Info("Apex交易失败失败,msg=" + body);
                ManageTradeResponse mtr = new ManageTradeResponse(AppWorkingFlowType.ADD_ERROR_ORDER);
                mtr.ResponseMessage = (string.Format("{0} 委托提交失败, {1}", sequenceid, body));
                mtr.ResponseStatus = (AppResponseStatus.Error);
                DoSendEvent(AppWorkingFlowEventType.StockQryOrder, mtr);
            }
        }
        /// <summary>
        /// ETF order failures are logged only. No app event is sent.
        /// </summary>
        public void RspSK_MOM_ETFEntrustEx_ASync(bool success, int sequenceid, string body)
        {
            if (!success && !string.IsNullOrEmpty(body))
            {
                TraceHelper.Default.Info("ApexETF交易失败失败,msg=" + body);
            }
        }
        /// <summary>
        /// Cancel failures are logged only. The app learns the outcome from the cancel detail
        /// returns.
        /// </summary>
        public void RspSK_MOM_OrderWithdrawEx_ASync(bool success, int sequenceid, string body)
        {
            if (!success && !string.IsNullOrEmpty(body))
            {
                TraceHelper.Default.Info("Apex撤单失败,msg=" + body);
            }
        }
        /// <summary>
        /// ETF cancel failures are logged only.
        /// </summary>
        public void RspSK_MOM_ETFWithdrawEx_ASync(bool success, int sequenceid, string body)
        {
            if (!success && !string.IsNullOrEmpty(body))
            {
                TraceHelper.Default.Info("ApexETF撤单失败,msg=" + body);
            }
        }
        /// <summary>
        /// IPO order failures are logged even when the body is empty.
        /// </summary>
        public void RspSK_MOM_FXYWEx_ASync(bool success, int sequenceid, string body)
        {
            if (!success)
            {
                TraceHelper.Default.Info("RspSK_MOM_FXYWEx_ASync  " + body);
            }
        }
        public void RspSK_MOM_FXYWWithdrawEx_ASync(bool success, int sequenceid, string body)
        {

        }



        public void RspSK_MOM_QueryNewStockInfo(string body, bool success, int sequenceid, string msg, int last)
        {
            // ipoInfo stays null unless a successful reply with a body is read.
            IPOInfoData ipoInfo = null;
            if (success && !string.IsNullOrEmpty(body))
            {
                ITPDK_XGSG newStockInfo = JsonHelper.DeserializeAppData<ITPDK_XGSG>(body);
                // On failure, ipoInfo stays null and a null entry is still sent with the last
                // flag, so the app always sees the end of the list.
                ipoInfo = new IPOInfoData(newStockInfo);
                // Only BJ issues are added to the global list of today's issues. Issues from every
                // market are still sent to the app below.
                if (newStockInfo.Market == "BJ")
                {
                    TodayXinGuData newStock = new TodayXinGuData();
                    // The exchange id is stored as the description text of the enum value, not as
                    // a char.
                    newStock.exchangeId = DescriptionHelper.GetEnumFieldDescription(ipoInfo.ExchangeIDType);
                    newStock.unit = ipoInfo.VolumeUnit;
                    newStock.maxPrice = ipoInfo.MaxPrice;
                    newStock.minPrice = ipoInfo.MinPrice;
                    newStock.purchaseId = ipoInfo.SecurityID;
                    newStock.name = ipoInfo.SecurityName;
                    // type and AssetClassFlag are fixed at 5 and 0 for these entries.
                    newStock.type = 5;
                    newStock.minVolume = ipoInfo.MinVolume;
                    newStock.maxVolume = ipoInfo.MaxVolume;
                    // The upper quantity limit uses the same MaxVolume value as maxVolume.
                    newStock.qtyUpperLimit = ipoInfo.MaxVolume;
                    newStock.AssetClassFlag = 0;

                    // The trading date falls back to the local date in yyyyMMdd. Only that day's
                    // BJ issues are added, and each purchase id is added once.
                    string dt = string.IsNullOrEmpty(Global.TradingDate) ? DateTime.Now.ToString("yyyyMMdd") : Global.TradingDate;
                    if (ipoInfo.TradingDay == dt && !Global.todayBSEXGList.ContainsKey(newStock.purchaseId))
                    {
                        Global.todayBSEXGList.Add(newStock.purchaseId, newStock);
                    }
                }
            }

            // New stock info is sent under the position event type with the APIQueryIPOInfo flow
            // type.
            ManageQueryPositionResponse mqp = new ManageQueryPositionResponse(AppWorkingFlowType.APIQueryIPOInfo);
            mqp.rspData = ipoInfo;
            mqp.bIsLast = last == 1;

            DoSendEvent(AppWorkingFlowEventType.StockQryPosition, mqp);

            if (last == 1)
            {
                stockQueryController.QueryDone(AppAssetType.Stock);
            }
        }

        public void RspSK_MOM_FXYWTradableQtyEx(bool success, int sequenceid, string body)
        {

        }


        /// <summary>
        /// RspSK_MOM_LofEx_ASync
        /// </summary>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="body"></param>
        public void RspSK_MOM_LofEx_ASync(bool success, int sequenceid, string body)
        {
            // LOF order failures are logged with the body. No app event is sent.
            if (!success)
            {
                TraceHelper.Default.Info("RspSK_MOM_LofEx_ASync  " + body);
            }
        }

        public void RspSK_MOM_LofWithdrawEx_ASync(bool success, int sequenceid, string body)
        {

        }

        public void RspSK_MOM_LofTradableQtyEx(bool success, int sequenceid, string body)
        {

        }

        /// <summary>
        /// RspSK_MOM_QueryPSQYEx
        /// </summary>
        /// <param name="body"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last">1 回报已结束</param>
        public void RspSK_MOM_QueryPSQYEx(string body, bool success, int sequenceid, string msg, int last)
        {
            if (!success)
            {
                // A failed quota reply is logged as an error and returns before any event or
                // QueryDone.
                TraceHelper.Default.Error(body);
                return;
            }
            ITPDK_PSQYInfo CusRep = JsonHelper.DeserializeAppData<ITPDK_PSQYInfo>(body);
            // If the body cannot be read, psqy stays null and a null quota is still sent to the
            // app.
            AppIpoQuotaData psqy = null;
            if (CusRep != null)
            {
                psqy = new AppIpoQuotaData(CusRep);
                // The node id marks which server reported the quota.
                psqy.ServerId =curStkNode.nodeId;
            }
            ManageQryTradingAccountResponse musq = new ManageQryTradingAccountResponse(AppWorkingFlowType.QueryIPOQuota);
            musq.ipoQuota = (psqy);
            // Each quota reply is flagged as last regardless of the server's last flag. A failed
            // reply returns early and does not report completion.
            musq.bIslast = true;

            DoSendEvent(AppWorkingFlowEventType.StockQryAccount, musq);

            if (last == 1)
            {
                stockQueryController.QueryDone(AppAssetType.Stock);
            }
        }


        private string GetSecurityName(string code, string exg)
        {
            // Instruments are looked up by "code.exchange", for example "600000.SH". If none is
            // found, the bare code is used as the name.
            AppInstrumentData instrument = securityModel.FindSecurity(code + "." + exg);
            if (instrument != null)
            {
                return instrument.SecurityName;
            }
            return code;
        }

        /// <summary>
        /// ToastOrderStatus
        /// </summary>
        /// <param name="cStatus"></param>
        /// <param name="data"></param>
        private void ToastOrderStatus(char cStatus, AppToraOrderData data)
        {
            // Every toast below carries the order and its OrderSysID as OrderKeyForSpeech.
            string name = GetSecurityName(data.SecurityID, data.ExchangeIDStr);
            // Only the rejected case sets an error status. The other toasts keep the response's
            // default status.
            ManageTradeResponse mtr = new ManageTradeResponse(AppWorkingFlowType.ADD_ERROR_ORDER);

            // Statuses other than the five listed send no toast.
            switch (cStatus)
            {
                case (char)ToraOrderStatusType.NoTradeQueueing:
                    mtr.ResponseMessage = (name + " 委托已送达");
                    mtr.toraOrder = (data);
                    mtr.OrderKeyForSpeech = data.OrderSysID;
                    DoSendEvent(AppWorkingFlowEventType.StockQryOrder, mtr);
                    break;
                case (char)ToraOrderStatusType.AllTraded:
                    // A fully traded order reports VolumeTotalOriginal, the original order volume,
                    // as the traded total.
                    mtr.ResponseMessage = (string.Format("{0} 委托已全部完成，累计成交：{1}股", name, data.VolumeTotalOriginal));
                    mtr.toraOrder = (data);
                    mtr.OrderKeyForSpeech = data.OrderSysID;
                    DoSendEvent(AppWorkingFlowEventType.StockQryOrder, mtr);
                    break;
                case (char)ToraOrderStatusType.PartTradedNotQueueing:
                    // For a partly traded order that has left the queue, VolumeTotal is reported
                    // as the cancelled quantity. For example, 300 traded and 700 remaining gives
                    // "累计成交：300股，撤销700股".
                    mtr.ResponseMessage = (string.Format("{0} 委托已结束，累计成交：{1}股，撤销{2}股", name, data.VolumeTraded, data.VolumeTotal));
                    mtr.toraOrder = (data);
                    mtr.OrderKeyForSpeech = data.OrderSysID;
                    DoSendEvent(AppWorkingFlowEventType.StockQryOrder, mtr);
                    break;
                case (char)ToraOrderStatusType.Canceled:
                    mtr.ResponseMessage = (name + " 委托已全部撤销");
                    mtr.toraOrder = (data);
                    mtr.OrderKeyForSpeech = data.OrderSysID;
                    DoSendEvent(AppWorkingFlowEventType.StockQryOrder, mtr);
                    break;
                case (char)ToraOrderStatusType.Rejected:
                    mtr.ResponseMessage = (name + " 委托已被交易所拒绝");
                    mtr.toraOrder = (data);
                    mtr.OrderKeyForSpeech = data.OrderSysID;
                    // A rejection is the only status that is sent as an error.
                    mtr.ResponseStatus = (AppResponseStatus.Error);
                    DoSendEvent(AppWorkingFlowEventType.StockQryOrder, mtr);
                    break;
            }
        }

        /// <summary>
        /// Fund code of the last ETF list entry, or "" while any earlier basket request is the
        /// latest sent. Only QueryETFFundDetailData writes it.
        /// </summary>
        private string lastJJDM = "";
        public void RspSK_MOM_RtnSetFuncCallback(int nType, string pMsg)
        {
            // Order returns are handled here. Only messages whose SYS_TYPE is the order return
            // type are converted; other types are ignored.
            if (nType == (int)ApexAlgoCode.TraderApi委托撤单RTN_ || nType == (int)ApexAlgoCode.TraderApi委托RTN_明细)
            {
                if (!string.IsNullOrEmpty(pMsg))
                {

                    // The message is the JSON return. It wraps the return record in rtn, next to
                    // sInfo and iInfo.
                    ApexRespOrderMsgMom rsp = JsonHelper.DeserializeAppData<ApexRespOrderMsgMom>(pMsg);

                    if (rsp != null && rsp.rtn != null)
                    {
                        //委托（包括委托/委托成功/委托失败）
                        if (rsp.rtn.SYS_TYPE == (int)ApexSysType.委托RTN)
                        {
                            ManageTradeResponse mtr = new ManageTradeResponse(AppWorkingFlowType.APIQueryOrder);
                            // The constructor is given nType so that the order is built according
                            // to the kind of return.
                            AppToraOrderData ord = new AppToraOrderData(rsp.rtn, nType);
                            ord.NeedMergerOrder = true;
                            ord.SInfo = rsp.sInfo;
                            ord.IInfo = rsp.iInfo;
                            if (ord.ExchangeID == (char)ExchangeIDType.SH && reqInfo != null)
                            {
                                ord.ShareholderID = reqInfo.SecuAccount;
                            }
                            if (ord.ExchangeID == (char)ExchangeIDType.SZ && reqSZInfo != null)
                            {
                                ord.ShareholderID = reqSZInfo.SecuAccount;
                            }
                            if (ord.ExchangeID == (char)ExchangeIDType.BJ && reqBJInfo != null)
                            {
                                ord.ShareholderID = reqBJInfo.SecuAccount;
                            }
                            ord.ServerId = curStkNode.nodeId;
                            // CancleType keeps the return type on the order for the app.
                            ord.CancleType = nType;
                            ord.AssignToraOrderType(ToraOrderSourceType.FromAPI);
                            ord.StatusMsg = ord.StatusMsg;
                            mtr.toraOrder = (ord);
                            // In cancel detail returns, any status other than partly traded and
                            // not queued, fully traded or cancelled is reported as a failed
                            // cancel. The order event is then not sent.
                            if (nType == (int)ApexAlgoCode.TraderApi撤单RTN_明细)
                            {
                                if (ord.OrderStatus != (char)APEXOrderStatus.部分成交不在队列中
                                    && ord.OrderStatus != (char)APEXOrderStatus.全部成交
                                    && ord.OrderStatus != (char)APEXOrderStatus.撤单)
                                {
                                    ManageTradeResponse toast = new ManageTradeResponse(AppWorkingFlowType.ADD_ERROR_ORDER);
                                    toast.ResponseMessage = ("撤单：" + ord.StatusMsg);
                                    toast.ResponseStatus = (AppResponseStatus.Error);
                                    toast.toraOrderAction = new AppToraOrderData();

                                    DoSendEvent(AppWorkingFlowEventType.StockQryOrder, toast);
                                    return;
                                }

                            }
                            else
                            {
                                // The insert time is normalised only when present, in the same way
                                // as in the order query.
                                if (!string.IsNullOrEmpty(ord.InsertTime))
                                {
                                    ord.InsertTime = MergerTime(ord.InsertTime);
                                }
                            }

                            // SBJG 3 sends the order to the error trade log before the status
                            // toast.
                            if (rsp.rtn.SBJG == 3)
                            {
                                // The error log entry is built from the same order that is sent to
                                // the app.
                                ManageLogResponse zb = new ManageLogResponse(AppWorkingFlowType.SaveErrorTradeLog);
                                zb.ErrorTradeLog = new ErrorTradeLog(ord);
                                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SaveErrorTradeLog, zb);
                            }
                            // The toast is sent before the order event itself.
                            ToastOrderStatus(ord.OrderStatus, ord);
                            // The order event follows the toast. Statuses without a toast still
                            // send the order event.
                            DoSendEvent(AppWorkingFlowEventType.StockQryOrder, mtr);
                        }
                    }
                }
            }

            if (nType == (int)ApexAlgoCode.TraderApi撤单RTN_明细 && !string.IsNullOrEmpty(pMsg))
            {

                // Cancel detail returns are read again here, apart from the block above.
                ApexRespOrderMsgMom rep = JsonHelper.DeserializeAppData<ApexRespOrderMsgMom>(pMsg);
                if (rep != null && rep.rtn != null
                    && rep.rtn.SYS_TYPE == (int)ApexSysType.委托RTN)
                {

                    ManageTradeResponse mtr = new ManageTradeResponse(AppWorkingFlowType.APIQueryOrder);
                    AppToraOrderData ord = new AppToraOrderData(rep.rtn, nType);
                    ord.NeedMergerOrder = true;
                    // Only SInfo is copied from the return in this path.
                    ord.SInfo = rep.sInfo;

                    if (ord.ExchangeID == (char)ExchangeIDType.SH && reqInfo != null)
                    {
                        ord.ShareholderID = reqInfo.SecuAccount;
                    }
                    if (ord.ExchangeID == (char)ExchangeIDType.SZ && reqSZInfo != null)
                    {
                        ord.ShareholderID = reqSZInfo.SecuAccount;
                    }
                    // This flag marks the order as the result of a cancel return.
                    ord.FormAPEXCancleOrder = true;
                    ord.ServerId = curStkNode.nodeId;
                    ord.CancleType = nType;
                    ord.AssignToraOrderType(ToraOrderSourceType.FromAPI);
                    mtr.toraOrder = (ord);

                    // In this path, status 'S' on a cancel detail is shown as a failed cancel and
                    // handling stops.
                    if (nType == (int)ApexAlgoCode.TraderApi撤单RTN_明细
                        && (ord.OrderStatus == 'S'
                        ))
                    {
                        ManageTradeResponse toast = new ManageTradeResponse(AppWorkingFlowType.ADD_ERROR_ORDER);
                        toast.ResponseMessage = ("撤单：" + ord.StatusMsg);
                        toast.ResponseStatus = (AppResponseStatus.Error);
                        toast.toraOrderAction = new AppToraOrderData();

                        DoSendEvent(AppWorkingFlowEventType.StockQryOrder, toast);
                        return;

                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(ord.InsertTime))
                        {
                            ord.InsertTime = MergerTime(ord.InsertTime);
                        }
                    }

                    // Any status other than 'S' is forwarded as a normal order update.
                    DoSendEvent(AppWorkingFlowEventType.StockQryOrder, mtr);
                }
            }

            // Fill returns get their time normalised and the shareholder of the matching market
            // filled in before being sent.
            if (nType == (int)ApexAlgoCode.TraderApi成交RTN_明细 && !string.IsNullOrEmpty(pMsg))
            {

                // Fill returns use their own message type but the same SYS_TYPE filter as order
                // returns.
                ApexRespTradeMsgMom rep = JsonHelper.DeserializeAppData<ApexRespTradeMsgMom>(pMsg);
                if (rep != null && rep.rtn != null
                    && rep.rtn.SYS_TYPE == (int)ApexSysType.委托RTN)
                {
                    ManageTradeResponse mtr = new ManageTradeResponse(AppWorkingFlowType.APIQueryTrade);
                    AppCommonFillData ord = new AppCommonFillData(rep.rtn);

                    ord.ServerId = curStkNode.nodeId;
                    // The fill time is normalised in the same way as in the trade query.
                    ord.TradeTime = MergerTime(ord.TradeTime);
                    ord.AssignToraTradeSource(ToraOrderSourceType.FromAPI);
                    mtr.toraTrade = (ord);

                    if (ord.ExchangeId == (char)ExchangeIDType.SH && reqInfo != null)
                    {
                        ord.ShareHolderId = reqInfo.SecuAccount;
                    }
                    if (ord.ExchangeId == (char)ExchangeIDType.SZ && reqSZInfo != null)
                    {
                        ord.ShareHolderId = reqSZInfo.SecuAccount;
                    }
                    if (ord.ExchangeId == (char)ExchangeIDType.BJ && reqBJInfo != null)
                    {
                        ord.ShareHolderId = reqBJInfo.SecuAccount;
                    }
                    // Fills are forwarded without a toast.
                    DoSendEvent(AppWorkingFlowEventType.StockQryOrder, mtr);
                }
            }
        }

        public void RspSK_MOM_RtnSetMsgCallback(int type, string pMsg)
        {
            // Only the order error notice type is handled. Other message types are ignored.
            if (type == (int)ApexAlgoCode.TraderApi委托错误通知_ && !string.IsNullOrEmpty(pMsg))
            {

                ApesRespMsgMom rep = JsonHelper.DeserializeAppData<ApesRespMsgMom>(pMsg);
                // Only negative return codes count as order errors. Each one produces a toast and
                // an error log entry built from the return.
                if (rep != null && rep.rtn != null && rep.rtn.RETCODE < 0)
                {
                    ManageTradeResponse toast = new ManageTradeResponse(AppWorkingFlowType.ADD_ERROR_ORDER);
                    toast.ResponseMessage = ("委托失败：" + rep.rtn.RETNOTE);
                    toast.ResponseStatus = (AppResponseStatus.Error);
                    toast.toraOrderAction = new AppToraOrderData();
                    DoSendEvent(AppWorkingFlowEventType.StockQryOrder, toast);

                    ManageLogResponse mqp = new ManageLogResponse(AppWorkingFlowType.SaveErrorTradeLog);
                    // The error log order is built from the whole error return. Both AccountID and
                    // InvestorID are set to KHH.
                    AppToraOrderData ord = new AppToraOrderData(rep);
                    ord.SInfo = rep.sInfo;
                    ord.IInfo = rep.iInfo;
                    ord.AccountID = rep.rtn.KHH;
                    ord.InvestorID = rep.rtn.KHH;
                    mqp.ErrorTradeLog = new ErrorTradeLog(ord);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SaveErrorTradeLog, mqp);
                }
            }
        }

        /// <summary>
        /// All reply events go through the app proxy's single SendEvent.
        /// </summary>
        private void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            // Every reply and return event in this class goes through this call or through
            // SendEvent directly.
            AppProxyHandler.Instance.SendEvent(wfEventType, response);
        }


        #endregion

        public void RspSK_MOMALGO_InitUser(bool success, int sequenceid, string msg)
        {
            // The algorithm init result is stored on the current stock node when there is one. The
            // success event is sent only when init succeeded.
            if (MtpNodeManger.Dft.CurSTKNode != null)
            {
                // The node flag records the init result whether it succeeded or failed.
                MtpNodeManger.Dft.CurSTKNode.isMOMAlgoInit = success;
            }
            else {
                TraceHelper.Default.Info("MtpNodeManger.Dft.CurSTKNode = null");
            
            }

            TraceHelper.Default.Info(string.Format("MOMALGO_InitUser {0} {1}", success, msg));
            // A failed algorithm init is only logged. No event is sent to the app.
            if (success)
            {
                // Success is reported with SK15Setup and the STAlgoServer login type.
                ManageLoginResponse mlResp = new ManageLoginResponse(AppWorkingFlowType.SK15Setup);
                mlResp.apiLoginType = ApiLoginType.STAlgoServer;
                if (success)
                {
                    mlResp.ResponseMessage = "MOM-普通策略登录成功";

                    Jallazo.Common.Utility.TraceHelper.Default.Info("MOM-普通策略登录成功");
                    mlResp.ResponseStatus = AppResponseStatus.Ok;
                }
                else
                {
                    mlResp.ResponseStatus = AppResponseStatus.Error;
                    mlResp.ResponseMessage = "MOM-" + msg;
                    Jallazo.Common.Utility.TraceHelper.Default.Info("OnSkLoginStock MOM-" + msg);
                }
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseStatusSync, mlResp);
            }
        }

        #region S01 智能网格
        /// <summary>
        /// 操作S15 新增/修改/删除/启动/终止/暂停/添加并启动
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S01_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Each grid reply is sent with its own SK15 flow type. The sequence id lets the app
            // match it to the seqId given with the request, and the grid id is passed both as
            // GridTradeID and as Id.
            ManageSkS15Response mr = new ManageSkS15Response(AppWorkingFlowType.SK15Add);
            mr.OprtSequenceId = sequenceid;
            mr.GridTradeID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S01_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Reports the result of a grid update as SK15Upt.
            ManageSkS15Response mr = new ManageSkS15Response(AppWorkingFlowType.SK15Upt);
            mr.OprtSequenceId = sequenceid;
            mr.GridTradeID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S01_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Reports the result of a grid delete as SK15Del.
            ManageSkS15Response mr = new ManageSkS15Response(AppWorkingFlowType.SK15Del);
            mr.OprtSequenceId = sequenceid;
            mr.GridTradeID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S01_QryGridTrade(IntPtr para, bool success, int sequenceid, string msg, bool last)
        {

        }

        public void RspSK_MOMALGO_S01_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Reports the result of a grid start as SK15Run.
            ManageSkS15Response mr = new ManageSkS15Response(AppWorkingFlowType.SK15Run);
            mr.OprtSequenceId = sequenceid;
            mr.GridTradeID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S01_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Reports the result of a grid pause as SK15Stop.
            ManageSkS15Response mr = new ManageSkS15Response(AppWorkingFlowType.SK15Stop);
            mr.OprtSequenceId = sequenceid;
            mr.GridTradeID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S01_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Reports the result of a grid end as SK15End.
            ManageSkS15Response mr = new ManageSkS15Response(AppWorkingFlowType.SK15End);
            mr.OprtSequenceId = sequenceid;
            mr.GridTradeID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S01_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
        }

        public void RtnSK_MOMALGO_S01_RTNGridTradeStatus(IntPtr para)
        {
            // The pushed grid status comes as a native pointer and is unpacked into the struct. No
            // value means nothing is sent.
            stMomGridTrade? nd = APIMarshalHelper.DePackageApiStruct<stMomGridTrade>(para);
            if (!nd.HasValue)
                return;

            // The struct is converted into the app's grid record before the node and account
            // fields are replaced.
            BelsaRioRecordData gtData = new BelsaRioRecordData(nd.Value);

            // The node id is taken from the current stock node, not from the returned struct.
            if (MtpNodeManger.Dft.CurSTKNode != null) gtData.szNode = MtpNodeManger.Dft.CurSTKNode.nodeIdStr;

            // The account fields come from the request info JSON that was sent with the order. If
            // that cannot be read, the fields keep what the struct gave.
            ITPDK_CusReqInfo reqInfo = JsonHelper.DeserializeAppData<ITPDK_CusReqInfo>(nd.Value.cusReqInfo);
            if (reqInfo != null)
            {
                // The user, account and investor ids all take the request info's AccountId, and
                // the shareholder id takes SecuAccount.
                gtData.szUserID = reqInfo.AccountId;
                gtData.szAccountID = reqInfo.AccountId;
                gtData.szInvestorID = reqInfo.AccountId;
                gtData.szShareholderID = reqInfo.SecuAccount;
            }

            // Status returns are sent as SK15OrderRsp on the async status event.
            ManageSkS15Response mr = new ManageSkS15Response(AppWorkingFlowType.SK15OrderRsp);
            mr.mOrderData = gtData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseStatusAsync, mr);
        }
        #endregion

        #region S02 智能TWAP

        public void RspSK_MOMALGO_S02_AddTwap(string id, bool success, int sequenceid, string msg)
        {
            // TWAP replies use the SK05 flow types on SK05ResponseStatusAsync, with the id as both
            // s5CombOrderID and Id.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Add);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_UptTwap(string id, bool success, int sequenceid, string msg)
        {
            // Reports a TWAP update as SK05Upt.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Upt);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_DelTwap(string id, bool success, int sequenceid, string msg)
        {
            // Reports a TWAP delete as SK05Del.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Del);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_QryTwap(stMomTwap comborder, bool success, int sequenceid, string msg, bool last)
        {


        }

        public void RspSK_MOMALGO_S02_RunTwap(string id, bool success, int sequenceid, string msg)
        {
            // Reports a TWAP start as SK05Run.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Run);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_StopTwap(string id, bool success, int sequenceid, string msg)
        {
            // Reports a TWAP pause as SK05Stop.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Stop);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_EndTwap(string id, bool success, int sequenceid, string msg)
        {
            // Reports a TWAP end as SK05End.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05End);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        /// <summary>
        /// Add-and-run is reported to the app as a plain add.
        /// </summary>
        public void RspSK_MOMALGO_S02_AddAndRunTwap(string id, bool success, int sequenceid, string msg)
        {
            // Because TWAP Add is sent as add-and-run, this is the reply the app receives for a
            // new TWAP.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Add);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RtnSK_MOMALGO_S02_RTNTwapStatus(IntPtr para)
        {
            // The pushed TWAP status is unpacked from the native pointer. No value means nothing
            // is sent.
            stMomTwap? tp = APIMarshalHelper.DePackageApiStruct<stMomTwap>(para);
            if (!tp.HasValue)
                return;

            S05CombOrderData orderData = new S05CombOrderData(tp.Value);
            // The node id comes from the current stock node, as in the grid status.
            if (MtpNodeManger.Dft.CurSTKNode != null) orderData.szNode = MtpNodeManger.Dft.CurSTKNode.nodeIdStr;
            ITPDK_CusReqInfo reqInfo = JsonHelper.DeserializeAppData<ITPDK_CusReqInfo>(tp.Value.cusReqInfo);
            if (reqInfo != null)
            {
                orderData.UserID = reqInfo.AccountId;
                orderData.AccountID = reqInfo.AccountId;
                orderData.InvestorID = reqInfo.AccountId;
                // SZAccountID is set to the same AccountId whatever the order's market is.
                orderData.SZAccountID = reqInfo.AccountId;
                orderData.ShareHolderID = reqInfo.SecuAccount;
            }

            // TWAP status returns are sent as SK05OrderRsp.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05OrderRsp);
            mr.mOrderData = orderData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }
        #region S08 smartTwap plus

        public void RspSK_MOMALGO_S02_AddTwapPlus(string id, bool success, int sequenceid, string msg)
        {
            // TWAP Plus replies use the same SK05 flow types and event as plain TWAP replies.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Add);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_UptTwapPlus(string id, bool success, int sequenceid, string msg)
        {
            // Reports a TWAP Plus update as SK05Upt.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Upt);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_DelTwapPlus(string id, bool success, int sequenceid, string msg)
        {
            // Reports a TWAP Plus delete as SK05Del.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Del);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_QryTwapPlus(stMomTwapPlus comborder, bool success, int sequenceid, string msg, bool last)
        {


        }

        public void RspSK_MOMALGO_S02_RunTwapPlus(string id, bool success, int sequenceid, string msg)
        {
            // Reports a TWAP Plus start as SK05Run.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Run);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_StopTwapPlus(string id, bool success, int sequenceid, string msg)
        {
            // Reports a TWAP Plus pause as SK05Stop.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Stop);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_EndTwapPlus(string id, bool success, int sequenceid, string msg)
        {
            // Reports a TWAP Plus end as SK05End.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05End);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_AddAndRunTwapPlus(string id, bool success, int sequenceid, string msg)
        {
            // The add-and-run reply for TWAP Plus is reported as SK05Add, the same as for TWAP.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Add);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RtnSK_MOMALGO_S02_RTNTwapPlusStatus(IntPtr para)
        {
            // The TWAP Plus status is unpacked into its own struct and then converted to the
            // shared S05CombOrderData.
            stMomTwapPlus? tp = APIMarshalHelper.DePackageApiStruct<stMomTwapPlus>(para);
            if (!tp.HasValue)
                return;

            S05CombOrderData orderData = new S05CombOrderData(tp.Value);
            if (MtpNodeManger.Dft.CurSTKNode != null) orderData.szNode = MtpNodeManger.Dft.CurSTKNode.nodeIdStr;
            // The account fields are recovered from the request info JSON sent with the order, as
            // for TWAP.
            ITPDK_CusReqInfo reqInfo = JsonHelper.DeserializeAppData<ITPDK_CusReqInfo>(tp.Value.cusReqInfo);
            if (reqInfo != null)
            {
                orderData.UserID = reqInfo.AccountId;
                orderData.AccountID = reqInfo.AccountId;
                orderData.InvestorID = reqInfo.AccountId;
                orderData.SZAccountID = reqInfo.AccountId;
                orderData.ShareHolderID = reqInfo.SecuAccount;
            }

            // TWAP Plus status returns share the SK05OrderRsp type with TWAP.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05OrderRsp);
            mr.mOrderData = orderData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }
        #endregion

        #endregion

        #region S09 智能POV

        public void RspSK_MOMALGO_S02_AddTpov(string id, bool success, int sequenceid, string msg)
        {
            // POV replies also use the SK05 flow types and the SK05 async event.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Add);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_UptTpov(string id, bool success, int sequenceid, string msg)
        {
            // Reports a POV update as SK05Upt.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Upt);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_DelTpov(string id, bool success, int sequenceid, string msg)
        {
            // Reports a POV delete as SK05Del.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Del);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_QryTpov(stMomTpov comborder, bool success, int sequenceid, string msg, bool last)
        {


        }

        public void RspSK_MOMALGO_S02_RunTpov(string id, bool success, int sequenceid, string msg)
        {
            // Reports a POV start as SK05Run.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Run);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_StopTpov(string id, bool success, int sequenceid, string msg)
        {
            // Reports a POV pause as SK05Stop.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Stop);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_EndTpov(string id, bool success, int sequenceid, string msg)
        {
            // Reports a POV end as SK05End.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05End);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RspSK_MOMALGO_S02_AddAndRunTpov(string id, bool success, int sequenceid, string msg)
        {
            // POV Add is sent as add-and-run, so this reply is reported as SK05Add.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05Add);
            mr.OprtSequenceId = sequenceid;
            mr.s5CombOrderID = id;
            mr.OprtSuccess = success;
            mr.OprtErrMsg = msg;
            mr.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        public void RtnSK_MOMALGO_S02_RTNTpovStatus(IntPtr para)
        {
            // The POV status is unpacked from the native pointer. No value means nothing is sent.
            stMomTpov? tp = APIMarshalHelper.DePackageApiStruct<stMomTpov>(para);
            if (!tp.HasValue)
                return;

            S05CombOrderData orderData = new S05CombOrderData(tp.Value);
            if (MtpNodeManger.Dft.CurSTKNode != null) orderData.szNode = MtpNodeManger.Dft.CurSTKNode.nodeIdStr;
            // The account fields come from the request info JSON sent with the order. If it cannot
            // be read, the converted values are kept.
            ITPDK_CusReqInfo reqInfo = JsonHelper.DeserializeAppData<ITPDK_CusReqInfo>(tp.Value.cusReqInfo);
            if (reqInfo != null)
            {
                orderData.UserID = reqInfo.AccountId;
                orderData.AccountID = reqInfo.AccountId;
                orderData.InvestorID = reqInfo.AccountId;
                orderData.SZAccountID = reqInfo.AccountId;
                orderData.ShareHolderID = reqInfo.SecuAccount;
            }

            // POV status returns are sent as SK05OrderRsp, like the TWAP ones.
            ManageSkS05Response mr = new ManageSkS05Response(AppWorkingFlowType.SK05OrderRsp);
            mr.mOrderData = orderData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK05ResponseStatusAsync, mr);
        }

        #endregion





    }
}
