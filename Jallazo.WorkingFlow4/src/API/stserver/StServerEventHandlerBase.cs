/*
 * Tracks whether the strategy server has finished initializing, which stock and credit nodes are
 * logged in, and which login and init-query requests are still waiting for an answer, keyed by
 * request sequence. It turns the server's callbacks into ManageLoginResponse events. A
 * PrepareLogin* call makes the node current and records it in a table for its kind. If the server
 * is already initialized, the call sends the login at once; otherwise it sets a pending flag that
 * OnRspSK_Init uses after a successful init. Sequences are mapped to node Ids before requests go
 * out, so the RspSK_Is*Init callbacks can find the node they answer. A disconnect clears the
 * initialized state; OnExit also drops every node and pending sequence.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// 策略服务端事件处理器（证券/信用，V1/V2）共用的连接、登录与节点状态。
    /// PrepareLogin* 先记下节点，服务端初始化成功后（已初始化则立即）发送登录；
    /// 登录与初始化查询的应答按请求序号找回节点。
    /// </summary>
    abstract class StServerEventHandlerBase
    {
        /// <summary>
        /// Node set by the latest stock PrepareLogin* call. It is the target of deferred logins and
        /// of LogoutStock, and the fallback when a response carries no node Id.
        /// </summary>
        protected StandardAuthResponse_MarketItem_SelectedMarketItem curStkNode;
        protected StandardAuthResponse_MarketItem_SelectedMarketItem curCrtNode;

        // 登录过的节点（节点Id → 节点），条件单额度按节点查询
        private readonly ConcurrentDictionary<string, StandardAuthResponse_MarketItem_SelectedMarketItem> stkNodes =
            new ConcurrentDictionary<string, StandardAuthResponse_MarketItem_SelectedMarketItem>();
        /// <summary>
        /// Credit counterpart of stkNodes; a node with a null Id is stored under the empty string.
        /// </summary>
        private readonly ConcurrentDictionary<string, StandardAuthResponse_MarketItem_SelectedMarketItem> crtNodes =
            new ConcurrentDictionary<string, StandardAuthResponse_MarketItem_SelectedMarketItem>();

        // 请求序号 → 节点Id
        protected readonly ConcurrentDictionary<int, string> pendingFastStockLoginSeqs = new ConcurrentDictionary<int, string>();
        protected readonly ConcurrentDictionary<int, string> pendingCreditLoginSeqs = new ConcurrentDictionary<int, string>();
        protected readonly ConcurrentDictionary<int, string> pendingFastCreditLoginSeqs = new ConcurrentDictionary<int, string>();
        /// <summary>
        /// Init-query sequence to node Id, one table for each stock/credit and normal/fast kind.
        /// Each is filled by Notify*InitQuery and emptied by the matching RspSK_Is*Init.
        /// </summary>
        private readonly ConcurrentDictionary<int, string> pendingStockInitSeqs = new ConcurrentDictionary<int, string>();
        private readonly ConcurrentDictionary<int, string> pendingStockFastInitSeqs = new ConcurrentDictionary<int, string>();
        private readonly ConcurrentDictionary<int, string> pendingCreditInitSeqs = new ConcurrentDictionary<int, string>();
        private readonly ConcurrentDictionary<int, string> pendingCreditFastInitSeqs = new ConcurrentDictionary<int, string>();

        /// <summary>
        /// Set only by a successful OnRspSK_Init and cleared by a disconnect or OnExit; while
        /// false, PrepareLogin* defers the login.
        /// </summary>
        private bool skInited;
        // 初始化前已准备、待初始化成功后发送的登录
        private bool prpLgStock, prpLgStockFast, prpLgCredit, prpLgCreditFast;

        /// <summary>
        /// 服务端尚未初始化成功（或已断开、已退出）
        /// </summary>
        public bool NeedInit
        {
            get { return !skInited; }
        }

        /// <summary>
        /// 当前证券/信用节点的报单节点串（节点Id|资金账号）
        /// </summary>
        public string CurSkStkNodeTx => curStkNode?.nodeIdStr;
        /// <summary>
        /// Both return null when no node of that kind is current.
        /// </summary>
        public string CurSkCrtNodeTx => curCrtNode?.nodeIdStr;

        #region 本服务端的登录登出接口

        /// <summary>
        /// The int these requests return is only written to the log here; the logout calls ignore
        /// it.
        /// </summary>
        protected abstract int ReqLoginStock(string node, CTORATstpReqUserLoginField fld, string pushtradeaddress, char addresstype, int sequenceid);
        protected abstract int ReqLoginMargin(string node, CTORATstpReqUserLoginField fld, string pushtradeaddress, char addresstype, int sequenceid);
        protected abstract int ReqLogoutStock(string node, int sequenceid);
        protected abstract int ReqLogoutMargin(string node, int sequenceid);

        #endregion

        #region 登录

        /// <summary>
        /// Before init only the flag is set and the node replaces curStkNode. So if this is called
        /// twice before init, only the second node is logged in later.
        /// </summary>
        public void PrepareLoginStock(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            curStkNode = node;
            stkNodes[node.nodeId ?? string.Empty] = node;
            if (skInited) loginStock(node, false); else prpLgStock = true;
        }

        /// <summary>
        /// If both the normal and the fast flag were set before init, OnRspSK_Init sends only the
        /// fast login.
        /// </summary>
        public void PrepareLoginStockFast(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            curStkNode = node;
            stkNodes[node.nodeId ?? string.Empty] = node;
            if (skInited) loginStock(node, true); else prpLgStockFast = true;
        }

        public void PrepareLoginCredit(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            curCrtNode = node;
            crtNodes[node.nodeId ?? string.Empty] = node;
            if (skInited) loginCredit(node, false); else prpLgCredit = true;
        }

        public void PrepareLoginCreditFast(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            curCrtNode = node;
            crtNodes[node.nodeId ?? string.Empty] = node;
            if (skInited) loginCredit(node, true); else prpLgCreditFast = true;
        }

        /// <summary>
        /// Each login takes a fresh sequence from SequenceManager. For a fast login the sequence is
        /// mapped to the node Id before sending, so the response can be matched to the node.
        /// </summary>
        private void loginStock(StandardAuthResponse_MarketItem_SelectedMarketItem node, bool isFast)
        {
            int seq = SequenceManager.Instance.NextSkId;
            if (isFast) pendingFastStockLoginSeqs[seq] = node.nodeId;
            // Address type is '1' when the node's remote address is an internet address, else '0'.
            int ret = ReqLoginStock(node.nodeIdStr, LoginField(node, AppAssetType.SECURITY), node.skRmtAddrTx, node.isInternetRmtAddr ? '1' : '0', seq);
            TraceHelper.Default.Info(string.Format("策略服务-{0}节点证券登录请求,fast={1},seq={2},ret={3}", node.nodeId, isFast, seq, ret));
        }

        private void loginCredit(StandardAuthResponse_MarketItem_SelectedMarketItem node, bool isFast)
        {
            int seq = SequenceManager.Instance.NextSkId;
            // Credit logins record the sequence for both the fast and the normal request, each in
            // its own table.
            if (isFast) pendingFastCreditLoginSeqs[seq] = node.nodeId;
            else pendingCreditLoginSeqs[seq] = node.nodeId;
            int ret = ReqLoginMargin(node.nodeIdStr, LoginField(node, AppAssetType.CREDIT), node.skRmtAddrTx, node.isInternetRmtAddr ? '1' : '0', seq);
            TraceHelper.Default.Info(string.Format("策略服务-{0}节点两融登录请求,fast={1},seq={2},ret={3}", node.nodeId, isFast, seq, ret));
        }

        /// <summary>
        /// Builds the login request from the node's trade account and password. assetType selects
        /// which terminal info TerminalInfoManager supplies.
        /// </summary>
        private static CTORATstpReqUserLoginField LoginField(StandardAuthResponse_MarketItem_SelectedMarketItem node, AppAssetType assetType)
        {
            return new CTORATstpReqUserLoginField
            {
                LogInAccount = node.tradeAccount,
                LogInAccountType = '0',
                Password = node.passWord,
                Lang = '0',
                UserProductInfo = "Jallazo-PC",
                InterfaceProductInfo = "Jallazo-PC",
                TerminalInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(assetType)
            };
        }

        /// <summary>
        /// Does nothing when no stock node is current. The logout's return value is not checked, so
        /// the node is forgotten whatever the server answers.
        /// </summary>
        public void LogoutStock()
        {
            var node = curStkNode;
            if (node == null) return;
            ReqLogoutStock(node.nodeIdStr, SequenceManager.Instance.NextSkId);
            stkNodes.TryRemove(node.nodeId ?? string.Empty, out _);
            curStkNode = null;
        }

        public void LogoutCredit()
        {
            var node = curCrtNode;
            if (node == null) return;
            ReqLogoutMargin(node.nodeIdStr, SequenceManager.Instance.NextSkId);
            crtNodes.TryRemove(node.nodeId ?? string.Empty, out _);
            curCrtNode = null;
        }

        /// <summary>
        /// 退出服务端：连接与登录状态全部清掉
        /// </summary>
        public void OnExit()
        {
            // Once skInited is cleared, later PrepareLogin* calls defer again until the next
            // successful init.
            skInited = false;
            prpLgStock = prpLgStockFast = prpLgCredit = prpLgCreditFast = false;
            curStkNode = curCrtNode = null;
            stkNodes.Clear();
            crtNodes.Clear();
            pendingFastStockLoginSeqs.Clear();
            pendingCreditLoginSeqs.Clear();
            pendingFastCreditLoginSeqs.Clear();
            pendingStockInitSeqs.Clear();
            pendingStockFastInitSeqs.Clear();
            pendingCreditInitSeqs.Clear();
            pendingCreditFastInitSeqs.Clear();
        }

        /// <summary>
        /// Looks up the node in three steps: a null or empty Id gives the current node, then this
        /// handler's table is tried, then MtpNodeManger.Dft.StkNodes. It returns null if nothing
        /// matches. Example: a response whose sequence was never registered yields a null Id and so
        /// resolves to curStkNode.
        /// </summary>
        protected StandardAuthResponse_MarketItem_SelectedMarketItem ResolveStkNode(string nodeId)
        {
            if (string.IsNullOrEmpty(nodeId)) return curStkNode;
            StandardAuthResponse_MarketItem_SelectedMarketItem node;
            // 本处理器未登录过的节点，到全局节点表里找
            return stkNodes.TryGetValue(nodeId, out node) ? node : MtpNodeManger.Dft.StkNodes.Find(x => x.nodeId == nodeId);
        }

        protected StandardAuthResponse_MarketItem_SelectedMarketItem ResolveCrtNode(string nodeId)
        {
            if (string.IsNullOrEmpty(nodeId)) return curCrtNode;
            StandardAuthResponse_MarketItem_SelectedMarketItem node;
            return crtNodes.TryGetValue(nodeId, out node) ? node : MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == nodeId);
        }

        /// <summary>
        /// Node strings of every stock node prepared through this handler and not yet logged out;
        /// the list is empty after OnExit.
        /// </summary>
        public List<string> GetStkNodeTxForCondOrderLimitQry()
        {
            return stkNodes.Values.Select(x => x.nodeIdStr).ToList();
        }

        public List<string> GetCrtNodeTxForCondOrderLimitQry()
        {
            return crtNodes.Values.Select(x => x.nodeIdStr).ToList();
        }

        #endregion

        #region 初始化查询（查询前登记序号，发送失败则取消）

        /// <summary>
        /// Registering a sequence again overwrites its node Id; cancelling an unknown sequence does
        /// nothing.
        /// </summary>
        public void NotifyStockInitQuery(int seqId, string nodeId) { pendingStockInitSeqs[seqId] = nodeId; }
        public void CancelStockInitQuery(int seqId) { pendingStockInitSeqs.TryRemove(seqId, out _); }
        public void NotifyStockFastInitQuery(int seqId, string nodeId) { pendingStockFastInitSeqs[seqId] = nodeId; }
        public void CancelStockFastInitQuery(int seqId) { pendingStockFastInitSeqs.TryRemove(seqId, out _); }
        public void NotifyCreditInitQuery(int seqId, string nodeId) { pendingCreditInitSeqs[seqId] = nodeId; }
        public void CancelCreditInitQuery(int seqId) { pendingCreditInitSeqs.TryRemove(seqId, out _); }
        public void NotifyCreditFastInitQuery(int seqId, string nodeId) { pendingCreditFastInitSeqs[seqId] = nodeId; }
        public void CancelCreditFastInitQuery(int seqId) { pendingCreditFastInitSeqs.TryRemove(seqId, out _); }

        /// <summary>
        /// Removes the sequence's entry, leaving nodeId null if there was none, then resolves the
        /// node and stores the result in its isSKInit. A success also sets the global stock query
        /// flag. A failure never clears that flag, so one successful node keeps it true.
        /// </summary>
        public void RspSK_IsStockInit(bool success, int sequenceid, string msg)
        {
            string nodeId;
            pendingStockInitSeqs.TryRemove(sequenceid, out nodeId);
            var node = ResolveStkNode(nodeId);
            if (node != null) node.isSKInit = success;
            if (success) Global.SkStockQryInitDone = true;
            // Reports the resolved node's Id, or the registered Id when no node was found.
            SendInitResponse(AppWorkingFlowType.ManageSKInit, ApiLoginType.Skyway, node?.nodeId ?? nodeId, success, msg);
        }

        /// <summary>
        /// Fast variant that writes isSKV2Init and the V2 global flag instead.
        /// </summary>
        public void RspSK_IsStockInit_Fast(bool success, int sequenceid, string msg)
        {
            string nodeId;
            pendingStockFastInitSeqs.TryRemove(sequenceid, out nodeId);
            var node = ResolveStkNode(nodeId);
            if (node != null) node.isSKV2Init = success;
            if (success) Global.SkV2StockQryInitDone = true;
            SendInitResponse(AppWorkingFlowType.ManageSKInit, ApiLoginType.Skyway, node?.nodeId ?? nodeId, success, msg);
        }

        /// <summary>
        /// Credit variant that uses the credit table and the credit node lookup, and reports
        /// ManageCrtSKInit.
        /// </summary>
        public void RspSK_IsMarginInit(bool success, int sequenceid, string msg)
        {
            string nodeId;
            pendingCreditInitSeqs.TryRemove(sequenceid, out nodeId);
            var node = ResolveCrtNode(nodeId);
            if (node != null) node.isSKInit = success;
            if (success) Global.SkCreditQryBaseDone = true;
            SendInitResponse(AppWorkingFlowType.ManageCrtSKInit, ApiLoginType.SkCredit, node?.nodeId ?? nodeId, success, msg);
        }

        public void RspSK_IsMarginInit_Fast(bool success, int sequenceid, string msg)
        {
            string nodeId;
            pendingCreditFastInitSeqs.TryRemove(sequenceid, out nodeId);
            var node = ResolveCrtNode(nodeId);
            if (node != null) node.isSKV2Init = success;
            if (success) Global.SkV2CreditQryBaseDone = true;
            // Unlike the fast stock case, which reports ManageSKInit, this reports
            // ManageFastCrtSKInit.
            SendInitResponse(AppWorkingFlowType.ManageFastCrtSKInit, ApiLoginType.SkCredit, node?.nodeId ?? nodeId, success, msg);
        }

        public void RspSK_IsFutureInit(bool success, int sequenceid, string msg)
        {
            TraceHelper.Default.Info(string.Format("策略服务-期货交易初始化:{0},{1}", success, msg));
        }

        private static void SendInitResponse(AppWorkingFlowType wfType, ApiLoginType loginType, string nodeId, bool success, string msg)
        {
            var response = new ManageLoginResponse(wfType);
            response.apiLoginType = loginType;
            response.NodeId = nodeId;
            response.ResponseStatus = success ? AppResponseStatus.OK : AppResponseStatus.Error;
            // Example: node "A" failing with msg "x" gives the message 策略服务-A节点初始化未完成,x with
            // status Error.
            response.ResponseMessage = "策略服务-" + nodeId + "节点" + (success ? "初始化完成" : "初始化未完成," + msg);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageLoginResponse, response);
        }

        #endregion

        #region 连接与全市场登录

        public void OnSkywayConnected()
        {
            TraceHelper.Default.Info("策略服务-服务端已连接");
            SendServerResponse(AppWorkingFlowType.ApplicationLoginAll, true, "SkyWay-星途服务端已连接");
        }

        public void OnSkywayDisConnected()
        {
            TraceHelper.Default.Info("策略服务-服务端连接已中断");
            // Only the initialized state is dropped, so new PrepareLogin* calls wait for the next
            // OnRspSK_Init; nodes and pending sequences are kept.
            skInited = false;
            SendServerResponse(AppWorkingFlowType.SKAPI_DISCONNECT, false, "SkyWay-星途服务端连接已中断");
        }

        /// <summary>
        /// 服务端初始化应答：成功后发送初始化前准备好的登录
        /// </summary>
        public void OnRspSK_Init(IntPtr rsp, bool success, string msg)
        {
            // On failure skInited keeps its previous value and the pending login flags stay set,
            // so a later successful init still sends those logins.
            if (!success)
            {
                TraceHelper.Default.Error("策略服务端初始化异常," + msg);
                SendServerResponse(AppWorkingFlowType.ServerInitialized, false, "策略服务-" + msg);
                return;
            }
            skInited = true;
            SendServerResponse(AppWorkingFlowType.ServerInitialized, true, "策略服务-初始化完成");

            // Only the current node of each kind is logged in. The fast flag picks the login kind,
            // so fast wins when both were prepared.
            if (curStkNode != null && (prpLgStock || prpLgStockFast)) loginStock(curStkNode, prpLgStockFast);
            if (curCrtNode != null && (prpLgCredit || prpLgCreditFast)) loginCredit(curCrtNode, prpLgCreditFast);
            // The flags are cleared even when no current node existed, so each prepared login is
            // sent at most once.
            prpLgStock = prpLgStockFast = prpLgCredit = prpLgCreditFast = false;
        }

        public void OnSkywayLoginAllRsp(bool success, int sequenceid, string msg)
        {
            SendServerResponse(AppWorkingFlowType.ApplicationLoginAll, success, success ? "SkyWay-星途服务端已登录" : "SkyWay-星途服务端登录失败:" + msg);
        }

        public void OnSkywayLogoutAllRsp(bool success, int sequenceid, string msg)
        {
            SendServerResponse(AppWorkingFlowType.ServerLogoutApplication, success, msg);
        }

        public void OnSkLoginFuture(bool success, int sequenceid, string msg)
        {
            SendServerResponse(AppWorkingFlowType.ServerLoginFutrue, success, success ? "期货策略登录成功" : msg);
        }

        public void OnSkForceLogout(bool success, int sequenceid, string msg)
        {
            TraceHelper.Default.Info("策略服务-强制登出:" + msg);
        }

        /// <summary>
        /// 应答：获取请求的唯一Id（不使用）
        /// </summary>
        public void RspSK_GetRequestID(bool success, int sequenceid, string requestid)
        {
        }

        /// <summary>
        /// Server-level responses all go out as APP_WORKFLOW_EVT_SKLOGIN with the Skyway login type
        /// and no node Id. SendInitResponse, by contrast, sends ManageLoginResponse events with a
        /// login type and node Id chosen by the caller.
        /// </summary>
        private static void SendServerResponse(AppWorkingFlowType wfType, bool success, string msg)
        {
            var response = new ManageLoginResponse(wfType);
            response.apiLoginType = ApiLoginType.Skyway;
            response.ResponseStatus = success ? AppResponseStatus.OK : AppResponseStatus.Error;
            response.ResponseMessage = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.APP_WORKFLOW_EVT_SKLOGIN, response);
        }

        #endregion
    }
}
