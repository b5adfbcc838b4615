/*
 * Connects a credit-trading view to local caches and backend request flows for BelsaRio records,
 * securities, market data, positions, orders and trades. The constructor creates the models and
 * subscribes to their events, and each handler forwards the change to the view. Dispose removes
 * those handlers, so each instance must be disposed when its screen closes. Other methods either
 * read the models directly or send requests through the AppProxy singleton. The two history
 * queries run on a worker task and hand back paged results through a callback. BelsaRio commands
 * become S16 or S20 requests, routed to the order template presenter or straight to the proxy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Interface;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Logger;
using Jallazo.Common;
using Jallazo.Common.Interface.Multicast;
using Jallazo.Common.Utility;
using Jallazo.Common.Security;
using Jallazo.Common.MtpNode;
using Jallazo.Common.Repos;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.CrossDllMessage;
using Jallazo.BizAdapter.Mvp;
using PELBELIX;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// GTCreditTradePresenter实现
    /// 1 每次进入界面，会新创建一个对象，生命周期内除了对SecurityModel,MarketModel,TradeModel的引用是单例外，其它均是独享
    /// 2 所有MVP中的Model全部是对本地当前进程（市场终端或App）的高速缓存，新的数据通过Repos和FlowLauncher请求后台服务获得
    /// </summary>
    public class GTCreditTradePresenter : IDisposable
    {
        /// <summary>
        /// Models created per instance in the constructor. Only tradeModel, mdl_asset, mdl_post,
        /// s16Model and skEroModel have handlers attached, and Dispose detaches each of those.
        /// </summary>
        MvpInstrumentModel securityModel;
        MarketUpdateModel marketModel;
        TradeUpdateModel tradeModel = null;
        S16Model s16Model;
        GBasketModel mGBasketModel;
        SKEroMsgModel skEroModel;
        XtraMyAssetModel mdl_asset = null;
        PositionModel mdl_post = null;
        SwBaseModel swBaseModel;
        /// <summary>
        /// Target of every event forward. Each handler checks it for null, so a presenter built
        /// with a null view still takes events without failing.
        /// </summary>
        private IGCreditTTradeView<GTCreditTradePresenter> View;
        /// <summary>
        /// Order matters here: each model is assigned before a handler is attached to it, because
        /// Dispose later detaches handlers from these same instances.
        /// </summary>
        public GTCreditTradePresenter(IGCreditTTradeView<GTCreditTradePresenter> pView)
        {
            View = pView;

            //库座
            swBaseModel = new SwBaseModel();

            //证券
            securityModel = new MvpInstrumentModel();
            //行情
            marketModel = new MarketUpdateModel();

            //成交回报推送
            tradeModel = new TradeUpdateModel();
            tradeModel.evtCreditOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtCreditTradeUpdated += TradeModel_evtToraTradeUpdated;
            mGBasketModel = new GBasketModel();

            //专用账户余额变化
            mdl_asset = new XtraMyAssetModel();
            mdl_asset.OnMvpCreditCQCRealTimeInfoUpdated += Mdl_asset_OnMvpCreditCQCRealTimeInfoUpdated;
            mdl_post=new PositionModel();
            mdl_post.OnMvpCQCCreditPositionUpdated += Mdl_post_OnMvpCQCCreditPositionUpdated;
            s16Model = new S16Model();
            s16Model.SkBelsaRioChanged += S16Model_SkBelsaRioChanged;
            s16Model.SkBelsaRioOprtFailed += S16Model_SkBelsaRioOprtFailed;
            skEroModel = new SKEroMsgModel();
            skEroModel.SKErroMsgDataChanged += SkEroModel_SKErroMsgDataChanged;
            // CrossDllMessageHandler.Instance is a process-wide singleton, and its event holds a
            // reference to this presenter until Dispose removes the handler.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += Instance_evtHandleCrsDllMessage;
        }
        #region 初始化行情IP和Port

        /// <summary>
        /// Passes straight through to the base model, which fills both out values.
        /// </summary>
        public void LoadSwMarketIp(out string ip, out int port)
        {
            swBaseModel.GetSwMarketIp(out ip, out port);
        }

        #endregion
        /// <summary>
        /// The bUpdateToGui flag is ignored. Every position update tells the view to refresh, and
        /// the view is expected to pull the data itself.
        /// </summary>
        private void Mdl_post_OnMvpCQCCreditPositionUpdated(bool bUpdateToGui = false)
        {
            if (View != null)
            {
                View.OnPositionUpdated();
            }
        }

        /// <summary>
        /// The uptToGui flag is ignored. The view always gets the info as returned by
        /// GetCQCRealTimeCreditInfo(true) at the moment of the event.
        /// </summary>
        private void Mdl_asset_OnMvpCreditCQCRealTimeInfoUpdated(bool uptToGui)
        {
            if (View != null)
            {
                View.UpdateCreditRealTimeInfo(mdl_asset.GetCQCRealTimeCreditInfo(true));
            }
        }
        /// <summary>
        /// Only BelsaRioInitParm messages are handled. Every other message type is dropped without
        /// any effect.
        /// </summary>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            //获取上次存入的运行参数
            if (msg.mMessageType == CrossDllMessageType.BelsaRioInitParm)
            {
                //尝试解析消息数据
                BelsaRioParm _gtParm = null;
                // An empty payload skips parsing, and the view then receives null.
                if (!string.IsNullOrEmpty(msg.CrossMsg))
                {
                    // A payload that fails to deserialize is swallowed. The view gets null, the
                    // same as for an empty payload, so it cannot tell the two cases apart.
                    try
                    {
                        _gtParm = JsonHelper.DeserializeAppData<BelsaRioParm>(msg.CrossMsg);
                    }
                    catch (System.Exception)
                    {
                    }
                }
                View?.UpdateBelsaRioInitParm(_gtParm);
            }
        }

        /// <summary>
        /// Only error messages for AppOrderFuncType.CreditPosition reach the view. A null event,
        /// null data or any other function type is ignored.
        /// </summary>
        private void SkEroModel_SKErroMsgDataChanged(object sender, SKErroMsgUpdateModelEventArgs e)
        {
            if (e?.SKErroMsgData != null && e.SKErroMsgData.FunType == AppOrderFuncType.CreditPosition)
            {
                View?.UpdateEroMsg(e.SKErroMsgData);
            }
        }

        #region 证券
        /// <summary>
        /// 加载路况已订阅的证券 
        /// </summary>
        public void LoadLkSecurity()
        {
            // Unlike GetLkSecurity, which returns the same list to the caller, this method pushes
            // the list into the view.
            List<AppCreditSecurityData> data = securityModel.GetCreditSecurities();
            View?.UpdateLKSecurity(data);
        }
        /// <summary>
        /// 根据ID搜索证券
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        public AppCreditSecurityData FindSecurity(string pKey)
        {
            // Delegates the lookup to the security model. What it returns for an unknown key
            // depends on that model.
            return securityModel.FindCreditSecurity(pKey);
        }
        /// <summary>
        /// 加载linked路况已订阅的证券
        /// </summary>
        public List<AppCreditSecurityData> GetLkSecurity()
        {
            //获取路况已订阅的证券或合约
            List<AppCreditSecurityData> data = securityModel.GetCreditSecurities();
            return data;
        }

        /// <summary>
        /// 根据全称酮的投资者帐号获取信用账户
        /// </summary>
        /// <param name="inverstorId"></param>
        /// <returns></returns>
        public AppCreditTradingAccountData LoadAssetBuyInverstorId(string inverstorId)
        {
            // Builds a temporary asset model for this single lookup and disposes it before
            // returning. It is kept apart from mdl_asset, which carries the event subscription.
            XtraMyAssetModel model = new XtraMyAssetModel();
            // This is a substring match, and List.Find returns the first match in list order. For
            // example, "123" matches an AccountID of "A0123". The result is null when nothing
            // matches.
            AppCreditTradingAccountData accountData = model.GetAllCreditAsset().Find(x => x.AccountID.Contains(inverstorId));
            model.Dispose();
            return accountData;
        }
        #endregion

        #region 集团交易氛围股票
        /// <summary>
        /// 加载集团交易氛围
        /// </summary>
        public List<GBasketData> LoadGBasketData()
        {
            // Reads from the basket model already held by this presenter. No temporary model is
            // created.
            List<GBasketData> gBasketDatas = mGBasketModel.GetGBasketData(true);
            return gBasketDatas;
        }


        /// <summary>
        /// 请求按照证券查询信用委托持仓资金等信息
        /// </summary>
        public void QryCreditOrderFundDetail()
        {
            {
                // Sends a position-fund query for all securities and returns at once. Nothing here
                // waits for or reads the response.
                ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.CQC_CrtPositionFundQQ);
                request.IsQryAll = true;
                ((AppProxy)AppProxyHandler.Instance).ManageQueryPosition(request);
            }
        }
        /// <summary>
        /// 加载信用持仓详情字典根据证券+网络id
        /// </summary>
        public List<AppCreditOrderFundDetailData> LoadCreditOrderFundDetails()
        {
            // Each call creates and disposes its own PositionModel, so the list comes from the
            // shared cache and not from mdl_post.
            PositionModel model = new PositionModel();
            List<AppCreditOrderFundDetailData> list = model.GetCreditOrderFundDetail();
            model.Dispose();
            return list;
        }

        public AppMarketData TryGetMarket(string pSecurityId, string pExchangeId)
        {
            // The cache key joins the two ids with a dot. For example, security "X" on exchange
            // "Y" gives "X.Y".
            string pInstrumentId = pSecurityId + "." + pExchangeId;
            string pInstrumentName = securityModel.GetToraInstrumentName(pInstrumentId);
            AppMarketData mkt_t = marketModel.GetMarketByInst(pInstrumentId, false, true);
            // When the market is not cached yet, this sends a subscription request and still
            // returns null. The caller has to ask again once the market data arrives.
            if (mkt_t == null)
            {
                ManageApiMarketSubscriptionRequest request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.OISubscribeMD);
                // The exchange id string is mapped to the char key that SubStockMap uses, via the
                // "ToraExchangeId" translation table.
                char exchangeid = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                request.SubStockMap[exchangeid] = new List<string>() { pSecurityId };

                ((AppProxy)AppProxyHandler.Instance).ManageApiMarketSubscription(request);
            }
            return mkt_t;
        }

        /// <summary>
        /// 获取当前节点和当前信用用户的集团交易数据
        /// </summary>
        public List<BelsaRioRecordData> GetBelsaRioData()
        {
            // Keeps only records that belong to the current credit node and to the logged-in
            // credit user. Both conditions must match.
            return s16Model.GetCurSkBelsaRios().FindAll(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && x.szUserID == Global.LoginedCreditUserIdAll);
        }
        #endregion

        #region 委托成交）
        /// <summary>
        /// 载入委托
        /// </summary>
        public List<AppCreditOrderData> LoadOrders()
        {
            // Returns the trade model's cached credit orders. Pushed updates arrive through
            // TradeModel_evtToraOrderUpdated.
            return tradeModel.GetCreditOrders(true);
        }

        /// <summary>
        /// 载入成交
        /// </summary>
        public List<AppCreditTradeData> LoadTrades()
        {
            // Returns the trade model's cached credit trades. Pushed updates arrive through
            // TradeModel_evtToraTradeUpdated.
            return tradeModel.GetCreditTrades(true);
        }

        /// <summary>
        /// 载入持仓信息字典
        /// </summary>
        public List<AppCreditPositionData> LoadPositions()
        {
            // Uses a short-lived PositionModel, the same way LoadCreditOrderFundDetails does, and
            // disposes it before returning.
            PositionModel model = new PositionModel();
            List<AppCreditPositionData> list = model.GetCreditPositions(true);
            model.Dispose();
            return list;
        }

        /// <summary>
        /// Each pushed order update is forwarded one record at a time. The view merges it into its
        /// own list.
        /// </summary>
        private void TradeModel_evtToraOrderUpdated(AppCreditOrderData data)
        {
                View?.UpdateStkOrder(data);
        }
        /// <summary>
        /// 成交时的响应函数
        /// </summary>
        private void TradeModel_evtToraTradeUpdated(AppCreditTradeData data)
        {
            View?.UpdateStkTrade(data);
        }
        #endregion

        #region 集团交易氛围校验功能实现
        /// <summary>
        /// The view needs a key to find the row that failed. The key is the order data's PrmKey
        /// when there is one, and the SeqId text otherwise. For example, SeqId 42 with no order
        /// data gives "42".
        /// </summary>
        private void S16Model_SkBelsaRioOprtFailed(object sender, SkGTTeadeModelEventArgs e)
        {
            if (e != null)
            {
                string _locPrmKey = e.creditPosManOrderData != null ? e.creditPosManOrderData.PrmKey : "";
                if (string.IsNullOrEmpty(_locPrmKey))
                {
                    _locPrmKey = e.SeqId.ToString();
                }
                View?.UpdateSTKTradeIfo(e.SeqId, _locPrmKey, e.IsSccessed, e.operationType, e.errMsg);
            }
        }

        /// <summary>
        /// Forwards the changed record together with the operation type, so the view can add,
        /// update or remove that row.
        /// </summary>
        private void S16Model_SkBelsaRioChanged(object sender, SkGTTeadeModelEventArgs e)
        {
            if (e != null)
            {
                View?.UpdateBelsaRio(e.creditPosManOrderData, e.operationType);
            }
        }

        /// <summary>
        /// 判断委托订单是否为复合委托
        /// </summary>
        /// <param name="toraOrder"></param>
        public bool IsBelsaRioOrder(AppToraOrderData toraOrder)
        {
            string SInfo = toraOrder.SInfo;
            // SInfo must not be null, because Split is called on it directly. For example,
            // "sk.B.1.2" splits into four parts and passes, while "sk.B.1" has three parts and
            // fails.
            string[] GtOrderSInfo = SInfo.Split('.');
            if (GtOrderSInfo.Length != 4)
            {
                return false;
            }
            // The test returns false when part 0 is not "sk" or part 1 is not "B". A four-part
            // string counts as a grouped order only when both match.
            if (GtOrderSInfo[0] != "sk" || GtOrderSInfo[1] != "B")
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds one request per record and routes it by the record's BelsaRioType. Records of any
        /// other type are skipped, and a null list does nothing. A Stop on a record whose cStatus
        /// is already 'F' sends nothing.
        /// </summary>
        public void HandleGTOrder(List<BelsaRioRecordData> data, BelsaRioOption option)
        {
            if (data != null)
            {
                // The request variables are declared inside the lambda, so each record starts with
                // null requests. A record whose option leaves them null, such as a Stop on status
                // 'F', sends nothing.
                data.ForEach((x) =>
                {
                    ManageSkS16Request request = null;
                    ManageSkS20Request request20 = null;
                    if (x.BelsaRioType == BelsaRioType.S16)
                    {
                        switch (option)
                 {
                     case BelsaRioOption.Commit:
                         request = new ManageSkS16Request(AppWorkingFlowType.SKS16_TrstingQQ);
                         break;
                     case BelsaRioOption.OneKeyCommit:
                         request = new ManageSkS16Request(AppWorkingFlowType.SKS16_OneKeyTrstingQQ);
                         break;
                     case BelsaRioOption.Rollback:
                         request = new ManageSkS16Request(AppWorkingFlowType.SKS16_RollbackQQ);
                         break;
                     case BelsaRioOption.OneKeyRollback:
                         request = new ManageSkS16Request(AppWorkingFlowType.SKS16_OneKeyRollbackQQ);
                         break;
                     case BelsaRioOption.Stop:
                         //若当前数据状态为F暂停时，再次点击停止暂停按钮，将不执行任何操作
                         if (x.cStatus != 'F')
                         {
                             request = new ManageSkS16Request(AppWorkingFlowType.SKS16_StopQQ);
                         }
                         break;
                     case BelsaRioOption.Continue:
                         request = new ManageSkS16Request(AppWorkingFlowType.SKS16_ContinueQQ);
                     break;
                     }
                         
                    // Commit and OneKeyCommit go through the order template presenter. Rollback,
                    // Stop and Continue go directly to the proxy.
                    if (request != null)
                    {
                            // The record being operated on travels with the request. The handler
                            // uses it to tell which BelsaRio record the command targets.
                            request.mCombOrderToOprt = x;
                            //批单模式
                            if (option == BelsaRioOption.Commit || option == BelsaRioOption.OneKeyCommit)
                            {
                                OrderInsertTemplatePresenter.Default.ManageSkRunRequest(request);
                            }
                            else
                            {
                                ((AppProxy)AppProxyHandler.Instance).ManageSkS16(request);
                            }
                    }
                } 
                        else if (x.BelsaRioType == BelsaRioType.S20)
                    {
                        // Same option-to-flow mapping as the S16 branch, but with the S20
                        // working-flow types and ManageSkS20Request.
                        switch (option)
                        {
                            case BelsaRioOption.Commit:
                                request20 = new ManageSkS20Request(AppWorkingFlowType.SKS20Start);
                                break;
                            case BelsaRioOption.OneKeyCommit:
                                request20 = new ManageSkS20Request(AppWorkingFlowType.SKS20_OneKeyStart);
                                break;
                            case BelsaRioOption.Rollback:
                                request20 = new ManageSkS20Request(AppWorkingFlowType.SKS20Rollback);
                                break;
                            case BelsaRioOption.OneKeyRollback:
                                request20 = new ManageSkS20Request(AppWorkingFlowType.SKS20_BollBackALL);
                                break;
                            case BelsaRioOption.Stop:
                                //若当前数据状态为F暂停时，再次点击停止暂停按钮，将不执行任何操作
                                if (x.cStatus != 'F')
                                {
                                    request20 = new ManageSkS20Request(AppWorkingFlowType.SKS20Stop);
                                }
                                break;
                            case BelsaRioOption.Continue:
                                request20 = new ManageSkS20Request(AppWorkingFlowType.SKS20Continue);
                                break;
                        }

                        if (request20 != null)
                        {
                            // Dispatch follows the same rule as the S16 branch: commits go to the
                            // template presenter, and every other command goes to the proxy.
                            request20.mCombOrderToOprt = x;
                            //批单模式
                            if (option == BelsaRioOption.Commit || option == BelsaRioOption.OneKeyCommit)
                            {
                                OrderInsertTemplatePresenter.Default.ManageSkRunRequest(request20);
                            }
                            else
                            {
                                ((AppProxy)AppProxyHandler.Instance).ManageSkS20(request20);
                            }
                        }
                    }
                } );
            }
        }

        /// <summary>
        /// Single-record form of the list overload. Unlike the list overload, it sends Stop
        /// whatever cStatus is.
        /// </summary>
        public void HandleGTOrder(BelsaRioRecordData data, BelsaRioOption option)
        {
            if (data != null)
            {
                if (data.BelsaRioType == BelsaRioType.S16)
                {
                    ManageSkS16Request request = null;
                    switch (option)
                    {
                    case BelsaRioOption.Commit:
                        request = new ManageSkS16Request(AppWorkingFlowType.SKS16_TrstingQQ);
                        break;
                    case BelsaRioOption.OneKeyCommit:
                        request = new ManageSkS16Request(AppWorkingFlowType.SKS16_OneKeyTrstingQQ);
                        break;
                    case BelsaRioOption.Rollback:
                        request = new ManageSkS16Request(AppWorkingFlowType.SKS16_RollbackQQ);
                        break;
                    case BelsaRioOption.OneKeyRollback:
                        request = new ManageSkS16Request(AppWorkingFlowType.SKS16_OneKeyRollbackQQ);
                        break;
                    case BelsaRioOption.Stop:
                        request = new ManageSkS16Request(AppWorkingFlowType.SKS16_StopQQ);
                        break;
                    case BelsaRioOption.Continue:
                        request = new ManageSkS16Request(AppWorkingFlowType.SKS16_ContinueQQ);
                        break;
                    }
                    // The request is used without a null check, so option is expected to be one of
                    // the six values handled by the switch above.
                    request.mCombOrderToOprt = data;
                    if (option == BelsaRioOption.Commit || option == BelsaRioOption.OneKeyCommit)
                    {
                        OrderInsertTemplatePresenter.Default.ManageSkRunRequest(request);
                    }
                    else
                    {
                        ((AppProxy)AppProxyHandler.Instance).ManageSkS16(request);
                    }
                }
                else if (data.BelsaRioType == BelsaRioType.S20)
                {
                    ManageSkS20Request request = null;
                    switch (option)
                    {
                        case BelsaRioOption.Commit:
                            request = new ManageSkS20Request(AppWorkingFlowType.SKS20Start);
                            break;
                        case BelsaRioOption.OneKeyCommit:
                            request = new ManageSkS20Request(AppWorkingFlowType.SKS20_OneKeyStart);
                            break;
                        case BelsaRioOption.Rollback:
                            request = new ManageSkS20Request(AppWorkingFlowType.SKS20Rollback);
                            break;
                        case BelsaRioOption.OneKeyRollback:
                            request = new ManageSkS20Request(AppWorkingFlowType.SKS20_BollBackALL);
                            break;
                        case BelsaRioOption.Stop:
                            request = new ManageSkS20Request(AppWorkingFlowType.SKS20Stop);
                            break;
                        case BelsaRioOption.Continue:
                            request = new ManageSkS20Request(AppWorkingFlowType.SKS20Continue);
                            break;
                    }

                    // Same precondition as the S16 branch: the switch must have built a request
                    // before this field is set.
                    request.mCombOrderToOprt = data;
                    //批单模式
                    if (option == BelsaRioOption.Commit || option == BelsaRioOption.OneKeyCommit)
                    {
                        OrderInsertTemplatePresenter.Default.ManageSkRunRequest(request);
                    }
                    else
                    {
                        ((AppProxy)AppProxyHandler.Instance).ManageSkS20(request);
                    }
                }  
            }
        }
        /// <summary>
        /// 当前信用节点的SK是否已初始化
        /// </summary>
        /// <returns></returns>
        public bool IsSKCreditInit()
        {
            // Reads the flag from whichever credit node is current at the time of the call. The
            // result is not cached.
            bool bSkInit=MtpNodeManger.Dft.CurCRTNode.isSKInit;
            return bSkInit;
        }
        #endregion

        /// <summary>
        /// dataType is 0 for history orders and 1 for history trades. data is null on error and a
        /// list on success. pageLct is the last PageLocate received, and err is empty on success.
        /// </summary>
        public delegate void QryCrtHstyCallback(int dataType, object data, int pageLct, bool isTtlLast, string err);

        public void QueryCrtHstyOrder(string dtBgn, string dtEnd, 
            AppCreditSecurityData inst, int pageLocate, QryCrtHstyCallback hstyCallback)
        {
            // The whole query runs on a thread-pool task, so the call returns before any result
            // arrives, and the callback runs on whatever thread delivers the response.
            Task.Run(() =>
            {
                List<AppCQCCreditHistoryOrderData> rsts = new List<AppCQCCreditHistoryOrderData>();
                DlgHandleResponse dlg = null;
                int pageLct = 0;
                // dlg is declared first and assigned afterwards so that the anonymous handler can
                // refer to itself and unsubscribe when it finishes.
                dlg = delegate (AppResponse rsp)
                {
                    ManageQueryPositionResponse response = rsp as ManageQueryPositionResponse;
                    // The response event is shared by every position query, so responses from
                    // other flow types pass through this handler untouched.
                    if (response.WorkingFlowType == AppWorkingFlowType.XDC_CrtHstyOrder)
                    {
                        // On error the handler detaches first, so it cannot fire again, and then
                        // reports a null result marked as the last page.
                        if (response.ResponseStatus == AppResponseStatus.Error)
                        {
                            ((AppProxy)AppProxyHandler.Instance).RspManageQueryPosition -= dlg;
                            hstyCallback(0, null, pageLct, true, response.ResponseMessage);
                        }
                        else
                        {
                            // Records collect across responses until IsPageLast. pageLct tracks
                            // the newest PageLocate, which the caller can pass back to fetch the
                            // next page.
                            if (response.creditCQCHstyOrder != null)
                            {
                                rsts.Add(response.creditCQCHstyOrder);
                                pageLct = response.creditCQCHstyOrder.PageLocate;
                            }
                            if (response.IsPageLast)
                            {
                                ((AppProxy)AppProxyHandler.Instance).RspManageQueryPosition -= dlg;

                                // Each raw record is wrapped in AppLiShiCreditOrderDataItem.
                                // IsTotalLast tells the caller whether more pages remain.
                                hstyCallback(0, rsts.Select(x => new AppLiShiCreditOrderDataItem(x)).ToList(), pageLct, response.IsTotalLast, "");
                            }
                        }
                    }
                };

                ((AppProxy)AppProxyHandler.Instance).RspManageQueryPosition += dlg;
                
                // The handler is attached before this request goes out, so a fast response cannot
                // be missed. Pages are requested 200 records at a time, starting at the caller's
                // pageLocate.
                ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.XDC_CrtHstyOrder);
                request.creditCqcQryHstyOrder = new CQCVDCreditQryHistoryOrderEXField()
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    SecurityID = inst.SecurityID,
                    ExchangeID = inst.ExchangeID,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageCount = 200,
                    PageLocate = pageLocate
                };

                ((AppProxy)AppProxyHandler.Instance).ManageQueryPosition(request);

            });

        }

        /// <summary>
        /// Mirrors QueryCrtHstyOrder for trades. It reports dataType 1 and matches responses on the
        /// XDC_CrtHstyTrade flow.
        /// </summary>
        public void QueryCrtHstyTrade(string dtBgn, string dtEnd,
            AppCreditSecurityData inst, int pageLocate, QryCrtHstyCallback hstyCallback)
        {
            Task.Run(() =>
            {
                List<AppCQCCreditHistoryTradeData> rsts = new List<AppCQCCreditHistoryTradeData>();
                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = delegate (AppResponse rsp)
                {
                    // Responses for other flow types are skipped here, the same way as in the
                    // order query.
                    ManageQueryPositionResponse response = rsp as ManageQueryPositionResponse;
                    if (response.WorkingFlowType == AppWorkingFlowType.XDC_CrtHstyTrade)
                    {
                        if (response.ResponseStatus == AppResponseStatus.Error)
                        {
                            ((AppProxy)AppProxyHandler.Instance).RspManageQueryPosition -= dlg;
                            // The handler is detached before the error is reported, and the result
                            // is marked as the last page with no data.
                            hstyCallback(1, null, pageLct, true, response.ResponseMessage);
                        }
                        else
                        {
                            if (response.creditCQCHstyTrade != null)
                            {
                                rsts.Add(response.creditCQCHstyTrade);
                                pageLct = response.creditCQCHstyTrade.PageLocate;
                            }
                            // Once the last page of this response arrives, the handler detaches
                            // and hands back all trades collected so far, wrapped in
                            // AppLiShiCreditTradeDataItem.
                            if (response.IsPageLast)
                            {
                                ((AppProxy)AppProxyHandler.Instance).RspManageQueryPosition -= dlg;

                                hstyCallback(1, rsts.Select(x => new AppLiShiCreditTradeDataItem(x)).ToList(), pageLct, response.IsTotalLast, "");
                            }
                        }
                    }
                };

                ((AppProxy)AppProxyHandler.Instance).RspManageQueryPosition += dlg;

                // Uses the same paging of 200 per request and the same investor filter as the
                // order history query.
                ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.XDC_CrtHstyTrade);
                request.creditCqcQryHstyTrade = new CQCVDCreditQryHistoryTradeEXField()
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    SecurityID = inst.SecurityID,
                    ExchangeID = inst.ExchangeID,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageCount = 200,
                    PageLocate = pageLocate
                };

                ((AppProxy)AppProxyHandler.Instance).ManageQueryPosition(request);

            });

        }

        /// <summary>
        /// Detaches every handler the constructor attached, so the models and the cross-DLL
        /// singleton stop calling into this presenter.
        /// </summary>
        public void Dispose()
        {
            //成交回报推送
            tradeModel.evtCreditOrderUpdated -= TradeModel_evtToraOrderUpdated;
            tradeModel.evtCreditTradeUpdated -= TradeModel_evtToraTradeUpdated;
            s16Model.SkBelsaRioChanged -= S16Model_SkBelsaRioChanged;
            s16Model.SkBelsaRioOprtFailed -= S16Model_SkBelsaRioOprtFailed;
            skEroModel.SKErroMsgDataChanged -= SkEroModel_SKErroMsgDataChanged;

            // Handlers are removed before each model is disposed, so no event can reach this
            // presenter during disposal.
            mdl_asset.OnMvpCreditCQCRealTimeInfoUpdated -= Mdl_asset_OnMvpCreditCQCRealTimeInfoUpdated;
            mdl_asset.Dispose();
            mdl_post.OnMvpCQCCreditPositionUpdated -= Mdl_post_OnMvpCQCCreditPositionUpdated;
            mdl_post.Dispose();
            //座库
            swBaseModel.Dispose();
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= Instance_evtHandleCrsDllMessage;
        }

    }
}
