/*
 * Runs one stock trading session through StApexServerUtility, turning each request and answer into
 * JSON and turning answers into app data objects that AppProxyHandler passes on as UI events.
 * PrepareLoginStock must run first. A successful OnRspSK_Init then sends the login, and a
 * successful login answer sends a fixed batch of queries. The account-info answers build the
 * per-market request info (reqInfo for "SH", reqSZInfo for "SZ"). Order entry, cancel and
 * tradable-quantity requests attach that info, and the order, cancel and trade handlers use it to
 * fill in the shareholder account. Every request and handler reads curStkNode.nodeId, and the
 * login name and password cached at login go into every later request.
 */
using System;
using System.Linq;
using System.Threading;
using ITPDKWrapper;
using ITPTransceiverWrapper;
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API.stserver;

namespace Jallazo.WorkingFlow4.API.apex
{
    /// <summary>
    /// Holds the session state shared by the request methods and the RspSK_ handlers: the prepared
    /// node, the cached credentials, the per-market request info, the pending tradable-quantity
    /// query and the ETF query bookkeeping.
    /// </summary>
    public class ApexStTraderHandler
    {


        /// <summary>
        /// Set to true only by a successful OnRspSK_Init and never set back to false here, so
        /// NeedInit stays false after the first good init, even after a disconnect.
        /// </summary>
        private bool skInited;
       
        
       
        private bool prpLgStock;

       
        /// <summary>
        /// Set only by PrepareLoginStock. The query, order and response methods all read its nodeId
        /// or tradeAccount, so PrepareLoginStock has to run before any of them.
        /// </summary>
        private StandardAuthResponse_MarketItem_SelectedMarketItem curStkNode;

        /// <summary>
        /// Built only in RspSK_MOM_QueryAccInfoEx from an account row whose Market is "SH". It
        /// stays null until that answer arrives, and every request method picks it when the
        /// exchange string is exactly "SH".
        /// </summary>
        private ITPDK_CusReqInfo reqInfo;

        /// <summary>
        /// 深交的
        /// </summary>
        private ITPDK_CusReqInfo reqSZInfo;

       
        private ApiQueryController stockQueryController;

        /// <summary>
        /// Stored only so that a successful login answer can copy it into
        /// ManageLoginResponse.BrokderType.
        /// </summary>
        private int brokderType;
        /// <summary>
        /// True until the init callback has reported success at least once.
        /// </summary>
        public bool NeedInit
        {
            get { return !skInited; }
        }

       


        /// <summary>
        /// Stores the node and broker type and sends nothing. The login request goes out later,
        /// from loginStock, once OnRspSK_Init reports success.
        /// </summary>
        public void PrepareLoginStock(StandardAuthResponse_MarketItem_SelectedMarketItem node, int brokderType)
        {
            curStkNode = node;
            this.brokderType = brokderType;
        }

        /// <summary>
        /// Sends the trade login for the prepared node. Its answer comes back in
        /// RspSK_MOM_TradeLoginEx, which starts the initial queries on success.
        /// </summary>
        private void loginStock()
        {
            // When no node has been prepared, an init success sends no login and leaves the cached
            // credentials unchanged.
            if (curStkNode == null)
                return;
            prpLgStock = false;

            // These two cached values are copied into every later query and into the request info
            // built from account-info answers, so they must be set before any of those run.
            LOGINID = curStkNode.guiyuan;
            LOGINPWD = curStkNode.passWord;

            //login

            MomCusReqInfoRoot req = new MomCusReqInfoRoot();
            req.cusReqInfo = new MomCusReqInfo();

            // Every request built in this file fills the same five fields with TYPE 1 and ZHBH 0.
            // Only the send call and a few extra fields differ.
            req.cusReqInfo.AccountId = curStkNode.tradeAccount;
            req.cusReqInfo.TYPE = 1;
            req.cusReqInfo.LOGINID = LOGINID;
            req.cusReqInfo.LOGINPWD = LOGINPWD;

            req.cusReqInfo.ZHBH = 0;
            req.cusReqInfo.KFSDM = "devco";

            //其他参数
            string jsonStr = JsonHelper.SerializeAppData(req);

            // The server answer arrives asynchronously in RspSK_MOM_TradeLoginEx, matched by the
            // sequence id drawn here.
            StApexServerUtility.ReqSK_MOM_TradeLoginEx(curStkNode.nodeId, jsonStr,
                SequenceManager.Instance.NextSkId);

            // The device info is stored for later use: RspSK_MOM_QueryAccInfoEx copies it into
            // NodeInfo of both per-market request infos.
            terminalInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.StockMarket);

        }

        /// <summary>
        /// Only logs. The UI hears about the session through the init and login answers instead.
        /// </summary>
        public void OnSkywayConnected()
        {
            TraceHelper.Default.Info("MOM服务-服务端已连接");
        }

        /// <summary>
        /// Tells the UI that login has ended with an error, clears the global login flag, and then
        /// shuts the server link down on a separate thread.
        /// </summary>
        public void OnSkywayDisConnected()
        {
            TraceHelper.Default.Info("MOM服务-服务端连接已中断");

            ManageLoginResponse output = new ManageLoginResponse(AppWorkingFlowType.ApexMomDisConnected);
            output.ResponseStatus = AppResponseStatus.Error;
            output.ResponseMessage = "MOM-交易服务器连接已中断";
            output.apiLoginType = ApiLoginType.ApexMom;
            output.Node = curStkNode;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.NoticeUI_LoginEnd, output);

            Global.LoginApexSys = false;

            //exit not release
            Thread thead = new Thread(Exit);
            // A background thread does not keep the process alive, so the exit request may be cut
            // short if the application is closing.
            thead.IsBackground = true;
            thead.Start();
        }



        /// <summary>
        /// Runs on the thread started by OnSkywayDisConnected and only sends the exit request.
        /// </summary>
        private void Exit()
        {
            StApexServerUtility.ReqSK_Exit();
        }




        /// <summary>
        /// Answers the SDK init. A LoginEnd event is sent on success and on failure alike. On
        /// success a second LoginEnd follows later from RspSK_MOM_TradeLoginEx, so the UI can get
        /// two of these for one start-up.
        /// </summary>
        public void OnRspSK_Init(IntPtr rsp, bool success, string msg)
        {
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.LocalApexSSEWorkingFlow);
            if (success)
            {
                response.ResponseStatus = AppResponseStatus.Success;
                skInited = true;
                // The login request goes out before the init event is dispatched. With no prepared
                // node it does nothing, but the success event is still sent.
                loginStock();
            }
            else
            {
                TraceHelper.Default.Error("MOM服务端初始化异常," + msg);
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = "MOM服务-" + msg;
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.NoticeUI_LoginEnd, response);


        }




        /// <summary>
        /// Called only after a successful login. Each query is sent in turn without waiting, and
        /// each answer returns through its own RspSK_ handler. The account-info answers must come
        /// back before orders can carry per-market request info.
        /// </summary>
        private void QryInitData()
        {
            //查询交易所登录权限
            QueryCusNodeinfo();
            QueryAccInfo();
            QueryPostion();
            QueryTradingAccount();
            QueryOrder();
            ToastShowTimeManage.ResposeShow = true;
            QueryTrade();

            // Sent last. Each row of its answer starts one more detail query of its own, so this
            // call fans out into one request per ETF returned.
            QueryETFFundData();
        }

        /// <summary>
        /// The answer to this request is only logged by RspSK_MOM_QueryCusNodeinfo; nothing is
        /// stored or sent to the UI.
        /// </summary>
        private void QueryCusNodeinfo()
        {
            MomCusReqInfoRoot req = new MomCusReqInfoRoot();
            req.cusReqInfo = new MomCusReqInfo();

            req.cusReqInfo.AccountId = curStkNode.tradeAccount;
            req.cusReqInfo.TYPE = 1;
            req.cusReqInfo.LOGINID = LOGINID;
            req.cusReqInfo.LOGINPWD = LOGINPWD;

            req.cusReqInfo.ZHBH = 0;
            req.cusReqInfo.KFSDM = "devco";

            //其他参数
            string jsonStr = JsonHelper.SerializeAppData(req);

            StApexServerUtility.ReqSK_MOM_QueryCusNodeinfo(curStkNode.nodeId, jsonStr, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// Its answers are the only source of reqInfo and reqSZInfo. Until they arrive, order,
        /// cancel and tradable-quantity requests go out with null request info.
        /// </summary>
        private void QueryAccInfo()
        {
            MomCusReqInfoRoot req = new MomCusReqInfoRoot();
            req.cusReqInfo = new MomCusReqInfo();

            req.cusReqInfo.AccountId = curStkNode.tradeAccount;
            req.cusReqInfo.TYPE = 1;
            req.cusReqInfo.LOGINID = LOGINID;
            req.cusReqInfo.LOGINPWD = LOGINPWD;

            req.cusReqInfo.ZHBH = 0;
            req.cusReqInfo.KFSDM = "devco";

            //其他参数
            string jsonStr = JsonHelper.SerializeAppData(req);

            StApexServerUtility.ReqSK_MOM_QueryAccInfoEx(curStkNode.nodeId, jsonStr, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 查询持仓
        /// </summary>
        public void QueryPostion()
        {
            // Public so callers can refresh positions after login. Each answer row becomes one
            // NoticeUI_QueryPosition event in RspSK_MOM_QueryPositionsEx.
            MomCusReqInfoRoot req = new MomCusReqInfoRoot();
            req.cusReqInfo = new MomCusReqInfo();

            req.cusReqInfo.AccountId = curStkNode.tradeAccount;
            req.cusReqInfo.TYPE = 1;
            req.cusReqInfo.LOGINID = LOGINID;
            req.cusReqInfo.LOGINPWD = LOGINPWD;

            req.cusReqInfo.ZHBH = 0;
            req.cusReqInfo.KFSDM = "devco";

            //其他参数
            string jsonStr = JsonHelper.SerializeAppData(req);

            StApexServerUtility.ReqSK_MOM_QueryPositionsEx(curStkNode.nodeId, jsonStr ,SequenceManager.Instance.NextSkId);

        }

        /// <summary>
        /// 查询资金账户
        /// </summary>
        public void QueryTradingAccount()
        {
            // Public like QueryPostion. Each answer row becomes one NoticeUI_QueryTradingAccount
            // event and also updates Global.LoginedStockAccountId.
            MomCusReqInfoRoot req = new MomCusReqInfoRoot();
            req.cusReqInfo = new MomCusReqInfo();

            req.cusReqInfo.AccountId = curStkNode.tradeAccount;
            req.cusReqInfo.TYPE = 1;
            req.cusReqInfo.LOGINID = LOGINID;
            req.cusReqInfo.LOGINPWD = LOGINPWD;

            req.cusReqInfo.ZHBH = 0;
            req.cusReqInfo.KFSDM = "devco";

            //其他参数
            string jsonStr = JsonHelper.SerializeAppData(req);

            StApexServerUtility.ReqSK_MOM_QueryFundInfoEx(curStkNode.nodeId, jsonStr,  SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 查询委托
        /// </summary>
        private void QueryOrder()
        {
            // Its answers are handled by RspSK_MOM_QueryOrdersEx, which sets
            // Global.StockTodayQryFlag.order once the last row is seen.
            MomCusReqInfoRoot req = new MomCusReqInfoRoot();
            req.cusReqInfo = new MomCusReqInfo();

            req.cusReqInfo.AccountId = curStkNode.tradeAccount;
            req.cusReqInfo.TYPE = 1;
            req.cusReqInfo.LOGINID = LOGINID;
            req.cusReqInfo.LOGINPWD = LOGINPWD;

            req.cusReqInfo.ZHBH = 0;
            req.cusReqInfo.KFSDM = "devco";
            // This is the only query here that sets ly.
            req.ly = 2; //自查询 不推
            //其他参数
            string jsonStr = JsonHelper.SerializeAppData(req);

            StApexServerUtility.ReqSK_MOM_QueryOrdersEx(curStkNode.nodeId, jsonStr,  SequenceManager.Instance.NextSkId);

        }
        /// <summary>
        /// 查询成交
        /// </summary>
        private void QueryTrade()
        {
            // Its answers are handled by RspSK_MOM_QueryMatchsEx, which sets
            // Global.StockTodayQryFlag.trade once the last row is seen.
            MomCusReqInfoRoot req = new MomCusReqInfoRoot();
            req.cusReqInfo = new MomCusReqInfo();

            req.cusReqInfo.AccountId = curStkNode.tradeAccount;
            req.cusReqInfo.TYPE = 1;
            req.cusReqInfo.LOGINID = LOGINID;
            req.cusReqInfo.LOGINPWD = LOGINPWD;

            req.cusReqInfo.ZHBH = 0;
            req.cusReqInfo.KFSDM = "devco";

            //其他参数
            string jsonStr = JsonHelper.SerializeAppData(req);

            StApexServerUtility.ReqSK_MOM_QueryMatchsEx(curStkNode.nodeId, jsonStr, SequenceManager.Instance.NextSkId);

        }

        /// <summary>
        /// 查询Etf基金
        /// </summary>
        private void QueryETFFundData()
        {
            // Both temporary ETF collections are emptied before the request goes out, because the
            // list and basket handlers then add this round's rows to them.
            TempDataCollection.ClearETFFile();
            TempDataCollection.ClearETFFileDeatil();
            MomCusReqInfoRoot req = new MomCusReqInfoRoot();
            req.cusReqInfo = new MomCusReqInfo();

            req.cusReqInfo.AccountId = curStkNode.tradeAccount;
            req.cusReqInfo.TYPE = 1;
            req.cusReqInfo.LOGINID = LOGINID;
            req.cusReqInfo.LOGINPWD = LOGINPWD;

            req.cusReqInfo.ZHBH = 0;
            req.cusReqInfo.KFSDM = "devco";

            //其他参数
            string jsonStr = JsonHelper.SerializeAppData(req);

            // The id is kept so RspSK_MOM_QueryALLETFXXEx can drop answers to any other request.
            // For example, after a second call replaces id 5 with id 9, late rows carrying id 5
            // are ignored.
            QryETFSKID = SequenceManager.Instance.NextSkId;
            StApexServerUtility.ReqSK_MOM_QueryALLETFXXEx(curStkNode.nodeId, jsonStr, QryETFSKID);

        }

        /// <summary>
        /// Called once for each ETF list row. For the row flagged last, it remembers that fund
        /// code, so the basket handler can mark the matching basket rows as the end. For every
        /// other row it clears the code. Example: list rows A then B (last) send detail queries for
        /// A with lastJJDM "" and then for B with lastJJDM "B".
        /// </summary>
        private void QueryETFFundDetailData(string jjdm, bool isLast)
        {
            if (isLast)
            {
                lastJJDM = jjdm;
            }
            else
            {
                lastJJDM = "";
            }
            // Uses the ETF request type so that jjdm travels next to the usual customer fields.
            MomETFReqInfoRoot req = new MomETFReqInfoRoot();
            req.cusReqInfo = new MomCusReqInfo();

            req.cusReqInfo.AccountId = curStkNode.tradeAccount;
            req.cusReqInfo.TYPE = 1;
            req.cusReqInfo.LOGINID = LOGINID;
            req.cusReqInfo.LOGINPWD = LOGINPWD;

            req.cusReqInfo.ZHBH = 0;
            req.cusReqInfo.KFSDM = "devco";


            req.jjdm = jjdm;
            //其他参数
            string jsonStr = JsonHelper.SerializeAppData(req);

            StApexServerUtility.ReqSK_MOM_QueryETFShareEx(curStkNode.nodeId, jsonStr, SequenceManager.Instance.NextSkId);

        }


        /// <summary>
        /// .报单
        /// </summary>
        /// <param name="lpzqdm"></param>
        /// <param name="njylb"></param>
        public void OrderInsert(string pljys, string lpzqdm, int njylb, int volume, double price, int iddlx, long reqstId,int iInfo=-1)
        {
            // The comparison is exact and case-sensitive, so any exchange string other than "SH"
            // (for example "sh" or "SZ") gets reqSZInfo. A null pljys throws here.
            ITPDK_CusReqInfo req = pljys.Equals("SH") ? reqInfo : reqSZInfo;

            MomOrderInsertReqInfoRoot rquest = new MomOrderInsertReqInfoRoot();
            rquest.req = new OrderInsertReqInfo();
            rquest.req.cusReqInfo = req;

            rquest.req.jys = pljys;
            rquest.req.zqdm = lpzqdm;
            rquest.req.jylb = njylb;
            rquest.req.wtsl = volume;
            rquest.req.wtjg = price;
            rquest.req.ddlx = iddlx;
            // The caller's request id travels as text in sInfo. The order query and push handlers
            // copy sInfo and iInfo from their answers into SInfo and IInfo.
            rquest.sInfo = reqstId.ToString();
            // Callers that omit iInfo send -1.
            rquest.iInfo = iInfo;


            //json
            string jsonStr = JsonHelper.SerializeAppData(rquest);



            // The returned id is only logged. The async answer goes to
            // RspSK_MOM_OrderEntrustEx_ASync, which only logs failures that carry a body.
            int skId = StApexServerUtility.ReqSK_MOM_OrderEntrustEx_ASync(curStkNode.nodeId, jsonStr,
                SequenceManager.Instance.NextSkId);


            TraceHelper.Default.Info(string.Format("MOM-下单{0}.{1}", lpzqdm, skId));

        }

        /// <summary>
        /// Follows OrderInsert but uses the ETF request type: no price is sent, and iInfo is left
        /// at its default.
        /// </summary>
        public void ETFOrderInsert(string pljys, string lpzqdm, int njylb, int volume, double price, int iddlx, long reqstId)
        {
            ITPDK_CusReqInfo req = pljys.Equals("SH") ? reqInfo : reqSZInfo;

            MomETFOrderInsertReq rquest = new MomETFOrderInsertReq();
            rquest.req = new MomETFOrderInsertReqInfoRoot();
            rquest.req.cusReqInfo = req;

            rquest.req.jys = pljys;
            rquest.req.zqdm = lpzqdm;
            rquest.req.jylb = njylb;
            rquest.req.wtsl = volume;
            rquest.req.ddlx = iddlx;
            rquest.sInfo = reqstId.ToString();


            //json
            string jsonStr = JsonHelper.SerializeAppData(rquest);

            StApexServerUtility.ReqSK_MOM_ETFEntrustEx_ASync(curStkNode.nodeId, jsonStr, SequenceManager.Instance.NextSkId);

        }

        /// <summary>
        /// 撤单
        /// </summary>
        /// <param name="pljys"></param>
        /// <param name="wtbh"></param>
        public void ToraOrderCancle(string pljys, long wtbh)
        {
            // Same "SH" or otherwise choice as OrderInsert. The request carries only the exchange
            // string and wtbh, sent as cxwth.
            ITPDK_CusReqInfo req = pljys.Equals("SH") ? reqInfo : reqSZInfo;

            MomOrderCancleInsertReq request = new MomOrderCancleInsertReq();
            request.req = new MomOrderCancleInsertReqInfoRoot();
            request.req.cusReqInfo = req;

            request.req.jys = pljys;
            request.req.cxwth = wtbh;


            //json
            string jsonStr = JsonHelper.SerializeAppData(request);

            // The async answer only logs failures. Cancel results reach the UI through
            // RspSK_MOM_RtnSetFuncCallback with nType 9.
            StApexServerUtility.ReqSK_MOM_OrderWithdrawEx_ASync(curStkNode.nodeId, jsonStr, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// ETF撤单
        /// </summary>
        /// <param name="pljys"></param>
        /// <param name="wtbh"></param>
        public void ETFOrderCancle(string pljys, long wtbh)
        {
            // Builds exactly the same request as ToraOrderCancle. Only the send call differs, and
            // its answer goes to RspSK_MOM_ETFWithdrawEx_ASync.
            ITPDK_CusReqInfo req = pljys.Equals("SH") ? reqInfo : reqSZInfo;

            MomOrderCancleInsertReq request = new MomOrderCancleInsertReq();
            request.req = new MomOrderCancleInsertReqInfoRoot();
            request.req.cusReqInfo = req;

            request.req.jys = pljys;
            request.req.cxwth = wtbh;


            //json
            string jsonStr = JsonHelper.SerializeAppData(request);

            StApexServerUtility.ReqSK_MOM_ETFWithdrawEx_ASync(curStkNode.nodeId, jsonStr, SequenceManager.Instance.NextSkId);
        }
        


    

     
        /// <summary>
        ///     可委托数量
        /// </summary>
        /// <param name="lpzqdm"></param>
        /// <param name="njylb"></param>
        /// <param name="price"></param>
        public void ToraQueryMaxOrderVolume(string pljys, string lpzqdm, int njylb,  double price, int iddlx, APPToraMaxOrderFiledData fld)
        {
            // Only one tradable-quantity query is tracked at a time. A second call replaces fld,
            // and the answer to the first is then dropped unless its zqdm also matches the new
            // SecurityID.
            CurOrderFiledData = fld;
            ITPDK_CusReqInfo req = pljys.Equals("SH") ? reqInfo : reqSZInfo;

            MomCusReqTradableQtyInfoRoot request = new MomCusReqTradableQtyInfoRoot();
            request.jys = pljys;
            request.zqdm = lpzqdm;
            request.jylb = njylb;
            request.wtjg = price;
            request.ddlx = iddlx;

            // With no request info yet, cusReqInfo keeps whatever default the new request object
            // has. The other order methods assign the selected value even when it is null.
            if (req != null)
                request.cusReqInfo = req;

            string jsonStr = JsonHelper.SerializeAppData(request);



            // The answer arrives in RspSK_MOM_TradableQtyEx.
            StApexServerUtility.ReqSK_MOM_TradableQtyEx(curStkNode.nodeId, jsonStr, SequenceManager.Instance.NextSkId);

        }

        

        #region ----响应服务器事件


        /// <summary>
        /// Builds the LoginEnd event for the trade login. The cached credentials go into the event
        /// on both outcomes, and the node and broker type go in only on success.
        /// </summary>
        public void RspSK_MOM_TradeLoginEx(bool success, int sequenceid, string body)
        {
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.ApexMomDisConnected);

            response.apiLoginType = ApiLoginType.Apex;
            response.IsAPex = true;
            response.guiyuan = LOGINID;
            response.apexpwd = LOGINPWD;

            if (success)
            {
                TraceHelper.Default.Info("Apex奇点交易登录成功");
                response.ResponseStatus = AppResponseStatus.Success;
                response.Node = curStkNode;
                response.ResponseMessage = LOGINID + "-股票账户登录成功";
                response.BrokderType = brokderType;
                Global.LoginApexSys = true;
                // The initial queries are sent before the UI is told of the login, so their
                // answers can start arriving before or around the LoginEnd event.
                QryInitData();
            }
            else
            {
                TraceHelper.Default.Info("Apex奇点交易登录失败");
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = LOGINID + "-登录失败,原因:" + body;
                // A failed login leaves curStkNode in place, so a later successful init can try
                // again with the same node.
                Global.LoginApexSys = false;
            }


            DoSendEvent(AppWorkingFlowEventType.NoticeUI_LoginEnd, response);



        }

        /// <summary>
        /// Only logs the outcome; body and last are not read.
        /// </summary>
        public void RspSK_MOM_QueryCusNodeinfo(string body,  bool success, int sequenceid, string msg, int last)
        {
            TraceHelper.Default.Info(string.Format("Apex奇点查询CustNodeInfo:{0}", success));


        }

        /// <summary>
        /// Can be called once per account row. A row for "SH" replaces reqInfo and a row for "SZ"
        /// replaces reqSZInfo, so with several rows for one market the last one wins. Rows for any
        /// other market, failed answers and empty bodies change nothing.
        /// </summary>
        public void RspSK_MOM_QueryAccInfoEx(string body, bool success, int sequenceid, string msg, int last)
        {
            TraceHelper.Default.Info(string.Format("Apex奇点查询AccInfo:{0}", success));

            if (success && !string.IsNullOrEmpty(body))
            {
                QueryAccInfoRoot rtn = JsonHelper.DeserializeAppData<QueryAccInfoRoot>(body);
                if (rtn != null)
                {
                    if (rtn.Market == "SH")//上交所
                    {
                        reqInfo = new ITPDK_CusReqInfo();
                        reqInfo.AccountId = rtn.AccountId;                          //资金账号
                        reqInfo.SecuAccount = rtn.SecuAccount;
                        reqInfo.DevelCode = "devcopc";                                                         //商户名,试用证券公司分配,允许空
                        reqInfo.TYPE = 1;
                        reqInfo.LOGINID = LOGINID;
                        reqInfo.LOGINPWD = LOGINPWD;
                        reqInfo.ZHBH = 0;
                        // Takes the device info stored by loginStock; it is still "" if loginStock
                        // has not reached that line.
                        reqInfo.NodeInfo = terminalInfo;
                    }
                    else if (rtn.Market == "SZ")
                    {
                        reqSZInfo = new ITPDK_CusReqInfo();
                        reqSZInfo.AccountId = rtn.AccountId;                          //资金账号
                        reqSZInfo.SecuAccount = rtn.SecuAccount;
                        reqSZInfo.DevelCode = "devcopc";                                                         //商户名,试用证券公司分配,允许空
                        reqSZInfo.TYPE = 1;
                        reqSZInfo.LOGINID = LOGINID;
                        reqSZInfo.LOGINPWD = LOGINPWD;
                        reqSZInfo.ZHBH = 0;
                        reqSZInfo.NodeInfo = terminalInfo;
                    }
                }
            }
        }

        /// <summary>
        /// 查持仓的返回
        /// </summary>
        /// <param name="body"></param>
        /// <param name="success"></param>
        public void RspSK_MOM_QueryPositionsEx(string body, bool success, int sequenceid, string msg, int last)
        {
            TraceHelper.Default.Info(string.Format("Apex奇点查询Postion:{0}", success));

            // A failed or empty answer sends no event, not even one marking the last row.
            if (success && !string.IsNullOrEmpty(body))
            {
                ITPDK_ZQGL rtn = JsonHelper.DeserializeAppData<ITPDK_ZQGL>(body);
                if (rtn != null)
                {
                    ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.LocalQueryPositionWorkingFlow);
                    AppCommonPositionData fld = new AppCommonPositionData(rtn);
                    fld.ServerId = curStkNode.nodeId;


                    response.toraPosition = fld;
                    // The SDK passes last as an int; only the value 1 marks the final row.
                    response.bIsLast = last == 1;
                    DoSendEvent(AppWorkingFlowEventType.NoticeUI_QueryPosition, response);
                }
            }



        }


        /// <summary>
        /// 查询资金的返回
        /// </summary>
        /// <param name="body"></param>
        /// <param name="success"></param>
        public void RspSK_MOM_QueryFundInfoEx(string body, bool success, int sequenceid, string msg, int last)
        {

            TraceHelper.Default.Info(string.Format("Apex交易查询资产,msg={0}", success));
            //查询金额
            if (success && !string.IsNullOrEmpty(body))
            {
                QueryAccountRoot accountField = JsonHelper.DeserializeAppData<QueryAccountRoot>(body);
                if (accountField != null)
                {
                    ManageQryTradingAccountResponse responsee = new ManageQryTradingAccountResponse(AppWorkingFlowType.LocalQueryTradingAccountWorkingFlow);
                    AppAssetData fld = new AppAssetData(accountField);


                    fld.ServerId = curStkNode.nodeId;
                    responsee.toraAsset = fld;

                    // Overwritten by every account row that parses, so the last row's AccountId is
                    // the one that remains.
                    Global.LoginedStockAccountId = accountField.AccountId;

                    responsee.bIslast = last == 1;
                    //返回

                    DoSendEvent(AppWorkingFlowEventType.NoticeUI_QueryTradingAccount, responsee);
                }
            }
        }

        /// <summary>
        /// 查询报单回调
        /// </summary>
        /// <param name="body"></param>
        /// <param name="success"></param>
        public void RspSK_MOM_QueryOrdersEx(string body, bool success, int sequenceid, string msg, int last)
        {
            // A failure is only logged. An empty body on success is an empty result and sends
            // nothing, but the last check below still runs.
            if (!success)
            {
                TraceHelper.Default.Info("Apex奇点查询委托失败");
            }
            //body为空，表示空集合
            else if (!string.IsNullOrEmpty(body))
            {
                ApexOryOrderMsg rtn = JsonHelper.DeserializeAppData<ApexOryOrderMsg>(body);

                if (rtn != null)
                {
                    ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.LocalTradeWorkingFlow);
                    AppToraOrderData fld = new AppToraOrderData(rtn.rsp);


                    fld.NeedMergerOrder = true; //要合

                    // An empty sInfo leaves SInfo at its default instead of overwriting it with
                    // "".
                    if (!string.IsNullOrEmpty(rtn.sInfo))
                    {
                        fld.SInfo = rtn.sInfo;
                    }

                    fld.IInfo = rtn.iInfo;

                    // ExchangeID '1' takes the account from the "SH" request info and '2' from the
                    // "SZ" one. Any other value, or info not loaded yet, leaves ShareholderID as
                    // the constructor set it.
                    if (fld.ExchangeID == '1' && reqInfo != null)
                        fld.ShareholderID = reqInfo.SecuAccount;

                    if (fld.ExchangeID == '2' && reqSZInfo != null)
                        fld.ShareholderID = reqSZInfo.SecuAccount;


                    fld.ServerId = curStkNode.nodeId;
                    fld.AssignToraOrderType(ToraOrderSourceType.OriginalSource);
                    fld.StatusMsg = fld.StatusMsg;

                    //格式化时间
                    fld.InsertTime = MergerTime(fld.InsertTime);

                    response.toraOrder = fld;
                    DoSendEvent(AppWorkingFlowEventType.NoticeUI_RspOrderInsert, response);
                }
            }

            // Set from last alone, so a failed or empty final page still marks the day's order
            // query as finished.
            if (last == 1)
            {
                Global.StockTodayQryFlag.order = true;
            }
        }


        /// <summary>
        /// Reduces a time string to eight characters. Without a colon and with at least six
        /// characters, it takes six digits from position 0, or from position 8 when the length is
        /// 14 or more, and inserts colons: "093015" gives "09:30:15" and "11112222093015" also
        /// gives "09:30:15". Otherwise it keeps the first eight characters, so "09:30:15.123" gives
        /// "09:30:15". Null, empty and anything shorter that does not fit these cases give "".
        /// </summary>
        private string MergerTime(string time)
        {

            if (string.IsNullOrEmpty(time))
                return "";


            if (!time.Contains(":") && time.Length >= 6)
            {
                int s = time.Length >= 14 ? 8 : 0;
                return time.Substring(s, 2) + ":" + time.Substring(s + 2, 2) + ":" + time.Substring(s + 4, 2);
            }
            else
            {


                if (!string.IsNullOrEmpty(time) && time.Length >= 8)
                {
                    return time.Substring(0, 8) as string;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 查询成交返回
        /// </summary>
        /// <param name="body"></param>
        /// <param name="success"></param>
        public void RspSK_MOM_QueryMatchsEx(string body, bool success, int sequenceid, string msg, int last)
        {
            // Same flow as the order query: a failure only logs, an empty body sends nothing, and
            // the last flag below is set either way.
            if (!success)
            {
                TraceHelper.Default.Info("Apex奇点查询成交失败");
            }
            //body为空，表示空集合
            else if (!string.IsNullOrEmpty(body))
            {
                ITPDK_SSCJ rtn = JsonHelper.DeserializeAppData<ITPDK_SSCJ>(body);

                if (rtn != null)
                {
                    ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.LocalRtnTradeWorkingFlow);

                    AppCommonFillData fld = new AppCommonFillData(rtn);
                    fld.ServerId = curStkNode.nodeId;

                    //格式化时间
                    fld.TradeTime = MergerTime(fld.TradeTime);
                    fld.AssignToraTradeSource(ToraOrderSourceType.OriginalSource);
                    response.toraTrade = fld;
                    DoSendEvent(AppWorkingFlowEventType.NoticeUI_RspOrderInsert, response);
                }
            }

            // Set from last alone, like the order flag, so any final page marks the day's trade
            // query as finished.
            if (last == 1)
            {
                Global.StockTodayQryFlag.trade = true;
            }



        }


        /// <summary>
        /// 查询可委托返回 区分sh sz
        /// </summary>
        /// <param name="body"></param>
        public void RspSK_MOM_TradableQtyEx(bool success, int sequenceid, string body)
        {

            // A failed answer is only logged and the UI gets no event, so the pending
            // CurOrderFiledData stays as it was.
            if (!success)
            {
                TraceHelper.Default.Info("Apex奇点查询最大委托量失败");
                return;
            }

            if (!string.IsNullOrEmpty(body))
            {
                MomCusReqTradableRtnInfoRoot rtn = JsonHelper.DeserializeAppData<MomCusReqTradableRtnInfoRoot>(body);
                // Answers are matched to the pending query only by security, so an answer for a
                // security other than the latest query's is dropped.
                if (rtn != null && CurOrderFiledData != null && CurOrderFiledData.SecurityID == rtn.zqdm)
                {

                    ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.LocalQueryMaxOrderVolumnWorkFlow);

                    // Writes into the same object the caller passed to ToraQueryMaxOrderVolume and
                    // sends that object back, so the caller sees MaxVolume filled in on its own
                    // instance.
                    CurOrderFiledData.MaxVolume = rtn.sl;
                    response.maxOrderFiledData = CurOrderFiledData;
                    response.ResponseStatus = AppResponseStatus.Success;
                    DoSendEvent(AppWorkingFlowEventType.NoticeUI_RspOrderInsert, response);

                }
            }
        }


        public void RspSK_MOM_QueryALLETFXXEx(string body, bool success, int sequenceid, string msg, int last)
        {
            // Checked before success, so even failures of older ETF queries are dropped silently.
            if (QryETFSKID != sequenceid)
                return;
            if (!success)
            {
                TraceHelper.Default.Info(string.Format("Apex奇点查询ETF{0}", success));
                return;
            }

            if (!string.IsNullOrEmpty(body))
            {
                ITPDK_ETFXX rtn = JsonHelper.DeserializeAppData<ITPDK_ETFXX>(body);

                if (rtn != null)
                {
                    AppEtfInstrumentData fld = new AppEtfInstrumentData(rtn);
                    // The list row is stored and its basket query goes out right away, with the
                    // same last flag passed to both.
                    TempDataCollection.RtnEtfFile(fld, last == 1);
                    //继续查明细
                    QueryETFFundDetailData(rtn.FundCode, last == 1);
                }

            }

        }

        /// <summary>
        /// Handles one basket row per call and has no sequence check, unlike the list handler.
        /// </summary>
        public void RspSK_MOM_QueryETFShareEx(string body, bool success, int sequenceid, string msg, int last)
        {
            if (!success)
            {
                TraceHelper.Default.Info(string.Format("Apex奇点查询ETF明细{0}", success));

                return;
            }

            if (!string.IsNullOrEmpty(body))
            {
                ITPDK_ETFMX rtn = JsonHelper.DeserializeAppData<ITPDK_ETFMX>(body);

                if (rtn != null)
                {
                    AppEtfBasketData fld = new AppEtfBasketData(rtn);
                    bool isLast = false;
                    // Each basket row whose FundCode equals the remembered code is passed as last,
                    // so a fund with several basket rows has all of them flagged.
                    if (!string.IsNullOrEmpty(lastJJDM) && lastJJDM == rtn.FundCode)
                    {
                        isLast = true;
                    }
                    TempDataCollection.RtnEtfBasket(fld, isLast);
                }

            }
        }

        /// <summary>
        /// Only failures with a body are logged. Success and empty-body failures do nothing, and
        /// the UI hears of order results through the push callbacks.
        /// </summary>
        public void RspSK_MOM_OrderEntrustEx_ASync(bool success, int sequenceid, string body)
        {
            if (!success)
            {
                if (!string.IsNullOrEmpty(body))//下单出错
                {
                    TraceHelper.Default.Info("Apex交易失败失败,msg=" + body);

                }
            }
        }


        /// <summary>
        /// Same handling as the plain order answer, for ETF orders.
        /// </summary>
        public void RspSK_MOM_ETFEntrustEx_ASync(bool success, int sequenceid, string body)
        {
            if (!success)
            {
                if (!string.IsNullOrEmpty(body))//下单出错
                {
                    TraceHelper.Default.Info("ApexETF交易失败失败,msg=" + body);

                }
            }
        }

        /// <summary>
        /// Only logs a failed cancel that has a body. Cancel outcomes reach the UI through the push
        /// callback with nType 9.
        /// </summary>
        public void RspSK_MOM_OrderWithdrawEx_ASync(bool success, int sequenceid, string body)
        {
            if (!success)
            {
                if (!string.IsNullOrEmpty(body))//撤单出错
                {
                    TraceHelper.Default.Info("Apex撤单失败,msg=" + body);

                }
            }
        }

        /// <summary>
        /// Same handling as the plain cancel answer, for ETF cancels.
        /// </summary>
        public void RspSK_MOM_ETFWithdrawEx_ASync(bool success, int sequenceid, string body)
        {
            if (!success)
            {
                if (!string.IsNullOrEmpty(body))//撤单出错
                {
                    TraceHelper.Default.Info("ApexETF撤单失败,msg=" + body);

                }
            }
        }


        /// <summary>
        ///     响应回调函数
        /// </summary>
        /// <param name="nType">0x08-报单回报 0x0A-成交通知 0x20-撤单回报</param>
        /// <param name="pMsg">Json格式数据,请自行解析业务数据</param>
        public void RspSK_MOM_RtnSetFuncCallback(int nType, string pMsg)
        {
            // nType 8 and 11 are both treated as order updates. nType 9 and 10 are handled by the
            // blocks further down, and any other value is ignored.
            if ((nType == 11 || nType == 8) && !string.IsNullOrEmpty(pMsg))
            {
                ApexRespOrderMsgMom rtn = JsonHelper.DeserializeAppData<ApexRespOrderMsgMom>(pMsg);
                if (rtn != null && rtn.rtn != null)
                {
                    // Updates whose SYS_TYPE is not 4 are dropped without logging.
                    if (rtn.rtn.SYS_TYPE == 4)//证券
                    {

                        ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.LocalTradeWorkingFlow);

                        // nType goes into the constructor and into CancleType, so later code can
                        // tell which push kind produced the order data.
                        AppToraOrderData fld = new AppToraOrderData(rtn.rtn, nType);


                        fld.NeedMergerOrder = true; //要合

                        fld.SInfo = rtn.sInfo;
                        fld.IInfo = rtn.iInfo;

                        if (fld.ExchangeID == '1' && reqInfo != null)
                            fld.ShareholderID = reqInfo.SecuAccount;

                        if (fld.ExchangeID == '2' && reqSZInfo != null)
                            fld.ShareholderID = reqSZInfo.SecuAccount;


                        // Rows built before PrepareLoginStock would throw here, since curStkNode
                        // is read without a check.
                        fld.ServerId = curStkNode.nodeId;
                        fld.CancleType = nType;
                        fld.AssignToraOrderType(ToraOrderSourceType.OriginalSource);
                        fld.StatusMsg = fld.StatusMsg;
                      

                        response.toraOrder = fld;


                        if (nType == 9 &&
                            (fld.OrderStatus != '6' && fld.OrderStatus != '5' && fld.OrderStatus != 'S'))//撤单错误
                        {
                            ManageTradeResponse response_wtjshb = new ManageTradeResponse(AppWorkingFlowType.NoticeUI_WTJSHB);
                            response_wtjshb.ResponseMessage = "撤单：" + fld.StatusMsg;
                            response_wtjshb.ResponseStatus = AppResponseStatus.Error;
                            response_wtjshb.toraOrderAction = new AppToraOrderData();

                            DoSendEvent(AppWorkingFlowEventType.NoticeUI_RspOrderInsert, response_wtjshb);

                            return;

                        }

                        //格式化时间

                        if (!string.IsNullOrEmpty(fld.InsertTime))
                            fld.InsertTime = MergerTime(fld.InsertTime);

                        // The order update goes out as NoticeUI_RspOrderInsert with merge
                        // requested, the same event the order query answers use.
                        DoSendEvent(AppWorkingFlowEventType.NoticeUI_RspOrderInsert, response);
                    }


                }
            }

            //撤单回报特殊处理
            if (nType == 9 && !string.IsNullOrEmpty(pMsg))
            {
                // A cancel push is parsed as an order update. It differs from the nType 8 and 11
                // path in that it sets FormAPEXCancleOrder and does not copy iInfo.
                ApexRespOrderMsgMom rtn = JsonHelper.DeserializeAppData<ApexRespOrderMsgMom>(pMsg);
                if (rtn != null && rtn.rtn != null)
                {
                    if (rtn.rtn.SYS_TYPE == 4)//证券
                    {

                        ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.LocalTradeWorkingFlow);

                        AppToraOrderData fld = new AppToraOrderData(rtn.rtn, nType);


                        fld.NeedMergerOrder = true; //要合

                        fld.SInfo = rtn.sInfo;

                        if (fld.ExchangeID == '1' && reqInfo != null)
                            fld.ShareholderID = reqInfo.SecuAccount;

                        if (fld.ExchangeID == '2' && reqSZInfo != null)
                            fld.ShareholderID = reqSZInfo.SecuAccount;



                        fld.FormAPEXCancleOrder = true;
                        fld.ServerId = curStkNode.nodeId;
                        fld.CancleType = nType;
                        fld.AssignToraOrderType(ToraOrderSourceType.OriginalSource);


                        response.toraOrder = fld;




                        // When the status is not '6', '5' or 'S', the UI gets only an error event
                        // carrying StatusMsg, and the order update itself is not sent.
                        if (nType == 9 &&
                            (fld.OrderStatus != '6' && fld.OrderStatus != '5' && fld.OrderStatus != 'S'))//撤单错误
                        {

                            ManageTradeResponse response_wtjshb = new ManageTradeResponse(AppWorkingFlowType.NoticeUI_WTJSHB);
                            response_wtjshb.ResponseMessage = "撤单：" + fld.StatusMsg;
                            response_wtjshb.ResponseStatus = AppResponseStatus.Error;
                            response_wtjshb.toraOrderAction = new AppToraOrderData();

                            DoSendEvent(AppWorkingFlowEventType.NoticeUI_RspOrderInsert, response_wtjshb);

                            return;

                        }

                        //格式化时间

                        if (!string.IsNullOrEmpty(fld.InsertTime))
                            fld.InsertTime = MergerTime(fld.InsertTime);

                        DoSendEvent(AppWorkingFlowEventType.NoticeUI_RspOrderInsert, response);
                    }

                }
            }


            // A trade push becomes a fill for the UI. The shareholder account is filled in from
            // the per-market request info the same way as for orders.
            if ((nType == 10) && !string.IsNullOrEmpty(pMsg))//成交通知
            {
                ApexRespTradeMsgMom rtn = JsonHelper.DeserializeAppData<ApexRespTradeMsgMom>(pMsg);
                if (rtn != null && rtn.rtn != null)
                {
                    if (rtn.rtn.SYS_TYPE == 4)//证券
                    {

                        ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.LocalRtnTradeWorkingFlow);

                        AppCommonFillData fld = new AppCommonFillData(rtn.rtn);

                        fld.ServerId = curStkNode.nodeId;

                        //格式化时间
                        fld.TradeTime = MergerTime(fld.TradeTime);
                        fld.AssignToraTradeSource(ToraOrderSourceType.OriginalSource);
                        response.toraTrade = fld;

                        // These are set after fld has been attached to the response but before the
                        // event is sent.
                        if (fld.ExchangeId == '1' && reqInfo != null)
                            fld.ShareHolderId = reqInfo.SecuAccount;

                        if (fld.ExchangeId == '2' && reqSZInfo != null)
                            fld.ShareHolderId = reqSZInfo.SecuAccount;
                        DoSendEvent(AppWorkingFlowEventType.NoticeUI_RspOrderInsert, response);

                    }
                }
            }
        }

        /// <summary>
        ///     响应回调函数
        /// </summary>
        /// <param name="type">0x0E-委托回报 0x90-出错回报</param>
        /// <param name="pMsg">Json格式数据,请自行解析业务数据</param>
        public void RspSK_MOM_RtnSetMsgCallback(int type, string pMsg)
        {
            // Only type 14 messages with a negative RETCODE reach the UI, as an error event
            // carrying RETNOTE. Every other message is ignored.
            if ((type == 14) && !string.IsNullOrEmpty(pMsg))
            {
                ApesRespMsgMom rtn = JsonHelper.DeserializeAppData<ApesRespMsgMom>(pMsg);

                if (rtn != null && rtn.rtn != null && rtn.rtn.RETCODE < 0)
                {
                    ManageTradeResponse response_wtjshb = new ManageTradeResponse(AppWorkingFlowType.NoticeUI_WTJSHB);
                    response_wtjshb.ResponseMessage = "委托失败：" + rtn.rtn.RETNOTE;

                    response_wtjshb.ResponseStatus = AppResponseStatus.Error;
                    response_wtjshb.toraOrderAction = new AppToraOrderData();

                    DoSendEvent(AppWorkingFlowEventType.NoticeUI_RspOrderInsert, response_wtjshb);
                }
            }
        }






        #endregion

        #region 发送给UI

        

        /// <summary>
        /// The one place where the response handlers hand events to AppProxyHandler.
        /// </summary>
        private void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            AppProxyHandler.Instance.SendEvent(wfEventType, response);
        }

        


        #endregion

        #region 变量

        private string lpKeyName = "A5_RS_156";

        /// <summary>
        /// Filled from the node by loginStock and read by every request and by the request info
        /// built from account rows.
        /// </summary>
        private string LOGINID = "";
        private string LOGINPWD = "";

        /// <summary>
        /// 终端信息
        /// </summary>
        private string terminalInfo = "";

        /// <summary>
        /// The fund code of the last ETF list row, or "" while other rows are being queried.
        /// RspSK_MOM_QueryETFShareEx compares basket rows against it.
        /// </summary>
        private string lastJJDM = "";

        /// <summary>
        /// The sequence id of the latest all-ETF query. Answers carrying any other id are ignored.
        /// </summary>
        private int QryETFSKID;
        #endregion




        /// <summary>
        /// The pending tradable-quantity query. It is set by ToraQueryMaxOrderVolume and filled in
        /// by RspSK_MOM_TradableQtyEx when the security matches.
        /// </summary>
        private APPToraMaxOrderFiledData CurOrderFiledData;
    }
}
