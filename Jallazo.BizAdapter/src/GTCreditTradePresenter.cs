/*
 * Sits between a credit-trading view and a set of data models: the constructor builds the models,
 * subscribes to their change events and to the singleton cross-DLL message handler, and forwards
 * each event to the view through a null-conditional call. Reads go straight to the models, or
 * through short-lived model instances that are disposed right after use. Basket-record commands
 * become S16 or S20 requests chosen by record type; add and edit go through the order-insert
 * template presenter and the other options through the proxy handler. History queries run on a
 * worker task, attach a one-shot handler to the proxy's position responses before sending the
 * request, and collect rows until the page ends before calling a caller-supplied callback. Dispose
 * undoes the subscriptions and must be called once the view goes away.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;
using Jallazo.BizAdapter.Mvp;
using System.Threading.Tasks;
using System.Linq;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// Lifetime is construct with the view, use, then Dispose. Until Dispose runs, the singleton
    /// CrossDllMessageHandler holds this instance through its event subscription, so the instance
    /// stays reachable and keeps calling its view.
    /// </summary>
    public class GTCreditTradePresenter : IDisposable
    {
        MvpInstrumentModel securityModel;            //owns model
        MarketUpdateModel marketModel;                  //owns model

        /// <summary>
        /// dataType is 0 for orders and 1 for trades. data holds the page's rows, or null on
        /// failure. pageLct is the PageLocate of the last row received. isTtlLast is true on
        /// failure or when no pages remain. err holds the server message on failure and an empty
        /// string otherwise.
        /// </summary>
        public delegate void QryCrtHstyCallback(int dataType, object data, int pageLct, bool isTtlLast, string err);

        /// <summary>
        /// May be null; every use goes through View?., so events that arrive with no view are
        /// dropped.
        /// </summary>
        IGCreditTTradeView<GTCreditTradePresenter> View;            //holds a reference to View (interface)
        /// <summary>
        /// Raises the pushed credit order and trade events forwarded to UpdateStkOrder and
        /// UpdateStkTrade, and supplies the lists read by LoadOrders and LoadTrades.
        /// </summary>
        TradeUpdateModel tradeModel = null;

        /// <summary>
        /// Kept for the presenter's whole life so its real-time credit info event can reach the
        /// view; disposed in Dispose.
        /// </summary>
        XtraMyAssetModel mdl_asset = null;
        PositionModel mdl_post = null;

        /// <summary>
        /// Supplies the basket records filtered by GetBelsaRioData and raises the change and
        /// operation-result events handled below.
        /// </summary>
        S16Model s16Model;

        GBasketModel mGBasketModel;

        /// <summary>
        /// Its error events are narrowed to credit CQC orders before they reach the view.
        /// </summary>
        SKEroMsgModel skEroModel = null;

        SwBaseModel swBaseModel = null;

        /// <summary>
        /// Each model is created before its handlers are attached, and each handler attached here
        /// is detached again in Dispose.
        /// </summary>
        public GTCreditTradePresenter(IGCreditTTradeView<GTCreditTradePresenter> pView)
        {
            View = pView;

            swBaseModel = new SwBaseModel();

            securityModel = new MvpInstrumentModel();
            marketModel = new MarketUpdateModel();
            tradeModel = new TradeUpdateModel();
            mGBasketModel = new GBasketModel();

            tradeModel.evtCreditOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtCreditTradeUpdated += TradeModel_evtToraTradeUpdated;

            s16Model = new S16Model();
            s16Model.SkBelsaRioChanged += S16Model_SkBelsaRioChanged;
            s16Model.SkBelsaRioOprtFailed += S16Model_SkBelsaRioOprtFailed;

            skEroModel = new SKEroMsgModel();
            skEroModel.SKErroMsgDataChanged += SkEroModel_SKErroMsgDataChanged;

            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += Instance_evtHandleCrsDllMessage;

            mdl_asset = new XtraMyAssetModel();
            mdl_asset.OnMvpCreditCQCRealTimeInfoUpdated += Mdl_asset_OnMvpCreditCQCRealTimeInfoUpdated;
            mdl_post = new PositionModel();
            mdl_post.OnMvpCQCCreditPositionUpdated += Mdl_post_OnMvpCQCCreditPositionUpdated;
        }

        /// <summary>
        /// 拉取行情服务器
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        public void LoadSwMarketIp(out string ip,out int port)
        {
            // Both out values come straight from the base model; no defaulting or validation is
            // added here.
            swBaseModel.GetSwMarketIp(out ip, out port);
        }

        private void Mdl_post_OnMvpCQCCreditPositionUpdated(bool bUpdateToGui = false)
        {
            // The bUpdateToGui flag is ignored; the view gets only a refresh signal with no data.
            View?.OnPositionUpdated();
        }

        private void Mdl_asset_OnMvpCreditCQCRealTimeInfoUpdated(bool uptToGui)
        {
            // Ignores uptToGui and pushes a fresh snapshot from GetCQCRealTimeCreditInfo(true) on
            // every notification.
            View?.UpdateCreditRealTimeInfo(mdl_asset.GetCQCRealTimeCreditInfo(true));
        }

        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            // Only UpdateSkTradeEx messages are handled. An empty or undeserializable payload
            // still reaches the view, as null, so UpdateBelsaRioInitParm must accept null.
            if(msg.mMessageType == 
                CrossDllMessageType.UpdateSkTradeEx)
            {
                BelsaRioParm belsaRioParm = null;
                if (!String.IsNullOrEmpty(msg.CrossMsg))
                {
                    try
                    {
                        // The empty catch stops a parse exception from propagating back into the
                        // shared message handler's invocation.
                        belsaRioParm = JsonHelper.DeserializeAppData<BelsaRioParm>(msg.CrossMsg);
                    }
                    catch
                    { }
                }
                View?.UpdateBelsaRioInitParm(belsaRioParm);
            }
        }
        private void SkEroModel_SKErroMsgDataChanged(object sender, SKErroMsgUpdateModelEventArgs e)
        {
            // Checks both the event args and the payload for null. Only errors whose FunType is
            // CreditOrderCqc reach the view; errors of other function types are dropped here.
            if (e != null && e.SKErroMsgData !=null)
            {
                if(e.SKErroMsgData.FunType == AppOrderFuncType.CreditOrderCqc)
                {
                    View?.UpdateEroMsg(e.SKErroMsgData);
                }
            }
            
        }

        public void LoadLkSecurity()
        {
            // Pushes the credit security list to the view; GetLkSecurity returns the same list to
            // the caller instead.
            List<AppCreditSecurityData> data = this.securityModel.GetCreditSecurities();
            View?.UpdateLKSecurity(data);
        }

        public AppCreditSecurityData FindSecurity(string pKey)
        {
            return securityModel.FindCreditSecurity(pKey);
        }

        public List<AppCreditSecurityData> GetLkSecurity()
        {
            List<AppCreditSecurityData> data = this.securityModel.GetCreditSecurities();
            return data;
        }

        /// <summary>
        /// 根据传入的交易账号 取回 投资账号相关资金
        /// </summary>
        /// <param name="inverstorId">交易账号</param>
        /// <returns></returns>
        public AppCreditTradingAccountData LoadAssetBuyInverstorId(string inverstorId)
        {
            // Uses a temporary asset model, disposed after the lookup, instead of the long-lived
            // mdl_asset. The match is a substring test that takes the first hit, so an inverstorId
            // of "123" matches an AccountID of "0123456". With no match, Find returns null.
            XtraMyAssetModel model = new XtraMyAssetModel();

            var adta = model.GetAllCreditAsset().Find(x => x.AccountID.Contains(inverstorId));
            model.Dispose();
            return adta;
        }
        //拉取篮子信息
        public List<GBasketData> LoadGBasketData()
        {
            // Passes true to GetGBasketData and returns the list as the model gives it.
            List<GBasketData> gDatas = mGBasketModel.GetGBasketData(true);

            return gDatas;
        }

        /// <summary>
        /// 请求信用仓位获取的费用列表信息，用于计算昨仓费用
        /// </summary>
        public void QryCreditOrderFundDetail()
        {
            // Asks for all records through IsQryAll and returns at once; any result comes later
            // through the proxy's response path, not from this call.
            var req = new ManageQueryPositionRequest(AppWorkingFlowType.DailyCreditOrderFundDetailsRequest);

            req.IsQryAll = true;

            AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        public List<AppCreditOrderFundDetailData> LoadCreditOrderFundDetails()
        {
            // Short-lived model, disposed after GetCreditOrderFundDetail has returned its list.
            var p = new PositionModel();

            var lst = p.GetCreditOrderFundDetail();
            p.Dispose();
            return lst;
        }

        public AppMarketData TryGetMarket(string pSecurityId, string pExchangeId)
        {
            // Market keys join security and exchange with a dot, so security "000001" on exchange
            // "X" gives "000001.X".
            string instName = pSecurityId + "." + pExchangeId;

            var toraInst = securityModel.GetToraInstrumentName(instName);

                AppMarketData md = marketModel.GetMarketByInst(instName,false, true);
                

                // When no quote is cached, a subscription request for just this one security is
                // sent and null is still returned; the call does not wait for data.
                if (md == null)
                {
                    var reqMapSubs = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.MapSubscriptionRequest);
                    // Translates the exchange string through the ToraExchangeId enum table into
                    // the char key that SubStockMap uses.
                    char cExchg = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                    reqMapSubs.SubStockMap[cExchg] = new List<string>() { pSecurityId };

                    AppProxyHandler.Instance.ManageApiMarketSubscription(reqMapSubs);
                }

                
                return md;
        }

        public List<BelsaRioRecordData> GetBelsaRioData()
        {
            // In multi-node mode, records from every node are kept if they belong to the logged-in
            // credit user. In single-node mode, they must also carry the current credit node's
            // ServerId.
            if(Global.IsCRTMultiNode)
            {
                return s16Model.GetCurSkBelsaRios().FindAll(x => x.szUserID == Global.LoginedCreditUserIdAll);
            }else
                return s16Model.GetCurSkBelsaRios().FindAll(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId &&
                  x.szUserID == Global.LoginedCreditUserIdAll);
        }


        public List<AppCreditOrderData> LoadOrders()
        {
            // Passes true to the trade model; the same model raises the push events forwarded
            // below.
            return tradeModel.GetCreditOrders(true);
        }

        public List<AppCreditTradeData> LoadTrades()
        {
            return tradeModel.GetCreditTrades(true);
        }

        public List<AppCreditPositionData> LoadPositions()
        {
            // Uses a throwaway PositionModel rather than mdl_post, which is kept for its update
            // event.
            PositionModel p = new PositionModel();
            var lst = p.GetCreditPositions(true);
            p.Dispose();

            return lst;
        }
        private void TradeModel_evtToraOrderUpdated(AppCreditOrderData data)
        {
            // Forwards each pushed credit order to the view as is; no filtering by account or node
            // happens here.
            View?.UpdateStkOrder(data);
        }
        private void TradeModel_evtToraTradeUpdated(AppCreditTradeData data)
        {
            // Forwards each pushed credit trade to the view unchanged, in the same way as orders.
            View?.UpdateStkTrade(data);
        }

       
        private void S16Model_SkBelsaRioOprtFailed(object sender, SkGTTeadeModelEventArgs e)
        {
            if(e != null)
            {
                // The key sent to the view is the record's PrmKey when there is one, otherwise the
                // sequence number as text. With no record data and SeqId 42, the key is "42".
                // IsSccessed is passed through, so the view learns the outcome from that flag.
                string key = e.creditPosManOrderData != null ? e.creditPosManOrderData.PrmKey : "";

                if(String.IsNullOrEmpty(key))
                {
                    key = e.SeqId.ToString();
                }

                View?.UpdateSTKTradeIfo(e.SeqId, key, e.IsSccessed, e.operationType, e.errMsg);
            }
        }

        private void S16Model_SkBelsaRioChanged(object sender, SkGTTeadeModelEventArgs e)
        {
            if (e != null)
            {
                // Hands the changed record and the operation type to the view; a null record is
                // passed on as is.
                View?.UpdateBelsaRio(e.creditPosManOrderData, e.operationType);
            }
        }

        /// <summary>
        /// 判断是否为gt交易的挂单操作
        ///    string sInfo = SessionNO + "." + chargePriceType+ "." + (int)AppOrderFuncType.OrderInsertS16 + "." + data.ParticularsType;
        /// </summary>
        /// <param name="toraOrder"></param>
        /// <returns></returns>
        public bool IsBelsaRioOrder(AppToraOrderData toraOrder)
        {
            string SKInfo = toraOrder.SInfo;

            // The tag must split on '.' into exactly four parts, the first two being "sk" and "B";
            // the last two are not checked. So "sk.B.1.2" gives true, while "sk.B.1" (three parts)
            // and "sk.A.1.2" give false.
            string[] splitsStrs = SKInfo.Split('.');

            if (splitsStrs.Length != 4) return false;

            if (splitsStrs[0] != "sk" || splitsStrs[1] != "B") return false;

            return true;
        }

        /// <summary>
        /// Each record is dispatched by its BelsaRioType; records of any other type are skipped. An
        /// option without a case leaves the request null, and that record is skipped. OprtStart is
        /// not sent for a record whose cStatus is 'F'.
        /// </summary>
        public void HandleGTOrder(List<BelsaRioRecordData> data,BelsaRioOption option)
        {
            // A null list does nothing, and an empty list sends nothing.
            if (data != null)
            {

                data.ForEach(x =>
                {
                    // Both request variables start null for each record, so a record that no case
                    // fills is not sent.
                    ManageSkS16Request req = null;
                    ManageSkS20Request req2 = null;
                    if (x.BelsaRioType == BelsaRioType.Noral)
                    {
                        switch (option)
                        {
                            case BelsaRioOption.BcAdd:
                                req = new ManageSkS16Request(AppWorkingFlowType.SkS16BCADD);
                                break;

                            case BelsaRioOption.BcEdit:
                                req = new ManageSkS16Request(AppWorkingFlowType.SkS16BCUPDATE);

                                break;
                            case BelsaRioOption.BcDel:
                                req = new ManageSkS16Request(AppWorkingFlowType.SkS16BCDEL);

                                break;

                            case BelsaRioOption.BcCancel:
                                req = new ManageSkS16Request(AppWorkingFlowType.SkS16BCCANCL);

                                break;
                            case BelsaRioOption.OprtStart:
                                // Records whose cStatus is 'F' are not started; the request stays
                                // null and the send below is skipped.
                                if (x.cStatus != 'F')
                                {
                                    req = new ManageSkS16Request(AppWorkingFlowType.SkS16SKSTAR);
                                }
                                break;
                            case BelsaRioOption.OprtSuspend:
                                req = new ManageSkS16Request(AppWorkingFlowType.SkS16SKSPND);
                                break;
                        }

                        if (req != null)
                        {
                            req.mCombOrderToOprt = x;

                            //修改或者添加时候 走后台发单
                            if (option == BelsaRioOption.BcAdd || option == BelsaRioOption.BcEdit)
                            {
                                OrderInsertTemplatePresenter.Default.ManageSkRunRequest(req);
                            }
                            else
                            {
                                // Delete, cancel, start and suspend go directly to the proxy's S16
                                // entry point.
                                AppProxyHandler.Instance.ManageSkS16(req);
                            }
                        }
                    }
                    else if (x.BelsaRioType == BelsaRioType.Paidan)
                    {
                        // Paidan records use the same option-to-request mapping but build S20
                        // requests, sent through ManageSkS20 or the template presenter.
                        switch (option)
                        {
                            case BelsaRioOption.BcAdd:
                                req2 = new ManageSkS20Request(AppWorkingFlowType.SkS20BCADD);
                                break;

                            case BelsaRioOption.BcEdit:
                                req2 = new ManageSkS20Request(AppWorkingFlowType.SkS20BCUPDATE);

                                break;
                            case BelsaRioOption.BcDel:
                                req2 = new ManageSkS20Request(AppWorkingFlowType.SkS20BCDEL);

                                break;

                            case BelsaRioOption.BcCancel:
                                req2 = new ManageSkS20Request(AppWorkingFlowType.SkS20BCCANCL);

                                break;
                            case BelsaRioOption.OprtStart:
                                if (x.cStatus != 'F')
                                {
                                    req2 = new ManageSkS20Request(AppWorkingFlowType.SkS20SKSTAR);
                                }
                                break;
                            case BelsaRioOption.OprtSuspend:
                                req2 = new ManageSkS20Request(AppWorkingFlowType.SkS20SKSPND);
                                break;
                        }

                        if (req2 != null)
                        {
                            req2.mCombOrderToOprt = x;
                            //修改或者添加时候 走后台发单
                            if(option == BelsaRioOption.BcAdd || option == BelsaRioOption.BcEdit)
                            {
                                OrderInsertTemplatePresenter.Default.ManageSkRunRequest(req2);
                            }else
                            {
                                AppProxyHandler.Instance.ManageSkS20(req2);
                            }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Single-record form of the list overload, with one difference: OprtStart is sent whatever
        /// the record's cStatus. A null record, or a record of any other BelsaRioType, sends
        /// nothing.
        /// </summary>
        public void HandleGTOrder(BelsaRioRecordData data, BelsaRioOption option)
        {
            if (data != null)
            {
                if (data.BelsaRioType == BelsaRioType.Noral)
                {
                    ManageSkS16Request req = null;
                    switch (option)
                    {
                        case BelsaRioOption.BcAdd:
                            req = new ManageSkS16Request(AppWorkingFlowType.SkS16BCADD);
                            break;

                        case BelsaRioOption.BcEdit:
                            req = new ManageSkS16Request(AppWorkingFlowType.SkS16BCUPDATE);

                            break;
                        case BelsaRioOption.BcDel:
                            req = new ManageSkS16Request(AppWorkingFlowType.SkS16BCDEL);

                            break;

                        case BelsaRioOption.BcCancel:
                            req = new ManageSkS16Request(AppWorkingFlowType.SkS16BCCANCL);

                            break;
                        case BelsaRioOption.OprtStart:
                            req = new ManageSkS16Request(AppWorkingFlowType.SkS16SKSTAR);
                            break;
                        case BelsaRioOption.OprtSuspend:
                            req = new ManageSkS16Request(AppWorkingFlowType.SkS16SKSPND);
                            break;
                    }

                    req.mCombOrderToOprt = data;
                    //修改或者添加时候 走后台发单
                    if (option == BelsaRioOption.BcAdd || option == BelsaRioOption.BcEdit)
                    {
                        OrderInsertTemplatePresenter.Default.ManageSkRunRequest(req);
                    }
                    else
                    {
                        AppProxyHandler.Instance.ManageSkS16(req);
                    }
                }
                else if (data.BelsaRioType == BelsaRioType.Paidan)
                {
                    ManageSkS20Request req = null;
                    switch (option)
                    {
                        case BelsaRioOption.BcAdd:
                            req = new ManageSkS20Request(AppWorkingFlowType.SkS20BCADD);
                            break;

                        case BelsaRioOption.BcEdit:
                            req = new ManageSkS20Request(AppWorkingFlowType.SkS20BCUPDATE);

                            break;
                        case BelsaRioOption.BcDel:
                            req = new ManageSkS20Request(AppWorkingFlowType.SkS20BCDEL);

                            break;

                        case BelsaRioOption.BcCancel:
                            req = new ManageSkS20Request(AppWorkingFlowType.SkS20BCCANCL);

                            break;
                        case BelsaRioOption.OprtStart:
                            req = new ManageSkS20Request(AppWorkingFlowType.SkS20SKSTAR);
                            break;
                        case BelsaRioOption.OprtSuspend:
                            req = new ManageSkS20Request(AppWorkingFlowType.SkS20SKSPND);
                            break;
                    }

                    req.mCombOrderToOprt = data;
                    //修改或者添加时候 走后台发单
                    if (option == BelsaRioOption.BcAdd || option == BelsaRioOption.BcEdit)
                    {
                        OrderInsertTemplatePresenter.Default.ManageSkRunRequest(req);
                    }
                    else
                    {
                        AppProxyHandler.Instance.ManageSkS20(req);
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
            // Reads only the current credit node's flag, even in multi-node mode; the overload
            // that takes a serverId picks the node by id.
            bool bSkInit=MtpNodeManger.Dft.CurCRTNode.isSKInit;
            return bSkInit;
        }

        /// <summary>
        /// 当前gt初始化是否完毕 之前用于判断是否认证，现在去掉，用于判断当前gt是否初始化完毕
        /// </summary>
        /// <param name="serverId"></param>
        /// <returns></returns>
        public bool IsSKCreditInit(string serverId)
        {
            // In multi-node mode the node is looked up by nodeId, and an unknown serverId gives
            // false. In single-node mode serverId is ignored and the current node's flag is
            // returned.
            if(Global.IsCRTMultiNode)
            {
                var node = MtpNodeManger.Dft.CrtNodes.FirstOrDefault(m => m.nodeId == serverId);
                if(node != null)
                {
                    return node.isSKInit;
                }else
                {
                    return false;
                }
            }
            return MtpNodeManger.Dft.CurCRTNode.isSKInit;
        }

        /// <summary>
        /// 查询股票历史委托
        /// </summary>
        /// <param name="dtBgn">开始日期</param>
        /// <param name="dtEnd">结束日期</param>
        public void QueryCrtHstyOrder(string dtBgn,string dtEnd,AppCreditSecurityData inst,int pageLocate,QryCrtHstyCallback hstyCallback)
        {
            // Runs on a thread-pool task, so this method returns before any data arrives, and the
            // callback fires later on whichever thread raises the response event.
            Task.Run(() =>
            {
                // State captured by the handler for this one query: the rows collected so far and
                // the PageLocate of the latest row.
                List<AppCQCCreditHistoryOrderData> rsts = new List<AppCQCCreditHistoryOrderData>();
                // Declared before it is assigned so the lambda can refer to itself when it
                // unsubscribes.
                DlgHandleResponse dlg = null;
                int pageLct = 0;

                dlg = (AppResponse rsp) =>
                {
                    var res = rsp as ManageQueryPositionResponse;
                    // The response event is shared with other position queries, so any response
                    // other than CreditOrderCqcHistory is ignored.
                    if (res.WorkingFlowType == AppWorkingFlowType.CreditOrderCqcHistory)
                    {
                        // On failure the handler detaches itself and reports null data with
                        // isTtlLast true, so the caller stops paging. pageLct keeps whatever value
                        // the last good row set, or 0.
                        if (res.ResponseStatus == AppResponseStatus.Failed) //出错情况
                        {
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                            hstyCallback(0, null, pageLct, true,res.ResponseMessage); //请求完毕
                        }
                        else
                        {
                            // Each response carries at most one history row; rows build up until
                            // IsPageLast arrives.
                            if (res.creditCQCHstyOrder != null)
                            {
                                rsts.Add(res.creditCQCHstyOrder);
                                pageLct = res.creditCQCHstyOrder.PageLocate;
                            }

                            // At page end the handler detaches, so a query yields at most one
                            // callback. Rows are wrapped as AppLiShiCreditOrderDataItem, and
                            // IsTotalLast tells the caller whether another page exists.
                            if (res.IsPageLast) //该页已完毕
                            {
                                AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                hstyCallback(0, rsts.Select(x => new AppLiShiCreditOrderDataItem(x)).ToList(), pageLct, res.IsTotalLast,""); //请求完毕
                            }
                        }
                    }
                };

                // Subscribing before the request is sent means no response can arrive before the
                // handler is in place.
                AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                var qryReq = new ManageQueryPositionRequest(AppWorkingFlowType.CreditOrderCqcHistory);
                // Rows are requested in pages of 200, starting at the caller's pageLocate; a
                // caller can page forward by passing back the pageLct it received.
                qryReq.creditCqcQryHstyOrder = new PELBELIX.CQCVDCreditQryHistoryOrderEXField
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    SecurityID = inst.SecurityID,
                    ExchangeID = inst.ExchangeID,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageCount = 200,
                    PageLocate = pageLocate
                };

                AppProxyHandler.Instance.ManageQueryPosition(qryReq);
            });
        }

        /// <summary>
        /// 查询股票历史成交
        /// </summary>
        /// <param name="dtBgn">开始日期</param>
        /// <param name="dtEnd">结束日期</param>
        public void QueryCrtHstyTrade(string dtBgn, string dtEnd, AppCreditSecurityData inst, int pageLocate, QryCrtHstyCallback hstyCallback)
        {
            // Same flow as QueryCrtHstyOrder but for trades: it matches CreditTradeCqcHistory
            // responses, wraps rows as AppLiShiCreditTradeDataItem and reports dataType 1 to the
            // callback.
            Task.Run(() =>
            {
                List<AppCQCCreditHistoryTradeData> rsts = new List<AppCQCCreditHistoryTradeData>();
                DlgHandleResponse dlg = null;
                int pageLct = 0;

                dlg = (AppResponse rsp) =>
                {
                    var res = rsp as ManageQueryPositionResponse;
                    if (res.WorkingFlowType == AppWorkingFlowType.CreditTradeCqcHistory)
                    {
                        if (res.ResponseStatus == AppResponseStatus.Failed) //出错情况
                        {
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                            hstyCallback(1, null, pageLct, true, res.ResponseMessage); //请求完毕
                        }
                        else
                        {
                            if (res.creditCQCHstyTrade != null)
                            {
                                rsts.Add(res.creditCQCHstyTrade);
                                pageLct = res.creditCQCHstyTrade.PageLocate;
                            }

                            if (res.IsPageLast) //该页已完毕
                            {
                                AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                hstyCallback(1, rsts.Select(x => new AppLiShiCreditTradeDataItem(x)).ToList(), pageLct, res.IsTotalLast, ""); //请求完毕
                            }
                        }
                    }
                };

                AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                var qryReq = new ManageQueryPositionRequest(AppWorkingFlowType.CreditTradeCqcHistory);
                qryReq.creditCqcQryHstyTrade = new PELBELIX.CQCVDCreditQryHistoryTradeEXField
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    SecurityID = inst.SecurityID,
                    ExchangeID = inst.ExchangeID,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageCount = 200,
                    PageLocate = pageLocate
                };

                AppProxyHandler.Instance.ManageQueryPosition(qryReq);
            });
        }
        /// <summary>
        /// Detaches every handler attached in the constructor, including the one on the singleton
        /// message handler, and disposes the asset, position and base models. History queries
        /// already running keep their own handlers until their page end or failure arrives.
        /// </summary>
        public void Dispose()
        {
            tradeModel.evtCreditOrderUpdated -= TradeModel_evtToraOrderUpdated;
            tradeModel.evtCreditTradeUpdated -= TradeModel_evtToraTradeUpdated;
            s16Model.SkBelsaRioChanged -= S16Model_SkBelsaRioChanged;
            s16Model.SkBelsaRioOprtFailed -= S16Model_SkBelsaRioOprtFailed;
            skEroModel.SKErroMsgDataChanged -= SkEroModel_SKErroMsgDataChanged;

            mdl_asset.OnMvpCreditCQCRealTimeInfoUpdated -= Mdl_asset_OnMvpCreditCQCRealTimeInfoUpdated;
            mdl_asset.Dispose();
            mdl_post.OnMvpCQCCreditPositionUpdated -= Mdl_post_OnMvpCQCCreditPositionUpdated;
            mdl_post.Dispose();

            swBaseModel.Dispose();
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= Instance_evtHandleCrsDllMessage;
        }
    }
}
