/*
 * Presenter that connects a stock grid-order view to several data models and to the shared proxy.
 * The constructor creates the models and attaches handlers to their update events and to the
 * cross-DLL message singleton. Each handler only forwards to the view, and Dispose detaches them
 * again. The Load/Get/Find methods read snapshots from the models, and the market lookups also
 * subscribe to market data when nothing is cached. HandleGTOrder turns a record type and an option
 * into an S15 or S19 request. The history queries run on a thread-pool task and report through a
 * callback, either through a paged proxy request or through an HTTP GET.
 */
namespace Jallazo.BizAdapter
{
    using PELBELIX;
    using Jallazo.Cache.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.CrossDllMessage;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.RequestResponse;
    using Jallazo.Common.Utility;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Disposable because the constructor attaches this instance to model events and to a
    /// process-wide singleton, and only Dispose removes those references.
    /// </summary>
    public class BelsaRioPresenter:IDisposable
    {
        private MvpInstrumentModel securityModel;
        private MarketUpdateModel marketModel;
        /// <summary>
        /// Every call into the view goes through the null-conditional operator, so with a null
        /// view, events and loads still run but nothing is shown.
        /// </summary>
        private IBelsaRioView<BelsaRioPresenter> View;
        private TradeUpdateModel tradeModel = null;
        private S15Model s15Model;
        private XtraMyAssetModel assetModel;
        private GBasketModel mGBasketModel;
        private SKEroMsgModel skEroModel;
        /// <summary>
        /// Long-lived model that exists only for its two update events; LoadPositions and
        /// LoadStockOrderFundDetails read through short-lived models of their own instead.
        /// </summary>
        private PositionModel mdl_post = null;
        private SwBaseModel swBaseModel;

        /// <summary>
        /// Each handler attached here has a matching removal in Dispose; a subscription added here
        /// needs its removal there as well, or the event source keeps this presenter reachable.
        /// </summary>
        public BelsaRioPresenter(IBelsaRioView<BelsaRioPresenter> pView)
        {
            this.View = pView;
            this.swBaseModel = new SwBaseModel();
            this.securityModel = new MvpInstrumentModel();

            this.marketModel = new MarketUpdateModel();

            this.tradeModel = new TradeUpdateModel();
            this.tradeModel.evtToraOrderUpdated += this.TradeModel_evtToraOrderUpdated;
            this.tradeModel.evtToraTradeUpdated += this.TradeModel_evtToraTradeUpdated;

            this.s15Model = new S15Model();
            this.s15Model.SkBelsaRioChanged += this.S15Model_SkBelsaRioChanged;
            this.s15Model.SkBelsaRioOprtFailed += this.S15Model_SkBelsaRioOprtFailed;

            this.assetModel = new XtraMyAssetModel();
            this.assetModel.OnMvpToraAssetUpdated += this.AssetModel_OnMvpToraAssetUpdated;

            this.mdl_post = new PositionModel();
            this.mdl_post.OnMvpToraCQCPositionUpdated += this.Mdl_post_OnMvpToraCQCPositionUpdated;
            this.mdl_post.OnMvpToraOrderFundDetailUpdate += this.Mdl_post_OnMvpToraOrderFundDetailUpdate;

            this.mGBasketModel = new GBasketModel();
                
            this.skEroModel = new SKEroMsgModel();
            this.skEroModel.SKErroMsgDataChanged += this.SkEroModel_SKErroMsgDataChanged;


            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += this.Instance_evtHandleCrsDllMessage;
        }

        /// <summary>
        /// The flag is not read, and no data is passed on; the view is only told that fund details
        /// changed and has to fetch them itself.
        /// </summary>
        private void Mdl_post_OnMvpToraOrderFundDetailUpdate(bool bUpdateToGui = false)
        {
            this.View?.UpdateToraOrderFundDetail();
        }


        /// <summary>
        /// Delegates to swBaseModel; both values come back only through the out parameters.
        /// </summary>
        public void LoadSwMarketIp(out string ip, out int port) => this.swBaseModel.GetSwMarketIp(out ip, out port);

        /// <summary>
        /// The updated position is not forwarded; the view only gets a notification.
        /// </summary>
        private void Mdl_post_OnMvpToraCQCPositionUpdated(AppCommonPositionData data)
        {
            this.View?.OnPositionUpdated();
        }

        /// <summary>
        /// The single updated asset in data is ignored; the view always receives the full list from
        /// GetAllToraAsset(true).
        /// </summary>
        private void AssetModel_OnMvpToraAssetUpdated(AppAssetData data)
        {
            this.View?.UpdateAssets(this.assetModel.GetAllToraAsset(true));
        }

        /// <summary>
        /// Only error messages whose function type is SK_GLTRADE or SK_GLTRADE2 reach the view; a
        /// null argument, null data or any other type is dropped.
        /// </summary>
        private void SkEroModel_SKErroMsgDataChanged(object sender, SKErroMsgUpdateModelEventArgs e)
        {
            if (e != null && e.SKErroMsgData != null && (e.SKErroMsgData.FunType == AppOrderFuncType.SK_GLTRADE || e.SKErroMsgData.FunType == AppOrderFuncType.SK_GLTRADE2))
            {
                this.View?.UpdateEroMsg(e.SKErroMsgData);
            }
        }

        /// <summary>
        /// Reacts only to BasketRealBelsaRioParm messages. An empty payload, or one that fails to
        /// deserialize (the exception is swallowed), still reaches the view, as a null parm.
        /// </summary>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            if (msg.mMessageType == CrossDllMessageType.BasketRealBelsaRioParm)
            {
                BelsaRioParm parm = null;
                if (!string.IsNullOrEmpty(msg.CrossMsg))
                {
                    try
                    {
                        parm = JsonHelper.DeserializeAppData<BelsaRioParm>(msg.CrossMsg);
                    }
                    catch (Exception e)
                    {

                    }
                }

                this.View?.UpdateBelsaRioInitParm(parm);
            }
        }


        /// <summary>
        /// Pass-through lookup by investor and server id; what it returns for an unknown pair is
        /// decided by assetModel.
        /// </summary>
        public AppAssetData LoadAssetBuyInverstorId(string inverstorId, string serverId)
        {
            return this.assetModel.GetToraAssetByInvestorIDServerID(inverstorId, serverId);
        }

        /// <summary>
        /// The view is updated only when the model returns at least one instrument; a null or empty
        /// list leaves the view's current data as it is.
        /// </summary>
        public void LoadLkSecurity()
        {
            List<AppInstrumentData> sk = this.securityModel.GetToraInstruments();
            if (sk != null && sk.Count > 0)
            {
                this.View?.UpdateLKSecurity(sk);
            }
        }

        /// <summary>
        /// Unlike LoadLkSecurity, this returns the model's list unchanged, including null or empty.
        /// </summary>
        public List<AppInstrumentData> GetLkSecurity()
        {
            List<AppInstrumentData> sk = this.securityModel.GetToraInstruments();
            return sk;
        }

        public List<GBasketData> LoadGBasketData()
        {
            // Passes true to the model, as every Load method in this class does with its getter.
            var dt = this.mGBasketModel.GetGBasketData(true);

            return dt;
        }

        public AppInstrumentData FindSecurity(string pKey) => this.securityModel.FindSecurity(pKey);

        /// <summary>
        /// Builds the key as security id, a dot, then exchange id; for example "A1" and "X" give
        /// "A1.X". On a cache miss it sends a subscription for that one security and still returns
        /// null, so a later call may find the data once it arrives.
        /// </summary>
        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            string pKey = pSecurityId + '.' + pExchangeId;

            var instName = this.securityModel.GetToraInstrumentName(pKey);
            var mkt = this.marketModel.GetMarketByInst(pKey, false, true);

            if (mkt == null)
            {
                var subReq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.APIMarketReq);
                // The exchange id string is translated through the ToraExchangeId enum table to
                // the key type that SubStockMap expects.
                var exid = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                subReq.SubStockMap[exid] = new List<string>() { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(subReq);
            }

            return mkt;
        }

        /// <summary>
        /// Same as GetMarketDataByInst, but the caller supplies the cache key and the exchange id
        /// as a char, which is used directly as the subscription map key with no translation.
        /// </summary>
        public AppMarketData TryGetMarket(string pKey, string pSecurityId, char pExchangeId)
        {
            var mkt = this.marketModel.GetMarketByInst(pKey, false, true);

            if(mkt == null)
            {
                var subReq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.APIMarketReq);
                subReq.SubStockMap[pExchangeId] = new List<string>() { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(subReq);
            }

            return mkt;
        }

        /// <summary>
        /// 股组委登陆的账户ID，读取的是GTRADE委托回报中对应的报单数据
        /// </summary>
        /// <returns></returns>
        public List<BelsaRioRecordData> GetBelsaRioData()
        {
            // With multiple stock nodes only the logged-in user id must match. With one node the
            // record's ServerId must also equal the current stock node id. FindAll returns a new
            // list either way.
            if (Global.IsSTKMultiNode)
            {
                return this.s15Model.GetCurSkBelsaRios().FindAll(x => x.szUserID == Global.LoginedStockUserIdAll);
            }
            else
            {
                return this.s15Model.GetCurSkBelsaRios().FindAll(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId && x.szUserID == Global.LoginedStockUserIdAll);
            }
        }

        
        public List<AppToraOrderData> LoadOrders()
        {

            var dt = this.tradeModel.GetToraOrders(true);

            return dt;
        }

        public List<AppCommonFillData> LoadTrades()
        {
            // Keeps only fills whose AssetClassName equals the fixed stock class name; ToList then
            // makes one more copy of the filtered list.
            var dt = this.tradeModel.GetInitTradeData(true).FindAll(x => x.AssetClassName == "股票");

            return dt.ToList();
        }

        public List<AppCommonPositionData> LoadPositions()
        {
            // A temporary model is used and disposed here, so the subscribed mdl_post field is
            // left untouched.
            var mdl_post = new PositionModel();
            var posts = mdl_post.GetToraPositions(true);
            mdl_post.Dispose();

            return posts;
        }


        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            this.View?.UpdateStkOrder(data);
        }

        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            this.View?.UpdateStkTrade(data);
        }

        /// <summary>
        /// Reports both successful and failed operations with their sequence number and a reference
        /// key. The key is the record's PrmKey, or the sequence id as text when the record is null
        /// or its key empty, so SeqId 42 gives "42".
        /// </summary>
        private void S15Model_SkBelsaRioOprtFailed(object sender, SkGTTeadeModelEventArgs e)
        {
            if (e != null)
            {
                string refKey = e.stockPosManOrderData == null ? "" : e.stockPosManOrderData.PrmKey;
                if (string.IsNullOrEmpty(refKey))
                {
                    refKey = e.SeqId.ToString();
                }

                this.View?.UpdateSTKTradeIfo(e.SeqId, refKey, e.IsSccessed, e.operationType, e.errMsg);
            }
        }

        private void S15Model_SkBelsaRioChanged(object sender, SkGTTeadeModelEventArgs e)
        {
            if (e != null)
            {
                // stockPosManOrderData is forwarded even when null; only a null event argument is
                // dropped.
                this.View?.UpdateBelsaRio(e.stockPosManOrderData, e.operationType);
            }
        }

        [Obsolete]
        public bool IsBelsaRioOrder(AppToraOrderData toraOrder)
        {
            // Returns true only for SK_GLTRADE; SK_GLTRADE2 orders return false here, although the
            // error handler above accepts both.
            if (toraOrder.GetOrderFuncType() == AppOrderFuncType.SK_GLTRADE)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Normal grids are sent as S15 requests and 排单 grids as S19 requests. Records of any other
        /// BelsaRioType, and options without a case, send nothing. Cancel is skipped for records
        /// whose cStatus is 'F'. Suspend and CancelSuspend go through
        /// OrderInsertTemplatePresenter.Default; every other option goes straight to the proxy.
        /// </summary>
        public void HandleGTOrder(List<BelsaRioRecordData> data, BelsaRioOption option)
        {
            // A null list sends nothing; each record is handled on its own, so a mixed list can
            // produce both S15 and S19 requests.
            if (data != null)
            {
                data.ForEach(x =>
                {
                    ManageSkS15Request orderpara = null;
                    ManageSkS19Request orderpara1 = null;

                    if (x.BelsaRioType == BelsaRioType.Noral)
                    {
                        switch (option)
                        {
                            case BelsaRioOption.Create:
                                orderpara = new ManageSkS15Request(AppWorkingFlowType.SK_S15_GT_ADD);
                                break;
                            case BelsaRioOption.Del:
                                orderpara = new ManageSkS15Request(AppWorkingFlowType.SK_S15_GT_REMOVE);
                                break;
                            case BelsaRioOption.Suspend:
                                orderpara = new ManageSkS15Request(AppWorkingFlowType.GTR_SUSPEND);
                                break;
                            case BelsaRioOption.CancelSuspend:
                                orderpara = new ManageSkS15Request(AppWorkingFlowType.GTR_CANCELSUS);
                                break;
                            case BelsaRioOption.ChangePrice:
                                orderpara = new ManageSkS15Request(AppWorkingFlowType.GTR_CHGPRICE);
                                break;
                            case BelsaRioOption.AutoRefresh:
                                orderpara = new ManageSkS15Request(AppWorkingFlowType.GTR_AUREFRESH);
                                break;
                            case BelsaRioOption.Cancel:
                                // A record whose cStatus is 'F' gets no cancel request, and the
                                // record is skipped without any report.
                                if (x.cStatus != 'F')
                                {
                                    orderpara = new ManageSkS15Request(AppWorkingFlowType.GTR_CANCEL);
                                }
                                break;
                            case BelsaRioOption.TidalDelegate:
                                orderpara = new ManageSkS15Request(AppWorkingFlowType.GTR_TIDALDELEGATE);
                                break;
                        }

                        // orderpara stays null for an option with no case and for a skipped
                        // cancel, and then nothing is sent for this record.
                        if (orderpara != null)
                        {
                            // The request carries the record itself, so the receiver sees the grid
                            // as it was when this method ran.
                            orderpara.mCombOrderToOprt = x;
                            // Suspend and CancelSuspend go through the order-template presenter;
                            // all other options go directly to AppProxyHandler.
                            if(option == BelsaRioOption.Suspend || option == BelsaRioOption.CancelSuspend)
                            {
                                Mvp.OrderInsertTemplatePresenter.Default.ManageSkRunRequest(orderpara);
                            }
                            else
                            {
                                AppProxyHandler.Instance.ManageSkS15(orderpara);
                            }
                        }
                    }
                    else if (x.BelsaRioType == BelsaRioType.Paidan)
                    {
                        // Mirrors the Noral branch with S19 requests and the Task flow types,
                        // including the same 'F' cancel check and the same routing.
                        switch (option)
                        {
                            case BelsaRioOption.Create:
                                orderpara1 = new ManageSkS19Request(AppWorkingFlowType.SK_S19_GT_ADD);
                                break;
                            case BelsaRioOption.Del:
                                orderpara1 = new ManageSkS19Request(AppWorkingFlowType.SK_S19_GT_REMOVE);
                                break;
                            case BelsaRioOption.Suspend:
                                orderpara1 = new ManageSkS19Request(AppWorkingFlowType.GTR_TaskSUSPEND);
                                break;
                            case BelsaRioOption.CancelSuspend:
                                orderpara1 = new ManageSkS19Request(AppWorkingFlowType.GTR_TaskCANCELSUS);
                                break;
                            case BelsaRioOption.ChangePrice:
                                orderpara1 = new ManageSkS19Request(AppWorkingFlowType.GTR_TaskCHGPRICE);
                                break;
                            case BelsaRioOption.AutoRefresh:
                                orderpara1 = new ManageSkS19Request(AppWorkingFlowType.GTR_TaskAUREFRESH);
                                break;
                            case BelsaRioOption.Cancel:
                                if (x.cStatus != 'F')
                                {
                                    orderpara1 = new ManageSkS19Request(AppWorkingFlowType.GTR_TaskCANCEL);
                                }
                                break;
                            case BelsaRioOption.TidalDelegate:
                                orderpara1 = new ManageSkS19Request(AppWorkingFlowType.GTR_TaskTIDALDELEGATE);
                                break;
                        }

                        if (orderpara1 != null)
                        {
                            orderpara1.mCombOrderToOprt = x;
                            if (option == BelsaRioOption.Suspend || option == BelsaRioOption.CancelSuspend)
                            {
                                Mvp.OrderInsertTemplatePresenter.Default.ManageSkRunRequest(orderpara1);
                            }
                            else
                            {
                                AppProxyHandler.Instance.ManageSkS19(orderpara1);
                            }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Single-record variant with no Create or Del cases and no 'F' status check on Cancel. The
        /// request is used without a null check, so option must be one of the six listed cases.
        /// Records of other types send nothing.
        /// </summary>
        public void HandleGTOrder(BelsaRioRecordData data, BelsaRioOption option)
        {
            if (data != null)
            {
                if (data.BelsaRioType == BelsaRioType.Noral)
                {
                    ManageSkS15Request orderpara = null;
                    switch (option)
                    {
                        case BelsaRioOption.Suspend:
                            orderpara = new ManageSkS15Request(AppWorkingFlowType.GTR_SUSPEND);
                            break;
                        case BelsaRioOption.CancelSuspend:
                            orderpara = new ManageSkS15Request(AppWorkingFlowType.GTR_CANCELSUS);
                            break;
                        case BelsaRioOption.ChangePrice:
                            orderpara = new ManageSkS15Request(AppWorkingFlowType.GTR_CHGPRICE);
                            break;
                        case BelsaRioOption.AutoRefresh:
                            orderpara = new ManageSkS15Request(AppWorkingFlowType.GTR_AUREFRESH);
                            break;
                        case BelsaRioOption.Cancel:
                            orderpara = new ManageSkS15Request(AppWorkingFlowType.GTR_CANCEL);
                            break;
                        case BelsaRioOption.TidalDelegate:
                            orderpara = new ManageSkS15Request(AppWorkingFlowType.GTR_TIDALDELEGATE);
                            break;
                    }
                    // Attaching the record here requires a non-null orderpara, meaning the switch
                    // above must have matched.
                    orderpara.mCombOrderToOprt = data;
                    if (option == BelsaRioOption.Suspend || option == BelsaRioOption.CancelSuspend)
                    {
                        Mvp.OrderInsertTemplatePresenter.Default.ManageSkRunRequest(orderpara);
                    }
                    else
                    {
                        AppProxyHandler.Instance.ManageSkS15(orderpara);
                    }
                }
                else if (data.BelsaRioType == BelsaRioType.Paidan)
                {
                    ManageSkS19Request orderpara1 = null;
                    switch (option)
                    {
                        case BelsaRioOption.Suspend:
                            orderpara1 = new ManageSkS19Request(AppWorkingFlowType.GTR_TaskSUSPEND);
                            break;
                        case BelsaRioOption.CancelSuspend:
                            orderpara1 = new ManageSkS19Request(AppWorkingFlowType.GTR_TaskCANCELSUS);
                            break;
                        case BelsaRioOption.ChangePrice:
                            orderpara1 = new ManageSkS19Request(AppWorkingFlowType.GTR_TaskCHGPRICE);
                            break;
                        case BelsaRioOption.AutoRefresh:
                            orderpara1 = new ManageSkS19Request(AppWorkingFlowType.GTR_TaskAUREFRESH);
                            break;
                        case BelsaRioOption.Cancel:
                            orderpara1 = new ManageSkS19Request(AppWorkingFlowType.GTR_TaskCANCEL);
                            break;
                        case BelsaRioOption.TidalDelegate:
                            orderpara1 = new ManageSkS19Request(AppWorkingFlowType.GTR_TaskTIDALDELEGATE);
                            break;
                    }
                    // Same precondition as the Noral branch: orderpara1 is dereferenced
                    // unconditionally.
                    orderpara1.mCombOrderToOprt = data;
                    if (option == BelsaRioOption.Suspend || option == BelsaRioOption.CancelSuspend)
                    {
                        Mvp.OrderInsertTemplatePresenter.Default.ManageSkRunRequest(orderpara1);
                    }
                    else
                    {
                        AppProxyHandler.Instance.ManageSkS19(orderpara1);
                    }
                }
            }
        }

        /// <summary>
        /// With an Apex login it returns the current node's algo-init flag and ignores serverId.
        /// With multiple nodes it looks up the node by serverId and returns false when none
        /// matches. Otherwise it returns the current node's SK-init flag.
        /// </summary>
        public bool IsSKStockInit(string serverId)
        {
            if (Global.LoginApexSys)
            {
                return MtpNodeManger.Dft.CurSTKNode.isMOMAlgoInit;
            }
            else if (Global.IsSTKMultiNode)
            {
                var node = MtpNodeManger.Dft.StkNodes.FirstOrDefault(m => m.nodeId == serverId);
                if (node != null)
                {
                    return node.isSKInit;
                }
                else
                {
                    return false;
                }
            }
            else
                return MtpNodeManger.Dft.CurSTKNode.isSKInit;
        }

        public void QryStockOrderFundDetail()
        {
            // Requests fund details for all records; the method returns at once, and the results
            // arrive later through the proxy.
            ManageQueryPositionRequest toraReq = new ManageQueryPositionRequest(AppWorkingFlowType.QRY_STOCKDETAIL);
            toraReq.IsQryAll = true;

            AppProxyHandler.Instance.ManageQueryPosition(toraReq);
        }


        public List<AppToraOrderFundDetailData> LoadStockOrderFundDetails()
        {
            // A throwaway model reads the current fund details and is disposed right away, so no
            // events are attached through it.
            PositionModel posModel = new PositionModel();
            var dts = posModel.GetToraOrderFundDetail();
            posModel.Dispose();
            return dts;
        }

        /// <summary>
        /// The comment marks 0 for orders and 1 for trades; QueryHstyStmt passes 2. err is empty on
        /// success, and null data with isTtlLast true marks a failure.
        /// </summary>
        public delegate void QryHstyCallback(int dataType/*0委托，1成交*/, object data, int pageLct, bool isTtlLast, string err);

        /// <summary>
        /// Returns at once; the callback runs on a thread-pool or proxy thread, not on the caller's
        /// thread. Product accounts query through the proxy in pages of 200. Other accounts use one
        /// HTTP GET of up to 2000 rows.
        /// </summary>
        public void QueryHstyOrder(string dtBgn, string dtEnd, AppInstrumentData inst, int pageLocate, QryHstyCallback hstyCallback)
        {
            Task.Run(() =>
            {
                if (LoginAccountManager.Default.IsProductAccount(AppAssetType.STK, Global.LoginedStockUserIdAll))
                {
                    List<AppCQCStockHistoryOrderData> rsts = new List<AppCQCStockHistoryOrderData>();
                    // dlg is declared before it is assigned so that the lambda can refer to itself
                    // and unsubscribe.
                    DlgHandleResponse dlg = null;
                    // Holds the last page position from a response; a failure before any record
                    // arrives reports 0.
                    int pageLct = 0;

                    dlg = (rsp) =>
                    {
                        ManageQueryPositionResponse toraRsp = (ManageQueryPositionResponse)rsp;
                        // RspManageQueryPosition is shared by other queries, so responses of other
                        // flow types are ignored and the handler stays attached.
                        if (toraRsp.WorkingFlowType == AppWorkingFlowType.SK_QRY_CQCSTKHSTYORDER)
                        {
                            if (toraRsp.ResponseStatus == AppResponseStatus.Failed)
                            {
                                AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                hstyCallback?.Invoke(0, null, pageLct, true, toraRsp.ResponseMessage);
                            }
                            else
                            {
                                if (toraRsp.stockCQCHstyOrder != null)
                                {
                                    // Each response carries at most one record; records accumulate
                                    // until a response is flagged IsPageLast.
                                    rsts.Add(toraRsp.stockCQCHstyOrder);
                                    pageLct = toraRsp.stockCQCHstyOrder.PageLocate;
                                }

                                if (toraRsp.IsPageLast)
                                {
                                    // The handler removes itself before the callback, so a later
                                    // page request needs a new call to this method.
                                    AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                    // Records are converted to view items only here, and
                                    // IsTotalLast from the final response tells the caller whether
                                    // more pages exist.
                                    hstyCallback?.Invoke(0, rsts.Select(x => new AppLiShiStockOrderDataItem(x)).ToList(), pageLct, toraRsp.IsTotalLast, "");
                                }
                            }
                        }
                    };

                    // The handler is attached before the request is sent, so a fast response
                    // cannot be missed.
                    AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                    ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SK_QRY_CQCSTKHSTYORDER);
                    req.stockCqcQryHstyOrder = new CQCVDReqQryHistoryOrderEXField() { InvestorID = Global.LoginedStockUserIdAll, SecurityID = inst.SecurityId, ExchangeID = inst.exchangeId, BegDate = dtBgn, EndDate = dtEnd, PageCount = 200, PageLocate = pageLocate };
                    AppProxyHandler.Instance.ManageQueryPosition(req);
                }
                else
                {
                    var url = AppConfig.Instance.NSight_StockHisOrder_Url;
                    var investId = Global.LoginedStockUserIdAll;
                    var reqUrl = $"{url}?investorId={investId}&sDay={dtBgn}&eDay={dtEnd}&stockId={inst.SysCode}&pageNo={pageLocate}&pageSize=2000";
                    // Blocking call on the task's thread with 30000 as its timeout argument; the
                    // raw reply is logged before parsing.
                    var strRsp = ApiHttpRequest.HttpRequestUrl(reqUrl, 30000);

                    TraceHelper.Default.Info(strRsp ?? "");
                    NSightStockHisOrder nSight = JsonHelper.DeserializeAppData<NSightStockHisOrder>(strRsp);
                    var prData = new List<AppLiShiStockOrderDataItem>();
                    // Rows are converted before the code is checked, but on a non-zero code they
                    // are discarded and the callback gets null.
                    if (nSight != null)
                    {
                        if (nSight.response.content != null)
                        {
                            foreach (var x in nSight.response.content)
                            {
                                prData.Add(new AppLiShiStockOrderDataItem(x));
                            }
                        }

                        if (nSight.code == 0)
                        {
                            // isTtlLast is true when pageTotal does not exceed the requested page:
                            // pageTotal 3 with pageLocate 3 gives true, with pageLocate 2 gives
                            // false.
                            hstyCallback?.Invoke(0, prData, pageLocate, nSight.response.pageTotal <= pageLocate, "");
                        }
                        else
                        {
                            hstyCallback?.Invoke(0, null, pageLocate, true, nSight.error);
                        }
                    }
                    else
                    {
                        // A null parse result is reported with a fixed failure message, and the
                        // caller gets isTtlLast true.
                        hstyCallback?.Invoke(0, null, pageLocate, true, "查询服务失败");
                    }
                }

            });
        }

        /// <summary>
        /// Same flow as QueryHstyOrder for trades, reported with dataType 1. The HTTP branch sends
        /// the investor parameter as investorID and does not log the raw reply.
        /// </summary>
        public void QueryHstyTrade(string dtBgn, string dtEnd, AppInstrumentData inst, int pageLocate, QryHstyCallback hstyCallback)
        {
            Task.Run(() =>
            {
                if (LoginAccountManager.Default.IsProductAccount(AppAssetType.STK, Global.LoginedStockUserIdAll))
                {
                    List<AppCQCStockHistoryTradeData> rsts = new List<AppCQCStockHistoryTradeData>();
                    DlgHandleResponse dlg = null;
                    int pageLct = 0;

                    dlg = (rsp) =>
                    {
                        ManageQueryPositionResponse toraRsp = (ManageQueryPositionResponse)rsp;
                        // Filters on the trade flow type, so order or statement responses arriving
                        // on the shared event are ignored.
                        if (toraRsp.WorkingFlowType == AppWorkingFlowType.SK_QRY_CQCSTKHSTYTRADE)
                        {
                            if (toraRsp.ResponseStatus == AppResponseStatus.Failed)
                            {
                                AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                hstyCallback?.Invoke(1, null, pageLct, true, toraRsp.ResponseMessage);
                            }
                            else
                            {
                                if (toraRsp.stockCQCHstyTrade != null)
                                {
                                    rsts.Add(toraRsp.stockCQCHstyTrade);
                                    pageLct = toraRsp.stockCQCHstyTrade.PageLocate;
                                }

                                if (toraRsp.IsPageLast)
                                {
                                    AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                    hstyCallback?.Invoke(1, rsts.Select(x => new AppLiShiStockTradeDataItem(x)).ToList(), pageLct, toraRsp.IsTotalLast, "");
                                }
                            }
                        }
                    };

                    // Attached before the request for the same reason as in QueryHstyOrder.
                    AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                    ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SK_QRY_CQCSTKHSTYTRADE);
                    req.stockCqcQryHstyTrade = new CQCVDReqQryHistoryTradeEXField() { InvestorID = Global.LoginedStockUserIdAll, SecurityID = inst.SecurityId, ExchangeID = inst.exchangeId, BegDate = dtBgn, EndDate = dtEnd, PageCount = 200, PageLocate = pageLocate };
                    AppProxyHandler.Instance.ManageQueryPosition(req);
                }
                else
                {
                    var url = AppConfig.Instance.NSight_StockHisTrade_Url;
                    var investId = Global.LoginedStockUserIdAll;
                    var reqUrl = $"{url}?investorID={investId}&sDay={dtBgn}&eDay={dtEnd}&stockId={inst.SysCode}&pageNo={pageLocate}&pageSize=2000";
                    var strRsp = ApiHttpRequest.HttpRequestUrl(reqUrl, 30000);

                    NSightStockHisTrade nSight = JsonHelper.DeserializeAppData<NSightStockHisTrade>(strRsp);
                    var prData = new List<AppLiShiStockTradeDataItem>();
                    if (nSight != null)
                    {
                        if (nSight.response.content != null)
                        {
                            foreach (var x in nSight.response.content)
                            {
                                prData.Add(new AppLiShiStockTradeDataItem(x));
                            }
                        }

                        if (nSight.code == 0)
                        {
                            // Same last-page rule as the order query: pageTotal <= pageLocate ends
                            // paging.
                            hstyCallback?.Invoke(1, prData, pageLocate, nSight.response.pageTotal <= pageLocate, "");
                        }
                        else
                        {
                            hstyCallback?.Invoke(1, null, pageLocate, true, nSight.error);
                        }
                    }
                    else
                    {
                        hstyCallback?.Invoke(1, null, pageLocate, true, "查询服务失败");
                    }
                }

            });
        }

        /// <summary>
        /// Queries statement records through the proxy for every account type, with no HTTP branch,
        /// and reports with dataType 2. Unlike the other two queries it sends no exchange id.
        /// </summary>
        public void QueryHstyStmt(string dtBgn, string dtEnd, AppInstrumentData inst, int pageLocate, QryHstyCallback hstyCallback)
        {
            Task.Run(() =>
            {
                List<AppCQCStockHistoryDeliveryData> rsts = new List<AppCQCStockHistoryDeliveryData>();
                DlgHandleResponse dlg = null;
                int pageLct = 0;

                dlg = (rsp) =>
                {
                    ManageQueryPositionResponse toraRsp = (ManageQueryPositionResponse)rsp;
                    // Only statement responses are handled; others leave the handler attached.
                    if (toraRsp.WorkingFlowType == AppWorkingFlowType.SK_QRY_CQCSTKHSTYSTMT)
                    {
                        if (toraRsp.ResponseStatus == AppResponseStatus.Failed)
                        {
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                            hstyCallback?.Invoke(2, null, pageLct, true, toraRsp.ResponseMessage);
                        }
                        else
                        {
                            if (toraRsp.stockCQCHstyDelivery != null)
                            {
                                rsts.Add(toraRsp.stockCQCHstyDelivery);
                                pageLct = toraRsp.stockCQCHstyDelivery.PageLocate;
                            }

                            if (toraRsp.IsPageLast)
                            {
                                AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                // Each accumulated delivery record becomes one view item, and the
                                // handler was removed just before this callback.
                                hstyCallback?.Invoke(2, rsts.Select(x => new AppLiShiJSDDataItem(x)).ToList(), pageLct, toraRsp.IsTotalLast, "");
                            }
                        }
                    }
                };

                // The handler must be attached before the request is sent, otherwise an immediate
                // response would be lost.
                AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SK_QRY_CQCSTKHSTYSTMT);
                req.stockCqcQryHstyDelivery = new CQCVDReqQryHistoryDeliveryField() { InvestorID = Global.LoginedStockUserIdAll, SecurityID = inst.SecurityId, BegDate = dtBgn, EndDate = dtEnd, PageCount = 200, PageLocate = pageLocate };
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }

        /// <summary>
        /// Removes every handler the constructor attached, including the one on the process-wide
        /// message singleton, then disposes the asset, position and sw models. tradeModel, s15Model
        /// and skEroModel are only detached, not disposed.
        /// </summary>
        public void Dispose()
        {
            this.tradeModel.evtToraOrderUpdated -= this.TradeModel_evtToraOrderUpdated;
            this.tradeModel.evtToraTradeUpdated -= this.TradeModel_evtToraTradeUpdated;

            this.s15Model.SkBelsaRioChanged -= this.S15Model_SkBelsaRioChanged;
            this.s15Model.SkBelsaRioOprtFailed -= this.S15Model_SkBelsaRioOprtFailed;

            this.skEroModel.SKErroMsgDataChanged -= this.SkEroModel_SKErroMsgDataChanged;
            // Without this removal the singleton would keep calling into this presenter and its
            // view after disposal.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= this.Instance_evtHandleCrsDllMessage;

            this.assetModel.OnMvpToraAssetUpdated -= this.AssetModel_OnMvpToraAssetUpdated;
            this.assetModel.Dispose();

            this.mdl_post.OnMvpToraCQCPositionUpdated -= this.Mdl_post_OnMvpToraCQCPositionUpdated;
            this.mdl_post.OnMvpToraOrderFundDetailUpdate -= this.Mdl_post_OnMvpToraOrderFundDetailUpdate;
            this.mdl_post.Dispose();

            this.swBaseModel.Dispose();
        }
    }
}
