/*
 * Presenter that links a credit-account trading screen and its edit view to a set of data models
 * and to the app proxy. The constructor creates each model and subscribes to its update events;
 * those handlers read fresh data from the model and push it to mView or mEditView, while the Load*
 * and Find* methods let the views pull data on demand, often on a pool thread. Combined-order
 * commands are packed into ManageSkS07Request objects and sent through AppProxyHandler. A credit
 * sell is first checked against m_CreditPositionQuotaSrc, which QueryCreditPositionQuota fills.
 * The Calc*MinAndMaxVol methods derive per-slice volume bounds, a JSON config stores per-algorithm
 * order templates, and a local flow file receives one appended line per saved basket record.
 * Dispose detaches every handler the constructor attached and disposes several of the models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Jallazo.Cache.CaheData;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System.IO;
using System.Threading;

using System.Globalization;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Several members call view methods from inside Task.Run, so implementations of the view
    /// interfaces can be called on thread-pool threads.
    /// </summary>
    public class S07CreditPresenter : IDisposable
    {
        /// <summary>
        /// Main screen view, set once in the constructor; every push to it goes through ?. so a
        /// null view turns updates into no-ops.
        /// </summary>
        private IS07CreditView<S07CreditPresenter> mView;
        /// <summary>
        /// Edit view, null until RegisterView(IS07CreditEditView) is called; basket and security
        /// pushes before then are dropped.
        /// </summary>
        private IS07CreditEditView<S07CreditPresenter> mEditView;
        private IS07CreditImportView<S07CreditPresenter> mImportView;

        /// <summary>
        /// Combined-order model, created as an S05Model with a false argument; its three events
        /// drive the combined-order grid on mView.
        /// </summary>
        private S05Model mS07Model = null;
        private MvpInstrumentModel mInstModel = null;
        private TradeUpdateModel mTradeModel = null;
        private PositionModel mPositionModel = null;
        private GBasketModel mGBasketModel = null;
        private XtraMyAssetModel assetModel = null;
        private MarketUpdateModel marketModel = null;
        /// <summary>
        /// Absolute path of the basket flow file under the application base directory; SaveData
        /// appends encrypted lines to it.
        /// </summary>
        public string BasketTradeLocalPath = null;
        SwBaseModel swBaseModel = null;
        /// <summary>
        /// Per-algorithm order templates read from the JSON config at construction; may be null
        /// when the file yields nothing, and OprtCombOrder creates an empty one on demand.
        /// </summary>
        S05ComborderCfg s05Cfg;

        /// <summary>
        /// The order matters: the models and their event handlers are wired first, then the flow
        /// path and cfg are set, and the proxy and web-volume handlers are attached last, once the
        /// state they read exists.
        /// </summary>
        public S07CreditPresenter(IS07CreditView<S07CreditPresenter> pView)
        {
            mView = pView;
            AppGuiDataSourceDisposer.AddView(mView);
            swBaseModel = new SwBaseModel();
            mS07Model = new S05Model(false);
            mS07Model.evtS05CombOrderUpdated += MS05Model_evtS05CombOrderUpdated;
            mS07Model.evtS05CombOrderVolumeUpdated += MS05Model_evtS05CombOrderVolumeUpdated;
            mS07Model.OnS05CombOrderFailed += new EventHandler<S05CombOrderEventArgs>(MS07Model_OnS07CombOrderFailed);

            mInstModel = new MvpInstrumentModel();

            
            mTradeModel = new TradeUpdateModel();
            mTradeModel.evtCreditOrderUpdated += new DlgCreditOrderUpdated(MTradeModel_evtCreditOrderUpdated);
            mTradeModel.evtCreditTradeUpdated += new DlgCreditTradeUpdated(MTradeModel_evtCreditTradeUpdated);

            mPositionModel = new PositionModel();
            mPositionModel.OnMvpCreditPositionUpdated += new DlgMvpPositionUpdated(MPositionModel_OnMvpCreditPositionUpdated);

            mPositionModel.OnMvpCreditPositionQuotaUpdated += new DlgMvpPositionUpdated(M_PositionModel_OnMvpCreditPositionQuotaUpdated);

            mPositionModel.OnMvpCreditOrderFundDetailUpdate += new DlgMvpPositionUpdated(PositionModel_OnMvpCreditOrderFundDetailUpdate);


            mGBasketModel = new GBasketModel();
            mGBasketModel.evtQryBasket += new EventHandler(MGBasketModel_evtQryBasket);
            marketModel = new MarketUpdateModel();

            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpCreditAssetUpdated += new DlgMvpAssetUpdated(AssetModel_OnMvpCreditAssetUpdated);
            assetModel.OnMvpCreditCQCRealTimeInfoUpdated += new DlgMvpCrtAssetUpdated(AssetModel_OnMvpCreditCQCRealTimeInfoUpdated);
            // Combined with BaseDirectory so the file location does not depend on the process
            // working directory.
            BasketTradeLocalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"nativ\BasketCredit.flow");
            UserGMarketManage.Init();

            // A null result is kept as is; GetS05ComborderCfg can therefore return null until
            // OprtCombOrder persists a template.
            s05Cfg = this.LoadS05ComborderCfg();
            AppProxyHandler.Instance.RspManageSkS07 += Instance_RspManageSkS07;
            Utility.WebMarketHandler.Instance.S05_UpdateOrderVolumeEvent += Rtn_S05_UptTWAPOrderVolumeDetail;
        }

        /// <summary>
        /// Pass-through to swBaseModel; both out values come straight from GetSwMarketIp.
        /// </summary>
        public void LoadSwMarketIp(out string ip,out int port)
        {
            swBaseModel.GetSwMarketIp(out ip, out port);
        }
        private void AssetModel_OnMvpCreditCQCRealTimeInfoUpdated(bool uptToGui)
        {
            // The true argument is passed through to the asset model unchanged; the uptToGui flag
            // of the event is not used here.
            mView?.UpdateCreditRealTimeInfo(assetModel.GetCQCRealTimeCreditInfo(true));
        }

        /// <summary>
        /// Fire-and-forget query for all fund transfer details; results come back through
        /// OnMvpCreditOrderFundDetailUpdate and reach the view in
        /// PositionModel_OnMvpCreditOrderFundDetailUpdate.
        /// </summary>
        public void CreditReqQryFundTransferDetail()
        {
            ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.AppQueryCreditOrderFundDetail);
            req.IsQryAll = true;
            AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        private void MPositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            mView?.UpdatePostion();
        }

        /// <summary>
        /// Matches by substring, not equality: the first account whose AccountID contains
        /// inverstorId is returned, so a short ID can match a longer one; null when none match.
        /// </summary>
        public AppCreditTradingAccountData LoadAssetBuyInverstorId(string inverstorId)
        {
            return assetModel.GetAllCreditAsset().Find(x => x.AccountID.Contains(inverstorId));
        }

        public List<AppCreditPositionData> LoadCreditPositions(bool isCurNode = true)
        {
            return mPositionModel.GetCreditPositions(isCurNode);
        }

        /// <summary>
        /// Builds an in-memory basket from current-node credit positions. Returns null, not an
        /// empty basket, when there are no positions. The flag is passed to ToBasketItem to choose
        /// the volume source, and items whose volume comes out at zero or below are left out, so a
        /// basket may hold fewer items than there are positions.
        /// </summary>
        public GBasketData GenStockPositionBasket(bool weightVolumeFromUsefulPosition)
        {
            GBasketData gbasketData = null;
            var stockPositionsSrc = mPositionModel.GetCreditPositions(true);
            if (stockPositionsSrc != null && stockPositionsSrc.Count > 0)
            {
                gbasketData = new GBasketData("我的持仓");
                List<GBasketItemData> items = new List<GBasketItemData>(stockPositionsSrc.Count);
                stockPositionsSrc.ForEach(x =>
                {
                    GBasketItemData gItem = x.ToBasketItem(weightVolumeFromUsefulPosition);
                    if (gItem.Volume > 0)
                    {
                        items.Add(gItem);
                    }
                }
                );
                gbasketData.AddItems(items);
            }
            return gbasketData;
        }

        /// <summary>
        /// Uses a fresh GBasketModel rather than mGBasketModel, so this read does not touch the
        /// subscribed instance.
        /// </summary>
        public List<GBasketData> GetExistingBaskets(bool isSTK = true)
        {
            return new GBasketModel().GetGBasketData(isSTK);
        }

        /// <summary>
        /// Raised when a basket query completes. The push only happens once the edit view is
        /// registered and its window handle exists, which avoids updating a control that has not
        /// been created.
        /// </summary>
        void MGBasketModel_evtQryBasket(object sender, EventArgs e)
        {
            List<GBasketData> data = mGBasketModel.GetGBasketData(true);
            if (mEditView != null && mEditView.IsHandleCrete())
            {
                mEditView?.UpdateGBasketData(data);
            }
        }


        /// <summary>
        /// Gate for QueryCreditPositionQuota: set false once quota requests are sent and back to
        /// true only when a non-empty quota list arrives in
        /// M_PositionModel_OnMvpCreditPositionQuotaUpdated.
        /// </summary>
        public bool QueryCreditPositionQuotaDone = true;
        /// <summary>
        /// Local snapshot of the quota list used by CheckOrderForCreditSell; it is replaced in full
        /// on each non-empty quota update.
        /// </summary>
        private readonly List<AppCreditPositionQuotaData> m_CreditPositionQuotaSrc = new List<AppCreditPositionQuotaData>();

        /// <summary>
        /// Returns at once while a previous query is still pending. The work runs on a pool thread
        /// and clears the model's quotas first so that old entries do not mix with the new answers.
        /// It then sends one request for each non-empty quota ID, normal and special, so zero, one
        /// or two requests go out. If credit info is null, nothing is sent and the gate stays true.
        /// </summary>
        public void QueryCreditPositionQuota()
        {
            if (!QueryCreditPositionQuotaDone) return;
            Task.Run(() =>
            {
                mPositionModel.ClearCreditPositionQuota();
                AppCreditInvestorCreditInfoData creditData = assetModel.GetCreditInfo();
                if (creditData != null)
                {

                    if (!string.IsNullOrEmpty(creditData.NormalPositionQuotaID))
                    {
                        ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditPositionQuota);
                        req.m_CreditPositionQuotaID = creditData.NormalPositionQuotaID;
                        AppProxyHandler.Instance.ManageQueryPosition(req);
                    }
                    if (!string.IsNullOrEmpty(creditData.SpecialPositionQuotaID))
                    {
                        ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditPositionQuota);
                        req.m_CreditPositionQuotaID = creditData.SpecialPositionQuotaID;
                        AppProxyHandler.Instance.ManageQueryPosition(req);
                    }
                    // Set even when both IDs are empty and no request went out; later calls then
                    // return early until a non-empty quota update arrives.
                    QueryCreditPositionQuotaDone = false;
                }
            });
        }

        /// <summary>
        /// Null or empty lists are ignored, which keeps the previous cache and leaves the gate
        /// closed. Otherwise the cache is replaced wholesale and the gate reopens.
        /// </summary>
        private void M_PositionModel_OnMvpCreditPositionQuotaUpdated(bool bUpdateToGui = false)
        {
            List<AppCreditPositionQuotaData> arrDatas = mPositionModel.GetCreditPositionQuotas();
            if (arrDatas == null) return;
            if (arrDatas.Count == 0) return;
            if (m_CreditPositionQuotaSrc.Count > 0) m_CreditPositionQuotaSrc.Clear();
            m_CreditPositionQuotaSrc.AddRange(arrDatas);
            QueryCreditPositionQuotaDone = true;
        }



        void MS07Model_OnS07CombOrderFailed(object sender, S05CombOrderEventArgs e)
        {
            mView?.CombOrdersFailed(e);
        }

        /// <summary>
        /// Must be called before the edit-view pushes (baskets, securities, update messages) can
        /// take effect.
        /// </summary>
        public void RegisterView(IS07CreditEditView<S07CreditPresenter> pEditView)
        {
            mEditView = pEditView;
        }



        public void RegisterView(IS05ImportView<S05Presenter> pImportView)
        {
        }

        /// <summary>
        /// A null asset from the model skips the update, so the view keeps its last values.
        /// </summary>
        void AssetModel_OnMvpCreditAssetUpdated()
        {
            AppCreditTradingAccountData asset = LoadAsset();
            if (asset != null) mView?.UpdateAsset(asset);
        }

        public AppCreditTradingAccountData LoadAsset()
        {
            return assetModel.GetCreditAsset();
        }



        /// <summary>
        /// async void: the caller gets control back before the data is loaded. The securities list
        /// is pushed to the edit view from the pool thread only when it is non-empty.
        /// </summary>
        public async void LoadSecurities()
        { 
            await Task.Run(() =>
            {
                List<AppCreditSecurityData> data = mInstModel.GetCreditSecurities();
                if (data != null && data.Count > 0)
                {
                    mEditView?.FillLkSecuritys(data);
                }
            });
        }

        /// <summary>
        /// Unlike the other loaders, this pushes the combined-order list to the view even when it
        /// is null or empty, so the grid can be cleared.
        /// </summary>
        public async void LoadS5CombOrders()
        {
            await Task.Run(() =>
            {
                List<Jallazo.Common.MetaData.S05CombOrderData> data = mS07Model.GetS05CombOrders(true);
                mView?.UpdateCombOrders(data);
            });
        }

        public async void LoadGBasketData()
        {
            await Task.Run(() =>
            {
                var data = mGBasketModel.GetGBasketData(true);
                mEditView?.UpdateGBasketData(data);
            });
        }

        public bool Is_showSFOrdersOnly = true;
        public bool Is_showSFTradesOnly = true;
        /// <summary>
        /// Chooses between the policy-filtered order list and all orders, using the same character
        /// set as MTradeModel_evtCreditOrderUpdated, so bulk loads and live updates show the same
        /// subset. An empty result leaves the view unchanged rather than clearing it.
        /// </summary>
        public async void LoadS5StkOrders()
        {
            await Task.Run(() =>
            {
                List<AppCreditOrderData> data = new List<AppCreditOrderData>();
                if (Is_showSFOrdersOnly)
                {
                    data = mTradeModel.GetCreditOrdersByPolicy(new char[] { 'a', 'b', 'c', 'l', 'm', 'o', 'w', 'A', 'y', 'x', 'H', 'J', 'S', 'V', 'U', 'T', 'X', '3', '5' });
                }
                else
                {
                    data = mTradeModel.GetCreditOrders(true);
                }
                if (data != null && data.Count > 0)
                {
                    mView?.UpdateStkOrders(data);
                }
            });
        }


        /// <summary>
        /// Trade-side twin of LoadS5StkOrders, gated by Is_showSFTradesOnly and filtered with the
        /// same set as MTradeModel_evtCreditTradeUpdated.
        /// </summary>
        public async void LoadS5StkTrades()
        {
            await Task.Run(() =>
            {
                
                List<AppCreditTradeData> data = new List<AppCreditTradeData>();
                if (Is_showSFTradesOnly)
                {
                    data = mTradeModel.GetCreditTradesByPolicy(new char[] { 'a', 'b', 'c', 'l', 'm', 'o', 'w', 'A', 'y', 'x', 'H', 'J', 'S', 'V', 'U', 'T', 'X', '3', '5' });
                }
                else
                {
                    data = mTradeModel.GetCreditTrades(true);
                }
                if (data != null && data.Count > 0)
                {
                    mView?.UpdateStkTrades(data);
                }
            });
        }

        public List<AppCreditOrderData> LoadAllOrders()
        {
            return mTradeModel.GetCreditOrders(true);
        }

        /// <summary>
        /// Synchronous version of the LoadS5StkOrders selection; it returns the list, which may be
        /// empty, instead of pushing it.
        /// </summary>
        public List<AppCreditOrderData> LoadOrders()
        {
            List<AppCreditOrderData> data = new List<AppCreditOrderData>();
            if (Is_showSFOrdersOnly)
            {
                data = mTradeModel.GetCreditOrdersByPolicy(new char[] { 'a', 'b', 'c', 'l', 'm', 'o', 'w', 'A', 'y', 'x', 'H', 'J', 'S', 'V', 'U', 'T', 'X', '3', '5' });
            }
            else
            {
                data = mTradeModel.GetCreditOrders(true);
            }
            return data;
        }

        public List<AppCreditTradeData> LoadTrades()
        {
            List<AppCreditTradeData> data = new List<AppCreditTradeData>();
            if (Is_showSFTradesOnly)
            {
                data = mTradeModel.GetCreditTradesByPolicy(new char[] { 'a', 'b', 'c', 'l', 'm', 'o', 'w', 'A', 'y', 'x', 'H', 'J', 'S', 'V', 'U', 'T', 'X', '3', '5' });
            }
            else
            {
                data = mTradeModel.GetCreditTrades(true);
            }
            return data;
        }

        /// <summary>
        /// Same as LoadTrades but takes the filter flag as an argument, leaving Is_showSFTradesOnly
        /// untouched.
        /// </summary>
        public List<AppCreditTradeData> LoadTrades_v2(bool isShowSFTradesOnly)
        {
            List<AppCreditTradeData> data = new List<AppCreditTradeData>();
            if (isShowSFTradesOnly)
            {
                data = mTradeModel.GetCreditTradesByPolicy(new char[] { 'a', 'b', 'c', 'l', 'm', 'o', 'w', 'A', 'y', 'x', 'H', 'J', 'S', 'V', 'U', 'T', 'X', '3', '5' });
            }
            else
            {
                data = mTradeModel.GetCreditTrades(true);
            }
            return data;
        }

        /// <summary>
        /// Cached volumes are pushed straight to the view under the order's ID. Otherwise a detail
        /// query goes to the server, picked by algorithm name: "TWAP" and "VWAP" use different flow
        /// types, and any other name sends nothing. The answer comes back through
        /// evtS05CombOrderVolumeUpdated.
        /// </summary>
        public async void LoadS5CombOrderVolume(Jallazo.Common.MetaData.S05CombOrderData pOrder)
        {
            await Task.Run(() =>
            {
                List<S05OrderVolumeData> data = mS07Model.GetS05CombOrderVolumesById(pOrder.szCombOrderID);
                if (data != null && data.Count > 0)
                {
                    mView?.UpdateCombOrderVolume(pOrder.szCombOrderID, data);
                }
                else
                {
                    ManageSkS07Request req = null;
                    switch (pOrder.SuanFaMing)
                    {
                        case "TWAP":
                            req = new ManageSkS07Request(AppWorkingFlowType.S05_QryTWAPOrderVolumeDetail);
                            break;
                        case "VWAP":
                            req = new ManageSkS07Request(AppWorkingFlowType.S07_QryVWAPOrderVolumeDetail);
                            break;
                    }
                    if (req != null)
                    {
                        req.mCombOrderToOprt = pOrder;
                        AppProxyHandler.Instance.ManageSkS07(req);
                    }
                }
            });
        }

        /// <summary>
        /// Publishes a new basket trade record to other modules and then keeps a local copy. The
        /// record's policy is always SplitTWAP and its child-order list starts empty. Any failure,
        /// either in sending the message or in writing the file, is logged and swallowed, so
        /// callers cannot tell whether the record was saved.
        /// </summary>
        public void SaveData( int basketRecordID, string BasketName, MonitorPriceType priceType, ApiCreditDirectionType dirType, TradeMethodType tradeMethodType, BTRStrategySetting brtSeting,string investorID,string ServerId)
        {                

            try
            {
                BasketCreditTradeRecordData creditTradeRecordData = new BasketCreditTradeRecordData();
                creditTradeRecordData.targetBasket = new GBasketData(BasketName);
                creditTradeRecordData.basketRecordID = basketRecordID;
                // Two IDs are kept: the raw integer and a string form prefixed with "BTR.", e.g.
                // 42 becomes "BTR.42".
                creditTradeRecordData.BasketRecordID = "BTR." + basketRecordID.ToString();
                creditTradeRecordData.directionType = dirType;
                creditTradeRecordData.tradeMethodType = tradeMethodType;
                creditTradeRecordData.tradePolicyType = BasketTradePolicyType.SplitTWAP;
                creditTradeRecordData.ServerId = ServerId;
                creditTradeRecordData.ChildOrderRecords = new List<BasketCreditChildOrderRecordData>();
                creditTradeRecordData.strategySetting = brtSeting;

                NtfyBasketTradeFromMsg msg = new NtfyBasketTradeFromMsg(CrossDllMessageType.NtfyBasketTradeFromForm);

                msg.mAssetType = AppAssetType.CreditStock;
                msg.credittradeRecordData = creditTradeRecordData;

                CrossDllMessageHandler.Instance.SendMessage(msg);


                StringBuilder writeStr = new StringBuilder();

                // An empty or null investor ID falls back to the logged-in credit investor.
                if (string.IsNullOrEmpty(investorID))
                {
                    investorID = Global.LoginedCreditInvestorID;
                }
                // One semicolon-separated line (date as yyyyMMdd, basket name, record ID,
                // direction, price type, policy, trade method, investor, a fixed "0", server ID
                // and a fixed trailing tag) is encrypted with AESCoder before it is written, so
                // the flow file holds one encrypted record per line.
                string index = Common.Utility.AESCoder.encrypt(string.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8};{9};FromSuanfaForm", DateTime.Now.ToString("yyyyMMdd"), BasketName, basketRecordID, dirType.ToString(), priceType.ToString(), BasketTradePolicyType.SplitTWAP.ToString(), tradeMethodType.ToString(), investorID, "0", ServerId));
                
                writeStr.AppendLine(index);
                if (writeStr.Length > 0)
                {
                    // Opened in append mode with the app's system encoding, so each call adds a
                    // line and earlier records are kept.
                    using (StreamWriter writer = new StreamWriter(BasketTradeLocalPath, true, AppConstantString.SystemEncoding))
                    {
                        writer.Write(writeStr);
                        writer.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("写篮子失败" + ex.ToString());
            }

        }


        /// <summary>
        /// Handles only the max-order-volume query response and forwards MaxVolume to the view;
        /// other flow types fall through the switch.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse req = rsp as ManageTradeResponse;
            switch (req.WorkingFlowType)
            {
                case AppWorkingFlowType.AppQueryOrderMaxVolume: //查询订单最大委托量
                    mView?.UpdateMaxOrderVolume(req.maxOrderFiledData.MaxVolume);
                    break;
            }
        }

        /// <summary>
        /// Builds the max-volume inquiry from the caller's order fields but always uses the
        /// logged-in credit investor and looks up that investor's shareholder ID for the exchange.
        /// The answer is expected asynchronously as an AppQueryOrderMaxVolume response.
        /// </summary>
        public void QueryOrderMaxVolume(APPToraMaxOrderFiledData orderData)
        {
            CTORATstpReqInquiryMaxOrderVolumeField field = new CTORATstpReqInquiryMaxOrderVolumeField();
            field.ExchangeID = orderData.ExchangeID;
            field.SecurityID = orderData.SecurityID;
            field.Direction = orderData.Direction;
            field.OrderPriceType = orderData.OrderPriceType;
            field.LimitPrice = orderData.LimitPrice;
            field.InvestorID = Global.LoginedCreditInvestorID;
            field.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditStock, field.InvestorID, (ToraExchangeType)field.ExchangeID);
            
            field.TimeCondition = orderData.TimeCondition;
            field.VolumeCondition = orderData.VolumeCondition;

            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.AppQueryOrderMaxVolume);
            req.ToraMaxOrder = field;

            AppProxyHandler.Instance.ManageOrder(req);
        }

        public List<AppCreditPositionData> FindPositions(string pSecurityId, string pExchangeId)
        {
            return mPositionModel.FindCreditPositions(pSecurityId, pExchangeId);
        }
        public List<AppCreditPositionData> FindPositions(string inverstorId, string pSecurityId, string pExchangeId)
        {
            return mPositionModel.FindCreditPositions(inverstorId,pSecurityId, pExchangeId);        
        }

        /// <summary>
        /// Instrument keys are formed as "security.exchange", the same format used in
        /// GetMarketDataByInst and the Calc methods.
        /// </summary>
        public AppCreditSecurityData FindSecurity(string pSecurityId, string pExchangeId)
        {
            return mInstModel.FindCreditSecurity(pSecurityId + "." + pExchangeId);
        }

        /// <summary>
        /// Maps the UI operation onto a proxy flow type and sends it; operations that are not
        /// listed leave req null and nothing is sent. A credit sell (direction 'j') is checked
        /// against the cached quota first and dropped if the security has no matching quota
        /// entries. An update stamps InsertOrderTime with the current local time before sending.
        /// </summary>
        public void OprtCombOrder(S05CombOrderData pOrder, SKOperationType pOptType, bool SingleTrade = false)
        {
            ManageSkS07Request req = null;
            switch (pOptType)
            {
                case SKOperationType.S05_ReqCombOrderInsert:
                    //卖出，提示是否有该标的
                    if (pOrder.iDirection == 'j')
                    {
                        var flag = CheckOrderForCreditSell(pOrder);
                        if (!flag)
                        {
                            return;
                        }
                    }
                    req = new ManageSkS07Request(AppWorkingFlowType.S05_CombOrderInsert);
                    break;
                case SKOperationType.S05_ReqCombOrderStop:
                    req = new ManageSkS07Request(AppWorkingFlowType.S07_RunStop);
                    break;
                case SKOperationType.S07_SuspendRun:
                    req = new ManageSkS07Request(AppWorkingFlowType.S07_RunSuspend);
                    break;
                case SKOperationType.S07_ContinueRun:
                    req = new ManageSkS07Request(AppWorkingFlowType.S07_RunContinue);
                    break;
                case SKOperationType.S05_ReqCombOrderDelete:
                    req = new ManageSkS07Request(AppWorkingFlowType.S05_CombOrderDelete);
                    break;
                case SKOperationType.S07_CombOrderAddVolume:
                    req = new ManageSkS07Request(AppWorkingFlowType.S07_CombOrderAddVolume);
                    break;
                case SKOperationType.S05_ReqCombOrderUpdate:
                    pOrder.InsertOrderTime = DateTime.Now;
                    req = new ManageSkS07Request(AppWorkingFlowType.S05_UpdateCombOrder);
                    break;
            }
            if (req == null) return;
            req.mCombOrderToOprt = pOrder;
            // Suspend requests are routed through OrderInsertTemplatePresenter instead of the
            // proxy; every other operation goes straight to AppProxyHandler.
            if (req.WorkingFlowType == AppWorkingFlowType.S07_RunSuspend)
            {
                OrderInsertTemplatePresenter.Default.ManageSkRunRequest(req);
            }
            else
            {
                AppProxyHandler.Instance.ManageSkS07(req);
            }

            // When SingleTrade is set and the operation is an update, the order is also saved as
            // the template for its algorithm name. Every existing entry with that name is replaced
            // by pOrder, or pOrder is appended when there is none, and the config is rewritten.
            // Write errors are swallowed, so the in-memory cfg can differ from the file.
            if (SingleTrade)
            {
                if (pOptType == SKOperationType.S05_ReqCombOrderUpdate)
                {

                    if (s05Cfg == null)
                    {
                        s05Cfg = new S05ComborderCfg();
                    }
                    S05CombOrderData combS5Cf = s05Cfg.dataist.Find(x => x.SuanFaMing == pOrder.SuanFaMing);
                    if (combS5Cf != null)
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

                        JsonConfigHelper.WriteConfig(s05Cfg, @"nativ\ComborderS7Cfg.json");
                    }
                    catch { }


                }
            }

        }

        /// <summary>
        /// Quota type follows iDepth: 0 selects type '0' (normal), any other value selects '1'
        /// (special). With no matching entries the order is rejected with an error message. A
        /// shortfall only produces a warning and still returns true; for example, entries of 3000
        /// and 2000 give a total of 5000, so a target of 6000 warns but is sent. The result depends
        /// on QueryCreditPositionQuota having filled the cache.
        /// </summary>
        private bool CheckOrderForCreditSell(S05CombOrderData pOrder)
        {
            char creitSellType = pOrder.iDepth == 0 ? '0' : '1';
            string creitSellTypeStr = pOrder.iDepth == 0 ? "普通" : "专项";

            var src = m_CreditPositionQuotaSrc.FindAll(x => x.ExchangeIDStr == pOrder.ExchangeID && x.SecurityID == pOrder.szSecurityID && x.CreditQuotaType == creitSellType);

            if (src == null || !(src.Count > 0))
            {
                string showMsg = "CreditSellComOrder|错误:" + pOrder.szSecurityID + "[融券类别:" + creitSellTypeStr + "],不是融券标的";
                mView?.ShowErrMsg(showMsg);
                return false;
            }

            int totalCreditQuota = src.Sum(x => x.LiveVolume);
            if (pOrder.iTarget > totalCreditQuota)
            {
                string showMsg = string.Format("CreditSellComOrder|警告:{0}[融券类别:{1},总可融券数量:{2},下单数量{3}],数量不足，请注意策略运行情况", pOrder.szSecurityID, creitSellTypeStr, totalCreditQuota, pOrder.iTarget);
                mView?.ShowErrMsg(showMsg);
            }

            return true;
        }

        /// <summary>
        /// Runs the batch on a pool thread, so it returns before any order is sent.
        /// </summary>
        public void OprtCombOrderList(string key)
        {
            Task.Run(() => RunOperCombOrderList(key));
        }
        /// <summary>
        /// <param name="szBasketName">用户指定的篮子名</param>
        /// </summary>
        public void OprtCombOrderList(List<UserGMarketData> orderList, string szBasketName)
        {
            Task.Run(() => RunOperCombOrderList(orderList, szBasketName));
        }
        
        /// <summary>
        /// Returns clones, so callers can edit the items without changing the model's copies; null
        /// when the key is unknown.
        /// </summary>
        public List<UserGMarketData> GetUserGMarketDatas(string key)
        {
            var data =  mGBasketModel.GetUGBasketData(key);
            if (data == null) return null;

            var src = new List<UserGMarketData>();
            foreach (var item in data)
            {
                src.Add(item.Clone());
            }

            return src;
        }

        public List<string> GetAllUserMarkerKey()
        {
            return mGBasketModel.GetUGBaksetKey();
        }

        /// <summary>
        /// Turns every stored item under the key into a TWAP insert. The exchange maps "SSE" to '1'
        /// and anything else to '2'; the direction maps "买入" to '0' and anything else to '1', so
        /// these orders never take the 'j' credit-sell check. Times are formatted as HHmmss. A
        /// failure on one item is logged and the loop goes on; the 20 ms pause spaces out
        /// successive requests.
        /// </summary>
        private void RunOperCombOrderList(string key)
        {
            var data =  mGBasketModel.GetUGBasketData(key);
            if (data != null)
            {
                TraceHelper.Default.Error(string.Format("策略名:{0}开始发送，数量:{1}", key, data.Count));
                foreach (var item in data )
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
                    iInterTime = item.TWAPFreq
                };
                    try
                    {
                        OprtCombOrder(gData, SKOperationType.S05_ReqCombOrderInsert);
                        Thread.Sleep(20);
                    }
                    catch (Exception ex)
                    {
                        TraceHelper.Default.Info("策略名:" + key + "，股票" + gData.SecurityName + "错误");
                        Utility.TraceHelper.Default.Error( ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Same mapping as the key-based overload, but it works on a caller-supplied list, tags
        /// each order with the basket name, and pauses 10 ms between sends. The list must be
        /// non-null.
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
                    OprtCombOrder(gData, SKOperationType.S05_ReqCombOrderInsert);
                    Thread.Sleep(10);
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Error(ex.ToString());
                }
                
            }
        }


        /// <summary>
        /// Handles proxy responses for combined orders. A successful update shows a confirmation on
        /// the edit view, and a volume-detail update is passed back to WebMarketHandler; other flow
        /// types are ignored.
        /// </summary>
        void Instance_RspManageSkS07(AppResponse rsp)
        {
            ManageSkS07Response req = rsp as ManageSkS07Response;
            switch (req.mWorkingFlowType)
            {
                case AppWorkingFlowType.S07_CombOrderUpdate:
                    if (req.OprtSuccess) mEditView?.ShowErrMsg("修改成功");
                    break;
                case AppWorkingFlowType.S05_UpdateTWAPOrderVolumeDetail:
                    WebMarketHandler.Instance.SetSingleOrderVolume(req.mOrderVolume);
                    break;
            }
        }

        /// <summary>
        /// Live trade filter. While Is_showSFTradesOnly is set, only trades whose SkStrategyType is
        /// in the same character set used by LoadTrades reach the view. If the set changes, change
        /// it in every place it appears.
        /// </summary>
        void MTradeModel_evtCreditTradeUpdated(AppCreditTradeData data)
        {
            if (Is_showSFTradesOnly)
            {
                if (    data.SkStrategyType == 'a' ||
                        data.SkStrategyType == 'b' ||
                        data.SkStrategyType == 'c' ||
                        data.SkStrategyType == 'l' ||
                        data.SkStrategyType == 'm' ||
                        data.SkStrategyType == 'o' ||
                        data.SkStrategyType == 'w' ||
                        data.SkStrategyType == 'A' ||
                        data.SkStrategyType == 'y' ||
                        data.SkStrategyType == 'x' ||
                        data.SkStrategyType == 'H' ||
                        data.SkStrategyType == 'J' ||
                        data.SkStrategyType == 'S' ||
                        data.SkStrategyType == 'V' ||
                        data.SkStrategyType == 'U' ||
                        data.SkStrategyType == 'T' ||
                        data.SkStrategyType == 'X' ||
                        data.SkStrategyType == '3' ||
                        data.SkStrategyType == '5'
                   )
                {
                    mView?.UpdateStkTrade(data);
                }
            }
            else
            {
                mView?.UpdateStkTrade(data);
            }
        }

        /// <summary>
        /// Live order filter, with the same characters in a different order as
        /// GetCreditOrdersByPolicy in LoadOrders; any change to the set must be made in all of
        /// those places.
        /// </summary>
        void MTradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            if (Is_showSFOrdersOnly)
            {
                if (    data.SkStrategyType == 'a' ||
                        data.SkStrategyType == 'b' ||
                        data.SkStrategyType == 'c' ||
                        data.SkStrategyType == 'l' ||
                        data.SkStrategyType == 'm' ||
                        data.SkStrategyType == 'w' ||
                        data.SkStrategyType == 'A' ||
                        data.SkStrategyType == 'y' ||
                        data.SkStrategyType == 'x' ||
                        data.SkStrategyType == 'o' ||
                        data.SkStrategyType == 'H' ||
                        data.SkStrategyType == 'J' ||
                        data.SkStrategyType == 'S' ||
                        data.SkStrategyType == 'V' ||
                        data.SkStrategyType == 'U' ||
                        data.SkStrategyType == 'T' ||
                        data.SkStrategyType == 'X' ||
                        data.SkStrategyType == '3' ||
                        data.SkStrategyType == '5'
                       )

                {
                    mView?.UpdateStkOrder(data);
                }
            }
            else
            {
                mView?.UpdateStkOrder(data);
            }
        }

        /// <summary>
        /// The catch just rethrows, so a view exception still propagates to whoever raised the
        /// model event.
        /// </summary>
        void MS05Model_evtS05CombOrderUpdated(S05CombOrderData data, SKOperationType optType)
        {
            try
            {
                mView?.UpdateCombOrder(data, optType);
            }
            catch
            {
                throw;
            }
        }

        void MS05Model_evtS05CombOrderVolumeUpdated()
        {
            mView?.OnCombOrderVolumeUpdated();
        }

        /// <summary>
        /// 实时更新委托量
        /// </summary>
        /// <param name="para"></param>
        public void Rtn_S05_UptTWAPOrderVolumeDetail(S05OrderVolumeData para)
        {
            ManageSkS05Request req = new ManageSkS05Request(AppWorkingFlowType.S05_UpdateTWAPOrderVolumeDetail);
            req.mTWAPOrderVolume = para;
            AppProxyHandler.Instance.ManageSkS05(req);
        }

        public int GetPriceTick(string key)
        {
            return mInstModel.GetPriceTick(key);
        }

        /// <summary>
        /// When the quote is not cached yet, a credit market subscription is sent for that security
        /// and null is returned, so callers get data only on a later call once the quote has
        /// arrived. The exchange string is turned into the subscription map key through
        /// EnumTranslateHelper.
        /// </summary>
        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            string key = pSecurityId + "." + pExchangeId;
            AppMarketData data = marketModel.GetMarketByInst(key, false, true);
            if (data == null)
            {
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.CreditSubscribe);
                char stockType = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                req.SubStockMap[stockType] = new List<string>() { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }
            return data;
        }

        public S05ComborderCfg GetS05ComborderCfg()
        {
            return s05Cfg;
        }

        /// <summary>
        /// Reads from BaseDirectory\nativ\ComborderS7Cfg.json; OprtCombOrder writes using the
        /// relative path nativ\ComborderS7Cfg.json.
        /// </summary>
        S05ComborderCfg LoadS05ComborderCfg()
        {
            
            string cfgPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"nativ\ComborderS7Cfg.json");
            var orders = JsonConfigHelper.ReadConfig<S05ComborderCfg>(cfgPath);
            if (orders == null) return null;

            return orders;
        }

        public bool IsSKCreditInit()
        {
            return MtpNodeManger.Dft.CurCRTNode.isSKInit;
        }

        /// <summary>
        /// A null detail list leaves the view unchanged; an empty list is still pushed.
        /// </summary>
        void PositionModel_OnMvpCreditOrderFundDetailUpdate(bool bUpdateToGui = false)
        {
            List<AppCreditOrderFundDetailData> arrDatas = mPositionModel.GetCreditOrderFundDetail();
            if (arrDatas != null)
            {
                mView?.UpdateCreditOrderFundDetail(arrDatas);
            }
        }

        /// <summary>
        /// Computes per-slice min and max volumes for auto add-volume, chosen by
        /// TwapAddAutoVolIndex: 0 for the legacy formula with a fallback, 1 for
        /// CalcCHDTWAPAddMinAndMaxVol, 2 for the V2 method; any other index keeps the defaults of
        /// 100 and 200.
        /// </summary>
        public void CalcAutoTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            minVol = 100;
            maxVol = 200;
           
                switch (gData.TwapAddAutoVolIndex)
                {
                    //旧计算方法
                    case 0:
                        // Case 0 worked example: target 10000, 20 rounds, order unit 100, minimum
                        // order 100, helper minimum 100. maxVol2 = (int)(500 * 1.5 / 100) * 100 =
                        // 700, maxVol = max(200, 700) = 700; minVol3 = (int)(350 / 100) * 100 =
                        // 300, minVol = 300. Both are then capped at the target. When the security
                        // is not found, the defaults stay and round stays 0.
                        AppInstrumentData data = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);
                        int volume = gData.iTarget;
                        int round = 0;//轮数
                        if (data != null)
                        {
                            //产品每次委托最小量不会少于100股
                            int minVol2 = PresenterHelper.CalcMinOrderVolumeForMinTrade(data);
                            minVol = minVol2;
                            maxVol = 2 * minVol2;
                            IFormatProvider ifo = new CultureInfo("zh-CN", true);
                            DateTime postionTimeStart = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", ifo);
                            DateTime postionTimeEnd = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", ifo);
                            round = PresenterHelper.CalculateLeftRounds(data, postionTimeStart, postionTimeEnd, gData.iInterTime);
                            if (volume > 0 && round > 0)
                            {
                                // volume / round is integer division before the 1.5 factor, so
                                // 1050 / 20 gives 52, not 52.5; the result is rounded down to a
                                // whole order unit.
                                int maxVol2 = (int)((volume / round) * 1.5 / (double)data.OrderBuyUnit) * data.OrderBuyUnit;
                                if (maxVol2 < data.MinLimitOrderBuyVolume)
                                {
                                    maxVol2 = data.MinLimitOrderBuyVolume;
                                }
                                maxVol = Math.Max(maxVol, maxVol2);
                                int minVol3 = (int)(((double)maxVol * 0.5) / (double)data.OrderBuyUnit) * data.OrderBuyUnit;
                                if (minVol3 < data.MinLimitOrderBuyVolume)
                                {
                                    minVol3 = data.MinLimitOrderBuyVolume;
                                }
                                minVol = Math.Max(minVol, minVol3);
                            }
                            if (minVol > volume)
                            {
                                minVol = volume;
                            }
                            if (maxVol > volume)
                            {
                                maxVol = volume;
                            }

                        }

                        // Rough check of whether one third of the rounds at the mid volume fits
                        // the target; (minVol + maxVol) / 2 is integer division. In the example
                        // above, 20 / 3 * 500 ≈ 3333 <= 10000, so the case 0 values are kept.
                        // Otherwise the V2 method overwrites both outputs, which sets them to 0
                        // when the algorithm name is not "TWAP+".
                        double avgvol = (double)round / (double)3 * ((minVol + maxVol) / 2);
                        if (avgvol <=  (double)volume)
                        {
                            return;
                        }
                        CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                        break;
                    //新计算方法
                    case 1:
                         CalcCHDTWAPAddMinAndMaxVol(gData, out  minVol, out  maxVol);
                        break;
                    //新计算方法 针对多个证券
                    case 2:
                         CalcCHDTWAPAddMinAndMaxVolV2(gData, out  minVol, out  maxVol);
                        break;
                    default:
                        break;
            }
        }

        /// <summary>
        /// Only "TWAP+" orders get bounds; any other name returns 0 and 0. The target is spread
        /// evenly over the remaining rounds and rounded up to a whole trading unit. Example: target
        /// 1050, 10 rounds, unit 100, minimum 100: 1050 / 10 = 105, rounded down to 100, the
        /// remainder 5 adds one unit to give 200, so minVol = 200; since 200 * 10 &gt;= 1050,
        /// maxVol = 400. Both are then capped at the target.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVolV2(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int minimumVolShareNum = 100;
            minVol = minimumVolShareNum;
            maxVol = 2 * minimumVolShareNum;

            if (gData.SuanFaMing.Equals("TWAP+"))
            {

                int OrderBuyUnit = minimumVolShareNum;

                var stkIns = PresenterHelper.FindCreditSecurity(gData.szSecurityID + "." + gData.ExchangeID);
                IFormatProvider ifo = new CultureInfo("zh-CN", true);
                // Start and end times are accepted either as HHmmss or as HH:mm:ss, because the
                // colons are removed before ParseExact; any other format throws.
                DateTime postionTimeStart = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", ifo);
                DateTime postionTimeEnd = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", ifo);
                int round = PresenterHelper.CalculateLeftRounds(stkIns, postionTimeStart, postionTimeEnd, gData.iInterTime);

                int iTarget = gData.iTarget;
                if (stkIns != null && iTarget > 0 && round > 0)
                {
                    int minTradeVol = iTarget / round;//每次最小委托股数

                    minTradeVol = minTradeVol / stkIns.BuyTradingUnit * stkIns.BuyTradingUnit;

                    //均摊股数有小数则每次委托要增加一个交易单位
                    double temp = ((double)iTarget / (double)round);
                    // A fractional average, or one that is not a multiple of the unit, adds one
                    // trading unit, so minVol * round reaches the target.
                    if (temp % stkIns.BuyTradingUnit > 0)
                    {
                        minTradeVol += stkIns.BuyTradingUnit;
                    }

                    if (minTradeVol < stkIns.MinLimitOrderBuyVolume)
                    {
                        minTradeVol = stkIns.MinLimitOrderBuyVolume;
                    }
                    minVol = minTradeVol;
                    // If even minVol per round cannot cover the target, the per-round figure
                    // becomes the maximum and the exchange minimum becomes the floor; otherwise
                    // the range is minVol to twice minVol.
                    if (minVol * round < iTarget)
                    {
                        maxVol = minVol;
                        minVol = stkIns.MinLimitOrderBuyVolume;
                    }
                    else
                    {
                        maxVol = 2 * minVol;
                    }
                }
                if (minVol > iTarget)
                {
                    minVol = iTarget;
                }
                if (maxVol > iTarget)
                {
                    maxVol = iTarget;
                }
            }
            else
            {
                minVol = 0;
                maxVol = 0;
            }

        }

        /// <summary>
        /// "TWAP+" only; any other name returns 0 and 0. Starts from the credit-security minimum
        /// tradable volume (100 and 200 when the security is not found), then applies the same
        /// 1.5x-average and half-of-max rules as case 0, using BuyTradingUnit and
        /// MinLimitOrderBuyVolume. Example: target 3000, 10 rounds, unit 100, minimum 100: maxVol2
        /// = 400, minVol2 = 200. Both are finally capped at the target.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int minimumVolShareNum = 100;
            minVol = minimumVolShareNum;
            maxVol = 2*minimumVolShareNum;
            if (gData.SuanFaMing.Equals("TWAP+"))
            {
                var stkIns = PresenterHelper.FindCreditSecurity(gData.szSecurityID + "." + gData.ExchangeID);
                if (stkIns != null)
                {
                    minimumVolShareNum = PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(stkIns);
                    minVol = minimumVolShareNum;
                    maxVol = 2 * minimumVolShareNum;

                    IFormatProvider ifo = new CultureInfo("zh-CN", true);
                    DateTime postionTimeStart = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", ifo);
                    DateTime postionTimeEnd = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", ifo);
                    int round = PresenterHelper.CalculateLeftRounds(stkIns, postionTimeStart, postionTimeEnd, gData.iInterTime);

                    int volume = gData.iTarget;
                    if (volume > 0 && round > 0)
                    {
                        int maxVol2 = (int)((volume / round) * 1.5 / (double)stkIns.BuyTradingUnit) * stkIns.BuyTradingUnit;
                        if (maxVol2 < stkIns.MinLimitOrderBuyVolume)
                        {
                            maxVol2 = stkIns.MinLimitOrderBuyVolume;
                        }
                        maxVol = Math.Max(maxVol, maxVol2);
                        int minVol2 = (int)(((double)maxVol * 0.5) / (double)stkIns.BuyTradingUnit) * stkIns.BuyTradingUnit;
                        if (minVol2 < stkIns.MinLimitOrderBuyVolume)
                        {
                            minVol2 = stkIns.MinLimitOrderBuyVolume;
                        }
                        minVol = Math.Max(minVol, minVol2);
                    }
                    if (minVol > volume)
                    {
                        minVol = volume;
                    }
                    if (maxVol > volume)
                    {
                        maxVol = volume;
                    }
                }
            }
            else
            {
                minVol = 0;
                maxVol = 0;
            }
            
        }



        /// <summary>
        /// Detaches handlers in matching pairs with the constructor so that the long-lived
        /// singletons (AppProxyHandler, WebMarketHandler) stop calling into a disposed presenter,
        /// then disposes the models.
        /// </summary>
        public void Dispose()
        {
            mS07Model.evtS05CombOrderUpdated -= MS05Model_evtS05CombOrderUpdated;
            mS07Model.evtS05CombOrderVolumeUpdated -= MS05Model_evtS05CombOrderVolumeUpdated;
            mS07Model.OnS05CombOrderFailed -= MS07Model_OnS07CombOrderFailed;
            mGBasketModel.evtQryBasket -= MGBasketModel_evtQryBasket;
            mTradeModel.evtCreditOrderUpdated -= MTradeModel_evtCreditOrderUpdated;
            mTradeModel.evtCreditTradeUpdated -= MTradeModel_evtCreditTradeUpdated;
            assetModel.OnMvpCreditAssetUpdated -= AssetModel_OnMvpCreditAssetUpdated;
            assetModel.OnMvpCreditCQCRealTimeInfoUpdated -= AssetModel_OnMvpCreditCQCRealTimeInfoUpdated;
            mPositionModel.OnMvpCreditPositionQuotaUpdated -= M_PositionModel_OnMvpCreditPositionQuotaUpdated;
            mPositionModel.OnMvpCreditOrderFundDetailUpdate -= PositionModel_OnMvpCreditOrderFundDetailUpdate;
            mPositionModel.OnMvpCreditPositionUpdated -= MPositionModel_OnMvpCreditPositionUpdated;
            Utility.WebMarketHandler.Instance.S05_UpdateOrderVolumeEvent -= Rtn_S05_UptTWAPOrderVolumeDetail;
            AppProxyHandler.Instance.RspManageSkS07 -= Instance_RspManageSkS07;
            mS07Model.Dispose();
            mTradeModel.Dispose();
            mPositionModel.Dispose();
            mInstModel.Dispose();
            marketModel.Dispose();
            swBaseModel.Dispose();
        }
    }
}
