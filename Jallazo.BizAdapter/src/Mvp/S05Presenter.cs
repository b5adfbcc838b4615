/*
 * Acts as the presenter for a stock combination-order screen. It ties a main view and an optional
 * edit view to several data models, pushes model events to those views, and turns user actions
 * into requests sent through AppProxyHandler or cross-DLL messages. Order and trade lists can be
 * limited to a fixed set of strategy-type codes, chosen by two public flags that both the bulk
 * loaders and the live event handlers read. Per-algorithm order templates are loaded from a JSON
 * file at construction and rewritten when a single trade is inserted. It also works out min/max
 * volume ranges for TWAP add orders. Dispose must be called to detach the handlers the constructor
 * attaches.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// The main view comes in through the constructor and the edit view through RegisterView. Every
    /// push to a view uses a null-conditional call, so a missing view is skipped rather than
    /// raising an error.
    /// </summary>
    public class S05Presenter : IDisposable
    {

        IS05View<S05Presenter> mView = null;
        /// <summary>
        /// Assigned only by RegisterView(IS05EditView). Until then, the edit-view loaders and the
        /// basket-query handler push nothing.
        /// </summary>
        IS05EditView<S05Presenter> mEditView = null;
        IS05ImportView<S05Presenter> mImportView = null;

        /// <summary>
        /// Created in the constructor. Their events feed the private handlers below, and Dispose
        /// detaches those handlers again.
        /// </summary>
        S05Model mS05Model = null;
        MvpInstrumentModel mInstModel = null;
        TradeUpdateModel mTradeModel = null;
        PositionModel mPositionModel = null;
        GBasketModel mGBasketModel = null;
        XtraMyAssetModel assetModel = null;
        MarketUpdateModel marketModel = null;

        /// <summary>
        /// Points to nativ\Basket.flow under the application base directory. SaveData appends one
        /// encrypted line per call, so the file grows across runs.
        /// </summary>
        string BasketTradeLocalPath = null;

        /// <summary>
        /// Holds per-algorithm order templates read from nativ\ComborderCfg.json. It is null if the
        /// read returns null; OprtCombOrder then creates a new one on the first single-trade
        /// insert.
        /// </summary>
        S05ComborderCfg s05Cfg = null;
        /// <summary>
        /// Public flags read by LoadS5StkOrders/LoadOrders and LoadS5StkTrades/LoadTrades and by
        /// the live order and trade handlers. Changing one only affects later loads and events;
        /// rows already shown are not refiltered here.
        /// </summary>
        public bool Is_showSFOrdersOnly = true;
        public bool Is_showSFTradesOnly = true;
        SwBaseModel swBaseModel = null;
        /// <summary>
        /// Each model is created before its events are subscribed. Every subscription made here,
        /// including the two on singleton handlers, has a matching removal in Dispose.
        /// </summary>
        public S05Presenter(IS05View<S05Presenter> pView)
        {
            this.mView = pView;
            swBaseModel = new SwBaseModel();
            AppGuiDataSourceDisposer.AddView(this.mView);

            BasketTradeLocalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\Basket.flow");

            this.mS05Model = new S05Model(isS05:true);
            this.mS05Model.evtS05CombOrderUpdated += MS05Model_evtS05CombOrderUpdated;
            this.mS05Model.evtS05CombOrderVolumeUpdated += MS05Model_evtS05CombOrderVolumeUpdated;
            this.mS05Model.OnS05CombOrderFailed += MS05Model_OnS05CombOrderFailed;

            this.mInstModel = new MvpInstrumentModel();

            this.mTradeModel = new TradeUpdateModel();
            this.mTradeModel.evtToraOrderUpdated += MTradeModel_evtToraOrderUpdated;
            this.mTradeModel.evtToraTradeUpdated += MTradeModel_evtToraTradeUpdated;

            this.marketModel = new MarketUpdateModel();

            mPositionModel = new PositionModel();
            mPositionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
            mPositionModel.OnMvpToraOrderFundDetailUpdate += PositionModel_OnMvpToraOrderFundDetailUpdate;
            mGBasketModel = new GBasketModel();
            mGBasketModel.evtQryBasket += MGBasketModel_evtQryBasket;
            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpToraAssetUpdated += AssetModel_OnMvpToraAssetUpdated;
            UserGMarketManage.Init();
            s05Cfg = LoadS05ComborderCfg();
            // This singleton event delivers responses to all ManageSkS05 requests, not only this
            // presenter's. Instance_RspManageSkS05 therefore acts only on the workflow types it
            // knows.
            AppProxyHandler.Instance.RspManageSkS05 += Instance_RspManageSkS05;
            // This starts a round trip: a volume update from WebMarketHandler becomes a
            // GetSpecificS05OrderVolumeDetail request. Its response is handed back to
            // WebMarketHandler in Instance_RspManageSkS05.
            WebMarketHandler.Instance.S05_UpdateOrderVolumeEvent += Rtn_S05_UptTWAPOrderVolumeDetail;
        }

        public void LoadSwMarketIp(out string ip, out int port)
        {
            swBaseModel.GetSwMarketIp(out ip,out port);
        }

        /// <summary>
        /// Looks the asset up by both investor and server id and returns whatever the asset model
        /// holds, possibly null.
        /// </summary>
        public AppAssetData LoadAssetBuyInverstorId(string inverstorId, string serverId)
        {
            return assetModel.GetToraAssetByInvestorIDServerID(inverstorId, serverId);
        }

        void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui)
        {
            // The event carries no position rows, so the view receives null instead of the changed
            // data.
            mView?.UpdatePosition(null);
        }

        public void QryStockOrderFundDetail()
        {
            // Requests fund detail for all records. Nothing is returned here; the call only sends
            // the request.
            ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.ManageQueryStockOrderFundDetail);
            request.IsQryAll = true;
            AppProxyHandler.Instance.ManageQueryPosition(request);
        }

        private void MGBasketModel_evtQryBasket(object sender, EventArgs e)
        {
            List<GBasketData> datas = this.mGBasketModel.GetGBasketData(true);
            // The push is skipped unless an edit view is registered and its handle has been
            // created.
            if (mEditView != null && mEditView.IsHandleCrete())
            {
                mEditView?.UpdateGBasketData(datas);
            }
        }

        private void MS05Model_OnS05CombOrderFailed(object sender,S05CombOrderEventArgs e)
        {
            mView?.CombOrdersFailed(e);
        }

        public void RegisterView(IS05EditView<S05Presenter> pEditView)
        {
            this.mEditView = pEditView;
        }

        /// <summary>
        /// The import view passed in is not stored.
        /// </summary>
        public void RegisterView(IS05ImportView<S05Presenter> pImportView)
        {
        }

        private void AssetModel_OnMvpToraAssetUpdated(AppAssetData data)
        {
            // The event's own data is not shown. Instead the asset is reread by its server id, and
            // the view is updated only when that lookup finds something.
            AppAssetData asData = LoadAsset(data?.ServerId);
            if (asData != null)
                mView?.UpdateAsset(asData);
        }

        public AppAssetData LoadAsset()
        {
            return assetModel.GetToraAsset();
        }

        public AppAssetData LoadAsset(string serverId)
        {
            return this.assetModel.GetToraAssetByServerID(serverId);
        }

        /// <summary>
        /// async void runs the lookup on a thread-pool thread, and the caller cannot await it or
        /// observe its exceptions. The edit view is therefore called from that background thread.
        /// </summary>
        public async void LoadSecurities()
        {
            await Task.Run(() =>
            {
                // Bonds are excluded. If nothing remains, the edit view is not called at all and
                // keeps whatever it showed before.
                List<AppInstrumentData> insts = this.mInstModel.GetToraInstruments().FindAll(x => x.ToraSecurityType != TTORATstpSecurityTypeType.Bond);
                if (insts != null && insts.Count > 0)
                {
                    mEditView?.FillLkSecuritys(insts);
                }
            });
        }

        /// <summary>
        /// Fetches with true and pushes the list to the main view on the caller's thread, even when
        /// the list is empty.
        /// </summary>
        public void LoadS5CombOrders()
        {
            List<S05CombOrderData> datas = this.mS05Model.GetS05CombOrders(true);
            mView?.UpdateCombOrders(datas);
        }

        /// <summary>
        /// Unlike the evtQryBasket handler, this does not check whether the edit view's handle
        /// exists before pushing.
        /// </summary>
        public async void LoadGBasketData()
        {
            await Task.Run(() =>
            {
                List<GBasketData> datas = this.mGBasketModel.GetGBasketData(true);
                mEditView?.UpdateGBasketData(datas);
            });
        }

        public void LoadS5StkOrders()
        {
            // Runs on a thread-pool thread and does not wait, so UpdateStkOrders is called from
            // that thread after this method has returned.
            Task.Run(() =>
            {
                List<AppToraOrderData> datas = new List<AppToraOrderData>();
                if (Is_showSFOrdersOnly)
                {
                    // This strategy-type code set is repeated in LoadOrders, LoadS5StkTrades,
                    // LoadTrades, LoadTrades_v2 and in the two live handlers. All copies must be
                    // changed together, or the loaded lists and the live updates will disagree.
                    datas = this.mTradeModel.GetToraOrdersByPolicy(new char[]{
                        '5', '6', '7',
                        'k', 'j', 'n','t', 'u', 'v', 'z','u','D','F',
                        'O','P','Q','R','W',
                        '1','2'
                    });
                }
                else 
                {
                    datas = this.mTradeModel.GetToraOrders(true);
                }
               
                mView?.UpdateStkOrders(datas);
            });


        }
        public void LoadS5StkTrades()
        {
            Task.Run(() =>
            {
                List<AppCommonFillData> datas = new List<AppCommonFillData>();
                if (Is_showSFTradesOnly)
                {
                    datas = this.mTradeModel.GetToraTradesByPolicy(new char[]{ 
                        '5', '6', '7',
                        'k', 'j', 'n','t', 'u', 'v', 'z','u','D','F',
                        'O','P','Q','R','W',
                        '1','2'
                    });
                }
                else
                {
                    // With filtering off, trades are still limited to those whose AssetClassName
                    // equals the fixed asset-class text, whereas the order loaders take every
                    // order.
                    datas = this.mTradeModel.GetInitTradeData(true).FindAll(x => x.AssetClassName == "股票").ToList();
                }
                mView?.UpdateStkTrades(datas);
            });
        }

        /// <summary>
        /// Ignores Is_showSFOrdersOnly and always returns every order.
        /// </summary>
        public List<AppToraOrderData> LoadAllOrders()
        {
            return this.mTradeModel.GetToraOrders(true);
        }

        /// <summary>
        /// Same selection as LoadS5StkOrders, but synchronous, and it returns the list instead of
        /// pushing it to the view.
        /// </summary>
        public List<AppToraOrderData> LoadOrders()
        {
            List<AppToraOrderData> datas = new List<AppToraOrderData>();
            if (Is_showSFOrdersOnly)
            {
                datas = this.mTradeModel.GetToraOrdersByPolicy(new char[]{
                    '5', '6', '7',
                    'k', 'j', 'n','t', 'u', 'v', 'z','u','D','F',
                    'O','P','Q','R','W',
                    '1','2'
                });
            }
            else
            {
                datas = this.mTradeModel.GetToraOrders(true);
            }
            return datas;
        }

        public List<AppCommonFillData> LoadTrades()
        {
            List<AppCommonFillData> datas = new List<AppCommonFillData>();
            if (Is_showSFTradesOnly)
            {
                datas = this.mTradeModel.GetToraTradesByPolicy(new char[]{
                    '5', '6', '7',
                    'k', 'j', 'n','t', 'u', 'v', 'z','u','D','F',
                    'O','P','Q','R','W',
                    '1','2'
                });
            }
            else
            {
                datas = this.mTradeModel.GetInitTradeData(true).FindAll(x => x.AssetClassName == "股票").ToList();
            }
            return datas;
        }
        /// <summary>
        /// Takes the filter choice as a parameter instead of reading Is_showSFTradesOnly, so
        /// callers can pick a mode without changing the shared flag.
        /// </summary>
        public List<AppCommonFillData> LoadTrades_v2(bool isShowSFTradesOnly)
        {
            List<AppCommonFillData> datas = new List<AppCommonFillData>();
            if (isShowSFTradesOnly)
            {
                datas = this.mTradeModel.GetToraTradesByPolicy(new char[]{
                    '5', '6', '7',
                    'k', 'j', 'n','t', 'u', 'v', 'z','u','D','F',
                    'O','P','Q','R','W',
                    '1','2'
                });
            }
            else
            {
                datas = this.mTradeModel.GetInitTradeData(true).FindAll(x => x.AssetClassName == "股票").ToList();
            }
            return datas;
        }

        public async void LoadS5CombOrderVolume(S05CombOrderData pOrder)
        {
            await Task.Run(() =>
             {
                 // Volumes already cached for this comb order id are shown at once. Only when none
                 // are cached is a query sent.
                 List<S05OrderVolumeData> datas = this.mS05Model.GetS05CombOrderVolumesById(pOrder.szCombOrderID);
                 if (datas != null && datas.Count > 0)
                 {
                     mView?.UpdateCombOrderVolume(pOrder.szCombOrderID, datas);
                 }
                 else
                 {
                     ManageSkS05Request request = null;
                     // Only TWAP and VWAP have a query workflow. For any other algorithm name the
                     // request stays null and nothing is sent, so the view is not updated.
                     switch (pOrder.SuanFaMing)
                     {
                         case SuanFaType.TWAP:
                             request = new ManageSkS05Request(AppWorkingFlowType.QueryTWAPOrderVolumeDetail);
                             break;
                         case SuanFaType.VWAP:
                             request = new ManageSkS05Request(AppWorkingFlowType.QueryVWAPOrderVolumeDetail);
                             break;
                     }

                     if (request != null)
                     {
                         request.mCombOrderToOprt = pOrder;
                         // No result is returned here; the request is only sent.
                         AppProxyHandler.Instance.ManageSkS05(request);
                     }

                 }
             });
        }

        public List<AppCommonPositionData> LoadPosition()
        {
            return this.mPositionModel.GetToraPositions(true);
        }

        void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse manageRsp = rsp as ManageTradeResponse;

            switch (manageRsp.WorkingFlowType)
            {
                case AppWorkingFlowType.ManageMaxEntrustVolume:
                    {
                        mView?.UpdateMaxOrderVolume(manageRsp.maxOrderFiledData.MaxVolume);
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies the caller's order fields into a max-volume inquiry. The investor is always the
        /// logged-in stock investor, whatever the caller passes.
        /// </summary>
        public void QueryOrderMaxVolume(APPToraMaxOrderFiledData orderData)
        {
            CTORATstpReqInquiryMaxOrderVolumeField maxOrder = new CTORATstpReqInquiryMaxOrderVolumeField();
            maxOrder.ExchangeID = orderData.ExchangeID;
            maxOrder.SecurityID = orderData.SecurityID;
            maxOrder.Direction = orderData.Direction;
            maxOrder.OrderPriceType = orderData.OrderPriceType;
            maxOrder.LimitPrice = orderData.LimitPrice;
            maxOrder.InvestorID = Global.LoginedStockInvestorID;
            // The shareholder id is looked up for that investor and for the exchange, taken by
            // casting the char ExchangeID to ToraExchangeType.
            maxOrder.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, maxOrder.InvestorID, (ToraExchangeType)maxOrder.ExchangeID);
            maxOrder.TimeCondition = orderData.TimeCondition;
            maxOrder.VolumeCondition = orderData.VolumeCondition;

            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.QueryMaxOrderVolume);
            request.ToraMaxOrder = maxOrder;

            AppProxyHandler.Instance.ManageOrder(request);
        }

        public List<AppCommonPositionData> FindPositions(string pSecurityId, string pExchangeId)
        {
            return this.mPositionModel.FindPositions(pSecurityId, pExchangeId);
        }

        public List<AppCommonPositionData> FindPositions(string inverstorId,string pSecurityId, string pExchangeId)
        {
            return this.mPositionModel.FindPositions(inverstorId,pSecurityId, pExchangeId);
        }

        /// <summary>
        /// Unlike the two overloads above, this one narrows the lookup by server id.
        /// </summary>
        public List<AppCommonPositionData> FindPositions(string inverstorId, string pSecurityId, string pExchangeId,string serverId)
        {
            return this.mPositionModel.FindPositionsByServerID(inverstorId, pSecurityId, pExchangeId, serverId);
        }

        public AppInstrumentData FindSecurity(string pSecurityId, string pExchangeId)
        {
            // Instrument keys are built as security id, a dot, then exchange id.
            // GetMarketDataByInst and the TWAP calculations use the same form.
            return this.mInstModel.FindSecurity(pSecurityId + "." + pExchangeId);
        }

        /// <summary>
        /// Sends a basket-trade record to another DLL and then appends an encrypted summary line to
        /// BasketTradeLocalPath. Both steps share one try block, so if sending throws, nothing is
        /// written and the error is only logged.
        /// </summary>
        public void SaveData(int basketRecordID, string BasketName, SuanfaPriceType priceType, ApiToraDirectionType dirType, TradeMethodType tradeMethodType, 
            BTRStrategySetting seting, string investorID, string ServerId)
        {
            try
            {
                BasketTradeRecordData basketTrade = new BasketTradeRecordData(ServerId);
                basketTrade.targetBasket = new GBasketData(BasketName);
                basketTrade.basketRecordID = basketRecordID;
                // The text id joins the prefix with the number, for example 42 becomes "BTR.42".
                // The numeric id is kept separately in basketRecordID.
                basketTrade.BasketRecordID = "BTR." + basketRecordID.ToString();
                basketTrade.directionType = dirType;
                basketTrade.tradeMethodType = tradeMethodType;
                basketTrade.tradePolicyType = BasketTradePolicyType.SimpleBask;
                basketTrade.ServerId = ServerId;
                basketTrade.ChildOrderRecords = new List<BasketChildOrderRecordData>();
                basketTrade.FromSuanfaForm = true;
                basketTrade.strategySetting = seting;

                NtfyBasketTradeFromMsg message = new NtfyBasketTradeFromMsg(CrossDllMessageType.STBTR);
                message.mAssetType = AppAssetType.Stock;
                message.tradeRecordData = basketTrade;

                CrossDllMessageHandler.Instance.SendMessage(message);

                StringBuilder sb = new StringBuilder();
                if (string.IsNullOrEmpty(investorID))
                {
                    // An empty or null investorID falls back to the logged-in stock investor for
                    // the file line only. The record sent above does not carry the investor.
                    investorID = Global.LoginedStockInvestorID;
                }
                // Each line holds nine semicolon-separated fields in this order, with today's date
                // as yyyyMMdd, then a fixed FromSuanfaForm marker. The whole line is AES-encrypted
                // by AESCoder.
                var str = AESCoder.encrypt(string.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8};FromSuanfaForm",
                    DateTime.Now.ToString("yyyyMMdd"), BasketName, basketRecordID, dirType.ToString(), priceType.ToString(), BasketTradePolicyType.SimpleBask.ToString(), tradeMethodType.ToString(), investorID, ServerId));
                sb.AppendLine(str);

                if (sb.Length>0)
                {
                    // The true argument opens the file in append mode, keeping earlier lines.
                    using (StreamWriter writer = new StreamWriter(this.BasketTradeLocalPath, true, AppConstantString.SystemEncoding))
                    {
                        writer.Write(sb);
                        writer.Close();
                    }
                }
            }
            catch (Exception exp)
            {
                TraceHelper.Default.Error("写篮子失败" + exp.ToString());
            }
            

        }

        /// <summary>
        /// Maps the operation to a workflow type and sends it. Operation types not listed leave
        /// request null, so nothing is sent, but a SingleTrade insert still updates the template
        /// file. RunOperCombOrderList calls this with Run and the default SingleTrade, so its
        /// orders never touch the template file.
        /// </summary>
        public void OprtCombOrder(S05CombOrderData pOrder, SKOperationType pOptType,bool SingleTrade = false)
        {
            ManageSkS05Request request = null;

            switch (pOptType)
            {
                case SKOperationType.Run:
                    request = new ManageSkS05Request(AppWorkingFlowType.RunS05Comborder);
                    break;
                case SKOperationType.pause:
                    request = new ManageSkS05Request(AppWorkingFlowType.PauseS05Comborder);
                    break;
                case SKOperationType.delOrPause:
                    request = new ManageSkS05Request(AppWorkingFlowType.RemoveS05Comborder);
                    break;
                case SKOperationType.CancelOrderOrPause:
                    request = new ManageSkS05Request(AppWorkingFlowType.QueryCancelAllOrdersOorPause);
                    break;
                case SKOperationType.RefreshOrder:
                    request = new ManageSkS05Request(AppWorkingFlowType.StcTWAPOrdersRefresh);
                    break;
                case SKOperationType.ModifyAddShare:
                    request = new ManageSkS05Request(AppWorkingFlowType.ModifyVWAPOPAddShare);
                    break;
                case SKOperationType.Insert:
                    // Insert stamps the order's InsertOrderTime before the request is built, so
                    // the sent order and any saved template carry that time.
                    pOrder.InsertOrderTime = DateTime.Now;
                    request = new ManageSkS05Request(AppWorkingFlowType.AddS05Comborder);
                    break;
            }

            if (request != null)
            {
                request.mCombOrderToOprt = pOrder;
                // Remove requests go through OrderInsertTemplatePresenter; every other operation
                // goes straight to AppProxyHandler.
                if (request.WorkingFlowType== AppWorkingFlowType.RemoveS05Comborder)
                {
                    OrderInsertTemplatePresenter.Default.ManageSkRunRequest(request);//json策略前置处理暂停请求
                }
                else
                AppProxyHandler.Instance.ManageSkS05(request);
            }
            // From here on the code runs only for single-trade calls and only acts on Insert.
            if (SingleTrade == false) return;
            if (pOptType == SKOperationType.Insert)
            {//单笔交易保存json。
                if (s05Cfg == null)
                {
                    s05Cfg = new S05ComborderCfg();
                }
                // Templates are keyed by algorithm name. Every existing entry with the same name
                // is overwritten by this order, otherwise the order is appended. Inserting two
                // TWAP orders therefore leaves only the second one saved.
                S05CombOrderData temp = s05Cfg.dataist.Find(x => x.SuanFaMing == pOrder.SuanFaMing); 
                if (temp != null)
                {
                    for (int i = s05Cfg.dataist.Count - 1; i >= 0; i--)
                    {
                        if (s05Cfg.dataist[i].SuanFaMing == pOrder.SuanFaMing)
                        {
                            s05Cfg.dataist[i] = pOrder;
                        }
                    }
                }
                else
                {
                    s05Cfg.dataist.Add(pOrder);
                }
                try
                {
                    // Any write error is swallowed. The in-memory s05Cfg keeps the change even
                    // when the file is not updated.
                    JsonConfigHelper.WriteConfig(s05Cfg, "nativ\\ComborderCfg.json");
                }
                catch
                { }
            }


        }

        /// <summary>
        /// Runs the whole send loop on a thread-pool thread and returns at once, without waiting or
        /// reporting results.
        /// </summary>
        public void OprtCombOrderList(string key)
        {
            Task.Run(() => RunOperCombOrderList(key));
        }
        public void OprtCombOrderList(List<UserGMarketData> orderList, string szBasketName)
        {
            Task.Run(() => RunOperCombOrderList(orderList, szBasketName));
        }
        /// <summary>
        /// Returns clones, so edits by the caller do not change the rows held by the basket model.
        /// It returns null when the model has nothing for the key.
        /// </summary>
        public List<UserGMarketData> GetUserGMarketDatas(string key)
        {
            List<UserGMarketData> gMarketDatas = mGBasketModel.GetUGBasketData(key);
            if (gMarketDatas == null) return null;
            List<UserGMarketData> cloneDatas = new List<UserGMarketData>();
            foreach (var item in gMarketDatas)
            {
                cloneDatas.Add(item.Clone());
            }

            return cloneDatas;
        }
        public List<string> GetAllUserMarkerKey()
        {
            return mGBasketModel.GetUGBaksetKey();
        }
        /// <summary>
        /// Converts each saved row for the key into a TWAP comb order and sends it with a Run
        /// operation. A missing key does nothing.
        /// </summary>
        private void RunOperCombOrderList(string key)
        {
            List<UserGMarketData> gMarketDatas = mGBasketModel.GetUGBasketData(key);
            if (gMarketDatas != null)
            {
                // The start message is written at Error level, with the key and the row count.
                TraceHelper.Default.Error(string.Format("策略名:{0}开始发送，数量:{1}", key, gMarketDatas.Count));
                foreach (var item in gMarketDatas)
                {
                    // Exchange "SSE" maps to '1' and any other exchange text to '2'. The fixed
                    // direction text maps to '0' and anything else to '1'. Times are formatted as
                    // HHmmss, so 09:30:00 becomes "093000".
                    S05CombOrderData gData = new S05CombOrderData
                    {
                        szSecurityID = item.SecurityId,
                        iExchangeID = item.ExchangeId == "SSE" ? '1' : '2',
                        iDirection = item.Direction == "买入" ? '0' : '1',
                        iTarget = item.GVolume,
                        SuanFaMing = "TWAP",
                        szStartTime = item.PostionTimeStart.ToString("HHmmss"),
                        szEndTime = item.PostionTimeEnd.ToString("HHmmss"),
                        iInterTime = item.TWAPFreq
                    };
                    try
                    {
                        this.OprtCombOrder(gData, SKOperationType.Run);
                        // The short pause between sends spreads the requests out. It blocks only
                        // the background thread started by OprtCombOrderList.
                        Thread.Sleep(20);
                    }
                    catch (Exception ext)
                    {
                        // A failure on one row is logged and the loop continues with the next row.
                        TraceHelper.Default.Info("策略名:" + key + "，股票" + gData.SecurityName + "错误");
                        TraceHelper.Default.Error(ext.ToString());
                    }
                }
            }
        }


        /// <summary>
        /// Same conversion as the key-based overload, plus szBasket. It uses a shorter 10 ms pause
        /// and logs no start message.
        /// </summary>
        private void RunOperCombOrderList(List<UserGMarketData> orderList, string szBasketName)
        {
            foreach (var item in orderList)
            {
                S05CombOrderData gData = new S05CombOrderData
                {
                    szSecurityID = item.SecurityId,
                    iExchangeID = item.ExchangeId == "SSE" ? '1' : '2',
                    iDirection = item.Direction == "买入" ? '0' : '1',
                    iTarget = item.GVolume,
                    SuanFaMing = "TWAP",
                    szStartTime = item.PostionTimeStart.ToString("HHmmss"),
                    szEndTime = item.PostionTimeEnd.ToString("HHmmss"),
                    iInterTime = item.TWAPFreq,
                    szBasket = szBasketName
                };
                try
                {
                    this.OprtCombOrder(gData, SKOperationType.Run);
                    Thread.Sleep(10);
                }
                catch (Exception ext)
                {
                    TraceHelper.Default.Error(ext.ToString());
                }
            }
        }

        void Instance_RspManageSkS05(AppResponse rsp)
        {
            ManageSkS05Response skRsp = rsp as ManageSkS05Response;

            // Only two workflow types are handled; every other response is ignored.
            switch (skRsp.mWorkingFlowType)
            {
                case AppWorkingFlowType.StcTWAPOrdersRefresh:
                    {
                        // A refresh that fails shows nothing; only success is reported through the
                        // edit view.
                        if (skRsp.OprtSuccess)
                        {
                            mEditView?.ShowErrMsg("修改成功");
                        }
                    }
                    break;
                case AppWorkingFlowType.GetSpecificS05OrderVolumeDetail:
                    {
                        // Completes the round trip started in Rtn_S05_UptTWAPOrderVolumeDetail by
                        // passing the returned volume back to WebMarketHandler.
                        WebMarketHandler.Instance.SetSingleOrderVolume(skRsp.mOrderVolume);
                    }
                    break;
            }
        }

        //股票交易成交列表
        void MTradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            // With filtering off, every trade goes to the view unchanged, with no asset-class
            // check like the one in LoadS5StkTrades.
            if (!this.Is_showSFTradesOnly)
            {
                this.mView?.UpdateStkTrade(data);
                return;
            }

            // Same code set as the policy arrays used by the trade loaders. Trades with any other
            // SkStrategyType are dropped silently.
            if (data.SkStrategyType == '5' || data.SkStrategyType == '6' || data.SkStrategyType == '7' || data.SkStrategyType == 'k' || data.SkStrategyType == 'j'
                || data.SkStrategyType == 'n' || data.SkStrategyType == 't' || data.SkStrategyType == 'z' || data.SkStrategyType == 'v' || data.SkStrategyType == 'u'
                || data.SkStrategyType == 'D' || data.SkStrategyType == 'F'
                || data.SkStrategyType == 'O' || data.SkStrategyType == 'R' || data.SkStrategyType == 'Q' || data.SkStrategyType == 'P' || data.SkStrategyType == 'W'
                || data.SkStrategyType == '1'
                || data.SkStrategyType == '2')
            {
                this.mView?.UpdateStkTrade(data);
            }
        }

        //股票报单
        void MTradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            // With filtering off, every order is forwarded. With it on, only orders whose
            // SkStrategyType is in the shared code set reach the view.
            if (!this.Is_showSFOrdersOnly)
            {
                this.mView?.UpdateStkOrder(data);
                return;
            }

            if (data.SkStrategyType == '5' || data.SkStrategyType == '6' || data.SkStrategyType == '7' || data.SkStrategyType == 'j'|| data.SkStrategyType == 'k' || data.SkStrategyType == 'n' || data.SkStrategyType == 't' || data.SkStrategyType == 'z' || data.SkStrategyType == 'v' || data.SkStrategyType == 'u' 
                || data.SkStrategyType == 'D' || data.SkStrategyType == 'F'
                || data.SkStrategyType == 'O' || data.SkStrategyType == 'R' || data.SkStrategyType == 'Q' || data.SkStrategyType == 'P' || data.SkStrategyType == 'W'
                || data.SkStrategyType == '1'
                || data.SkStrategyType == '2')
            {
                this.mView?.UpdateStkOrder(data);
            }

        }

        void MS05Model_evtS05CombOrderUpdated(S05CombOrderData data, SKOperationType optType)
        {
            try
            {
                // An exception from the view is rethrown to whoever raised the model event.
                this.mView?.UpdateCombOrder(data, optType);
            }
            catch
            {
                throw;
            }
        }

        void MS05Model_evtS05CombOrderVolumeUpdated()
        {
            this.mView?.OnCombOrderVolumeUpdated();
        }

        public void Rtn_S05_UptTWAPOrderVolumeDetail(S05OrderVolumeData para)
        {
            // Wraps the pushed volume record in a request; the response is handled in
            // Instance_RspManageSkS05.
            ManageSkS05Request request = new ManageSkS05Request(AppWorkingFlowType.GetSpecificS05OrderVolumeDetail);
            request.mTWAPOrderVolume = para;
            AppProxyHandler.Instance.ManageSkS05(request);
        }

        /// <summary>
        /// Builds a basket from the positions of the given investor, read through a new
        /// PositionModel rather than mPositionModel. It returns null when there are no positions.
        /// Rows whose converted volume is 0 or less are dropped, so the basket can still end up
        /// empty.
        /// </summary>
        public GBasketData GenStockPositionBasket(bool weightVolumeFromUsefulPosition, string invertId)
        {
            GBasketData basket = null;

            List<AppCommonPositionData> listPositions = new PositionModel().GetToraPositions(invertId,true);
            if (listPositions!=null && listPositions.Count>0)
            {
                basket = new GBasketData("我的持仓");
                List<GBasketItemData> items = new List<GBasketItemData>(listPositions.Count);
                listPositions.ForEach(x =>
                {
                    GBasketItemData itm = x.ToBasketItem(weightVolumeFromUsefulPosition);
                    if (itm.Volume > 0)
                    {
                        items.Add(itm);
                    }
                });
                basket.AddItems(items);
            }

            return basket;
        }

        public List<GBasketData> GetExistingBaskets(bool isStk = true)
        {
            // A new GBasketModel is created on each call, separate from mGBasketModel.
            GBasketModel model = new GBasketModel();
            return model.GetGBasketData(isStk);
        }

        public int GetPriceTick(string key)
        {
            return this.mInstModel.GetPriceTick(key);
        }

        /// <summary>
        /// When no market data is cached, this subscribes to the instrument and returns null for
        /// now. Callers must ask again later to get data.
        /// </summary>
        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            string key = pSecurityId + "." + pExchangeId;
            AppMarketData data = this.marketModel.GetMarketByInst(key, false, true);

            if (data == null)//如果没有从市场数据，通过反订阅去取
            {
                ManageApiMarketSubscriptionRequest request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.MarketSubscription);

                // The exchange text is translated to the char key that SubStockMap expects.
                char exchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                request.SubStockMap[exchangeId] = new List<string>() {pSecurityId };

                AppProxyHandler.Instance.ManageApiMarketSubscription(request);
            }

            return data;
        }

        public S05ComborderCfg GetS05ComborderCfg()
        {
            return s05Cfg;
        }

        /// <summary>
        /// Reads from the application base directory and returns whatever ReadConfig gives, which
        /// may be null.
        /// </summary>
        S05ComborderCfg LoadS05ComborderCfg()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\ComborderCfg.json");
            var value = JsonConfigHelper.ReadConfig<S05ComborderCfg>(path);
            if (value == null) return null;
            return value;
        }

        /// <summary>
        /// A blank nodeId checks the current stock node. An id that matches no stock node returns
        /// false.
        /// </summary>
        public bool IsSKStockInit(string nodeId = "")
        {
            if (string.IsNullOrWhiteSpace(nodeId))
            {
                return MtpNodeManger.Dft.CurSTKNode.isSKInit;
            }
            else
            {
                var node = MtpNodeManger.Dft.StkNodes.FirstOrDefault(m => m.nodeId == nodeId);
                if (node != null)
                {
                    return node.isSKInit;
                }
                else
                {
                    return false;
                }
            }

        }

        void PositionModel_OnMvpToraOrderFundDetailUpdate(bool bUpdateToGui = false)
        {
            // The view is updated only when fund detail exists. The event's bUpdateToGui argument
            // is not used.
            var OrderFundDetaiData = mPositionModel.GetToraOrderFundDetail();
            if (OrderFundDetaiData != null)
            {
                this.mView?.UpdateToraOrderFundDetail(OrderFundDetaiData);
            }

        }
        /// <summary>
        /// 根据页面设置的参数，   计算其他数据
        /// </summary>
        /// <param name="gData">页面的行数据</param>
        /// <param name="minVol">自动计算得到的最小增加委托量</param>
        /// <param name="maxVol">自动计算得到的最大增加委托量</param>
        public void CalcAutoTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            // These defaults are returned unchanged for any TwapAddAutoVolIndex other than 0, 1 or
            // 2.
            minVol = 100;
            maxVol = 200;
            // Index 0 repeats the CalcCHDTWAPAddMinAndMaxVol formula without its "TWAP+" name
            // check, then may fall back to V2. Index 1 and index 2 call those methods directly.
            switch (gData.TwapAddAutoVolIndex)
            {
                case 0: //旧版   交易单位的串行
                    AppInstrumentData instrument = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);
                    int main_target = gData.iTarget;
                    int left_rounds = 0;
                    // If the instrument is not found, left_rounds stays 0, the target clamps are
                    // skipped, and 100/200 is kept unless the target is negative.
                    if (instrument != null)
                    {
                        int token = PresenterHelper.CalcMinOrderVolumeForMinTrade(instrument);
                        minVol = token;
                        maxVol = 2 * token;

                        IFormatProvider provider = new CultureInfo("zh-CN", true);
                        DateTime dtBegin = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", provider);
                        DateTime dtEnd = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", provider);
                        left_rounds = PresenterHelper.CalculateLeftRounds(instrument, dtBegin, dtEnd, gData.iInterTime);

                        if (main_target > 0 && left_rounds > 0)
                        {
                            // Integer division happens before the 1.5 factor, and the result is
                            // floored to whole order units. Example: target 10000 over 20 rounds
                            // with a unit of 100 gives 500 × 1.5 = 750, floored to 700.
                            int maxValue = (int)((main_target / left_rounds) * 1.5 / instrument.OrderBuyUnit) * instrument.OrderBuyUnit;
                            if (maxValue < instrument.MinLimitOrderBuyVolume)
                            {
                                maxValue = instrument.MinLimitOrderBuyVolume;
                            }
                            maxVol = Math.Max(maxVol, maxValue);

                            // The minimum is half the final maximum, floored to units. For a
                            // maximum of 700 that gives 350, floored to 300, so the result is
                            // 300/700 when the instrument token is 100.
                            int minValue = (int)(maxVol * 0.5 / instrument.OrderBuyUnit) * instrument.OrderBuyUnit;
                            if (minValue < instrument.MinLimitOrderBuyVolume)
                            {
                                minValue = instrument.MinLimitOrderBuyVolume;
                            }
                            minVol = Math.Max(minVol, minValue);
                        }

                        // Neither bound may exceed the whole target. A target of 150 with a
                        // 100/200 range becomes 100/150.
                        if (minVol > main_target)
                        {
                            minVol = main_target;
                        }

                        if (maxVol > main_target)
                        {
                            maxVol = main_target;
                        }
                    }
                    // This estimates the volume over a third of the remaining rounds, using the
                    // integer midpoint. Example: 20 rounds with 300/700 gives 20 / 3 × 500 ≈ 3333,
                    // which is within 10000, so the range is kept. Otherwise the V2 range replaces
                    // it.
                    double temp = left_rounds / 3.0 * ((minVol + maxVol) / 2);
                    if (temp <= main_target)
                    {

                    }
                    else
                    {
                        CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                    }
                    break;
                case 1://初次优化版
                    CalcCHDTWAPAddMinAndMaxVol(gData, out minVol, out maxVol);
                    break;
                case 2:
                    CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                    break;
            }
        }

        /// <summary>
        /// Sizes the range from the per-round target rounded up to whole order units. Non-"TWAP+"
        /// orders get 0/0, which index 0 of CalcAutoTWAPAddMinAndMaxVol can also produce through
        /// this fallback.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVolV2(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int token = 100;
            minVol = token;
            maxVol = 2 * token;

            if (!gData.SuanFaMing.Equals("TWAP+"))
            {
                minVol = 0;
                maxVol = 0;
            }
            else//无视最小量的增量
            {
                AppInstrumentData instrument = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);

                IFormatProvider provider = new CultureInfo("zh-CN", true);
                DateTime dtBegin = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", provider);                       //开始时间
                DateTime dtEnd = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", provider);                            //结束时间
                int left_rounds = PresenterHelper.CalculateLeftRounds(instrument, dtBegin, dtEnd, gData.iInterTime);    //剩余轮次

                int main_target = gData.iTarget; //主动方目标数量
                if (main_target > 0 && left_rounds > 0)
                {
                    // Example: target 1050 over 10 rounds with a unit of 100 gives 1050 / 10 = 105
                    // in integers, floored to 100.
                    int roundQty = main_target / left_rounds / instrument.OrderBuyUnit * instrument.OrderBuyUnit;         //向下取整百股
                    double temp = (double)main_target / left_rounds;                                              //单次目标量

                    // The leftover of the exact per-round value, here 105.0 % 100 = 5, is greater
                    // than zero, so the quantity is raised one unit to 200.
                    double floatValue = temp % instrument.OrderBuyUnit;
                    if (floatValue > 0)
                    {
                        roundQty = roundQty + instrument.OrderBuyUnit;                                                     //向上取整百
                    }

                    if (roundQty < instrument.MinLimitOrderBuyVolume)
                    {
                        roundQty = instrument.MinLimitOrderBuyVolume;
                    }
                    minVol = roundQty;

                    // If the minimum times the rounds cannot reach the target, the computed
                    // quantity becomes the maximum and the minimum drops to the instrument's
                    // lowest limit. Otherwise the maximum is twice the minimum. For 200 × 10 =
                    // 2000, which covers 1050, the result is 200/400.
                    if (minVol * left_rounds < main_target)
                    {
                        //最小量太低，要增加
                        maxVol = minVol;

                        minVol = instrument.MinLimitOrderBuyVolume;//最小量设成最低额度
                    }
                    else
                    {
                        maxVol = 2 * minVol;
                    }
                }

                // The clamps also run when the target or round count is not positive. A target of
                // 0 then gives 0/0.
                if (minVol > main_target)
                {
                    minVol = main_target;
                }

                if (maxVol > main_target)
                {
                    maxVol = main_target;
                }
            }

        }

        /// <summary>
        /// The first optimized version: a range around 1.5 times the per-round target, with a
        /// minimum at half of it. It returns 0/0 for names other than "TWAP+" and keeps the 100/200
        /// defaults when the instrument is missing.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int token = 100;
            minVol = token;
            maxVol = 2 * token;

            if (!gData.SuanFaMing.Equals("TWAP+"))
            {
                minVol = 0;
                maxVol = 0;
            }
            else
            {


                AppInstrumentData instrument = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);
                if (instrument != null)
                {
                    token = PresenterHelper.CalcMinOrderVolumeForMinTrade(instrument);
                    minVol = token;
                    maxVol = 2 * token;

                    IFormatProvider provider = new CultureInfo("zh-CN", true);
                    DateTime dtBegin = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", provider);                       //开始时间
                    DateTime dtEnd = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", provider);                            //结束时间

                    int left_rounds = PresenterHelper.CalculateLeftRounds(instrument, dtBegin, dtEnd, gData.iInterTime);    //剩余轮次

                    int main_target = gData.iTarget; //主动方目标数量
                    if (main_target > 0 && left_rounds > 0)
                    {
                        // The per-round value is integer-divided before scaling, then floored to
                        // order units and raised to at least the minimum limit volume. It never
                        // falls below twice the instrument token.
                        int maxValue = (int)((main_target / left_rounds) * 1.5 / instrument.OrderBuyUnit) * instrument.OrderBuyUnit;   //计算随机量范围的最大值
                        if (maxValue < instrument.MinLimitOrderBuyVolume)
                        {
                            maxValue = instrument.MinLimitOrderBuyVolume;
                        }
                        maxVol = Math.Max(maxVol, maxValue);

                        // Half of the final maximum, floored to units and held at or above both
                        // the limit volume and the token. With target 10000, 20 rounds and unit
                        // 100 the range is 300/700.
                        int minValue = (int)(maxVol * 0.5 / instrument.OrderBuyUnit) * instrument.OrderBuyUnit;                 //计算随机量范围的最小值
                        if (minValue < instrument.MinLimitOrderBuyVolume)
                        {
                            minValue = instrument.MinLimitOrderBuyVolume;
                        }
                        minVol = Math.Max(minVol, minValue);
                    }

                    if (minVol > main_target)
                    {
                        minVol = main_target;
                    }

                    if (maxVol > main_target)
                    {
                        maxVol = main_target;
                    }


                }
            }

        }
        /// <summary>
        /// Removes every handler the constructor attached, including those on the singleton
        /// handlers, which would otherwise keep this presenter reachable and still receiving
        /// events. After that it disposes the models.
        /// </summary>
        public void Dispose()
        {
            this.mS05Model.evtS05CombOrderUpdated -= MS05Model_evtS05CombOrderUpdated;
            this.mS05Model.evtS05CombOrderVolumeUpdated -= MS05Model_evtS05CombOrderVolumeUpdated;
            this.mS05Model.OnS05CombOrderFailed -= MS05Model_OnS05CombOrderFailed;
            this.mGBasketModel.evtQryBasket -= MGBasketModel_evtQryBasket;

            this.mTradeModel.evtToraOrderUpdated -= MTradeModel_evtToraOrderUpdated;
            this.mTradeModel.evtToraTradeUpdated -= MTradeModel_evtToraTradeUpdated;

            this.assetModel.OnMvpToraAssetUpdated -= AssetModel_OnMvpToraAssetUpdated;

            this.mPositionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            this.mPositionModel.OnMvpToraOrderFundDetailUpdate -= PositionModel_OnMvpToraOrderFundDetailUpdate; 
            AppProxyHandler.Instance.RspManageSkS05 -= Instance_RspManageSkS05;
            WebMarketHandler.Instance.S05_UpdateOrderVolumeEvent -= Rtn_S05_UptTWAPOrderVolumeDetail;
            this.mS05Model.Dispose();
            this.mTradeModel.Dispose();
            this.mPositionModel.Dispose();
            this.mInstModel.Dispose();
            this.marketModel.Dispose();
            this.swBaseModel.Dispose();
        }
    }
}
