/*
 * Connects one order view to the stock trade, market, asset, position, instrument and
 * conditional-order models, and to a set of HTTP services for rights checks, signing and ranking
 * lists. The constructor reads configuration and login data, subscribes to model and proxy events,
 * and starts a background thread that re-queries the selected stock's order queue every three
 * seconds. Model events are filtered, often by the order's SInfo marker tested in IsHLXOrder, and
 * pushed to the view. The rights methods report through hlxCallBackEvent and keep a per-investor
 * cache in hlxMapStrc. Dispose removes the subscriptions and sets the flag that ends the polling
 * thread.
 */
using Jallazo.WorkingFlow4;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System.Threading.Tasks;
using Jallazo.Common4;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;
using System.Linq;

namespace Jallazo.BizAdapter.Mvp
{
    public delegate void AddHLXOrderCallBack();
    /// <summary>
    ///     专门用于交易订单快速下单展示用Presenter层
    /// </summary>
    public class TradeFastPresenter : IDisposable
    {
        public event ShowRightStatusDelegate showEvent;

        /// <summary>
        /// Raised synchronously on the caller's thread at the end of every rights method with an
        /// HLXFastTradeCallBack. EventType tells the handler which call produced it: 0 for
        /// GetZDTBRight, 1 for SignZTBRight, 2 for both SignDTBRight overloads and 3 for SignRight
        /// and UnsignRight.
        /// </summary>
        public event HLXCallBackDelegate hlxCallBackEvent;

        //请求的Url
        private string SignUrl;
        private string UsignUrl;
        /// <summary>
        /// Final status-check address, built once in the constructor from StatusCheckUrl_Temp plus
        /// an investorId query parameter.
        /// </summary>
        private string StatusCheckUrl = "";
        private string StatusCheckUrl_Temp;

        /// <summary>
        /// Content type passed with every POST in this class.
        /// </summary>
        private string contentType;
        //接口认证使用的token
        private string token = "";
        //接口认证使用的userId
        private string userId = "";
        /// <summary>
        /// Captured once at construction from Global.LoginedStockInvestorID. It is used for
        /// StatusCheckUrl, for the parameterless SignDTBRight, and for the request bodies of
        /// SignRight and UnsignRight.
        /// </summary>
        private string investorId = "";
        private string TodayZTBUrl;
        private string LXZTBUrl;
        private string TodayDTBUrl;
        private string LXDTBUrl;
        private string HLXOfflineUrl;

        /// <summary>
        /// Each model is created in the constructor and released in Dispose; the event handlers
        /// below read from them.
        /// </summary>
        private MvpInstrumentModel instModel;
        private NSightUserTokenData commonData;
        private TradeUpdateModel tradeModel;
        private MarketUpdateModel marketModel;
        private XtraMyAssetModel assetModel;
        private PositionModel positionModel;
        private XtraLoginModel loginModel;
        S09Model stockCondModel = null;
        public IStockHLXOrderView<TradeFastPresenter> orderView;
        /// <summary>
        /// Per-investor cache of the two rights flags. GetZDTBRight creates or overwrites the
        /// entry. The sign methods update an entry only when one already exists.
        /// GetInverstorHLXRight reads it. It is not locked.
        /// </summary>
        private readonly Dictionary<string, APPHLXData> hlxMapStrc;

        private string MonitorSecurityId = null;
        private string AccountId = "";
        /// <summary>
        /// Key of the stock whose order queue is being watched. Public methods set it from the
        /// caller's thread and the polling thread reads it without a lock, so readers take a local
        /// copy first.
        /// </summary>
        private string Queue_StockKey;
        private string Queue_Stock;
        private string Queu_Name;
        /// <summary>
        /// Volume to look for in the order queue. A value of 0 suppresses the queue updates sent by
        /// UpdateOrderListForChangeView and UpdateStockOrderQueue.
        /// </summary>
        private int Queu_Volume;
        /// <summary>
        /// Set only by Dispose. The polling thread tests it at the start of each cycle.
        /// </summary>
        private bool StopQueueOrders = false;

        /// <summary>
        /// Remembers the last positive volume chosen for each stock key, so switching back to a key
        /// restores its volume.
        /// </summary>
        private Dictionary<string, int> Queue_VolumeList = new Dictionary<string, int>();
        /// <summary>
        /// Queue source data per stock key. Every access is wrapped in lock(QStockList) because
        /// both the polling thread and public callers touch it.
        /// </summary>
        private Dictionary<string, QStockData> QStockList = new Dictionary<string, QStockData>();

        /// <summary>
        /// When true, order lists and live order updates keep only entries whose SInfo passes
        /// IsHLXOrder.
        /// </summary>
        public bool Is_showHlxOrdersOnly = true;
        /// <summary>
        /// When true, fills are kept only if their OrderSysId belongs to an order that passes
        /// IsHLXOrder.
        /// </summary>
        public bool Is_showHlxTradesOnly = true;

        public TradeFastPresenter(IStockHLXOrderView<TradeFastPresenter> pView)
        {
            // InitUrl and InitUserInfo must run first, because the next lines need
            // StatusCheckUrl_Temp and investorId to be set.
            InitUrl();
            InitUserInfo();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("investorId", investorId);
            // For example, investorId "123" turns the template T into "T?investorId=123".
            StatusCheckUrl = GetCheckStatusRegst(StatusCheckUrl_Temp, dic);
            orderView = pView;
            AppGuiDataSourceDisposer.AddView(orderView);
            // 初始化交易数据层
            instModel = new MvpInstrumentModel();
            marketModel = new MarketUpdateModel();
            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpToraCQCAssetUpdated += new DlgMvpAssetUpdated(AssetModel_OnMvpToraCQCAssetUpdated);
            loginModel = new XtraLoginModel();
            hlxMapStrc = new Dictionary<string, APPHLXData>();

            //F10
            StockFConceptPresenter.Init(loginModel.JallazoToken);
            positionModel = new PositionModel();
            positionModel.OnMvpToraPositionUpdated += new DlgMvpPositionUpdated(PositionModel_OnMvpToraPositionUpdated);
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
            AppProxyHandler.Instance.RtnAppInstrument += Instance_RtnAppInstrument;


            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += TradeModel_evtToraTradeUpdated;
            tradeModel.evtToraCondOrderUpdated += StockTradeModel_evtToraCondOrderUpdated;

            // A static event. It holds a reference to this instance until Dispose removes the
            // handler.
            StockFConceptPresenter.stockOrderEvent += UpdateStockOrderQueue;

            stockCondModel = new S09Model();
            stockCondModel.SkStockCondOrderChanged += S09Model_SkStockCondOrderChanged;
            stockCondModel.SkStockCondOrderOprtFailed += new EventHandler<S09ModelEventArgs>(S09Model_SkStockCondOrderOprtFailed);

            // The thread is a background thread, so it does not keep the process alive. It starts
            // last because UpdateViewSource uses marketModel and QStockList, which must already
            // exist.
            Thread thdStockQueue = new Thread(QueueStockOrder);
            thdStockQueue.IsBackground = true;
            thdStockQueue.Start();
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += Instance_evtHandleCrsDllMessage;
        }

        /// <summary>
        /// 处理跨DLL消息
        /// </summary>
        /// <param name="msg"></param>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            // Only socket status changes with a non-empty text are forwarded to the view; every
            // other cross-DLL message is ignored.
            if (msg.mMessageType == CrossDllMessageType.AUV3_SOCKET_STATUS_CHANGED)
            {
                if (!string.IsNullOrEmpty(msg.CrossMsg))
                {
                    orderView?.UpdateQueueSendMsg(msg.CrossMsg);
                }
            }
        }

        /// <summary>
        /// /通知hlx页面查询没有项目持仓的资金
        /// </summary>
        private void AssetModel_OnMvpToraCQCAssetUpdated()
        {
            // In multi-node mode the asset query is made with false; otherwise the method's
            // default argument applies.
            if (Global.IsSTKMultiNode)
            {
                orderView?.UpdateAssets(assetModel.GetCQCAllToraAsset(false));
            }
            else
            {
                orderView?.UpdateAssets(assetModel.GetCQCAllToraAsset());
            }
        }

        /// <summary>
        /// 查询的火流星品种的回调
        /// </summary>
        /// <param name="rsp"></param>
        private void Instance_RtnAppInstrument(AppResponse rsp)
        {
            // Proxy instrument responses are shared by many consumers. Only the HLX_QrySecurity
            // flow, which QuerySecurity issues, reaches the view.
            ManageInstrumentResponse rspObj = (ManageInstrumentResponse)rsp;
            AppWorkingFlowType t = rspObj.WorkingFlowType;
            if (t != AppWorkingFlowType.HLX_QrySecurity) return;
            orderView?.UpdateSpecificalSecurity(rspObj.toraInst);
        }

        private void InitUrl()
        {
            SignUrl = AppConfig.Instance.HLX_Sign_Url;
            UsignUrl = AppConfig.Instance.HLX_USign_Url;
            StatusCheckUrl_Temp = AppConfig.Instance.HLX_StatusCheck_Url;
            contentType = "application/json";
            TodayZTBUrl = AppConfig.Instance.ToadyZTBGet_Url;
            LXZTBUrl = AppConfig.Instance.LXZTBGet_Url;
            TodayDTBUrl = AppConfig.Instance.ToadyDTBGet_Url;
            LXDTBUrl = AppConfig.Instance.LXDTBGet_Url;
            HLXOfflineUrl = AppConfig.Instance.HLX_Offline_Url;
        }
        /// <summary>
        /// 初始化个人登录信息
        /// </summary>
        private void InitUserInfo()
        {
            // The token comes from the login presenter's current session and stays fixed for this
            // presenter's lifetime.
            commonData = LoginV2Presenter.Instance.GetNSightUserToken();
            userId = Global.LoginedMobileNo;
            investorId = Global.LoginedStockInvestorID;
            token = commonData.token;
        }

        /// <summary>
        /// Appends dic as a query string, inserting keys and values verbatim. For example, {a:1,
        /// b:2} gives "url?a=1&amp;b=2". An empty dictionary returns url unchanged.
        /// </summary>
        private string GetCheckStatusRegst(string url, Dictionary<string, string> dic)
        {

            StringBuilder builder = new StringBuilder();
            builder.Append(url);
            if (dic.Count > 0)
            {
                builder.Append("?");
                int i = 0;
                foreach (KeyValuePair<string, string> kv in dic)
                {
                    if (i > 0)
                        builder.Append("&");
                    builder.AppendFormat("{0}={1}", kv.Key, kv.Value);
                    i++;

                }
            }


            return builder.ToString();
        }



        #region 调用火流星的方法
        /// <summary>
        /// 检测是否拥有了火流星权限
        /// </summary>
        public void GetZDTBRight()
        {
            // With no stock investor nothing is requested, no cache entry is written and
            // hlxCallBackEvent is not raised.
            List<string> investorlist = LoginAccountManager.Default.GetInvestors(AppAssetType.STOCK);
            if (investorlist != null && investorlist.Count > 0)
            {
                string resultStr = null;
                HLXFastTradeCallBack statusData = new HLXFastTradeCallBack();
                statusData.EventType = 0;
                statusData.CallStatus = false;
                HLXRightStatus dataEntity = null;
                // Any exception from the request or from parsing is caught here. The message is
                // set and dataEntity stays null, so both rights remain false.
                try
                {
                    resultStr = ApiHttpRequest.HttpHLXGetResult(StatusCheckUrl, userId, token);
                    dataEntity = JsonHelper.DeserializeAppData<HLXRightStatus>(resultStr);
                }
                catch
                {
                    statusData.Message = "未知错误，查询火流星权限失败";
                }

                if (dataEntity != null)
                {
                    statusData.Message = dataEntity.message;
                    statusData.InverstorId = Global.LoginedStockInvestorID;

                    // CallStatus becomes true only when the message is exactly "SUCCESS".
                    if (dataEntity.message == "SUCCESS")
                    {
                        statusData.CallStatus = true;
                    }

                    // Both rights mirror the single purchaseStatus field, and only when code is
                    // 200. For example, purchaseStatus "1" makes both true, while "0", any other
                    // value or a missing data block makes both false.
                    if (dataEntity.data != null && dataEntity.code == 200)
                    {
                        int sta = dataEntity.data.purchaseStatus == "1" ? 1 : 0;
                        bool zstatus = (sta == 1);
                        statusData.DTBStatus = (sta == 1);
                        statusData.ZTBStatus = zstatus;

                    }
                    else
                    {
                        statusData.ZTBStatus = false;
                        statusData.DTBStatus = false;
                    }
                }

                // The cache entry for the logged-in investor is replaced on every check, even when
                // the request failed, in which case it holds false/false.
                APPHLXData hlxData = new APPHLXData();
                hlxData.InverstroId = Global.LoginedStockInvestorID;
                hlxData.ZTBRight = statusData.ZTBStatus;
                hlxData.DTBRight = statusData.DTBStatus;
                hlxMapStrc[hlxData.InverstroId] = hlxData;

                hlxCallBackEvent.Invoke(statusData);
            }
        }

        /// <summary>
        /// 签署专业投资者权限
        /// </summary>
        public void SignZTBRight(string inverstro)
        {
            // The Shanghai and Shenzhen shareholder accounts are looked up for the logged-in
            // investor; the inverstro argument is used only in the body and in the callback.
            string shareholderA = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, Global.LoginedStockInvestorID, ToraExchangeType.SH);
            string shareholderB = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, Global.LoginedStockInvestorID, ToraExchangeType.SZ);
            string resultStr = null;
            string dataStr = string.Format("serviceId={0}&userId={1}&investorId={2}&token={3}&shareholder_sh={4}&shareholder_sz={5}", "10001", userId, inverstro, token, shareholderA, shareholderB);
            resultStr = ApiHttpRequest.HttpPostResult(SignUrl, contentType, dataStr);

            SignStatusInfo dataEntity = new SignStatusInfo();
            HLXFastTradeCallBack statusData = new HLXFastTradeCallBack();
            statusData.EventType = 1;
            // CallStatus starts true and turns false only when no response string comes back.
            statusData.CallStatus = true;
            statusData.DTBStatus = false;
            statusData.InverstorId = inverstro;
            if (resultStr != null)
            {
                dataEntity = JsonHelper.DeserializeAppData<SignStatusInfo>(resultStr);

            }
            else
            {
                statusData.CallStatus = false;
            }

            // If there was no response, dataEntity is still the freshly constructed
            // SignStatusInfo, so these lines read its default values. ZTBStatus is true only for
            // the message "SUCCESS". The cache changes only if GetZDTBRight already created an
            // entry for this investor.
            statusData.ZTBStatus = (dataEntity.message == "SUCCESS" ? 1 : 0) == 1;
            statusData.Message = dataEntity.message;
            if (hlxMapStrc.ContainsKey(statusData.InverstorId))
            {
                hlxMapStrc[statusData.InverstorId].ZTBRight = statusData.ZTBStatus;
            }
            hlxCallBackEvent.Invoke(statusData);
        }

        /// <summary>
        /// Looks up cached market data under the key "securityId.exchangeId". On a miss it sends a
        /// subscription request and returns null at once, so callers must cope with null and try
        /// again later, as UpdateViewSource does on its next three-second cycle.
        /// </summary>
        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            string pKey = pSecurityId + "." + pExchangeId;
            AppMarketData data = marketModel.GetMarketByInst(pKey, false, true);
            if (data == null)
            {
                var request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.YFQ_MarketData_ReqSubscribeHLX);
                ToraExchangeType exchangeId = (ToraExchangeType)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                // The subscription map is keyed by the exchange enum converted to a char.
                request.SubStockMap[(char)exchangeId] = new List<string> { pSecurityId };

                AppProxyHandler.Instance.ManageApiMarketSubscription(request);
            }
            return data;
        }

        /// <summary>
        /// 签署低吸抄底权限
        /// </summary>
        public void SignDTBRight()
        {
            string shareholderA = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, Global.LoginedStockInvestorID, ToraExchangeType.SH);
            string shareholderB = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, Global.LoginedStockInvestorID, ToraExchangeType.SZ);
            string resultStr = null;
            string dataStr = string.Format("serviceId={0}&userId={1}&investorId={2}&token={3}&shareholder_sh={4}&shareholder_sz={5}", "10002", userId, investorId, token, shareholderA, shareholderB);
            resultStr = ApiHttpRequest.HttpPostResult(SignUrl, contentType, dataStr);

            SignStatusInfo dataEntity = new SignStatusInfo();
            HLXFastTradeCallBack statusData = new HLXFastTradeCallBack();
            statusData.EventType = 2;
            statusData.CallStatus = true;
            statusData.DTBStatus = false;
            statusData.InverstorId = investorId;
            if (resultStr != null)
            {
                dataEntity = JsonHelper.DeserializeAppData<SignStatusInfo>(resultStr);
            }
            else
            {
                statusData.CallStatus = false;
            }

            // As in SignZTBRight, only the message "SUCCESS" sets the right, and the cache is
            // updated only for an existing entry.
            statusData.DTBStatus = (dataEntity.message == "SUCCESS" ? 1 : 0) == 1;
            statusData.Message = dataEntity.message;
            if (hlxMapStrc.ContainsKey(statusData.InverstorId))
            {
                hlxMapStrc[statusData.InverstorId].DTBRight = statusData.DTBStatus;
            }
            hlxCallBackEvent.Invoke(statusData);
        }
        public void SignDTBRight(string inverstr)
        {
            string shareholderA = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, Global.LoginedStockInvestorID, ToraExchangeType.SH);
            string shareholderB = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, Global.LoginedStockInvestorID, ToraExchangeType.SZ);
            string resultStr = null;
            string dataStr = string.Format("serviceId={0}&userId={1}&investorId={2}&token={3}&shareholder_sh={4}&shareholder_sz={5}", "10002", userId, inverstr, token, shareholderA, shareholderB);
            resultStr = ApiHttpRequest.HttpPostResult(SignUrl, contentType, dataStr);

            SignStatusInfo dataEntity = new SignStatusInfo();
            HLXFastTradeCallBack statusData = new HLXFastTradeCallBack();
            statusData.EventType = 2;
            statusData.CallStatus = true;
            statusData.DTBStatus = false;
            statusData.InverstorId = inverstr;
            if (resultStr != null)
            {
                dataEntity = JsonHelper.DeserializeAppData<SignStatusInfo>(resultStr);
            }
            else
            {
                statusData.CallStatus = false;
            }

            statusData.DTBStatus = (dataEntity.message == "SUCCESS" ? 1 : 0) == 1;
            statusData.Message = dataEntity.message;
            if (hlxMapStrc.ContainsKey(statusData.InverstorId))
            {
                hlxMapStrc[statusData.InverstorId].DTBRight = statusData.DTBStatus;
            }
            hlxCallBackEvent.Invoke(statusData);
        }

        /// <summary>
        /// 签署
        /// </summary>
        public void SignRight(bool ztbRight, bool dtbRight, string inverstroId)
        {
            HLXFastTradeCallBack statusData = new HLXFastTradeCallBack();
            statusData.EventType = 3;
            statusData.CallStatus = true;
            statusData.ZTBStatus = ztbRight;
            statusData.DTBStatus = dtbRight;
            statusData.InverstorId = inverstroId;

            string shareholderA = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, Global.LoginedStockInvestorID, ToraExchangeType.SH);
            string shareholderB = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, Global.LoginedStockInvestorID, ToraExchangeType.SZ);
            string resultStr = null;
            HLXUnSignInfo reqData = new HLXUnSignInfo();
            reqData.investorId = investorId;
            reqData.phone = userId;
            reqData.shareholderSh = shareholderA;
            reqData.shareholderSz = shareholderB;
            // The discount fields are sent as fixed values.
            reqData.discountType = 1;
            reqData.discountPoints = 0;
            string dataStr = JsonHelper.SerializeAppData<HLXUnSignInfo>(reqData);
            resultStr = ApiHttpRequest.HttpHLXPostResult(SignUrl, contentType, dataStr, userId, token);

            SignStatusInfo dataEntity = new SignStatusInfo();
            if (resultStr != null)
            {
                dataEntity = JsonHelper.DeserializeAppData<SignStatusInfo>(resultStr);
            }
            else
            {
                statusData.CallStatus = false;
            }

            // dataEntity is never null when resultStr was null, because it keeps its default
            // instance, so this block also runs after a missing response. A code of 200 sets both
            // rights true; any other code sets both false.
            if (dataEntity != null)
            {
                int sta = dataEntity.code == 200 ? 1 : 0;
                bool zStatus = (sta == 1);
                statusData.DTBStatus = (sta == 1);
                statusData.ZTBStatus = zStatus;
                statusData.Message = dataEntity.message;
                statusData.InverstorId = inverstroId;
            }

            hlxCallBackEvent.Invoke(statusData);
        }

        /// <summary>
        /// 解签署
        /// </summary>
        public void UnsignRight(bool ztbRight, bool dtbRight, string inverstroId)
        {
            HLXFastTradeCallBack statusData = new HLXFastTradeCallBack();
            statusData.EventType = 3;
            statusData.CallStatus = true;
            statusData.ZTBStatus = ztbRight;
            statusData.DTBStatus = dtbRight;
            statusData.InverstorId = inverstroId;

            string shareholderA = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, Global.LoginedStockInvestorID, ToraExchangeType.SH);
            string shareholderB = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, Global.LoginedStockInvestorID, ToraExchangeType.SZ);
            HLXSignInfo reqData = new HLXSignInfo();
            reqData.investorId = investorId;
            reqData.phone = userId;
            reqData.shareholderSh = shareholderA;
            reqData.shareholderSz = shareholderB;
            string dataStr = JsonHelper.SerializeAppData<HLXSignInfo>(reqData);
            string resultStr = null;
            resultStr = ApiHttpRequest.HttpHLXPostResult(UsignUrl, contentType, dataStr, userId, token);

            SignStatusInfo dataEntity = new SignStatusInfo();
            if (resultStr != null)
            {
                dataEntity = JsonHelper.DeserializeAppData<SignStatusInfo>(resultStr);
                if (dataEntity != null)
                {
                    // Only a code of 200 clears both rights. Any other answer leaves the caller's
                    // values in the callback.
                    if (dataEntity.code == 200)
                    {
                        statusData.ZTBStatus = statusData.DTBStatus = false;
                    }
                }
            }


            statusData.Message = dataEntity.message;
            statusData.InverstorId = inverstroId;
            hlxCallBackEvent.Invoke(statusData);
        }

        public void QueryF(string id, string exid)
        {
            // Runs on the thread pool and returns at once. Results come back through
            // StockFConceptPresenter rather than through a return value.
            Task.Run(() =>
            {
                StockFConceptPresenter.QueryF(id, exid);
            });
        }

        /// <summary>
        /// Builds a TORA order field with fixed price-type, time, volume and operation codes, then
        /// hands it to the shared order-insert presenter.
        /// </summary>
        public void OrderPlace(string pInst, char direction,
            int pVol, bool isLmtOrder, double lmtPrice, char exgId, string inverstroId = "", string shareHolder = "", string feeType = "", string serverId = "")
        {
            CTORATstpInputOrderField mInput = new CTORATstpInputOrderField();
            mInput.SecurityID = pInst;
            mInput.VolumeTotalOriginal = pVol;
            mInput.ExchangeID = exgId;
            mInput.OrderPriceType = '2';
            mInput.TimeCondition = '3';
            mInput.LimitPrice = lmtPrice;
            mInput.VolumeCondition = '1';
            mInput.Direction = direction;
            mInput.Operway = '5';
            // The SInfo tag always contains "HLX", either alone or as "HLX_" plus feeType.
            // IsHLXOrder looks for that text, so orders placed here pass the HLX-only filters.
            if (string.IsNullOrEmpty(feeType))
            {
                mInput.SInfo = "HLX";
            }
            else
            {
                mInput.SInfo = "HLX_" + feeType;
            }

            // An empty investor or shareholder is left unset on the field, so the insert path's
            // own defaults apply.
            if (!string.IsNullOrEmpty(inverstroId))
            {
                mInput.InvestorID = inverstroId;
            }

            if (!string.IsNullOrEmpty(shareHolder))
            {
                mInput.ShareholderID = shareHolder;
            }

            // A serverId switches to the "_Other" flow type and passes the node, so the order is
            // routed to that server.
            if (string.IsNullOrEmpty(serverId))
            {
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(
 mInput, AppWorkingFlowType.YFQ_BzTradeHLX_ReqInsert);
            }
            else
            {
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(
 mInput, AppWorkingFlowType.YFQ_BzTradeHLX_ReqInsert_Other,serverId);
            }
        }

        /// <summary>
        /// Type 1 reads TodayZTBUrl and type 2 reads TodayDTBUrl; any other value leaves urlStr
        /// empty. The finally block is empty, so download and parse exceptions reach the caller.
        /// Each item gets the constant "1" as its seventh constructor argument.
        /// </summary>
        public List<ZDTBCommonItem> GetTodayZDTBList(int type)
        {
            List<ZDTBCommonItem> rstList = new List<ZDTBCommonItem>();
            try
            {
                string urlStr = "";
                WebClient client = new WebClient();
                client.Encoding = Encoding.UTF8;
                ZDTBJson rstObj = null;
                switch (type)
                {
                    case 1:
                        urlStr = TodayZTBUrl;
                        break;
                    case 2:
                        urlStr = TodayDTBUrl;
                        break;

                }
                string rst = client.DownloadString(urlStr);
                rstObj = JsonHelper.DeserializeAppData<ZDTBJson>(rst);
                if (rstObj != null && rstObj.data.Count > 0)
                {
                    for (int i = 0; i < rstObj.data.Count; i++)
                    {
                        ZDTBJsonDataItem obj = rstObj.data[i];
                        ZDTBCommonItem item = new ZDTBCommonItem(obj.sysCode, obj.exId, obj.price, obj.name, obj.turnoverRate, obj.id, "1");
                        rstList.Add(item);
                    }
                }

            }
            finally
            {
            }
            return rstList;
        }

        /// <summary>
        /// 异步获取线下签约状态
        /// </summary>
        public async void AsyncGetOfflineStatus()
        {
            await Task.Run(() =>
            {
                //调用请求
                var data = new HLX_OfflineReqData
                {
                    channel = "1",
                    funcNo = "checkWhiteList",
                    requestData = Global.LoginedStockInvestorID
                };
                try
                {
                    string sendstr = JsonHelper.SerializeAppData<HLX_OfflineReqData>(data);
                    string rstStr = ApiHttpRequest.HttpsPostWithCert(HLXOfflineUrl, sendstr, "application/json", true);
                    TraceHelper.Default.Info("线下签约查询结果：" + rstStr);
                    var result = JsonHelper.DeserializeAppData<HLX_OfflineRspData>(rstStr);
                    if (result != null && result.code == "0000")
                    {
                        orderView?.UpdateOfflineRspData(result.data);
                    }
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Error(ex.Message);
                }
            });
        }

        /// <summary>
        /// 排队股票定时刷新线程
        /// </summary>
        private void QueueStockOrder()
        {
            // Each cycle calls UpdateViewSource with its defaults (mainThradeTask true, needUpdate
            // false). That only issues a new queue query; the refreshed queue reaches the view
            // later through stockOrderEvent and UpdateStockOrderQueue.
            while (true)
            {
                if (this.StopQueueOrders)
                {
                    return;
                }
                this.UpdateViewSource();
                // After Dispose sets StopQueueOrders, the loop can keep running for up to this
                // 3000 ms sleep before it returns.
                Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// 删除对应key的股票报价
        /// </summary>
        /// <param name="prmKey"></param>
        public void DelQStockSrcByPrmkey(string prmKey)
        {
            lock (QStockList)
            {
                if (QStockList.ContainsKey(prmKey))
                {
                    QStockList.Remove(prmKey);
                }
            }
        }
        /// <summary>
        /// 更新ztb还是dtb派单数据
        /// </summary>
        private void UpdateViewSource(bool mainThradeTask = true, bool needUpdate = false)
        {
            // A local copy is taken because other threads may change Queue_StockKey while this
            // method runs.
            string stockKey = Queue_StockKey;
            if (!string.IsNullOrEmpty(stockKey))
            {
                QStockData data;
                bool found;
                lock (QStockList)
                {
                    found = QStockList.TryGetValue(stockKey, out data);
                }
                if (found)
                {
                    if (mainThradeTask)
                    {

                        // A price of 0 means no price is known yet. It is replaced with the limit
                        // price from market data: the upper limit for ZTB and the lower limit
                        // otherwise. For example, a ZTB entry whose upper limit is 11.00 is stored
                        // and queried at 11.00. The data object is changed outside the lock.
                        if (data.Price != 0)
                        {
                            QueueStock(data.StockId, data.ExId, data.Price);
                        }
                        else
                        {
                            AppMarketData marketData = GetMarketDataByInst(data.StockId, data.ExId);
                            // When market data is not cached yet, GetMarketDataByInst has already
                            // sent a subscription, so the next cycle three seconds later can
                            // succeed.
                            if (marketData != null)
                            {
                                data.Price = (data.Type == HLXTradeType.ZTB) ? marketData.UpperLmtPrice : marketData.LowerLmtPrice;
                                QueueStock(data.StockId, data.ExId, data.Price);
                            }
                        }

                    }

                    // Only SetQueueStockVolume asks for this. It redraws the view from cached
                    // queue data without waiting for a new query.
                    if (needUpdate)
                    {
                        UpdateOrderListForChangeView(stockKey);
                    }
                }
            }
        }

        /// <summary>
        /// 从缓存拿到指定prmkey后调整显示面板
        /// </summary>
        /// <param name="prmKey"></param>
        private void UpdateOrderListForChangeView(string prmKey)
        {
            // The cached queue for the key comes from StockFConceptPresenter. The view gets
            // Queue_StockKey as its label, which equals prmKey on the only path that calls this
            // method.
            List<OrdersItem> orders = StockFConceptPresenter.GetStockByName(prmKey);
            if (orders != null)
            {
                if (Queu_Volume > 0)
                {
                    List<OrdersItemData> orderList = StockChangeOrderQueue(orders);
                    if (orderList != null)
                    {
                        orderView?.UpdateStockQueue(Queue_StockKey, orderList, Queu_Volume);
                    }
                }
            }
        }

        /// <summary>
        /// 首次添加报价信息到剩余的缓存中
        /// </summary>
        /// <param name="key"></param>
        /// <param name="data"></param>
        private void AddSQorderVolumeList(string key, QStockData data)
        {
            Queue_StockKey = key;
            lock (QStockList)
            {
                if (!QStockList.ContainsKey(key))
                {
                    QStockList.Add(key, data);
                }
            }
        }

        /// <summary>
        /// Makes key the current queue stock. A new entry is added only for an unseen key. For
        /// example, a second call for the same key with a different price keeps the first price.
        /// </summary>
        public void AddSQorderVolumeList(string key, string skId, string exId, HLXTradeType type, double price)
        {
            Queue_StockKey = key;
            Queue_Stock = skId;
            lock (QStockList)
            {
                if (!QStockList.ContainsKey(key))
                {
                    QStockData stockData = new QStockData();
                    stockData.StockId = skId;
                    stockData.ExId = exId;
                    stockData.Type = type;
                    stockData.Price = price;
                    QStockList.Add(key, stockData);
                }
            }
        }

        /// <summary>
        /// 设置当前排队股票
        /// </summary>
        /// <param name="prekey"></param>
        public void SetQueueStock(string prekey)
        {
            Queue_StockKey = prekey;

            // Passing 0 means "restore the remembered volume" for a known key, or records 0 for a
            // new one.
            SetQueueStockVolume(prekey, 0);
        }

        /// <summary>
        /// 当前排队股票的量
        /// </summary>
        /// <param name="volume"></param>
        public void SetQueueStockVolume(string prmKey, int volume)
        {
            // For example, key K set with volume 500 stores 500. A later SetQueueStock(K) passes 0
            // and restores 500. A new key set with 0 stores 0, which suppresses queue updates
            // until a positive volume arrives.
            Queue_StockKey = prmKey;
            if (Queue_VolumeList.ContainsKey(Queue_StockKey))
            {
                if (volume > 0)
                {
                    Queue_VolumeList[Queue_StockKey] = volume;
                    Queu_Volume = volume;
                }
                else
                {
                    Queu_Volume = Queue_VolumeList[Queue_StockKey];
                }
            }
            else
            {
                Queue_VolumeList.Add(Queue_StockKey, volume);
                Queu_Volume = volume;
            }

            // Redraws at once from cached orders (needUpdate true) without issuing a new queue
            // query (mainThradeTask false).
            UpdateViewSource(false, true);
        }

        /// <summary>
        /// Sets Queue_Stock, not Queue_StockKey, and labels the view with name. Unlike the other
        /// queue paths it does not require Queu_Volume to be above 0; with 0 the list holds only
        /// entries whose volume is 0.
        /// </summary>
        public void SetQueueStock(string prekey, string name)
        {
            Queue_Stock = prekey;
            Queu_Name = name;
            if (!string.IsNullOrEmpty(Queue_Stock))
            {
                List<OrdersItem> orders = StockFConceptPresenter.GetStockByName(Queue_Stock);
                if (orders != null)
                {
                    List<OrdersItemData> orderList = StockChangeOrderQueue(orders);
                    orderView?.UpdateStockQueue(Queu_Name, orderList, Queu_Volume);
                }
            }
        }

        public string GetQueueStock()
        {
            return Queue_Stock;
        }
        public string GetQueueStockName()
        {
            return Queu_Name;
        }

        /// <summary>
        /// Handler for StockFConceptPresenter.stockOrderEvent. It reacts only to the current key
        /// with a positive volume. The list is built on the event's thread and the view call runs
        /// on the thread pool.
        /// </summary>
        private void UpdateStockOrderQueue(string name, List<OrdersItem> orders)
        {
            if (Queue_StockKey == name && Queu_Volume > 0)
            {
                List<OrdersItemData> orderList = StockChangeOrderQueue(orders);

                Task.Run(() =>
                {
                    orderView?.UpdateStockQueue(Queue_StockKey, orderList, Queu_Volume);
                });
            }

        }


        /// <summary>
        /// Scans at most the first 2000 queue entries and keeps a running total of each entry's
        /// volume / 100, using integer division, so 250 adds 2. Every entry equal to Queu_Volume
        /// produces its 1-based position and the running total including itself. For example,
        /// volumes [300, 500, 200, 500] with Queu_Volume 500 give running totals 3, 8, 10, 15, so
        /// the entries are (2, "8") and (4, "15").
        /// </summary>
        private List<OrdersItemData> StockChangeOrderQueue(List<OrdersItem> orders)
        {
            List<OrdersItemData> orderList = new List<OrdersItemData>();
            int count = orders.Count;
            if (count > 2000)
            {
                count = 2000;
            }
            int orderCount = 0;
            for (int i = 0; i < count; i++)
            {
                orderCount += (orders[i].volume / 100);
                if (orders[i].volume == Queu_Volume)
                {
                    OrdersItemData data = new OrdersItemData();
                    data.side = (i + 1).ToString();
                    data.volume = orderCount.ToString();
                    orderList.Add(data);
                }
            }

            return orderList;
        }

        /// <summary>
        /// 更新地址排队信息
        /// </summary>
        private void UpdateStockOrderQueue()
        {
            while (true)
            {
                if (this.StopQueueOrders)
                {
                    return;
                }
                if (!string.IsNullOrEmpty(Queue_Stock))
                {
                    List<OrdersItem> orders = StockFConceptPresenter.GetStockByName(Queue_Stock);
                }
                Thread.Sleep(2000);
            }
        }

        public void QueueStock(string id, string exid, double price)
        {
            // The query runs on the thread pool. Its answer comes back through stockOrderEvent and
            // is handled by UpdateStockOrderQueue.
            Task.Run(() =>
            {
                StockFConceptPresenter.QueryStockQueue(id, exid, price);
            });
        }

        /// <summary>
        /// Type 1 reads LXZTBUrl and type 2 reads LXDTBUrl. Unlike GetTodayZDTBList, each item
        /// carries the service's days and intervalTurnoverRate. Exceptions reach the caller.
        /// </summary>
        public List<ZDTBCommonItem> GetLXZDTBList(int type)
        {
            List<ZDTBCommonItem> rstList = new List<ZDTBCommonItem>();
            try
            {
                string urlStr = "";
                WebClient client = new WebClient();
                client.Encoding = Encoding.UTF8;
                LXZDTBJson rstObj = null;
                switch (type)
                {
                    case 1:
                        urlStr = LXZTBUrl;
                        break;
                    case 2:
                        urlStr = LXDTBUrl;
                        break;

                }
                string rst = client.DownloadString(urlStr);
                rstObj = JsonHelper.DeserializeAppData<LXZDTBJson>(rst);
                if (rstObj != null && rstObj.data.Count > 0)
                {
                    if (rstObj != null && rstObj.data.Count > 0)
                    {
                        for (int i = 0; i < rstObj.data.Count; i++)
                        {
                            LXZDTBJsonDataItem obj = rstObj.data[i];
                            ZDTBCommonItem item = new ZDTBCommonItem(obj.sysCode, obj.exId, obj.price, obj.name, obj.turnoverRate, obj.id, obj.days, obj.intervalTurnoverRate);
                            rstList.Add(item);
                        }
                    }
                }

            }
            finally
            {
            }
            return rstList;
        }
        #endregion

        #region  查询最大可下单额度，用于一键下单能量闪电
        /// <summary>
        /// 查询仓位初始化
        /// </summary>
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui)
        {
            // Every position change reloads the full position list and pushes it to the view;
            // nothing is sent when the list is null.
            List<AppCommonPositionData> positions = LoadPosition();
            if (positions != null) orderView?.UpdatePosition(positions);
        }

        /// <summary>
        /// 根据etf的组合数查询要卖出的持仓数量
        /// </summary>
        /// <param name="securityId"></param>
        /// <param name="exchangeStr"></param>
        /// <returns></returns>
        public int GetMinOrderVol4Etf(string securityId, string exchangeStr)
        {
            List<AppEtfInstrumentData> etfInstruments = instModel.GetEtfInstruments();
            AppEtfInstrumentData data = etfInstruments.Find(x => string.Compare(x.PmKey, securityId + "." + exchangeStr) == 0);
            if (data == null) return 0;
            return data.CreationRedemptionUnit;
        }

        /// <summary>
        /// 获得仓位信息
        /// </summary>
        /// <returns></returns>
        public List<AppCommonPositionData> LoadPosition()
        {
            List<AppCommonPositionData> positions = positionModel.GetToraPositions(true);
            return positions;
        }
        /// <summary>
        /// 下单品种初始化
        /// </summary>
        public List<AppInstrumentData> LoadSecurity()
        {
            List<AppInstrumentData> instruments = instModel.GetToraInstruments();
            return instruments;
        }
        /// <summary>
        /// 获取etf列表
        /// </summary>
        /// <returns></returns>
        public List<AppEtfInstrumentData> LoadEtf()
        {
            List<AppEtfInstrumentData> etfInstruments = instModel.GetEtfInstruments();
            return etfInstruments;
        }
        #endregion

        public void SetupMonitorSecurity(string securityId)
        {
            MonitorSecurityId = securityId;
        }

        /// <summary>
        /// Undoes the constructor's subscriptions and disposes the models the constructor created.
        /// The polling thread is not joined; it sees StopQueueOrders at its next wake-up.
        /// </summary>
        public void Dispose()
        {
            assetModel.OnMvpToraCQCAssetUpdated -= AssetModel_OnMvpToraCQCAssetUpdated;
            assetModel.Dispose();
            marketModel.Dispose();
            // Removing a newly constructed delegate works because delegate equality compares the
            // target and the method.
            positionModel.OnMvpToraPositionUpdated -= new DlgMvpPositionUpdated(PositionModel_OnMvpToraPositionUpdated);
            positionModel.Dispose();
            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated -= TradeModel_evtToraTradeUpdated;
            tradeModel.evtToraCondOrderUpdated -= StockTradeModel_evtToraCondOrderUpdated;
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
            AppProxyHandler.Instance.RtnAppInstrument -= Instance_RtnAppInstrument;
            tradeModel.Dispose();
            instModel.Dispose();
            stockCondModel.SkStockCondOrderChanged -= S09Model_SkStockCondOrderChanged;
            stockCondModel.SkStockCondOrderOprtFailed -= S09Model_SkStockCondOrderOprtFailed;
            StopQueueOrders = true;
            StockFConceptPresenter.stockOrderEvent -= UpdateStockOrderQueue;
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= Instance_evtHandleCrsDllMessage;

        }

        /// <summary>
        /// 查询最大可下委托量
        /// </summary>
        /// <param name="rsp"></param>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse rspObj = rsp as ManageTradeResponse;
            AppWorkingFlowType t = rspObj.WorkingFlowType;
            // Only answers to QueryOrderMaxVolume, which sends the YFQ_QryInteligentSafeOrderHLX
            // flow, are handled here.
            if (!(t == AppWorkingFlowType.YFQ_QryInteligentSafeOrderHLX)) return;
            // The maximum is recomputed only when the private setting BuyVolumeType is 1, the
            // query is a limit-price buy, and the counter's answer equals the instrument's
            // MaxLimitOrderBuyVolume.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.BuyVolumeType == 1 &&
                rspObj.maxOrderFiledData != null && rspObj.maxOrderFiledData.OrderPriceType == Convert.ToChar(TTORATstpOrderPriceTypeType.LimitPrice) &&
                rspObj.maxOrderFiledData.Direction == Convert.ToChar(TTORATstpDirectionType.Buy))
            {
                AppInstrumentData appSecurity = PresenterHelper.FindSecurity($"{rspObj.maxOrderFiledData.SecurityID}.{DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)rspObj.maxOrderFiledData.ExchangeID)}");
                if (appSecurity != null && appSecurity.MaxLimitOrderBuyVolume == rspObj.maxOrderFiledData.MaxVolume)
                {
                    // Available cash must exceed 1.1 times the counter's maximum order value. For
                    // example, MaxVolume 1000 at 10.00 needs more than 11000. With 50000
                    // available, the volume is recomputed from cash and replaces MaxVolume if it
                    // is positive.
                    double OrderAmount = rspObj.maxOrderFiledData.MaxVolume * rspObj.maxOrderFiledData.LimitPrice * 1.1;
                    bool result = false;
                    double availableAmount = assetModel.GetToraCurrentAssetAvailable(out result);
                    if (result)
                    {
                        if (availableAmount > OrderAmount)
                        {
                            int volume = PresenterHelper.CalcMaxOrderVolume(appSecurity, availableAmount, rspObj.maxOrderFiledData.LimitPrice);
                            if (volume > 0)
                            {
                                rspObj.maxOrderFiledData.MaxVolume = volume;
                            }
                        }
                    }
                }
            }
            // Every matching response reaches the view, changed or not.
            orderView?.UpdateMaxOrderVolume(rspObj.maxOrderFiledData);
        }

        #region 条件单相关功能

        /// <summary>
        /// 撤天勤条件单或者股票条件单
        /// </summary>
        /// <param name="conditionalOrderData"></param>
        public void CancelConditionalOrder(AppConditionalOrderData conditionalOrderData)
        {
            // S09 conditional orders are cancelled through the S09 request. All others use a TORA
            // conditional-order action sent to the order's server node.
            if(conditionalOrderData.IsSkCond())
            {
                cancelConditionalOrder(conditionalOrderData);
            }
            else
            {
                CTORATstpInputCondOrderActionField ctpConditionalOrderActionField = conditionalOrderData.GetStockCondOrderActionField();
                string serverId = conditionalOrderData.ServerId;
                cancelConditionalOrder(ctpConditionalOrderActionField,serverId);
            }
        }

        private void cancelConditionalOrder(AppConditionalOrderData conditionalOrderData)
        {
            var request = new ManageSKS09Request(AppWorkingFlowType.SKS09_ReqCancelOrder);
            // szNode is "ServerId|InvestorID", for example "S1|123", or null when the order has no
            // server.
            request.CondOrderFld2 = new stCondOrder2
            { //取消天勤条件单
                szCondOrderID = conditionalOrderData.PrmKey,
                cMarketLevel = conditionalOrderData.MarketLevel,
                cDirection = conditionalOrderData.cDirection,
                cContingentCondition = conditionalOrderData.cCondType,
                szInfo = conditionalOrderData.SZInfo,
                szInvestorID = conditionalOrderData.InvestorID,
                szNode = string.IsNullOrEmpty(conditionalOrderData.ServerId) ? null : conditionalOrderData.ServerId + "|" + conditionalOrderData.InvestorID
            };
            AppProxyHandler.Instance.ManageSkS09(request);
        }
        private void cancelConditionalOrder(CTORATstpInputCondOrderActionField field,string serverId)
        {
            var request = new ManageOrderRequest(AppWorkingFlowType.cancel_condorder_request);
            request.ToraCondOrderAction = field;
            request.nodeId = serverId;
            AppProxyHandler.Instance.ManageOrder(request);
        }
        #endregion

        #region 委托：成交；行情；隔夜单

        /// <summary>
        /// 请求登录时当前交易日的柜台历史委托
        /// </summary>
        public List<AppToraOrderData> LoadOrders_v2()
        {
            List<AppToraOrderData> appOrderList = new List<AppToraOrderData>();
            if (Is_showHlxOrdersOnly)
            {
                // GetToraOrders is filtered with IsHLXOrder on SInfo; when the flag is off, every
                // order is returned.
                appOrderList.AddRange(tradeModel.GetToraOrders().FindAll(x => IsHLXOrder(x.SInfo)));
            }
            else
            {
                appOrderList.AddRange(tradeModel.GetToraOrders());
            }
            return appOrderList;
        }


        /// <summary>
        /// 请求登录时当前交易日的柜台历史成交
        /// </summary>
        public List<AppCommonFillData> LoadTrades_v2()
        {
            List<AppCommonFillData> trades = new List<AppCommonFillData>();
            if (Is_showHlxTradesOnly)
            {
                // Only fills of the literal asset class "股票" are kept. Under the HLX filter, a
                // fill survives only if an HLX order with the same OrderSysID is present; each
                // fill searches the whole order list.
                List<AppToraOrderData> orders = tradeModel.GetToraOrders().FindAll(x => IsHLXOrder(x.SInfo));
                foreach (AppCommonFillData item in tradeModel.GetInitTradeData().FindAll(x => x.AssetClassName == "股票").ToArray())
                {
                    AppToraOrderData order = orders.Find(x => x.OrderSysID == item.OrderSysId);
                    if (order != null)
                    {
                        trades.Add(item);
                    }
                }
            }
            else
            {
                trades.AddRange(tradeModel.GetInitTradeData().FindAll(x => x.AssetClassName == "股票"));
            }
            return trades;
        }
        public List<AppToraOrderData> LoadOrders()
        {
            return tradeModel.GetToraOrders();
        }


        public List<AppConditionalOrderData> GetSkCondOrders()
        {
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
            // Keeps only S09 orders whose converted cCondOrderFunc is '1'. IsHLXOrder and
            // IsHlxCondOrderForErrMsg use the same test.
            List<S09CondOrderData> orders = stockCondModel.GetCurSkCondOrders();
            if (orders != null && orders.Count > 0)
            {
                orders.ForEach(x =>
                {
                    AppConditionalOrderData data = new AppConditionalOrderData(x);
                    if (data.cCondOrderFunc == '1')
                    {
                        rst.Add(data);
                    }
                });
            }
            return rst;
        }

        public List<AppConditionalOrderData> GetToraCondOrders()
        {
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
            List<AppToraCondOrderData> orders = tradeModel.GetToraCondOrders();
            if (orders != null && orders.Count > 0)
            {
                // A separate instrument model is created for this call to look up missing names.
                var instrmentModel = new MvpInstrumentModel();
                orders.ForEach(x =>
                {
                    // When SecurityName is empty, the name, price tick and previous close are
                    // filled from instrument data keyed "SecurityID.ExchangeID"; when no
                    // instrument is found they stay as they are.
                    if (string.IsNullOrEmpty(x.SecurityName))
                    {
                        AppInstrumentData appInstrumentData = instrmentModel.FindSecurity(x.SecurityID + "." + x.ExchangeID);
                        if (appInstrumentData != null)
                        {
                            x.SecurityName = appInstrumentData.SecurityName;
                            x.PriceTick = appInstrumentData.PriceTick;
                            x.PreClosePrice = appInstrumentData.PreClosePrice;
                        }

                    }
                    AppConditionalOrderData data = new AppConditionalOrderData(x);
                    if (data.cCondOrderFunc == '1')
                    {
                        rst.Add(data);
                    }
                });
            }
            return rst;
        }
        /// <summary>
        /// 请求登录时当前交易日的柜台历史成交
        /// </summary>
        public List<AppCommonFillData> LoadTrades()
        {
            return tradeModel.GetInitTradeData().FindAll(x => x.AssetClassName == "股票").ToList();
        }


        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (data == null)
            {
                return;
            }
            // A null update is dropped. Under the HLX filter, only orders whose SInfo passes
            // IsHLXOrder reach the view.
            if (Is_showHlxOrdersOnly)
            {
                if (IsHLXOrder(data.SInfo))
                {
                    orderView?.UpdateToraOrder(data);
                }
            }
            else
            {
                orderView?.UpdateToraOrder(data);
            }
        }

        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            if (data == null) return;
            if (Is_showHlxTradesOnly)
            {
                // The parent order must already be known when the fill arrives. A fill whose HLX
                // order is not in GetToraOrders yet is not shown.
                AppToraOrderData order = tradeModel.GetToraOrders().Find(x => IsHLXOrder(x.SInfo) && x.OrderSysID == data.OrderSysId);
                if (order != null)
                {
                    orderView?.UpdateToraTrade(data);
                }
            }
            else
            {
                orderView?.UpdateToraTrade(data);
            }
        }

        private void StockTradeModel_evtToraCondOrderUpdated(AppToraCondOrderData data)
        {
            // Fills in missing display data as GetToraCondOrders does. Every TORA
            // conditional-order update is forwarded without the '1' function filter.
            if (string.IsNullOrEmpty(data.SecurityName))
            {
                AppInstrumentData appInstrumentData = FindSecurity(data.SecurityID + "." + data.ExchangeID);
                if (appInstrumentData != null)
                {
                    data.SecurityName = appInstrumentData.SecurityName;
                    data.PriceTick = appInstrumentData.PriceTick;
                    data.PreClosePrice = appInstrumentData.PreClosePrice;
                }

            }
            AppConditionalOrderData conditionalOrderData = new AppConditionalOrderData(data);
            orderView.UpdateCondOrder(conditionalOrderData, SKOperationType.RtnOrderUpdated);
        }



        #endregion

        #region 底层功能

        public AppInstrumentData FindSecurity(string pKey)
        {
            return instModel.FindSecurity(pKey);
        }

        public void QueryOrderMaxVolume(APPToraMaxOrderFiledData orderData, string serverID)
        {
            CTORATstpReqInquiryMaxOrderVolumeField maxOrder = new CTORATstpReqInquiryMaxOrderVolumeField();
            maxOrder.ExchangeID = orderData.ExchangeID;
            maxOrder.SecurityID = orderData.SecurityID;
            maxOrder.Direction = orderData.Direction;
            maxOrder.OrderPriceType = orderData.OrderPriceType;
            maxOrder.LimitPrice = orderData.LimitPrice;
            maxOrder.InvestorID = orderData.InvestorID;
            maxOrder.ShareholderID = orderData.ShareholderID;
            // An empty investor falls back to the logged-in stock investor. An empty shareholder
            // is then looked up for that investor on the order's exchange.
            if (string.IsNullOrEmpty(orderData.InvestorID))
            {
                maxOrder.InvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.ShareholderID))
            {
                maxOrder.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, maxOrder.InvestorID, (ToraExchangeType)maxOrder.ExchangeID);
            }
            maxOrder.TimeCondition = orderData.TimeCondition;
            maxOrder.VolumeCondition = orderData.VolumeCondition;
            var request = new ManageOrderRequest(AppWorkingFlowType.YFQ_QryInteligentSafeOrderHLX);
            request.ToraMaxOrder = maxOrder;
            request.IsChkFldFsh = true;
            // nodeId is set only when a server is named. The answer comes back through
            // Instance_RtnManageTrade.
            if (!string.IsNullOrEmpty(serverID))
            {
                request.nodeId = serverID;
            }
            AppProxyHandler.Instance.ManageOrder(request);

        }
        public void QuerySecurity(string securityID, char exchangeID)
        {
            TSTP_TraderAPI.CTORATstpQrySecurityField qrySecurity = new TSTP_TraderAPI.CTORATstpQrySecurityField();

            qrySecurity.SecurityID = securityID;
            qrySecurity.ExchangeID = exchangeID;
            var request = new ManageOrderRequest(AppWorkingFlowType.HLX_QrySecurity);
            request.ToraQrySpecificalSecurity = qrySecurity;
            // The answer comes back through Instance_RtnAppInstrument.
            AppProxyHandler.Instance.ManageOrder(request);



        }
        #endregion

        #region

        /// <summary>
        /// 查询当前投资者是否拥有火流星权限
        /// </summary>
        /// <param name="inverstorId"></param>
        /// <param name="isZTB"></param>
        /// <returns></returns>
        public bool GetInverstorHLXRight(string inverstorId, bool isZTB)
        {
            // Returns false for any investor GetZDTBRight has not cached yet.
            if (hlxMapStrc.ContainsKey(inverstorId))
            {
                return isZTB ? hlxMapStrc[inverstorId].ZTBRight : hlxMapStrc[inverstorId].DTBRight;
            }

            return false;
        }

        #endregion
        /// <summary>
        /// Converts each S09 change and forwards it with its operationType, with no '1' function
        /// filter. ContingentConditionType is set for the two linked types and keeps its default
        /// value for all others.
        /// </summary>
        private void S09Model_SkStockCondOrderChanged(object sender, S09ModelEventArgs e)
        {
            AppConditionalOrderData sk09data = new AppConditionalOrderData(e.condOrderData);
            if ((ushort)e.condOrderData.cContingentCondition2 == (ushort)ContingentConditionType2.CIF_CONDITION)
            {
                // 无限联动止损止盈单
                sk09data.ContingentConditionType = 1;
                sk09data.childszCondOrderID = e.condOrderData.szRelativeParam2;
            }
            if ((ushort)e.condOrderData.cContingentCondition2 == (ushort)ContingentConditionType2.BIF_CONDITION)
            {
                // OCO止损止盈单
                sk09data.ContingentConditionType = 2;
            }

            orderView.UpdateCondOrder(sk09data, e.operationType);
        }
        private void S09Model_SkStockCondOrderOprtFailed(object sender, S09ModelEventArgs e)
        {
            // Errors are shown only for conditional orders that pass IsHlxCondOrderForErrMsg; a
            // null payload is ignored.
            if (e.condOrderData == null) return;
            if (IsHlxCondOrderForErrMsg(e.condOrderData)) orderView.ShowErrMsg(e.errMsg);
        }
        /// <summary>
        /// 检查委托类型是否是火流星条件单
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool IsHlxCondOrderForErrMsg(S09CondOrderData data)
        {
            // The payload of a failed operation is tested first. If it does not pass, the stored
            // S09 order with the same PrmKey is tested instead; an empty PrmKey or a missing
            // stored order gives false.
            AppConditionalOrderData appOrder = new AppConditionalOrderData(data);
            if (appOrder.cCondOrderFunc == '1') return true;
            string condId = data.PrmKey;
            if (string.IsNullOrEmpty(condId)) return false;
            S09CondOrderData s09data = stockCondModel.GetCurSkCondOrders()?.Find(x => x.PrmKey == condId);
            if (s09data == null) return false;
            AppConditionalOrderData appStoredOrder = new AppConditionalOrderData(s09data);
            return appStoredOrder.cCondOrderFunc == '1';
        }
        /// <summary>
        /// 检查订单是否是火流星的订单
        /// </summary>
        /// <param name="sinfo"></param>
        /// <returns></returns>
        public bool IsHLXOrder(string sinfo)
        {
            // Any SInfo containing "HLX" passes, which includes every order placed by OrderPlace.
            // Other values pass only if they start with "sk.p" or "sk.6", and then by one of two
            // rules below. Null, empty and all other values give false.
            if (!string.IsNullOrEmpty(sinfo))
            {
                if (sinfo.Contains("HLX"))
                    return true;
                if (sinfo.StartsWith("sk.p") || sinfo.StartsWith("sk.6"))
                {
                    // For a value with '|', the second field must be the single character '1'. For
                    // example, "sk.p…|1|…" passes. A field of several characters fails
                    // char.TryParse, leaves '\0' and gives false.
                    if (sinfo.Contains('|'))
                    {
                        string[] infos = sinfo.Split('|');
                        if (infos.Length >= 2)
                        {
                            char.TryParse(infos[1], out char hliFlag);
                            return hliFlag == '1';
                        }
                    }
                    else
                    {
                        // For a value without '|', the third '.'-separated part is taken as the
                        // S09 SZCondOrderID. For example, "sk.6.ABC" looks up order "ABC", and it
                        // passes only if that stored order's cCondOrderFunc is '1'.
                        string[] skData = sinfo.Split('.');
                        if (skData.Length >= 3)
                        {
                            var skData2Array = stockCondModel.GetCurSkCondOrders();
                            S09CondOrderData skData2 = skData2Array?.Find(x => x.SZCondOrderID == skData[2]);
                            if (skData2 != null)
                            {
                                return new AppConditionalOrderData(skData2).cCondOrderFunc == '1';
                            }
                        }
                    }
                }
            }
            return false;
        }
        private static readonly object _Lock = new object();


    }

    
}
