/*
 * Connects a credit-trading HLX order view to the app's models and HTTP services. It queries,
 * signs and unsigns ZTB and DTB rights, places limit orders tagged in SInfo, cancels conditional
 * orders, and passes order, trade and conditional-order updates to orderView, dropping non-HLX
 * ones when the Is_show flags are set. The constructor first reads URLs and login data and builds
 * the status URL from them. It then creates the models and subscribes to their events, to the
 * shared AppProxyHandler events and to the static StockFConceptPresenter.stockOrderEvent. Rights
 * results are cached per investor in hlxMapStrc and reported through hlxCallBackEvent. A
 * background thread checks the current queue key in QStockList every three seconds and asks for
 * its order queue, which is then turned into queue positions for the view.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;


using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System.Threading.Tasks;
using System.Net;
using System.Linq;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// Holds one credit investor's HLX session. URLs, user id, investor id and token are fixed once
    /// in the constructor, so a presenter keeps the values that were current when it was built.
    /// Callers must call Dispose to drop the static and shared-proxy subscriptions and to end the
    /// polling thread.
    /// </summary>
    public class CreditTradeFastPresenter : IDisposable
    {

        private string SignUrl; //HLX签名URL
        private string UsignUrl; //HLX解签URL
        /// <summary>
        /// Filled by the constructor from StatusCheckUrl_Temp plus an investorId query.
        /// GetZDTBRight is its only reader.
        /// </summary>
        private string StatusCheckUrl = "";//权限查询URL
        private string StatusCheckUrl_Temp;//权限查询URL 模版
        /// <summary>
        /// Passed as the content type on every post to SignUrl and UsignUrl. InitUrl sets it to
        /// application/json.
        /// </summary>
        private string contentType;//HLX签名请求标头
        /// <summary>
        /// Set from Global.LoginedMobileNo. It is sent as userId in the form bodies, as phone in
        /// the JSON bodies, and as the user argument with the token on HLX requests.
        /// </summary>
        private string userId = "";//当前登录用户
        private string investorId = "";//当前登录投资
        /// <summary>
        /// Copied once from the NSight user token in InitUserInfo and sent with every sign, unsign
        /// and status request.
        /// </summary>
        private string token = "";
        /// <summary>
        /// GetTodayZDTBList and GetLXZDTBList each pick one of these four list URLs from their type
        /// argument.
        /// </summary>
        private string TodayZTBUrl;//今日早退URL
        private string LXZTBUrl;//连续早退URL
        private string TodayDTBUrl;//今日当天不退URL
        private string LXDTBUrl;//连续当天不退URL

        /// <summary>
        /// Endpoint for the white-list query sent by AsyncGetOfflineStatus.
        /// </summary>
        private string HLXOfflineUrl;//火流星线下权限查询URL


        /// <summary>
        /// Source of credit securities and ETF instruments for lookups such as FindSecurity,
        /// LoadSecurity and GetMinOrderVol4Etf.
        /// </summary>
        private MvpInstrumentModel instModel;
        /// <summary>
        /// Read only by InitUserInfo, to copy its token.
        /// </summary>
        NSightUserTokenData commonData;
        /// <summary>
        /// Source of credit orders, trades and conditional orders. Its three update events drive
        /// the view handlers, and the Load and filter methods read its lists.
        /// </summary>
        private TradeUpdateModel tradeModel;
        /// <summary>
        /// Market snapshot lookup used by GetMarketDataByInst to find limit prices for queue
        /// entries.
        /// </summary>
        private MarketUpdateModel marketModel;
        private XtraMyAssetModel assetModel;
        private PositionModel positionModel;
        /// <summary>
        /// Only its JallazoToken is read here, to initialize StockFConceptPresenter.
        /// </summary>
        private XtraLoginModel loginModel;//加载配置文序时需要FundAccount
        /// <summary>
        /// Public and settable. Most calls into it use ?., so a null view drops the update instead
        /// of throwing.
        /// </summary>
        public ICreditHLXOrderView<CreditTradeFastPresenter> orderView;



        /// <summary>
        /// 使用提示发生变化
        /// </summary>
        public event ShowRightStatusDelegate showEvent;
        /// <summary>
        /// 火流星签约操作回调
        /// </summary>
        public event HLXCallBackDelegate hlxCallBackEvent;
        /// <summary>
        /// S10 conditional-order source. It supplies the current Sk orders and raises the change
        /// and failure events handled in the S10 region.
        /// </summary>
        private S10Model creditCondModel = null;
        private string MonitorSecurityId = null;
        /// <summary>
        /// 队列数量
        /// </summary>
        private Dictionary<string, int> Queue_VolumeList = new Dictionary<string, int>();
        /// <summary>
        /// The key that the polling thread, the stockOrderEvent handler and the redraw path act on.
        /// The last call to either AddSQorderVolumeList, SetQueueStock(string) or
        /// SetQueueStockVolume decides it.
        /// </summary>
        private string Queue_StockKey;//队列股票Key
        /// <summary>
        /// Separate from Queue_StockKey. It holds what was last passed to the public
        /// AddSQorderVolumeList or to SetQueueStock(prekey, name), and it is what GetQueueStock
        /// returns.
        /// </summary>
        private string Queue_Stock;//队列股票
        private string Queu_Name;
        /// <summary>
        /// The order size looked for in the queue. Zero or less stops UpdateStockOrderQueue and
        /// UpdateOrderListForChangeView from sending a queue view.
        /// </summary>
        private int Queu_Volume;
        /// <summary>
        /// 资金账户
        /// </summary>    
        private string AccountId = "";
        /// <summary>
        /// 是否需要停止更新
        /// </summary>
        private bool StopQueueOrders = false;

        /// <summary>
        /// 临时存储股票列表
        /// </summary>
        private Dictionary<string, QStockData> QStockList = new Dictionary<string, QStockData>();


        /// <summary>
        /// 机会委托使用，是否只监听火流星或快速委托的委托并显示，默认是true
        /// </summary>
        public bool Is_showHlxOrdersOnly = true;
        /// <summary>
        /// 机会委托使用，是否只监听火流星或快速委托的成交并显示。默认是true
        /// </summary>
        public bool Is_showHlxTradesOnly = true;

      
        /// <summary>
        /// 缓存火流星签约数据集合key:投资者ID,value：权限
        /// </summary>
        private readonly Dictionary<string, APPHLXData> hlxMapStrc;

        /// <summary>
        /// 两融火流星页面最近一次回调写入的权限与资金
        /// </summary>
        public APPHLXData HLXData { get; } = new APPHLXData();

        /// <summary>
        /// InitUrl and InitUserInfo must run first, because the status URL is built from the
        /// template and investorId they set. loginModel must exist before
        /// StockFConceptPresenter.Init reads its token.
        /// </summary>
        public CreditTradeFastPresenter(ICreditHLXOrderView<CreditTradeFastPresenter> pView)
        {
            InitUrl();
            InitUserInfo();
            // With investor I9 and template T the result is T?investorId=I9. An empty investorId
            // still adds the pair and gives T?investorId=.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("investorId", investorId);
            //根据参数，返回权限查询URL
            this.StatusCheckUrl = GetCheckStatusRegst(StatusCheckUrl_Temp, dic);

            // The view is registered with AppGuiDataSourceDisposer before any model event is
            // attached to this presenter.
            this.orderView = pView;
            AppGuiDataSourceDisposer.AddView(orderView);
            this.instModel = new MvpInstrumentModel();
            marketModel = new MarketUpdateModel();
            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpCreditCQCRealTimeInfoUpdated += AssetModel_OnMvpCreditCQCRealTimeInfoUpdated;
            loginModel = new XtraLoginModel();

            hlxMapStrc = new Dictionary<string, APPHLXData>();
            StockFConceptPresenter.Init(loginModel.JallazoToken);

            this.positionModel = new PositionModel();
            positionModel.OnMvpCreditPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
            marketModel = new MarketUpdateModel();
            // Handlers on the shared proxy singleton. Dispose removes both.
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
            AppProxyHandler.Instance.RtnAppInstrument += Instance_RtnAppInstrument;

            tradeModel = new TradeUpdateModel();
            // Order and trade updates are filtered by the Is_show flags inside their handlers.
            // Conditional-order updates are passed on without an HLX filter.
            tradeModel.evtCreditOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtCreditTradeUpdated += TradeModel_evtToraTradeUpdated;
            tradeModel.evtCreditCondOrderUpdated += StockTradeModel_evtToraCondOrderUpdated;


            // This static event holds a reference to the presenter until Dispose removes the
            // handler.
            StockFConceptPresenter.stockOrderEvent += UpdateStockOrderQueue;

            creditCondModel = new S10Model();
            // S10 change events feed UpdateCondOrder, and failure events feed ShowErrMsg for HLX
            // conditional orders only.
            creditCondModel.SkCreditCondOrderChanged += CreditCondModel_SkCreditCondOrderChanged;
            creditCondModel.SkCreditCondOrderOprtFailed += CreditCondModel_SkCreditCondOrderOprtFailed;


            //开始队列监听
            System.Threading.Thread ThreadQueue = new System.Threading.Thread(QueueStockOrder);
            // A background thread does not keep the process alive. It ends only after Dispose sets
            // StopQueueOrders.
            ThreadQueue.IsBackground = true;
            ThreadQueue.Start();
        }




        private void AssetModel_OnMvpCreditCQCRealTimeInfoUpdated(bool uptToGui)
        {
            // Sends the full credit real-time snapshot on each event. The flag argument is not
            // read.
            orderView?.UpdateRealTimeInfo(assetModel.GetCQCRealTimeCreditInfo());

        }

        private void Instance_RtnAppInstrument(AppResponse rsp)
        {
            ManageInstrumentResponse instrumentResponse = (ManageInstrumentResponse)rsp;
            switch (instrumentResponse.WorkingFlowType)
            {
                case AppWorkingFlowType.ReqCreditQuerySecurity:
                    break;

            }
        }




        private void InitUrl()
        {
            // Endpoints are copied from AppConfig.Instance once, so config changes made after
            // construction do not reach this presenter.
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

        private void InitUserInfo()
        {
            // Login state is read once here. The sign methods instead read
            // Global.LoginedCreditInvestorID and Global.LoginedStockInvestorID again each time
            // they run.
            commonData = LoginV2Presenter.Instance.GetNSightUserToken();
            userId = Global.LoginedMobileNo;
            investorId = Global.LoginedCreditInvestorID;
            token = commonData.token;
        }

        /// <summary>
        /// 根据参数，返回权限查询URL
        /// </summary>
        /// <param name="url">原始权限URL</param>
        /// <param name="dic">参数集合</param>
        /// <returns></returns>
        private string GetCheckStatusRegst(string url, Dictionary<string, string> dic)
        {
            // Appends url, then ? and key=value pairs joined by &, in the dictionary's enumeration
            // order. Keys and values are appended as given.
            StringBuilder urlstr = new StringBuilder();
            urlstr.Append(url);
            // An empty dictionary returns url unchanged, with no ?.
            if (dic.Count > 0)
            {
                urlstr.Append("?");
                int i = 0;
                foreach (KeyValuePair<string, string> item in dic)
                {
                    // The separator goes before every pair except the first, so the pairs a=1 and
                    // b=2 give url?a=1&b=2.
                    if (i > 0)
                        urlstr.Append("&");
                    urlstr.AppendFormat("{0}={1}", item.Key, item.Value);
                    i++;
                }
            }

            return urlstr.ToString();
        }

        /// <summary>
        /// 获取权限状态
        /// </summary>
        public void GetZDTBRight()
        {
            {
                // Without a credit investor the method returns before any request, so no callback
                // is raised and the cache is left as it was.
                List<string> investor = LoginAccountManager.Default.GetInvestors(AppAssetType.Credit);
                if (investor == null || investor.Count <= 0)
                {
                    return;
                }

                string rspjson = null;
                // EventType 0 marks a status query. CallStatus starts false, and only an exact
                // SUCCESS message below sets it to true.
                HLXFastTradeCallBack callBack = new HLXFastTradeCallBack();
                callBack.EventType = 0;
                callBack.CallStatus = false;
                HLXRightStatus hlxRight = null;
                // The HTTP call and the parse share one try, so a network error and unreadable
                // JSON end the same way.
                try
                {
                    rspjson = ApiHttpRequest.HttpHLXGetResult(StatusCheckUrl, userId, token);
                    hlxRight = JsonHelper.DeserializeAppData<HLXRightStatus>(rspjson);
                }
                catch
                {
                    // On any exception only Message is set. hlxRight stays null and the rights
                    // branch below is skipped.
                    callBack.Message="未知错误，查询火流星权限失败";
                }
                if (hlxRight != null)
                {
                    callBack.Message = hlxRight.message;
                    callBack.InverstorId = Global.LoginedCreditInvestorID;
                    // CallStatus is true only for the exact message "SUCCESS".
                    if (hlxRight.message == "SUCCESS")
                    {
                        callBack.CallStatus = true;
                    }
                    // Null data counts as no rights, even when the message is SUCCESS.
                    if (hlxRight.data != null)
                    {
                        // A single purchaseStatus of "1" grants both ZTB and DTB; there is no
                        // separate flag for each.
                        callBack.DTBStatus = callBack.ZTBStatus = hlxRight.data.purchaseStatus == "1" ? true : false;
                    }
                    else
                    {
                        callBack.ZTBStatus = callBack.DTBStatus = false;
                    }
                }
                // Every call that gets past the investor check writes this entry, failures
                // included, keyed by the logged credit investor. A failed query therefore
                // overwrites earlier rights with the callback's current values.
                APPHLXData hlxData = new APPHLXData();
                hlxData.InverstroId = Global.LoginedCreditInvestorID;
                hlxData.ZTBRight = callBack.ZTBStatus;
                hlxData.DTBRight = callBack.DTBStatus;

                // The indexer replaces an existing entry instead of throwing on a duplicate key.
                hlxMapStrc[hlxData.InverstroId] = hlxData;
                // Subscribers run on the calling thread after the cache is written, so inside the
                // callback GetInverstorHLXRight already gives the new state.
                hlxCallBackEvent.Invoke(callBack);
            }
        }

        /// <summary>
        /// Sends serviceId "10001" for the given investor. The shareholder ids always come from the
        /// logged credit investor. CallStatus false marks a missing response, while ZTBStatus
        /// follows the service message. The cache is updated only for investors GetZDTBRight
        /// already stored; signing never adds entries.
        /// </summary>
        public void SignZTBRight(string inverstro)
        {
            string shareholderSh = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, ToraExchangeType.SH);
            string shareholderSz = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, ToraExchangeType.SZ);

            string rspjson = null;
            string body = string.Format("serviceId={0}&userId={1}&investorId={2}&token={3}&shareholder_sh={4}&shareholder_sz={5}", "10001", userId, inverstro, token, shareholderSh, shareholderSz);
            // A blocking call on the caller's thread. The body is the form string built above.
            rspjson = ApiHttpRequest.HttpPostResult(SignUrl, contentType, body);
            SignStatusInfo status = new SignStatusInfo();
            HLXFastTradeCallBack callBack = new HLXFastTradeCallBack();
            // EventType 1 marks a ZTB sign. CallStatus starts true, and this callback always
            // reports DTBStatus false.
            callBack.EventType = 1;
            callBack.CallStatus = true;
            callBack.DTBStatus = false;
            callBack.InverstorId = inverstro;

            if (rspjson != null)
            {
                // ?? keeps the empty SignStatusInfo instead of null when parsing fails, so the
                // message checks below still run.
                status = JsonHelper.DeserializeAppData<SignStatusInfo>(rspjson) ?? status;
            }
            else
            {
                callBack.CallStatus = false;
            }



            // Only the exact text SUCCESS counts. Any other case, extra spaces or another message
            // gives false.
            callBack.ZTBStatus = status.message == "SUCCESS" ? true : false;
            callBack.Message = status.message;
            if (hlxMapStrc.ContainsKey(callBack.InverstorId))
            {
                hlxMapStrc[callBack.InverstorId].ZTBRight = callBack.ZTBStatus;
            }
            hlxCallBackEvent.Invoke(callBack);
        }

        /// <summary>
        /// Returns null the first time an unsubscribed instrument is asked for and sends a
        /// subscription instead, so callers have to ask again later. The key is the security id,
        /// ".", and the exchange string.
        /// </summary>
        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            string pmKey = pSecurityId + "." + pExchangeId;

            var mkData = marketModel.GetMarketByInst(pmKey, false, true);
            if (mkData == null)
            {
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ReqCreditQuerySecurityStatus);
                // The exchange string is mapped to its char code through the ToraExchangeId enum
                // table.
                char eId = EnumTranslateHelper.Instance.GetEnumByValue<char>("ToraExchangeId", pExchangeId);
                // The request subscribes only this one security on that exchange. A later call
                // returns data once marketModel holds a snapshot for the key.
                req.SubStockMap[eId] = new List<string> { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }

            return mkData;
        }

        /// <summary>
        /// Sends serviceId "10002". Shareholders come from the stock account of the logged stock
        /// investor, not the credit account used by SignZTBRight. The null check is needed because
        /// Dictionary.ContainsKey throws on a null key.
        /// </summary>
        public void SignDTBRight()
        {
            string shareholderSh = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, ToraExchangeType.SH);
            string shareholderSz = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, ToraExchangeType.SZ);

            string rspjson = null;

            // Unlike SignZTBRight, the investorId sent here is this presenter's own, fixed at
            // construction.
            string body = string.Format("serviceId={0}&userId={1}&investorId={2}&token={3}&shareholder_sh={4}&shareholder_sz={5}", "10002", userId, investorId, token,shareholderSh, shareholderSz);
            rspjson = ApiHttpRequest.HttpPostResult(SignUrl, contentType, body);

            SignStatusInfo status = new SignStatusInfo();
            HLXFastTradeCallBack callBack = new HLXFastTradeCallBack();
            // EventType 2 marks a DTB sign. This method never sets ZTBStatus on the callback.
            callBack.EventType = 2;
            callBack.CallStatus = true;
            callBack.DTBStatus = false;
            callBack.InverstorId = investorId;
            if (rspjson != null)
            {
                status = JsonHelper.DeserializeAppData<SignStatusInfo>(rspjson);
            }
            else
            {
                callBack.CallStatus = false;
            }

            // DTBStatus is true only for an exact SUCCESS message, and an existing cache entry
            // follows it.
            callBack.DTBStatus = status.message == "SUCCESS" ? true : false;
            callBack.Message = status.message;
            if (callBack.InverstorId != null && hlxMapStrc.ContainsKey(callBack.InverstorId))
            {
                hlxMapStrc[callBack.InverstorId].DTBRight = callBack.DTBStatus;
            }
            hlxCallBackEvent.Invoke(callBack);
        }

        /// <summary>
        /// Same as SignDTBRight() but for a given investor. The shareholders still come from the
        /// logged stock investor.
        /// </summary>
        public void SignDTBRight(string inverstr)
        {
            string shareholderSh = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, ToraExchangeType.SH);
            string shareholderSz = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, ToraExchangeType.SZ);

            string rspjson = null;

            // Only the investorId in the body and the callback's investor differ from the
            // parameterless overload.
            string body = string.Format("serviceId={0}&userId={1}&investorId={2}&token={3}&shareholder_sh={4}&shareholder_sz={5}", "10002", userId, inverstr, token, shareholderSh, shareholderSz);
            rspjson = ApiHttpRequest.HttpPostResult(SignUrl, contentType, body);

            SignStatusInfo status = new SignStatusInfo();
            HLXFastTradeCallBack callBack = new HLXFastTradeCallBack();
            callBack.EventType = 2;
            callBack.CallStatus = true;
            callBack.DTBStatus = false;
            callBack.InverstorId = inverstr;
            if (rspjson != null)
            {
                status = JsonHelper.DeserializeAppData<SignStatusInfo>(rspjson);
            }
            else
            {
                callBack.CallStatus = false;
            }

            callBack.DTBStatus = status.message == "SUCCESS" ? true : false;
            callBack.Message = status.message;
            // An investor that GetZDTBRight has not cached does not get a new entry.
            if (hlxMapStrc.ContainsKey(callBack.InverstorId))
            {
                hlxMapStrc[callBack.InverstorId].DTBRight = callBack.DTBStatus;
            }
            hlxCallBackEvent.Invoke(callBack);
        }

        /// <summary>
        /// The request body always carries this presenter's investorId and the logged credit
        /// account's shareholders. The inverstroId argument only keys the cache and the callback.
        /// Only rights passed as true are changed: code 200 clears them, and any other code keeps
        /// them as passed.
        /// </summary>
        public void UnsignRight(bool ztbRight, bool dtbRight, string inverstroId)
        {
            HLXFastTradeCallBack callBack = new HLXFastTradeCallBack();
            callBack.EventType = 3;
            callBack.CallStatus = true;
            callBack.ZTBStatus = ztbRight;
            callBack.DTBStatus = dtbRight;
            callBack.InverstorId = inverstroId;
            string shareholderSh = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, ToraExchangeType.SH);
            string shareholderSz = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, ToraExchangeType.SZ);

            string rspjson = null;
            // The unsign body is JSON carrying investorId, phone and both shareholders. It is
            // posted to UsignUrl along with userId and token.
            HLXSignInfo unSignInfo = new HLXSignInfo();
            unSignInfo.investorId = investorId;
            unSignInfo.phone = userId;
            unSignInfo.shareholderSh = shareholderSh;
            unSignInfo.shareholderSz = shareholderSz;
            string unsignbody = JsonHelper.SerializeAppData<HLXSignInfo>(unSignInfo);
            rspjson = ApiHttpRequest.HttpHLXPostResult(UsignUrl, contentType, unsignbody, userId, token);

            SignStatusInfo unSignStatus = new SignStatusInfo();
            if (rspjson != null)
            {
                unSignStatus = JsonHelper.DeserializeAppData<SignStatusInfo>(rspjson);
            }
            else
            {
                callBack.CallStatus = false;
            }
            // Example: with ztbRight true and dtbRight false, code 200 gives ZTBStatus false and
            // leaves DTBStatus false as passed, while code 500 gives ZTBStatus true.
            if (ztbRight)
            {
                if (unSignStatus.code == 200)
                {
                    callBack.ZTBStatus = false;
                }
                else
                {
                    callBack.ZTBStatus = ztbRight;
                }
                // The ZTB cache is changed only when ztbRight was passed as true, and only for an
                // entry that already exists.
                if (hlxMapStrc.ContainsKey(inverstroId))
                {
                    hlxMapStrc[inverstroId].ZTBRight = callBack.ZTBStatus;
                }

            }

            // The same rule applies to DTB, checked on its own, so one call can clear both rights.
            if (dtbRight)
            {
                if (unSignStatus.code == 200)
                {
                    callBack.DTBStatus = false;
                }
                else
                {
                    callBack.DTBStatus = dtbRight;
                }
                if (hlxMapStrc.ContainsKey(inverstroId))
                {
                    hlxMapStrc[inverstroId].DTBRight = callBack.DTBStatus;
                }
            }
            callBack.Message = unSignStatus.message;
            callBack.InverstorId = inverstroId;
            hlxCallBackEvent.Invoke(callBack);
        }
        /// <summary>
        /// Uses the same EventType 3 as UnsignRight. It posts to SignUrl with discountType 1 and
        /// discountPoints 0. Code 200 reports both rights true, but the hlxMapStrc cache is left as
        /// it was, so GetInverstorHLXRight keeps its old answer until GetZDTBRight runs again.
        /// </summary>
        public void SignRight(bool ztbRight, bool dtbRight, string inverstroId)
        {
            HLXFastTradeCallBack callBack = new HLXFastTradeCallBack();
            callBack.EventType = 3;
            callBack.CallStatus = true;
            callBack.ZTBStatus = ztbRight;
            callBack.DTBStatus = dtbRight;
            callBack.InverstorId = inverstroId;
            string shareholderSh = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, ToraExchangeType.SH);
            string shareholderSz = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, ToraExchangeType.SZ);

            string rspjson = null;
            // This body type adds discountType and discountPoints to the fields used for
            // unsigning.
            HLXUnSignInfo unSignInfo = new HLXUnSignInfo();
            unSignInfo.investorId = investorId;
            unSignInfo.phone = userId;
            unSignInfo.shareholderSh = shareholderSh;
            unSignInfo.shareholderSz = shareholderSz;
            unSignInfo.discountType = 1;
            unSignInfo.discountPoints = 0;
            string unsignbody = JsonHelper.SerializeAppData<HLXUnSignInfo>(unSignInfo);
            // Posted as JSON to SignUrl with userId and token, unlike the form bodies of
            // SignZTBRight and SignDTBRight.
            rspjson = ApiHttpRequest.HttpHLXPostResult(SignUrl, contentType, unsignbody, userId, token);

            SignStatusInfo unSignStatus = new SignStatusInfo();
            if (rspjson != null)
            {
                unSignStatus = JsonHelper.DeserializeAppData<SignStatusInfo>(rspjson);
            }
            else
            {
                callBack.CallStatus = false;
            }
            // When parsing yields null, the callback keeps the flags as passed and gets no
            // message.
            if (unSignStatus != null)
            {
                // Both flags follow one code. Code 200 makes both true even if only one was asked
                // for, and any other code makes both false.
                callBack.DTBStatus = callBack.ZTBStatus = unSignStatus.code == 200 ? true : false;
                callBack.Message = unSignStatus.message;
                callBack.InverstorId = inverstroId;
                callBack.Message = unSignStatus.message;
                callBack.InverstorId = inverstroId;
            }

            hlxCallBackEvent.Invoke(callBack);
        }

        public void QueryF(string id, string exid)
        {
            // Runs on the thread pool and returns at once. Any result or exception stays inside
            // the task.
            Task.Run(() => StockFConceptPresenter.QueryF(id, exid));
        }
        /// <summary>
        /// Every order goes out as a limit-price, good-for-day order with any-volume fill, whatever
        /// the other flags say. SInfo is tagged "HLX" or "HLX_" plus the fee type, and IsHLXOrder
        /// finds these orders by that substring. If the tag changes, the filtered order and trade
        /// lists stop showing them.
        /// </summary>
        public void OrderPlace(string pInst, char direction, int pVol,
            bool isLmtOrder, double lmtPrice, char exgId, string inverstroId = "", string shareHolder = "", string feeType = "", string serverId="")
        {
            CTORATstpInputOrderField order = new CTORATstpInputOrderField();

            order.SecurityID = pInst;
            order.VolumeTotalOriginal = pVol;
            order.ExchangeID = exgId;
            // Price type, time condition and volume condition are fixed here, so isLmtOrder has no
            // effect on the order sent.
            order.OrderPriceType = (char)Jallazo.Common4.TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_LimitPrice;
            order.TimeCondition = (char)Jallazo.Common4.TTORATstpTimeConditionType.TORA_TSTP_TC_GFD;
            order.LimitPrice = lmtPrice;
            order.VolumeCondition = (char)Jallazo.Common4.TTORATstpVolumeConditionType.TORA_TSTP_VC_AV;
            order.Direction = direction;
            order.Operway = '5';

            // An empty feeType gives SInfo HLX, and feeType F gives HLX_F.
            if (string.IsNullOrEmpty(feeType))
            {
                order.SInfo = "HLX";
            }
            else
            {
                order.SInfo = "HLX_" + feeType;
            }

            // An empty investor or shareholder is left unset on the order field instead of being
            // filled in here.
            if (!string.IsNullOrEmpty(inverstroId))
            {
                order.InvestorID = inverstroId;
            }

            if (!string.IsNullOrEmpty(shareHolder))
            {
                order.ShareholderID = shareHolder;
            }
            // Sent as a credit order insert. serverId is passed on unchanged and is empty by
            // default.
            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(order, AppWorkingFlowType.ReqToraCreditOrderInsert, serverId:serverId);
        }
        /// <summary>
        /// 获取今日早退或者当天不退数据
        /// type=1今日早退，type=2当天不退
        /// </summary>
        /// <returns></returns>
        public List<ZDTBCommonItem> GetTodayZDTBList(int type)
        {
            List<ZDTBCommonItem> listItem = new List<ZDTBCommonItem>();
            // The finally block is empty and there is no catch, so download and parse errors reach
            // the caller.
            try
            {
                string url = "";

                WebClient client = new WebClient();
                client.Encoding = Encoding.UTF8;
                ZDTBJson json = null;
                // type 1 selects the today ZTB URL and type 2 the today DTB URL.
                switch (type)
                {
                    case 1:
                        url = TodayZTBUrl;
                        break;
                    case 2:
                        url = TodayDTBUrl;
                        break;
                }
                // A synchronous download on the caller's thread, decoded as UTF-8.
                string result = client.DownloadString(url);
                json = JsonHelper.DeserializeAppData<ZDTBJson>(result);

                // Returns an empty list when parsing gives null or the data has no items.
                if (json != null && json.data.Count > 0)
                {
                    for (int i = 0; i < json.data.Count; i++)
                    {
                        var item = json.data[i];
                        // Each item is copied field by field, with "1" as the last constructor
                        // argument.
                        ZDTBCommonItem dataitem = new ZDTBCommonItem(item.sysCode, item.exId, item.price, item.name, item.turnoverRate, item.id, "1");
                        listItem.Add(dataitem);
                    }
                }
            }
            finally
            {

            }

            return listItem;
        }
        /// <summary>
        /// 获取线下签约信息
        /// </summary>
        public async void AsyncGetOfflineStatus()
        {
            // Because the method is async void, the caller cannot await it or see it finish. All
            // work runs on a pool thread, and exceptions inside the try are only logged.
            await Task.Run(() =>
            {
                // The request carries channel 1, the checkWhiteList function and the logged credit
                // investor as requestData.
                HLX_OfflineReqData reqdata = new HLX_OfflineReqData { channel = "1", funcNo = "checkWhiteList", requestData = Global.LoginedCreditInvestorID };
                try
                {
                    string reqJson = JsonHelper.SerializeAppData<HLX_OfflineReqData>(reqdata);
                    string result = ApiHttpRequest.HttpsPostWithCert(HLXOfflineUrl, reqJson, "application/json", true);
                    // The raw reply is logged before it is parsed.
                    TraceHelper.Default.Info("线下签约查询结果：" + result);
                    var rspData = JsonHelper.DeserializeAppData<HLX_OfflineRspData>(result);

                    // Only code 0000 reaches the view. Other codes and failed parses are dropped
                    // without notice.
                    if (rspData != null && rspData.code == "0000")
                    {
                        orderView?.UpdateOfflineRspData(rspData.data);
                    }

                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Error(ex.Message);
                }
            });

        }

        //队列查询
        private void QueueStockOrder()
        {
            while (true)
            {
                // Each pass checks the stop flag, refreshes once, then sleeps 3000 ms, so the
                // thread ends at most about three seconds after Dispose.
                if (StopQueueOrders)
                {
                    return;
                }
                // With the default arguments the pass sends a new queue query but does not redraw.
                UpdateViewSource();
                Thread.Sleep(3000);
            }
        }
        /// <summary>
        /// 根据股票Key删除
        /// </summary>
        /// <param name="prmKey"></param>
        public void DelQStockSrcByPrmkey(string prmKey)
        {
            lock (QStockList)
            {
                // A missing key is ignored. Removing the current key leaves the polling thread
                // idle until the key is added again.
                if (QStockList.ContainsKey(prmKey))
                {
                    QStockList.Remove(prmKey);
                }
            }
        }
        /// <summary>
        /// 刷新队列视图数据
        /// </summary>
        /// <param name="mainThradeTask"></param>
        /// <param name="needUpdate"></param>
        private void UpdateViewSource(bool mainThradeTask = true, bool needUpdate = false)
        {
            // Nothing happens until some call has set a queue key.
            if (!string.IsNullOrEmpty(Queue_StockKey))
            {
                QStockData qData;
                bool found;
                // The lock covers only the lookup. qData is used after the lock is released.
                lock (QStockList)
                {
                    found = QStockList.TryGetValue(Queue_StockKey, out qData);
                }
                if (found)
                {
                    // The polling loop passes true and sends a query. SetQueueStockVolume passes
                    // false and only redraws.
                    if (mainThradeTask)
                    {

                        // A non-zero stored price is sent again on every pass.
                        if (qData.Price != 0)
                        {
                            QueueStock(qData.StockId, qData.ExId, qData.Price);
                        }
                        else
                        {
                            // With no snapshot yet, GetMarketDataByInst sends a subscription and
                            // returns null. This pass then sends nothing, and the next pass three
                            // seconds later tries again.
                            var marketData = GetMarketDataByInst(qData.StockId, qData.ExId);
                            if (marketData != null)
                            {
                                // A buy uses the upper limit and anything else the lower one. With
                                // upper 11.00 and lower 9.00, a BuyToken entry queues at 11.00.
                                qData.Price = qData.Type == HLXTradeType.BuyToken ? marketData.UpperLmtPrice : marketData.LowerLmtPrice;
                                QueueStock(qData.StockId, qData.ExId, qData.Price);
                            }
                        }
                    }
                    // needUpdate redraws from StockFConceptPresenter's cached orders without
                    // waiting for a new query.
                    if (needUpdate)
                    {
                        UpdateOrderListForChangeView(Queue_StockKey);
                    }
                }
                else
                {

                }
            }
        }
        /// <summary>
        /// 根据股票名称，更新视图数据
        /// </summary>
        /// <param name="prmKey"></param>
        private void UpdateOrderListForChangeView(string prmKey)
        {
            // Looks up the orders cached under this key. Null means there are none yet, and
            // nothing is drawn.
            List<OrdersItem> orderlist = StockFConceptPresenter.GetStockByName(prmKey);
            if (orderlist != null)
            {
                // A volume of zero or less draws nothing.
                if (Queu_Volume > 0)
                {
                    List<OrdersItemData> orlist = StockChangeOrderQueue(orderlist);
                    if (orlist != null)
                    {
                        //发送事件通知界面刷新队列
                        orderView?.UpdateStockQueue(Queue_StockKey, orlist, Queu_Volume);
                    }
                    else
                    {
                    }
                }
                else
                {
                }
            }
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="key"></param>
        /// <param name="data"></param>
        private void AddSQorderVolumeList(string key, QStockData data)
        {
            // Makes key the current queue key even when it is already stored. For an existing key
            // the first stored data stays.
            this.Queue_StockKey = key;

            lock (QStockList)
            {
                if (!QStockList.ContainsKey(key))
                {
                    QStockList.Add(key, data);
                }
            }
        }
        /// <summary>
        /// Always makes key the current queue stock. An existing entry is kept as is, so the first
        /// price stored for a key wins. A price of 0 lets UpdateViewSource fill it in from the
        /// limit prices.
        /// </summary>
        public void AddSQorderVolumeList(string key, string skId, string exId, HLXTradeType type, double price)
        {
            this.Queue_StockKey = key;
            // Queue_Stock receives the security id while Queue_StockKey receives the key, so
            // GetQueueStock returns skId.
            this.Queue_Stock = skId;

            lock (QStockList)
            {
                if (!QStockList.ContainsKey(key))
                {
                    QStockData data = new QStockData();
                    data.StockId = skId;
                    data.ExId = exId;
                    data.Type = type;
                    data.Price = price;
                    QStockList.Add(key, data);
                }
            }
        }

        /// <summary>
        /// Passing 0 reuses the volume remembered for this key, or registers 0 for a new key.
        /// </summary>
        public void SetQueueStock(string prekey)
        {
            this.Queue_StockKey = prekey;
            SetQueueStockVolume(prekey, 0);
        }

        /// <summary>
        /// A positive volume is stored for the key. Zero or less restores the stored volume. A new
        /// key is stored with the volume as given, even 0, and a volume of 0 keeps the queue view
        /// from being sent. The trailing call only redraws; it does not re-query.
        /// </summary>
        public void SetQueueStockVolume(string prmKey, int volume)
        {
            this.Queue_StockKey = prmKey;
            // With 300 stored for key K, volume 500 stores and uses 500, while volume 0 or -1 uses
            // 300. For a new key L, volume 0 is stored as 0.
            if (Queue_VolumeList.ContainsKey(Queue_StockKey))
            {
                if (volume > 0)
                {
                    Queue_VolumeList[Queue_StockKey] = volume;
                    this.Queu_Volume = volume;
                }
                else
                {
                    this.Queu_Volume = Queue_VolumeList[Queue_StockKey];
                }
            }
            else
            {
                Queue_VolumeList.Add(Queue_StockKey, volume);
                this.Queu_Volume = volume;
            }
            // Runs on the caller's thread. It draws only when the key is in QStockList and
            // Queu_Volume is positive.
            UpdateViewSource(false,true);
        }

        /// <summary>
        /// Sets Queue_Stock, not Queue_StockKey, and sends the view the display name as its key.
        /// </summary>
        public void SetQueueStock(string prekey, string name)
        {
            this.Queue_Stock = prekey;
            this.Queu_Name = name;
            if (!String.IsNullOrEmpty(Queue_Stock))
            {
                // prekey is used for the order lookup in the same way as a queue key.
                List<OrdersItem> orderlist = StockFConceptPresenter.GetStockByName(Queue_Stock);
                if (orderlist != null)
                {
                    List<OrdersItemData> orlist = StockChangeOrderQueue(orderlist);
                    // Unlike the other drawing paths there is no volume check here. With
                    // Queu_Volume 0, only orders of volume 0 are marked.
                    orderView?.UpdateStockQueue(Queu_Name, orlist, Queu_Volume);
                }
            }
        }

        public string GetQueueStock()
        {
            // Returns Queue_Stock, not the current key. It stays null until one of its setters
            // runs.
            return Queue_Stock;
        }

        public string GetQueueStockName()
        {
            // The display name from SetQueueStock(prekey, name). It stays null until that method
            // is called.
            return Queu_Name;
        }


        /// <summary>
        /// Handler for the static order-queue event. It acts only for the current key with a
        /// positive volume. The list is computed here, and the view is updated from a thread-pool
        /// thread.
        /// </summary>
        private void UpdateStockOrderQueue(string name, List<OrdersItem> orders)
        {
            // Events for other names, and events for the current key without a positive volume,
            // are ignored.
            if (Queue_StockKey == name && Queu_Volume > 0)
            {
                List<OrdersItemData> orderList = StockChangeOrderQueue(orders);
                // orderList is computed before the task is queued, but the task reads
                // Queue_StockKey and Queu_Volume when it runs.
                Task.Run(() =>
                {
                    orderView?.UpdateStockQueue(Queue_StockKey, orderList, Queu_Volume);
                });
            }
            else if (Queue_StockKey == name && Queu_Volume <= 0)
            {
            }
        }
        /// <summary>
        /// 根据委托量计算队列
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        private List<OrdersItemData> StockChangeOrderQueue(List<OrdersItem> orders)
        {
            List<OrdersItemData> list = new List<OrdersItemData>();
            int len = orders.Count;
            // Only the first 2000 orders are scanned.
            if (len > 2000)
            {
                len = 2000;
            }
            int temp = 0;
            for (int i = 0; i < len; i++)
            {
                // temp is the running total in lots of 100, using integer division, and it
                // includes the current order. An order of 150 adds 1.
                temp = temp + orders[i].volume / 100;
                // Matching is by volume alone, so several orders of the same size each produce an
                // item.
                if (orders[i].volume == Queu_Volume)
                {
                    OrdersItemData item = new OrdersItemData();
                    // side is the 1-based position. Example: volumes 200, 500 and 300 with
                    // Queu_Volume 300 give one item with side 3 and volume 10, from 2+5+3.
                    item.side = (i + 1).ToString();
                    item.volume = temp.ToString();
                    list.Add(item);
                }
            }
            return list;
        }


        private void UpdateStockOrderQueue()
        {
            while (true)
            {
                if (StopQueueOrders)
                {
                    return;
                }
                if (!String.IsNullOrEmpty(Queue_Stock))
                {
                    List<OrdersItem> orderlist = StockFConceptPresenter.GetStockByName(Queue_Stock);
                    if (orderlist != null)
                    {
                    }
                }
                Thread.Sleep(2000);
            }

        }

        public void QueueStock(string id, string exid, double price)
        {
            // Runs on the thread pool and returns at once. price is passed unchanged to
            // QueryStockQueue.
            Task.Run(() => StockFConceptPresenter.QueryStockQueue(id, exid, price));
        }

        /// <summary>
        /// 获取连续早退数据
        /// type=1连续早退天数，type=2连续当天不退天数
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<ZDTBCommonItem> GetLXZDTBList(int type)
        {
            List<ZDTBCommonItem> listItem = new List<ZDTBCommonItem>();
            // Same error handling as GetTodayZDTBList: there is no catch, so failures reach the
            // caller.
            try
            {
                string url = "";
                WebClient client = new WebClient();
                client.Encoding = Encoding.UTF8;
                LXZDTBJson json = null;
                // type 1 selects the consecutive ZTB URL and type 2 the consecutive DTB URL.
                switch (type)
                {
                    case 1:
                        url = LXZTBUrl;
                        break;
                    case 2:
                        url = LXDTBUrl;
                        break;
                }
                string result = client.DownloadString(url);
                json = JsonHelper.DeserializeAppData<LXZDTBJson>(result);

                if (json != null && json.data.Count > 0)
                {
                    if (json != null && json.data.Count > 0)
                    {
                        for (int i = 0; i < json.data.Count; i++)
                        {
                            var item = json.data[i];
                            // Unlike the today list, each item also carries days and
                            // intervalTurnoverRate.
                            ZDTBCommonItem dataitem = new ZDTBCommonItem(item.sysCode, item.exId, item.price, item.name, item.turnoverRate, item.id,
                                item.days, item.intervalTurnoverRate);
                            listItem.Add(dataitem);
                        }
                    }
                }
            }
            finally
            {

            }

            return listItem;
        }
        //获取持仓信息
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui)
        {
            // Sends the whole credit position list on every update, unless the list is null. The
            // flag argument is not read.
            var data = LoadPosition();
            if (data != null)
                orderView?.UpdatePosition(data);
        }

        /// <summary>
        /// Returns 0 when the key does not exactly match an ETF; otherwise returns its
        /// creation/redemption unit.
        /// </summary>
        public int GetMinOrderVol4Etf(string securityId, string exchangeStr)
        {
            List<AppEtfInstrumentData> etfList = instModel.GetEtfInstruments();
            // string.Compare here is case-sensitive, so the key A.x does not match an ETF stored
            // as A.X.
            AppEtfInstrumentData etfInstrumentData = etfList.Find(x => string.Compare(x.PmKey, securityId + "." + exchangeStr) == 0);
            if (etfInstrumentData == null)
                return 0;

            return etfInstrumentData.CreationRedemptionUnit;
        }

        /// <summary>
        /// 加载持仓信息
        /// </summary>
        public List<AppCreditPositionData> LoadPosition()
        {
            return positionModel.GetCreditPositions();
        }

        /// <summary>
        /// 加载股票信息
        /// </summary>
        public List<AppCreditSecurityData> LoadSecurity()
        {
            return instModel.GetCreditSecurities();
        }
        /// <summary>
        /// The same ETF list that GetMinOrderVol4Etf searches.
        /// </summary>
        public List<AppEtfInstrumentData> LoadEtf()
        {
            return instModel.GetEtfInstruments();
        }

        public void SetupMonitorSecurity(string securityId)
        {
            MonitorSecurityId = securityId;
        }

        /// <summary>
        /// Handlers are detached before each model is disposed. Removing the static event handler
        /// releases this presenter. The flag lets the queue thread exit within one sleep.
        /// </summary>
        public void Dispose()
        {
            // Each handler is removed before its model is disposed.
            assetModel.OnMvpCreditCQCRealTimeInfoUpdated -= AssetModel_OnMvpCreditCQCRealTimeInfoUpdated;
            assetModel.Dispose();
            marketModel.Dispose();
            positionModel.OnMvpCreditPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            positionModel.Dispose();
            tradeModel.evtCreditOrderUpdated -= TradeModel_evtToraOrderUpdated;
            tradeModel.evtCreditTradeUpdated -= TradeModel_evtToraTradeUpdated;
            tradeModel.evtCreditCondOrderUpdated -=StockTradeModel_evtToraCondOrderUpdated;
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
            AppProxyHandler.Instance.RtnAppInstrument -= Instance_RtnAppInstrument;
            tradeModel.Dispose();
            instModel.Dispose();

            creditCondModel.SkCreditCondOrderChanged -= CreditCondModel_SkCreditCondOrderChanged;
            creditCondModel.SkCreditCondOrderOprtFailed -= CreditCondModel_SkCreditCondOrderOprtFailed;
            creditCondModel.Dispose();

            // Until this line the static event keeps the presenter reachable.
            StockFConceptPresenter.stockOrderEvent -= UpdateStockOrderQueue;
            // The polling thread sees the flag on its next pass, up to 3000 ms later. A queue
            // query it has already started still runs.
            StopQueueOrders = true;
        }

        /// <summary>
        /// The shared proxy raises this for trade responses of every flow. Only the
        /// max-order-volume reply is used here.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse tradeResponse = rsp as ManageTradeResponse;

            switch (tradeResponse.WorkingFlowType)
            {
                case AppWorkingFlowType.ReqCreditOrderMaxVolume:
                    // Every presenter subscribed to the shared proxy passes this reply to its own
                    // view, whichever presenter sent the request.
                    orderView?.UpdateMaxOrderVolume(tradeResponse.maxCreditOrderFiledData);
                    break;

            }
        }

        /// <summary>
        /// 加载融资利率
        /// </summary>
        /// <returns></returns>
        public AppCreditInvestorCreditInterestRateData LoadCreditInterestRate()
        {
            var creditData = assetModel.GetCreditInterestRate();

            return creditData;

        }

        /// <summary>
        /// Sk conditional orders are cancelled through the S10 request; all others through a TORA
        /// order-action field.
        /// </summary>
        public void CancelConditionalOrder(AppConditionalOrderData conditionalOrderData)
        {
            // IsSkCond chooses the path. The S10 path identifies the order by its PrmKey.
            if (conditionalOrderData.IsSkCond())
            {
                cancelConditionalOrder(conditionalOrderData);
            }
            else
            {
                var cancelField = conditionalOrderData.GetCreditCondOrderActionField();
                cancelConditionalOrder(cancelField);
            }
        }
        /// <summary>
        /// szNode is "serverId|investorId", or null without a server id. Server "S1" with investor
        /// "I9" gives "S1|I9".
        /// </summary>
        private void cancelConditionalOrder(AppConditionalOrderData conditionalOrderData)
        {
            ManageSKS10Request req = new ManageSKS10Request(AppWorkingFlowType.ReqCreditCancelSkConditionalOrder);
            // Copies the id, market level, direction, condition, info and investor from the stored
            // order into the S10 cancel record.
            req.CondOrderFld2 = new stCondOrder2
            {
                szCondOrderID = conditionalOrderData.PrmKey,
                cMarketLevel = conditionalOrderData.MarketLevel,
                cDirection = conditionalOrderData.cDirection,
                cContingentCondition = conditionalOrderData.cCondType,
                szInfo=conditionalOrderData.SZInfo,
                szInvestorID=conditionalOrderData.InvestorID,
                szNode= string.IsNullOrEmpty(conditionalOrderData.ServerId)?null: conditionalOrderData.ServerId+"|"+conditionalOrderData.InvestorID
            };
            AppProxyHandler.Instance.ManageSkS10(req);
        }
        private void cancelConditionalOrder(CTORATstpInputCondOrderActionField field)
        {
            // Wraps a prepared TORA order-action field in a credit conditional-order cancel
            // request.
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.ReqCreditCancelConditionalOrder);
            req.mCreditCondOrderAction = field;
            AppProxyHandler.Instance.ManageOrder(req);
        }


        public List<AppCreditOrderData> LoadOrders_v2()
        {
            // The result is a new list, so adding to or removing from it leaves tradeModel's list
            // unchanged.
            List<AppCreditOrderData> rst = new List<AppCreditOrderData>();

            if (Is_showHlxOrdersOnly)
            {
                rst.AddRange(tradeModel.GetCreditOrders().FindAll(x => IsHLXOrder(x.SInfo)));
            }
            else
            {
                rst.AddRange(tradeModel.GetCreditOrders());
            }

            return rst;
        }
        /// <summary>
        /// Trades are linked to HLX orders through OrderSysID, checking every trade against the
        /// filtered order list.
        /// </summary>
        public List<AppCreditTradeData> LoadTrades_v2()
        {
            List<AppCreditTradeData> rst = new List<AppCreditTradeData>();
            if (Is_showHlxTradesOnly)
            {
                var orderList = tradeModel.GetCreditOrders().FindAll(x => IsHLXOrder(x.SInfo));
                // Trades are copied to an array first. Each trade is then matched against the
                // filtered orders, so the work grows with orders times trades.
                var trades = tradeModel.GetCreditTrades().ToArray();
                for (int i = 0; i < trades.Length; i++)
                {
                    var curData = trades[i];
                    // A trade whose order is not yet known is left out.
                    var match= orderList.Find(y => y.OrderSysID == curData.OrderSysID);
                    if (match !=null)
                    {
                        rst.Add(curData);
                    }

                }
            }
            else
            {
                rst.AddRange(tradeModel.GetCreditTrades());
            }

            return rst;
        }

        /// <summary>
        /// 加载委托信息
        /// </summary>
        public List<AppCreditOrderData> LoadOrders()
        {
            // Not filtered, whatever Is_showHlxOrdersOnly says.
            return tradeModel.GetCreditOrders();
        }

        /// <summary>
        /// 加载条件单委托信息
        /// </summary>
        public List<AppConditionalOrderData> GetSkCondOrders()
        {
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
            // A null or empty list gives an empty result. Every record is wrapped, and only those
            // whose function is HLX are kept.
            List<S10CondOrderData> list = creditCondModel.GetCurSkCondOrders();
            if (list != null && list.Count > 0)
            {
                list.ForEach(x =>
                {
                    AppConditionalOrderData condOrder = new AppConditionalOrderData(x);
                    //按函数类型判断是否为HLX条件单
                    if (condOrder.cCondOrderFunc == (char)CondOrderFunc.HLX)
                    {
                        rst.Add(condOrder);
                    }
                });
            }

            return rst;
        }

        /// <summary>
        /// Name, price tick and previous close are filled into the raw record before it is wrapped.
        /// Records with an append condition and a positive append price are marked
        /// ContingentConditionType 3. Only entries whose function is HLX are returned.
        /// </summary>
        public List<AppConditionalOrderData> GetCreditCondOrders()
        {
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
            List<AppCreditCondOrderData> list = tradeModel.GetCreditCondOrders();
            if (list != null && list.Count > 0)
            {
                // A separate MvpInstrumentModel from instModel is used for this lookup.
                MvpInstrumentModel instrmentModel = new MvpInstrumentModel();
                list.ForEach(x =>
                {

                    // The key is SecurityID.ExchangeIDStr. When no security is found, the display
                    // fields stay as they were.
                    var instrmentInfo = instrmentModel.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                    if (instrmentInfo != null)
                    {
                        x.SecurityName = instrmentInfo.SecurityName;
                        x.PriceTick = instrmentInfo.PriceTick;
                        x.PreClosePrice = instrmentInfo.PreClosePrice;
                    }

                    AppConditionalOrderData condOrder = new AppConditionalOrderData(x);
                    // Example: an append condition with append price 10.5 gives type 3 and keeps
                    // the raw record. An append price of 0 does not.
                    if (x.AppendContingentCondition != ToraCredit_ContingentConditionType.Null && x.AppendConditionPrice > 0)
                    {//搭配条件单
                        condOrder.ContingentConditionType = 3;
                        condOrder.condCreditOrderdata = x;
                    }
                    //按cCondOrderFunc判断
                    if (condOrder.cCondOrderFunc == (char)CondOrderFunc.HLX)
                    {
                        rst.Add(condOrder);
                    }
                });
            }

            return rst;
        }



        /// <summary>
        /// 加载成交信息
        /// </summary>
        public List<AppCreditTradeData> LoadTrades()
        {
            // Not filtered, whatever Is_showHlxTradesOnly says.
            return tradeModel.GetCreditTrades();
        }



        /// <summary>
        /// Null updates are ignored.
        /// </summary>
        private void TradeModel_evtToraOrderUpdated(AppCreditOrderData data)
        {
            if (data == null)
            {

            }
            else if (Is_showHlxOrdersOnly)
            {//只更新Hlx委托
                // With the flag set, only orders whose SInfo passes IsHLXOrder reach the view.
                if (IsHLXOrder(data.SInfo))
                {
                    orderView?.UpdateCreditOrder(data);
                }
            }
            else//更新全部，不管是否是Hlx
            {
                orderView?.UpdateCreditOrder(data);
            }
        }



        /// <summary>
        /// A trade is shown only if a known order with the same OrderSysID passes IsHLXOrder. A
        /// trade reported before its order is therefore not shown by this handler.
        /// </summary>
        void TradeModel_evtToraTradeUpdated(AppCreditTradeData data)
        {
            if (data == null)
                return;
            if (Is_showHlxTradesOnly)
            {//是否只更新Hlx成交
                // Searches the full order list on every trade update.
                var match = tradeModel.GetCreditOrders()
                    .Find(x => IsHLXOrder(x.SInfo) && x.OrderSysID == data.OrderSysID);
                if (match != null)
                {
                    orderView?.UpdateCreditTrade(data);
                }
            }
            else
            {
                orderView?.UpdateCreditTrade(data);
            }
        }
        /// <summary>
        /// Fills the display fields only when the name is missing. Every update is forwarded with
        /// no HLX filter.
        /// </summary>
        private void StockTradeModel_evtToraCondOrderUpdated(AppCreditCondOrderData data)
        {
            if (String.IsNullOrEmpty(data.SecurityName))
            {
                var pInst = FindSecurity(string.Format("{0}.{1}", data.SecurityID, data.ExchangeID));
                if (pInst != null)
                {
                    data.SecurityName = pInst.SecurityName;
                    data.PriceTick = pInst.PriceTick;
                    data.PreClosePrice = pInst.PreClosePrice;
                }
            }

            AppConditionalOrderData condObj = new AppConditionalOrderData(data);
            // Every update is sent as SKOperationType.update.
            orderView.UpdateCondOrder(condObj, SKOperationType.update);
        }
        /// <summary>
        /// 根据Key查找股票信息
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        public AppCreditSecurityData FindSecurity(string pKey)
        {
            // The key has the form SecurityID.exchange, built by the callers.
            return instModel.FindCreditSecurity(pKey);
        }

        /// <summary>
        /// A missing investor falls back to the logged credit investor, and a missing shareholder
        /// is looked up for that investor and exchange. The reply comes back through
        /// Instance_RtnManageTrade as UpdateMaxOrderVolume. A node id is set only when serverID is
        /// not empty.
        /// </summary>
        public void QueryOrderMaxVolume(APPCreditMaxOrderFiledData orderData,string serverID)
        {
            CTORATstpReqInquiryMaxOrderVolumeField field = new CTORATstpReqInquiryMaxOrderVolumeField();
            field.ExchangeID = orderData.ExchangeID;
            field.SecurityID = orderData.SecurityID;
            field.Direction = orderData.Direction;
            field.OrderPriceType = orderData.OrderPriceType;
            field.LimitPrice = orderData.LimitPrice;
            field.InvestorID = orderData.InvestorID;
            field.ShareholderID = orderData.ShareholderID;
            if (string.IsNullOrEmpty(orderData.InvestorID))
            {
                field.InvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.ShareholderID))
            {
                // The char exchange id is cast directly to ToraExchangeType for the shareholder
                // lookup.
                field.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, field.InvestorID, (ToraExchangeType)field.ExchangeID);
            }
						// 添加时间条件与数量条件
						field.TimeCondition = orderData.TimeCondition;
						field.VolumeCondition = orderData.VolumeCondition;

            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.ReqCreditOrderMaxVolume);
            req.CreditMaxOrder = field;
            if (!string.IsNullOrEmpty(serverID))
            {
                req.nodeId = serverID;
            }

            AppProxyHandler.Instance.ManageOrder(req);
        }

        /// <summary>
        /// 查询证券
        /// </summary>
        /// <param name="securityID"></param>
        /// <param name="exchangeID"></param>
        public void QuerySecurity(string securityID, char exchangeID)
        {
            TSTP_TraderAPI.CTORATstpQrySecurityField field = new TSTP_TraderAPI.CTORATstpQrySecurityField();
            field.SecurityID = securityID;
            field.ExchangeID = exchangeID;

            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.ReqCreditQuerySecurity);
            req.ToraQrySpecificalSecurity = field;
            // Sends the query and returns. This method returns no result.
            AppProxyHandler.Instance.ManageOrder(req);

        }

        /// <summary>
        /// 获取指定投资者的火流星权限
        /// </summary>
        /// <param name="inverstorId"></param>
        /// <param name="isZTB"></param>
        /// <returns></returns>
        public bool GetInverstorHLXRight(string inverstorId, bool isZTB)
        {
            // An investor that GetZDTBRight has not yet cached reads as false. inverstorId must
            // not be null, because ContainsKey throws on a null key.
            if (hlxMapStrc.ContainsKey(inverstorId))
            {
                // isZTB true returns ZTBRight, and false returns DTBRight.
                return isZTB ? hlxMapStrc[inverstorId].ZTBRight : hlxMapStrc[inverstorId].DTBRight;
            }
            else
                return false;
        }

        #region S10条件单

        /// <summary>
        /// SK_MR marks type 1 and records the child order id from szRelativeParam2. SK_FR marks
        /// type 2. Other conditions keep the wrapper's default.
        /// </summary>
        private void CreditCondModel_SkCreditCondOrderChanged(object sender, S10ModelEventArgs e)
        {
            AppConditionalOrderData condObj = new AppConditionalOrderData(e.condOrderData);
            if (e.condOrderData.cContingentCondition2 == ToraCredit_ContingentConditionType.SK_MR)
            {//正回购
                condObj.ContingentConditionType = 1;
                condObj.childszCondOrderID = e.condOrderData.szRelativeParam2;
            }
            if (e.condOrderData.cContingentCondition2 == ToraCredit_ContingentConditionType.SK_FR)
            {//反回购
                condObj.ContingentConditionType = 2;
            }

            // The S10 operation type is passed on unchanged.
            orderView?.UpdateCondOrder(condObj, e.operationType);
        }
        private void CreditCondModel_SkCreditCondOrderOprtFailed(object sender, S10ModelEventArgs e)
        {
            if (e.condOrderData == null)
                return;
            // Errors for non-HLX conditional orders are dropped.
            if (IsHlxCondOrderForErrMsg(e.condOrderData))
                orderView.ShowErrMsg(e.errMsg);
        }

        /// <summary>
        /// 仅Hlx注册S10条件单错误需要提醒
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool IsHlxCondOrderForErrMsg(S10CondOrderData data)
        {
            // The failed record itself is checked first.
            AppConditionalOrderData crObj = new AppConditionalOrderData(data);
            if (crObj.cCondOrderFunc == (char)CondOrderFunc.HLX)
                return true;

            // Otherwise the current S10 order with the same PrmKey, if any, decides.
            string condId = data.PrmKey;
            if (string.IsNullOrEmpty(condId))
                return false;

            var match = creditCondModel.GetCurSkCondOrders()?.Find(x => x.PrmKey == condId);
            if (match == null)
                return false;

            return new AppConditionalOrderData(match).cCondOrderFunc == (char)CondOrderFunc.HLX;
        }
        #endregion

        /// <summary>
        /// 判断是否为火流星委托与成交
        /// </summary>
        /// <param name="sinfo"></param>
        /// <returns></returns>
        public bool IsHLXOrder(string sinfo)
        {
            if (!string.IsNullOrEmpty(sinfo))
            {
                // Any SInfo containing HLX matches, including the HLX and HLX_F tags that
                // OrderPlace writes.
                if (sinfo.Contains("HLX"))
                    return true;

                // Only SInfo starting with sk.q or sk.7 goes on to the conditional-order checks.
                // Everything else gives false.
                if (sinfo.StartsWith("sk.q") || sinfo.StartsWith("sk.7"))
                {
                    if (sinfo.Contains('|'))
                    {
                        string[] parts = sinfo.Split('|');
                        if (parts.Length >= 2)
                        {
                            char func;
                            // char.TryParse needs exactly one character. A part such as AB fails
                            // and leaves func as the null char, which is then compared as it is.
                            char.TryParse(parts[1], out func);
                            return func == (char)CondOrderFunc.HLX;
                        }
                    }
                    else
                    {
                        // Without |, the third dot-separated part is the conditional order id.
                        // sk.q.123 looks up SZCondOrderID 123 among the current S10 orders.
                        string[] skData = sinfo.Split('.');
                        if (skData.Length >= 3)
                        {
                            List<S10CondOrderData> condOrders = creditCondModel.GetCurSkCondOrders();
                            var match = condOrders.Find(x => x.SZCondOrderID == skData[2]);
                            if (match != null)
                            {
                                return new AppConditionalOrderData(match).cCondOrderFunc == (char)CondOrderFunc.HLX;
                            }
                        }
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// The view is updated, from a thread-pool thread, only when the response is non-empty and
        /// its message is "SUCCESS".
        /// </summary>
        public async void GetSXED()
        {
            await Task.Run(() =>
            {
                // The logged credit investor is appended as the ywzh query value.
                string url = AppConfig.Instance.SXED_Url + "?ywzh=" + Global.LoginedCreditInvestorID;
                string result = ApiHttpRequest.HttpRequestUrl(url, 5000);

                if (!string.IsNullOrEmpty(result))
                {
                    var resultObj = JsonHelper.DeserializeAppData<XinGuJsonData<SXEDGetItem>>(result);
                    if (resultObj != null && resultObj.message == "SUCCESS")
                    {
                        orderView?.UpdateSXED(resultObj.data);
                    }
                }
            });

        }

        private static readonly object _Lock = new object();
    }
}
