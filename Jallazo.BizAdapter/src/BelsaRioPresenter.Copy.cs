/*
 * Connects the BelsaRio screen's view to the trading models. The constructor builds the
 * instrument, market, trade, position, asset, basket, error-message and S15 models and subscribes
 * to their events. Each event handler passes the update to the view through a null-conditional
 * call. The view pulls data through the Load and Get methods. HandleGTOrder turns records plus an
 * option into S15 or S19 requests, sent either through the order-insert template presenter or
 * straight through AppProxyHandler. History queries run on a worker task and answer through
 * QryHstyCallback, either by listening on RspManageQueryPosition around a request or by an HTTP
 * call. Dispose must be called to detach the handlers, including the one on the
 * CrossDllMessageHandler singleton.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;
using Jallazo.Common.CrossDllMessage;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// Holds one view and one set of models per instance; the models' events keep calling into this
    /// instance until Dispose removes the handlers.
    /// </summary>
    public class BelsaRioPresenter : IDisposable
    {
        /// <summary>
        /// Serves instrument lookups (GetToraInstruments, FindSecurity, instrument names); no event
        /// of this model is subscribed here.
        /// </summary>
        private MvpInstrumentModel securityModel;
        /// <summary>
        /// Cache read by GetMarketByInst; a miss there leads to a subscription request, not a wait.
        /// </summary>
        private MarketUpdateModel marketModel;
        private TradeUpdateModel tradeModel = null;
        /// <summary>
        /// Long-lived position model whose update event drives View.OnPositionUpdated;
        /// LoadPositions and LoadStockOrderFundDetails each use their own short-lived PositionModel
        /// instead.
        /// </summary>
        private PositionModel mdl_post = null;
        /// <summary>
        /// Receives every forwarded update; each use goes through ?. so a null view turns updates
        /// into no-ops.
        /// </summary>
        private IBelsaRioView<BelsaRioPresenter> View;
        private S15Model s15Model;
        private XtraMyAssetModel assetModel;
        private GBasketModel mGBasketModel;
        private SKEroMsgModel skEroModel;
        /// <summary>
        /// Used only by LoadSwMarketIp, and disposed at the end of Dispose.
        /// </summary>
        private SwBaseModel swBaseModel;

        /// <summary>
        /// Each model is created before its handler is attached, and each += here has a matching -=
        /// in Dispose; a subscription added without its removal keeps this presenter reachable from
        /// that model.
        /// </summary>
        public BelsaRioPresenter(IBelsaRioView<BelsaRioPresenter> pView)
        {
            View = pView;
            swBaseModel = new SwBaseModel();

            securityModel = new MvpInstrumentModel();

            marketModel = new MarketUpdateModel();
            tradeModel = new TradeUpdateModel();

            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += TradeModel_evtToraTradeUpdated;


            s15Model = new S15Model();
            s15Model.SkBelsaRioChanged += S15Model_SkBelsaRioChanged;
            s15Model.SkBelsaRioOprtFailed += S15Model_SkBelsaRioOprtFailed;


            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpToraAssetUpdated += AssetModel_OnMvpToraAssetUpdated;

            mdl_post = new PositionModel();
            this.mdl_post.OnMvpToraCQCPositionUpdated += Mdl_post_OnMvpToraCQCPositionUpdated;

            mGBasketModel = new GBasketModel();

            skEroModel = new SKEroMsgModel();
            skEroModel.SKErroMsgDataChanged += SkEroModel_SKErroMsgDataChanged;

            // The singleton's event holds a reference to this presenter until Dispose removes the
            // handler.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += Instance_evtHandleCrsDllMessage;
        }

        /// <summary>
        /// Both out values come straight from SwBaseModel; nothing is cached here.
        /// </summary>
        public void LoadSwMarketIp(out string ip, out int port)
        {
            swBaseModel.GetSwMarketIp(out ip, out port);
        }


        /// <summary>
        /// The event data is not used; the view is only told to refresh its positions.
        /// </summary>
        private void Mdl_post_OnMvpToraCQCPositionUpdated(AppCommonPositionData data)
        {
            View?.OnPositionUpdated();
        }


        /// <summary>
        /// The event carries no payload, so each notification reads the full asset list again and
        /// pushes it to the view.
        /// </summary>
        private void AssetModel_OnMvpToraAssetUpdated()
        {
            View?.UpdateAssets(assetModel.GetAllToraAsset(true));
        }

        /// <summary>
        /// Only errors for the StockGTRequest and StockGTAction function types reach the view;
        /// errors for other functions, a null argument or null error data are dropped.
        /// </summary>
        private void SkEroModel_SKErroMsgDataChanged(object sender, SKErroMsgUpdateModelEventArgs e)
        {
            if (e != null && e.SKErroMsgData != null)
            {
                if (e.SKErroMsgData.FunType == AppOrderFuncType.StockGTRequest ||
                    e.SKErroMsgData.FunType == AppOrderFuncType.StockGTAction)
                {
                    View?.UpdateEroMsg(e.SKErroMsgData);
                }
            }
        }

        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            // Only OpenBelsaRio messages concern this screen. Every other cross-DLL message is
            // ignored.
            if (msg.mMessageType == CrossDllMessageType.OpenBelsaRio)
            {
                // gt stays null when the message text is null or empty, or when deserialization
                // throws. The view is still called with that null, so UpdateBelsaRioInitParm must
                // accept null.
                BelsaRioParm gt = null;
                if (!string.IsNullOrEmpty(msg.CrossMsg))
                {
                    try
                    {
                        gt = JsonHelper.DeserializeAppData<BelsaRioParm>(msg.CrossMsg);
                    }
                    catch
                    {

                    }
                }

                View?.UpdateBelsaRioInitParm(gt);
            }
        }

        /// <summary>
        /// Returns the first asset whose AccountId contains inverstorId as a substring, or null
        /// when none matches; for example id "12" matches account "A123". A null id makes
        /// string.Contains throw.
        /// </summary>
        public AppAssetData LoadAssetBuyInverstorId(string inverstorId)
        {
            var assets = assetModel.GetAllToraAsset(true);
            var getAsset = assets.Find(x => x.AccountId.Contains(inverstorId));

            return getAsset;
        }

        /// <summary>
        /// The view is called only when the list is non-null and non-empty; an empty load does not
        /// reach the view at all.
        /// </summary>
        public void LoadLkSecurity()
        {
            var sec = securityModel.GetToraInstruments();

            if (sec != null && sec.Count > 0)
            {
                View?.UpdateLKSecurity(sec);
            }
        }

        /// <summary>
        /// Unlike LoadLkSecurity, returns the model's list as it is, which may be null or empty.
        /// </summary>
        public List<AppInstrumentData> GetLkSecurity()
        {
            var sec = securityModel.GetToraInstruments();
            return sec;
        }

        public List<GBasketData> LoadGBasketData()
        {
            var tlst = mGBasketModel.GetGBasketData(true);
            return tlst;
        }

        public AppInstrumentData FindSecurity(string pKey)
        {
            return securityModel.FindSecurity(pKey);
        }

        /// <summary>
        /// Builds the cache key as security id, dot, exchange id; for example "A1" and "X" give
        /// "A1.X". On a cache miss the call returns null and also sends a market subscription for
        /// this one security.
        /// </summary>
        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            string inst = pSecurityId + "." + pExchangeId;

            string instName = securityModel.GetToraInstrumentName(inst);

            var mkt = marketModel.GetMarketByInst(inst, false, true);
            if (mkt == null)
            {
                var req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.Api_GT);
                // GetEnumByValue maps the exchange string to the char that SubStockMap uses as its
                // key.
                char tExchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                req.SubStockMap[tExchangeId] = new List<string>() { pSecurityId };

                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }
            return mkt;
        }

        /// <summary>
        /// Same miss-then-subscribe pattern as GetMarketDataByInst. The caller supplies the cache
        /// key and the exchange char directly, so the two must describe the same security.
        /// </summary>
        public AppMarketData TryGetMarket(string pKey, string pSecurityId, char pExchangeId)
        {
            var mkt = marketModel.GetMarketByInst(pKey, false, true);
            if (mkt == null)
            {
                var req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.Api_GT);
                req.SubStockMap[pExchangeId] = new List<string>() { pSecurityId };

                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }
            return mkt;
        }

        /// <summary>
        /// Keeps only records whose server id equals the current stock node id and whose user id
        /// equals the logged-in stock user; both must match exactly.
        /// </summary>
        public List<BelsaRioRecordData> GetBelsaRioData()
        {
            var tlst = s15Model.GetCurSkBelsaRios()
                .FindAll(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId && x.szUserID == Global.LoginedStockUserIdAll);

            return tlst;
        }

        /// <summary>
        /// Returns the trade model's order list directly, with no filtering.
        /// </summary>
        public List<AppToraOrderData> LoadOrders()
        {
            var orders = tradeModel.GetToraOrders();

            return orders;
        }

        /// <summary>
        /// Keeps only fills whose AssetClassName equals the literal exactly; any other class name
        /// is excluded.
        /// </summary>
        public List<AppCommonFillData> LoadTrades()
        {
            var dtas = tradeModel.GetInitTradeData(true).FindAll(x => x.AssetClassName == "股票").ToList();
            return dtas;
        }

        /// <summary>
        /// A separate PositionModel is created for this read and disposed right after it, so the
        /// subscribed mdl_post field is not touched; the returned list is used after that dispose.
        /// </summary>
        public List<AppCommonPositionData> LoadPositions()
        {
            var postModel = new PositionModel();
            var posts = postModel.GetToraPositions(true);

            postModel.Dispose();

            return posts;
        }

        /// <summary>
        /// Forwards each order update unchanged; no filtering by order type happens here.
        /// </summary>
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            View?.UpdateStkOrder(data);
        }


        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            View?.UpdateStkTrade(data);
        }

        /// <summary>
        /// Forwards e.IsSccessed as given, so the view decides the outcome from that flag. A null
        /// argument is ignored.
        /// </summary>
        private void S15Model_SkBelsaRioOprtFailed(object sender, SkGTTeadeModelEventArgs e)
        {
            if (e != null)
            {
                // The key falls back to the sequence number as text when there is no order data or
                // its PrmKey is empty; for example SeqId 42 gives key "42".
                var key = e.stockPosManOrderData != null ? e.stockPosManOrderData.PrmKey : "";
                if (string.IsNullOrEmpty(key))
                {
                    key = e.SeqId.ToString();
                }

                View?.UpdateSTKTradeIfo(e.SeqId, key, e.IsSccessed, e.operationType, e.errMsg);
            }
        }

        /// <summary>
        /// Passes the changed record and the operation type to the view; a null argument is
        /// ignored.
        /// </summary>
        private void S15Model_SkBelsaRioChanged(object sender, SkGTTeadeModelEventArgs e)
        {
            if (e != null)
            {
                View?.UpdateBelsaRio(e.stockPosManOrderData, e.operationType);
            }
        }

        /// <summary>
        /// True only for orders whose function type is StockGTRequest; StockGTAction orders return
        /// false.
        /// </summary>
        [Obsolete]
        public bool IsBelsaRioOrder(AppToraOrderData toraOrder)
        {
            if (toraOrder.GetOrderFuncType() == AppOrderFuncType.StockGTRequest)
                return true;
            return false;
        }

        /// <summary>
        /// 批量处理GT
        /// </summary>
        /// <param name="data"></param>
        /// <param name="option"></param>
        public void HandleGTOrder(List<BelsaRioRecordData> data, BelsaRioOption option)
        {
            // A null list does nothing, and an empty list sends nothing.
            if (data != null)
            {
                // Each record is routed by its BelsaRioType. Records of any other type are ignored,
                // and one request is sent per record.
                data.ForEach(x =>
                 {
                     // Both request variables are declared per record, so a request never carries
                     // over from one record to the next.
                     ManageSkS15Request sRequest = null;
                     ManageSkS19Request pRequest = null;
                     {
                         if (x.BelsaRioType == BelsaRioType.BelsaRio)
                         {
                             switch (option)
                             {
                                 case BelsaRioOption.Run:
                                     sRequest = new ManageSkS15Request(AppWorkingFlowType.SK_GT_Run);

                                     break;
                                 case BelsaRioOption.AutoRun:
                                     sRequest = new ManageSkS15Request(AppWorkingFlowType.SK_GT_SetAutoON);
                                     break;
                                 case BelsaRioOption.CancelAutoRun:
                                     sRequest = new ManageSkS15Request(AppWorkingFlowType.SK_GT_SetAutoOFF);
                                     break;
                                 case BelsaRioOption.Delete:
                                     sRequest = new ManageSkS15Request(AppWorkingFlowType.SK_GT_Del);
                                     break;
                                 case BelsaRioOption.Stop:
                                     // Records whose cStatus is 'F' get no Stop request; sRequest
                                     // stays null and the record is skipped.
                                     if (x.cStatus != 'F')
                                     {
                                         sRequest = new ManageSkS15Request(AppWorkingFlowType.SK_GT_Stop);
                                     }
                                     break;
                                 case BelsaRioOption.Suspend:
                                     sRequest = new ManageSkS15Request(AppWorkingFlowType.SK_GT_Suspend);
                                     break;
                             }
                             if (sRequest != null)
                             {
                                 sRequest.mCombOrderToOprt = x;

                                 // Run and AutoRun go through the order-insert template
                                 // presenter's ManageSkRunRequest; every other option goes
                                 // straight to AppProxyHandler.
                                 if (option == BelsaRioOption.Run || option == BelsaRioOption.AutoRun)
                                 {
                                     Mvp.OrderInsertTemplatePresenter.Default.ManageSkRunRequest(sRequest);
                                 }
                                 else
                                 {
                                     AppProxyHandler.Instance.ManageSkS15(sRequest);
                                 }
                             }
                         }
                         else if (x.BelsaRioType == BelsaRioType.PairTrade)
                         {
                             switch (option)
                             {
                                 case BelsaRioOption.Run:
                                     pRequest = new ManageSkS19Request(AppWorkingFlowType.SK_PairTrade_Run);

                                     break;
                                 case BelsaRioOption.AutoRun:
                                     pRequest = new ManageSkS19Request(AppWorkingFlowType.SK_PairTrade_Auto);
                                     break;
                                 case BelsaRioOption.CancelAutoRun:
                                     pRequest = new ManageSkS19Request(AppWorkingFlowType.SK_PairTrade_CancelAuto);
                                     break;
                                 case BelsaRioOption.Delete:
                                     pRequest = new ManageSkS19Request(AppWorkingFlowType.SK_PairTrade_Del);
                                     break;
                                 case BelsaRioOption.Stop:
                                     // Same 'F' status guard as in the BelsaRio branch.
                                     if (x.cStatus != 'F')
                                     {
                                         pRequest = new ManageSkS19Request(AppWorkingFlowType.SK_PairTrade_Stop);
                                     }
                                     break;
                                 case BelsaRioOption.Suspend:
                                     pRequest = new ManageSkS19Request(AppWorkingFlowType.SK_PairTrade_Suspend);
                                     break;
                             }
                             if (pRequest != null)
                             {
                                 pRequest.mCombOrderToOprt = x;

                                 // Same routing rule as for BelsaRio records, using the S19
                                 // request and ManageSkS19.
                                 if (option == BelsaRioOption.Run || option == BelsaRioOption.AutoRun)
                                 {
                                     Mvp.OrderInsertTemplatePresenter.Default.ManageSkRunRequest(pRequest);
                                 }
                                 else
                                 {
                                     AppProxyHandler.Instance.ManageSkS19(pRequest);
                                 }
                             }
                         }
                     }
                 });
            }
        }

        /// <summary>
        /// Single-record form of the list overload, with the same type-to-request mapping and
        /// routing, except that Stop is sent whatever cStatus is. A null record, or a type other
        /// than BelsaRio and PairTrade, does nothing.
        /// </summary>
        public void HandleGTOrder(BelsaRioRecordData data, BelsaRioOption option)
        {
            if (data != null)
            {
                if (data.BelsaRioType == BelsaRioType.BelsaRio)
                {
                    ManageSkS15Request sRequest = null;
                    switch (option)
                    {
                        case BelsaRioOption.Run:
                            sRequest = new ManageSkS15Request(AppWorkingFlowType.SK_GT_Run);

                            break;
                        case BelsaRioOption.AutoRun:
                            sRequest = new ManageSkS15Request(AppWorkingFlowType.SK_GT_SetAutoON);
                            break;
                        case BelsaRioOption.CancelAutoRun:
                            sRequest = new ManageSkS15Request(AppWorkingFlowType.SK_GT_SetAutoOFF);
                            break;
                        case BelsaRioOption.Delete:
                            sRequest = new ManageSkS15Request(AppWorkingFlowType.SK_GT_Del);
                            break;
                        case BelsaRioOption.Stop:
                            sRequest = new ManageSkS15Request(AppWorkingFlowType.SK_GT_Stop);
                            break;
                        case BelsaRioOption.Suspend:
                            sRequest = new ManageSkS15Request(AppWorkingFlowType.SK_GT_Suspend);
                            break;
                    }
                    // Every BelsaRioOption value handled here creates a request, so sRequest is set
                    // before this line.
                    sRequest.mCombOrderToOprt = data;

                    if (option == BelsaRioOption.Run || option == BelsaRioOption.AutoRun)
                    {
                        Mvp.OrderInsertTemplatePresenter.Default.ManageSkRunRequest(sRequest);
                    }
                    else
                    {
                        AppProxyHandler.Instance.ManageSkS15(sRequest);
                    }
                }
                else if (data.BelsaRioType == BelsaRioType.PairTrade)
                {
                    ManageSkS19Request pRequest = null;
                    switch (option)
                    {
                        case BelsaRioOption.Run:
                            pRequest = new ManageSkS19Request(AppWorkingFlowType.SK_PairTrade_Run);

                            break;
                        case BelsaRioOption.AutoRun:
                            pRequest = new ManageSkS19Request(AppWorkingFlowType.SK_PairTrade_Auto);
                            break;
                        case BelsaRioOption.CancelAutoRun:
                            pRequest = new ManageSkS19Request(AppWorkingFlowType.SK_PairTrade_CancelAuto);
                            break;
                        case BelsaRioOption.Delete:
                            pRequest = new ManageSkS19Request(AppWorkingFlowType.SK_PairTrade_Del);
                            break;
                        case BelsaRioOption.Stop:
                            pRequest = new ManageSkS19Request(AppWorkingFlowType.SK_PairTrade_Stop);
                            break;
                        case BelsaRioOption.Suspend:
                            pRequest = new ManageSkS19Request(AppWorkingFlowType.SK_PairTrade_Suspend);
                            break;
                    }
                    pRequest.mCombOrderToOprt = data;

                    if (option == BelsaRioOption.Run || option == BelsaRioOption.AutoRun)
                    {
                        Mvp.OrderInsertTemplatePresenter.Default.ManageSkRunRequest(pRequest);
                    }
                    else
                    {
                        AppProxyHandler.Instance.ManageSkS19(pRequest);
                    }
                }
            }
        }

        
        /// <summary>
        /// Returns the node's isMOMAlgoInit flag when logged in through the Apex system, and its
        /// isSKInit flag otherwise.
        /// </summary>
        public bool IsSKStockInit()
        {
            if (Global.LoginApexSys)
            {
                return MtpNodeManger.Dft.CurSTKNode.isMOMAlgoInit;
            }
            return MtpNodeManger.Dft.CurSTKNode.isSKInit;
        }

        
        /// <summary>
        /// Sends a query-all SynPostion request and returns at once; no response is awaited here.
        /// </summary>
        public void QryStockOrderFundDetail()
        {
            ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SynPostion);
            req.IsQryAll = true;
            AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        /// <summary>
        /// Reads fund details from a short-lived PositionModel that is disposed before the list is
        /// returned, as in LoadPositions.
        /// </summary>
        public List<AppToraOrderFundDetailData> LoadStockOrderFundDetails()
        {
            var mdl_post = new PositionModel();
            var dtls = mdl_post.GetToraOrderFundDetail();
            mdl_post.Dispose();
            return dtls;
        }

        /// <summary>
        /// 股票查询历史委托
        /// </summary>
        /// <param name="dtBgn"></param>
        /// <param name="dtEnd"></param>
        /// <param name="inst"></param>
        /// <param name="pageLocate"></param>
        /// <param name="hstyCallback"></param>
        public void QueryHstyOrder(string dtBgn, string dtEnd, AppInstrumentData inst, int pageLocate, QryHstyCallback hstyCallback)
        {
            // The whole query runs on a thread-pool task, so the method returns at once.
            // hstyCallback is invoked from that task or from the thread raising the response
            // event, not from the caller's thread.
            Task.Run(() =>
            {
                // Product accounts use the paged query through AppProxyHandler; all other accounts
                // use the NSight HTTP service.
                if (LoginAccountManager.Default.IsProductAccount(AppAssetType.Stock, Global.LoginedStockUserIdAll))
                {
                    #region <calc 账户>

                    var rsts = new List<AppCQCStockHistoryOrderData>();
                    DlgHandleResponse dlg = null;
                    // Tracks the PageLocate of the last record received, which is reported with
                    // the result or the failure; it stays 0 if no record arrived.
                    int pageLct = 0;
                    // dlg is declared before it is assigned so the handler can remove itself. It
                    // ignores responses of other flow types and appends each non-null history
                    // record. On failure or on the last page it detaches and reports once with
                    // dataType 0.
                    dlg = rsp =>
                    {
                        var rspMgr = (ManageQueryPositionResponse)rsp;
                        if (rspMgr.WorkingFlowType == AppWorkingFlowType.HstyEntruSecu)
                        {
                            if (rspMgr.ResponseStatus == AppResponseStatus.Failed)
                            {
                                AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                hstyCallback(0, null, pageLct, true, rsp.ResponseMessage);
                            }
                            else
                            {
                                if (rspMgr.stockCQCHstyOrder != null) { rsts.Add(rspMgr.stockCQCHstyOrder); pageLct = rspMgr.stockCQCHstyOrder.PageLocate; }
                                if (rspMgr.IsPageLast)
                                {
                                    AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                    hstyCallback(0, rsts.Select(x => new AppLiShiStockOrderDataItem(x)).ToList(), pageLct, rspMgr.IsTotalLast, "");
                                }
                            }
                        }
                    };
                    // Subscribed before the request is sent, so a fast response cannot be missed.
                    AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                    // Page size is 200 in this path and 2000 in the HTTP path; pageLocate is the
                    // page the caller asked for.
                    var req2 = new ManageQueryPositionRequest(AppWorkingFlowType.HstyEntruSecu);
                    req2.stockCqcQryHstyOrder = new PELBELIX.CQCVDReqQryHistoryOrderEXField()
                    {
                        InvestorID = Global.LoginedStockUserIdAll,
                        SecurityID = inst.SecurityId,
                        ExchangeID = inst.exchangeId,
                        BegDate = dtBgn,
                        EndDate = dtEnd,
                        PageCount = 200,
                        PageLocate = pageLocate
                    };
                    AppProxyHandler.Instance.ManageQueryPosition(req2);

                    #endregion
                }
                else
                {
                    #region <NSight 账户>

                    var hstyUrl = AppConfig.Instance.NSight_StockHisOrder_Url;
                    var accountId = Global.LoginedStockUserIdAll;
                    // The URL identifies the instrument by SysCode, not by SecurityId and exchange
                    // as the product-account path does.
                    var url = string.Format("{0}?investorId={1}&sDay={2}&eDay={3}&stockId={4}&pageNo={5}&pageSize=2000", hstyUrl, accountId, dtBgn, dtEnd, inst.SysCode, pageLocate);
                    // Blocking HTTP call with a 30000 ms timeout; it blocks the worker task, not
                    // the caller.
                    var respTxt = ApiHttpRequest.HttpRequestUrl(url, 30000);
                    TraceHelper.Default.Info(respTxt ?? "");
                    var data = JsonHelper.DeserializeAppData<NSightStockHisOrder>(respTxt);
                    var ret = new List<AppLiShiStockOrderDataItem>();

                    // A null deserialization result reports the failure literal with isTtlLast
                    // true.
                    if (data != null)
                    {
                        if (data.response.content != null)
                        {
                            foreach (var item in data.response.content)
                            {
                                ret.Add(new AppLiShiStockOrderDataItem(item));
                            }
                        }

                        // On code 0, isTtlLast is pageTotal <= pageLocate: with pageTotal 3, page
                        // 3 is reported as last and page 2 is not. Items are collected before the
                        // code check but are sent only when code is 0.
                        if (data.code == 0)
                        {
                            hstyCallback(0, ret, pageLocate, data.response.pageTotal <= pageLocate, "");
                        }
                        else
                        {
                            hstyCallback(0, null, pageLocate, true, data.error);
                        }
                    }
                    else
                    {
                        hstyCallback(0, null, pageLocate, true, "查询服务失败");
                    }

                    #endregion
                }
            });
        }

        /// <summary>
        /// 股票查询历史成交
        /// </summary>
        /// <param name="dtBgn"></param>
        /// <param name="dtEnd"></param>
        /// <param name="inst"></param>
        /// <param name="pageLocate"></param>
        /// <param name="hstyCallback"></param>
        public void QueryHstyTrade(string dtBgn, string dtEnd, AppInstrumentData inst, int pageLocate, QryHstyCallback hstyCallback)
        {
            // Mirrors QueryHstyOrder for fills: dataType 1, flow type HstyDealSecu, the trade URL
            // and trade data items. Unlike the order query, its HTTP path does not write the
            // response to the trace log.
            Task.Run(() =>
            {
                if (LoginAccountManager.Default.IsProductAccount(AppAssetType.Stock, Global.LoginedStockUserIdAll))
                {
                    #region calc 账户
                    var rsts = new List<AppCQCStockHistoryTradeData>();
                    DlgHandleResponse dlg = null;
                    int pageLct = 0;
                    // Same self-removing handler as in the order query, filtered to HstyDealSecu
                    // responses.
                    dlg = rsp =>
                    {
                        var rspMgr = (ManageQueryPositionResponse)rsp;
                        if (rspMgr.WorkingFlowType == AppWorkingFlowType.HstyDealSecu)
                        {
                            if (rspMgr.ResponseStatus == AppResponseStatus.Failed)
                            {
                                AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                hstyCallback(1, null, pageLct, true, rsp.ResponseMessage);
                            }
                            else
                            {
                                if (rspMgr.stockCQCHstyTrade != null) { rsts.Add(rspMgr.stockCQCHstyTrade); pageLct = rspMgr.stockCQCHstyTrade.PageLocate; }
                                if (rspMgr.IsPageLast)
                                {
                                    AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                    hstyCallback(1, rsts.Select(x => new AppLiShiStockTradeDataItem(x)).ToList(), pageLct, rspMgr.IsTotalLast, "");
                                }
                            }
                        }
                    };
                    AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                    var req2 = new ManageQueryPositionRequest(AppWorkingFlowType.HstyDealSecu);

                    req2.stockCqcQryHstyTrade = new PELBELIX.CQCVDReqQryHistoryTradeEXField()
                    {
                        InvestorID = Global.LoginedStockUserIdAll,
                        SecurityID = inst.SecurityId,
                        ExchangeID = inst.exchangeId,
                        BegDate = dtBgn,
                        EndDate = dtEnd,
                        PageCount = 200,
                        PageLocate = pageLocate
                    };
                    AppProxyHandler.Instance.ManageQueryPosition(req2);
                    #endregion
                }
                else
                {
                    #region "NSight 账户"
                    var hstyUrl = AppConfig.Instance.NSight_StockHisTrade_Url;
                    var accountId = Global.LoginedStockUserIdAll;
                    // Same URL shape as the order query, except that the investor key is spelled
                    // investorID.
                    var url = string.Format("{0}?investorID={1}&sDay={2}&eDay={3}&stockId={4}&pageNo={5}&pageSize=2000", hstyUrl, accountId, dtBgn, dtEnd, inst.SysCode, pageLocate);
                    var respTxt = ApiHttpRequest.HttpRequestUrl(url, 30000);
                    var data = JsonHelper.DeserializeAppData<NSightStockHisTrade>(respTxt);
                    var ret = new List<AppLiShiStockTradeDataItem>();

                    if (data != null)
                    {
                        if (data.response.content != null)
                        {
                            foreach (var item in data.response.content)
                            {
                                ret.Add(new AppLiShiStockTradeDataItem(item));
                            }
                        }

                        if (data.code == 0)
                        {
                            hstyCallback(1, ret, pageLocate, data.response.pageTotal <= pageLocate, "");
                        }
                        else
                        {
                            hstyCallback(1, null, pageLocate, true, data.error);
                        }
                    }
                    else
                    {
                        hstyCallback(1, null, pageLocate, true, "查询服务失败");
                    }
                    #endregion
                }
            });
        }

        /// <summary>
        /// 股票查询
        /// </summary>
        /// <param name="dtBgn"></param>
        /// <param name="dtEnd"></param>
        /// <param name="inst"></param>
        /// <param name="pageLocate"></param>
        /// <param name="hstyCallback"></param>
        public void QueryHstyStmt(string dtBgn, string dtEnd, AppInstrumentData inst, int pageLocate, QryHstyCallback hstyCallback)
        {
            // The statement query always uses the AppProxyHandler paged path with dataType 2,
            // whatever the account kind, and sets no exchange id on the request.
            Task.Run(() =>
            {
                var rsts = new List<AppCQCStockHistoryDeliveryData>();
                DlgHandleResponse dlg = null;
                int pageLct = 0;
                // Same self-removing handler pattern as the order query, filtered to SK_HisStmt
                // responses.
                dlg = rsp =>
                {
                    var rspMgr = (ManageQueryPositionResponse)rsp;
                    if (rspMgr.WorkingFlowType == AppWorkingFlowType.SK_HisStmt)
                    {
                        if (rspMgr.ResponseStatus == AppResponseStatus.Failed)
                        {
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                            hstyCallback(2, null, pageLct, true, rsp.ResponseMessage);
                        }
                        else
                        {
                            if (rspMgr.stockCQCHstyDelivery != null) { rsts.Add(rspMgr.stockCQCHstyDelivery); pageLct = rspMgr.stockCQCHstyDelivery.PageLocate; }
                            if (rspMgr.IsPageLast)
                            {
                                AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                hstyCallback(2, rsts.Select(x => new AppLiShiJSDDataItem(x)).ToList(), pageLct, rspMgr.IsTotalLast, "");
                            }
                        }
                    }
                };
                AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                var req2 = new ManageQueryPositionRequest(AppWorkingFlowType.SK_HisStmt);

                req2.stockCqcQryHstyDelivery = new PELBELIX.CQCVDReqQryHistoryDeliveryField()
                {
                    InvestorID = Global.LoginedStockUserIdAll,
                    SecurityID = inst.SecurityId,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageCount = 200,
                    PageLocate = pageLocate
                };
                AppProxyHandler.Instance.ManageQueryPosition(req2);
            });
        }

        /// <summary>
        /// Removes every handler the constructor attached, then disposes the asset, position and
        /// SwBase models; each handler is removed before its model is disposed. swBaseModel is
        /// always set by the constructor, so it is disposed without a null check.
        /// </summary>
        public void Dispose()
        {
            if (tradeModel != null)
            {
                tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
                tradeModel.evtToraTradeUpdated -= TradeModel_evtToraTradeUpdated;
            }

            if (s15Model != null)
            {
                s15Model.SkBelsaRioChanged -= S15Model_SkBelsaRioChanged;
                s15Model.SkBelsaRioOprtFailed -= S15Model_SkBelsaRioOprtFailed;
            }

            if (skEroModel != null)
            {
                skEroModel.SKErroMsgDataChanged -= SkEroModel_SKErroMsgDataChanged;
            }

            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= Instance_evtHandleCrsDllMessage;

            if (assetModel != null)
            {
                assetModel.OnMvpToraAssetUpdated -= AssetModel_OnMvpToraAssetUpdated;
                assetModel.Dispose();
            }

            if (mdl_post != null)
            {
                this.mdl_post.OnMvpToraCQCPositionUpdated -= Mdl_post_OnMvpToraCQCPositionUpdated;
                this.mdl_post.Dispose();
            }

            swBaseModel.Dispose();
        }

        /// <summary>
        /// dataType is 0 for orders, 1 for trades and 2 for statements. data is a list of the
        /// matching item type, or null on failure with err set; err is empty on success. isTtlLast
        /// tells whether no further pages remain.
        /// </summary>
        public delegate void QryHstyCallback(int dataType, object data, int pageLct, bool isTtlLast, string err);
    }
}
