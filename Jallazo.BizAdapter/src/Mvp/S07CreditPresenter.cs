/*
 * Connects the credit-trading views to a set of data models and to the AppProxy request channel.
 * The constructor subscribes to model, proxy and WebMarketHandler events, and each handler
 * forwards fresh orders, trades, positions and combination-order state to the views. Outgoing
 * actions become ManageSkS07, ManageQueryPosition or ManageOrder requests whose answers arrive
 * later through those events, not as return values. Some state is shared across calls: a cached
 * list of position quotas must be filled by QueryCreditPositionQuota before
 * CheckOrderForCreditSell will pass a 'j'-direction order, and a per-algorithm configuration is
 * loaded once and rewritten to JSON. It also records basket trades in a local flow file and works
 * out per-round minimum and maximum volumes for TWAP+ orders.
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
using System.Threading.Tasks;


namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// The main view is supplied at construction, while the edit view only arrives later through
    /// RegisterView. For that reason every call to either view goes through a null-conditional
    /// check.
    /// </summary>
    public class S07CreditPresenter : IDisposable
    {
        /// <summary>
        /// Receives order, trade, position, combination-order and fund-detail updates; several of
        /// these calls come from thread-pool tasks or model event threads rather than the caller's
        /// thread.
        /// </summary>
        IS07CreditView<S07CreditPresenter> mView;
        /// <summary>
        /// Stays null until RegisterView(IS07CreditEditView) is called; a later call replaces the
        /// earlier view.
        /// </summary>
        IS07CreditEditView<S07CreditPresenter> mEditView;
        IS07CreditImportView<S07CreditPresenter> mImportView;

        /// <summary>
        /// Combination-order model; its updated, volume-updated and failed events are relayed to
        /// mView by the MS05Model_* and MS07Model_* handlers.
        /// </summary>
        S05Model mS07Model;
        MvpInstrumentModel mInstModel;
        TradeUpdateModel mTradeModel;
        private PositionModel mPositionModel;
        private GBasketModel mGBasketModel;
        private XtraMyAssetModel assetModel;
        private MarketUpdateModel marketModel;
        /// <summary>
        /// Set in the constructor to nativ/BasketCredit.flow under the application base directory;
        /// SaveData opens it in append mode, so each saved basket adds one line.
        /// </summary>
        public string BasketTradeLocalPath;
        private SwBaseModel swBaseModel;
        /// <summary>
        /// Cache of position quotas read by CheckOrderForCreditSell. Only non-empty quota updates
        /// refill it (clear, then add all). The reference is readonly, but the contents change on
        /// every such update.
        /// </summary>
        private readonly List<AppCreditPositionQuotaData> m_CreditPositionQuotaSrc = new List<AppCreditPositionQuotaData>();
        /// <summary>
        /// Gate for QueryCreditPositionQuota: true lets a new query start. It becomes false once
        /// the requests are sent, and only a non-empty quota update sets it back to true, so while
        /// it is false later calls return without querying.
        /// </summary>
        public Boolean QueryCreditPositionQuotaDone = true;

        /// <summary>
        /// Per-algorithm settings read from ComborderS7Cfg.json in the constructor. This is null
        /// when the read yields null; OprtCombOrder then creates an empty one before adding to it
        /// and writing it back.
        /// </summary>
        private S05ComborderCfg s05Cfg;

        /// <summary>
        /// When true, order lists and live order events are limited to the strategy-type characters
        /// listed in LoadS5StkOrders. When false, all credit orders are shown. The flag is read at
        /// each load or event, so changing it affects only later ones.
        /// </summary>
        public bool Is_showSFOrdersOnly = true;
        public bool Is_showSFTradesOnly = true;

        /// <summary>
        /// Every handler attached here is detached in Dispose. A new subscription needs a matching
        /// removal there, because an event source such as AppProxyHandler.Instance keeps a
        /// reference to this presenter through its delegates.
        /// </summary>
        public S07CreditPresenter(IS07CreditView<S07CreditPresenter> pView)
        {
            this.mView = pView;
            AppGuiDataSourceDisposer.AddView(mView);
            this.swBaseModel = new SwBaseModel();
            this.mS07Model = new S05Model(false);
            this.mS07Model.evtS05CombOrderUpdated += this.MS05Model_evtS05CombOrderUpdated;
            this.mS07Model.evtS05CombOrderVolumeUpdated += this.MS05Model_evtS05CombOrderVolumeUpdated;
            this.mS07Model.OnS05CombOrderFailed += MS07Model_OnS07CombOrderFailed;

            this.mInstModel = new MvpInstrumentModel();

            this.mTradeModel = new TradeUpdateModel();
            this.mTradeModel.evtCreditOrderUpdated += this.MTradeModel_evtCreditOrderUpdated;
            this.mTradeModel.evtCreditTradeUpdated += this.MTradeModel_evtCreditTradeUpdated;

            this.mPositionModel = new PositionModel();
            mPositionModel.OnMvpCreditPositionUpdated += this.MPositionModel_OnMvpCreditPositionUpdated;
            mPositionModel.OnMvpCreditPositionQuotaUpdated += this.M_PositionModel_OnMvpCreditPositionQuotaUpdated;
            mPositionModel.OnMvpCreditOrderFundDetailUpdate += this.PositionModel_OnMvpCreditOrderFundDetailUpdate;
            this.mGBasketModel = new GBasketModel();
            this.mGBasketModel.evtQryBasket += this.MGBasketModel_evtQryBasket;

            this.marketModel = new MarketUpdateModel();
            this.assetModel = new XtraMyAssetModel();
            this.assetModel.OnMvpCreditCQCRealTimeInfoUpdated += this.AssetModel_OnMvpCreditCQCRealTimeInfoUpdated;

            // Both this path and the configuration path point into the nativ folder below
            // AppDomain.CurrentDomain.BaseDirectory, so they do not depend on the process working
            // directory.
            this.BasketTradeLocalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ", "BasketCredit.flow");
            UserGMarketManage.Init();


            this.s05Cfg = LoadS05ComborderCfg();
            AppProxy proxy = AppProxyHandler.Instance;
            // Responses arrive as AppResponse; Instance_RspManageSkS07 acts on only two
            // working-flow types and ignores the rest.
            proxy.RspManageSkS07 += this.Instance_RspManageSkS07;

            // Every volume raised by WebMarketHandler is forwarded to the proxy as a
            // ManageS5TWAPVolume request by Rtn_S05_UptTWAPOrderVolumeDetail.
            WebMarketHandler.Instance.S05_UpdateOrderVolumeEvent += this.Rtn_S05_UptTWAPOrderVolumeDetail;
        }



        /// <summary>
        /// Both out values come straight from swBaseModel.GetSwMarketIp.
        /// </summary>
        public void LoadSwMarketIp(out string ip, out int port)
        {
            this.swBaseModel.GetSwMarketIp(out ip, out port);
        }
        private void AssetModel_OnMvpCreditCQCRealTimeInfoUpdated(bool uptToGui)
        {

        }
        /// <summary>
        /// Sends a query-all request with the ManageCreditCashCompact flow and returns immediately.
        /// Any result comes back through the models' update events, not from this method.
        /// </summary>
        public void CreditReqQryFundTransferDetail()
        {
            ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.ManageCreditCashCompact);
            req.IsQryAll = true;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.ManageQueryPosition(req);
        }
        /// <summary>
        /// The bUpdateToGui argument is ignored; every position update asks the view to refresh.
        /// </summary>
        private void MPositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            this.mView?.UpdatePostion();
        }
        /// <summary>
        /// Matches by substring, so an id contained in several AccountID values returns the first
        /// such account in list order. The result is null when none matches, as List.Find returns
        /// default.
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
        /// Builds a basket from the current node's credit positions; weightVolumeFromUsefulPosition
        /// is passed on to ToBasketItem. It returns null when there are no positions. If every
        /// position yields Volume 0 or less, the basket has no items, so with volumes 300 and 0 it
        /// ends up holding one item.
        /// </summary>
        public GBasketData GenStockPositionBasket(bool weightVolumeFromUsefulPosition)
        {
            GBasketData basketData = null;
            List<AppCreditPositionData> positions = this.mPositionModel.GetCreditPositions(true);
            if (positions != null && positions.Count > 0)
            {
                basketData = new GBasketData("我的持仓");
                List<GBasketItemData> items = new List<GBasketItemData>(positions.Count);
                positions.ForEach(x =>
                {
                    var item = x.ToBasketItem(weightVolumeFromUsefulPosition);
                    if (item.Volume > 0)
                    {
                        items.Add(item);
                    }
                });
                basketData.AddItems(items);
            }
            return basketData;
        }
        /// <summary>
        /// Uses a throw-away GBasketModel, so no events are attached and nothing needs detaching.
        /// </summary>
        public List<GBasketData> GetExistingBaskets(bool isSTK = true)
        {
            return new GBasketModel().GetGBasketData(isSTK);
        }
        /// <summary>
        /// Reads the non-STK basket set (false) and pushes it to the edit view only once that view
        /// exists and reports its handle created. LoadGBasketData, by contrast, reads the STK set
        /// (true).
        /// </summary>
        private void MGBasketModel_evtQryBasket(object sender, EventArgs e)
        {
            List<GBasketData> _datas = mGBasketModel.GetGBasketData(false);
            if (mEditView != null && mEditView.IsHandleCrete())
            {
                mEditView?.UpdateGBasketData(_datas);
            }
        }
        /// <summary>
        /// Does nothing while a previous query is still pending. The work runs on a thread-pool
        /// task: it clears the model's quotas, fetches credit info, and sends one query for each
        /// non-empty quota id, so zero, one or two requests. When credit info is null nothing is
        /// sent and the gate stays open.
        /// </summary>
        public void QueryCreditPositionQuota()
        {
            if (!this.QueryCreditPositionQuotaDone)
            {
                return;
            }
            Task.Run(() =>
            {
                this.mPositionModel.ClearCreditPositionQuota();
                AppCreditInvestorCreditInfoData creditInfo = this.assetModel.GetCreditInfo(true);
                if (creditInfo != null)
                {
                    if (!string.IsNullOrEmpty(creditInfo.NormalPositionQuotaID))
                    {
                        ManageQueryPositionRequest queryRequest = new ManageQueryPositionRequest(AppWorkingFlowType.ManageQueryPositionQuota);
                        queryRequest.m_CreditPositionQuotaID = creditInfo.NormalPositionQuotaID;
                        AppProxy proxy = AppProxyHandler.Instance;
                        proxy.ManageQueryPosition(queryRequest);
                    }
                    if (!string.IsNullOrEmpty(creditInfo.SpecialPositionQuotaID))
                    {
                        ManageQueryPositionRequest queryRequest = new ManageQueryPositionRequest(AppWorkingFlowType.ManageQueryPositionQuota);
                        queryRequest.m_CreditPositionQuotaID = creditInfo.SpecialPositionQuotaID;
                        AppProxy proxy = AppProxyHandler.Instance;
                        proxy.ManageQueryPosition(queryRequest);
                    }
                    // Marks the query pending; M_PositionModel_OnMvpCreditPositionQuotaUpdated
                    // reopens the gate when quota data arrives.
                    this.QueryCreditPositionQuotaDone = false;

                }
            });
        }

        /// <summary>
        /// Null or empty quota results return early, leaving both the previous cache and the
        /// pending flag unchanged.
        /// </summary>
        private void M_PositionModel_OnMvpCreditPositionQuotaUpdated(bool bUpdateToGui = false)
        {
            var dt = this.mPositionModel.GetCreditPositionQuotas();
            if (dt == null) return;
            if (dt.Count == 0) return;
            // The cache is replaced rather than merged, so quotas absent from the latest result
            // are no longer considered by the sell check.
            if (this.m_CreditPositionQuotaSrc.Count > 0) this.m_CreditPositionQuotaSrc.Clear();
            this.m_CreditPositionQuotaSrc.AddRange(dt);
            this.QueryCreditPositionQuotaDone = true;
        }

        /// <summary>
        /// Passes the failure arguments to the main view unchanged.
        /// </summary>
        private void MS07Model_OnS07CombOrderFailed(object sender, S05CombOrderEventArgs e)
        {
            mView?.CombOrdersFailed(e);
        }


        public void RegisterView(IS07CreditEditView<S07CreditPresenter> pEditView)
        {
            mEditView = pEditView;
        }


        public void RegisterView(IS05ImportView<S05Presenter> pImportView)
        {
        }

        public AppCreditTradingAccountData LoadAsset()
        {
            return assetModel.GetCreditAsset();
        }

        public AppCreditTradingAccountData LoadAsset(string serverId)
        {
            return assetModel.GetCreditAssetByServerID(serverId);
        }


        /// <summary>
        /// Runs on a thread pool task, so FillLkSecuritys is called off the caller's thread.
        /// Because the method is async void, callers can neither await it nor catch its errors. The
        /// view is left untouched when the list is null or empty.
        /// </summary>
        public async void LoadSecurities()
        {
            await Task.Run(() =>

            {
                List<AppCreditSecurityData> securities = this.mInstModel.GetCreditSecurities();
                if (securities != null && securities.Count > 0)
                {
                    mEditView?.FillLkSecuritys(securities);
                }
            });
        }

        /// <summary>
        /// Unlike the stock order and trade loaders, this one passes the list to the view even when
        /// it is null or empty.
        /// </summary>
        public async void LoadS5CombOrders()
        {
            await Task.Run(() =>

            {
                List<S05CombOrderData> orders = this.mS07Model.GetS05CombOrders(true);
                mView?.UpdateCombOrders(orders);
            });
        }
        /// <summary>
        /// Reads the STK basket set (true) and pushes it to the edit view if one is registered.
        /// </summary>
        public async void LoadGBasketData()
        {
            await Task.Run(() =>

            {
                List<GBasketData> orders = this.mGBasketModel.GetGBasketData(true);
                mEditView?.UpdateGBasketData(orders);
            });
        }
        /// <summary>
        /// Picks the filtered or full order list according to Is_showSFOrdersOnly. The view is
        /// updated only when the result has rows, so an empty result leaves the rows already shown
        /// in place.
        /// </summary>
        public async void LoadS5StkOrders()
        {

            await Task.Run(() =>

            {
                List<AppCreditOrderData> orders = new List<AppCreditOrderData>();
                // The same 19 strategy-type characters appear in four list queries here and in the
                // two live-event handlers below; changing the set means changing every copy.
                if (this.Is_showSFOrdersOnly)
                {
                    //TWAP(a):a  VWAP(b):b  PVWAP(c):c       Basket_TWAP(l):l    Basket_VWAP(m):m        Basket_PVWAP(o):o       Arbitration(w):w       TWAP+(A):A       BTWAP(y):y       BVWAP(x):x       基准价格(H):H    跟随价格(J):J    本金计算(S):S    VSpread(V):V    使用者自定义T(U):U     专项TWAP(T):T         专项子股TWAP(X):X       Tracking3(3):3      FW-Test(5):5
                    orders = this.mTradeModel.GetCreditOrdersByPolicy(new char[] { 'a', 'b', 'c', 'l', 'm', 'o', 'w', 'A', 'y', 'x','H','J','S','V','U','T','X','3', '5'});
                }
                else
                {
                    orders = this.mTradeModel.GetCreditOrders(true);
                }
                if (orders != null && orders.Count > 0)
                {
                    mView?.UpdateStkOrders(orders);
                }
            });
        }
        /// <summary>
        /// Trade counterpart of LoadS5StkOrders; it is gated by Is_showSFTradesOnly and likewise
        /// skips the view when there are no rows.
        /// </summary>
        public async void LoadS5StkTrades()
        {

            await Task.Run(() =>

            {
                List<AppCreditTradeData> trades = new List<AppCreditTradeData>();
                if (this.Is_showSFTradesOnly)
                {
                    //TWAP(a):a  VWAP(b):b  PVWAP(c):c       Basket_TWAP(l):l    Basket_VWAP(m):m        Basket_PVWAP(o):o       Arbitration(w):w       TWAP+(A):A       BTWAP(y):y       BVWAP(x):x       基准价格(H):H    跟随价格(J):J    本金计算(S):S    VSpread(V):V    使用者自定义T(U):U   专项TWAP(T):T          专项子股TWAP(X):X     Tracking3(3):3    FW-Test(5):5
                    trades = this.mTradeModel.GetCreditTradesByPolicy(new char[] { 'a', 'b', 'c', 'l', 'm', 'o', 'w', 'A', 'y', 'x', 'H', 'J', 'S', 'V', 'U', 'T', 'X', '3', '5' });
                }
                else
                {
                    trades = this.mTradeModel.GetCreditTrades(true);
                }
                if (trades != null && trades.Count > 0)
                {

                    mView?.UpdateStkTrades(trades);

                }
            });
        }


        /// <summary>
        /// Ignores Is_showSFOrdersOnly and always returns every credit order from the trade model.
        /// </summary>
        public List<AppCreditOrderData> LoadAllOrders()
        {
            return this.mTradeModel.GetCreditOrders(true);
        }


        /// <summary>
        /// Synchronous form of LoadS5StkOrders. The starting empty list is always replaced by one
        /// of the two model calls, so the model's result, null included, is what gets returned.
        /// </summary>
        public List<AppCreditOrderData> LoadOrders()
        {
            List<AppCreditOrderData> orders = new List<AppCreditOrderData>();
            if (this.Is_showSFOrdersOnly)
            {
                //TWAP(a):a  VWAP(b):b  PVWAP(c):c       Basket_TWAP(l):l    Basket_VWAP(m):m        Basket_PVWAP(o):o       Arbitration(w):w       TWAP+(A):A       BTWAP(y):y       BVWAP(x):x       基准价格(H):H    跟随价格(J):J    本金计算(S):S    VSpread(V):V    使用者自定义T(U):U     专项TWAP(T):T         专项子股TWAP(X):X       Tracking3(3):3      FW-Test(5):5
                orders = this.mTradeModel.GetCreditOrdersByPolicy(new char[] { 'a', 'b', 'c', 'l', 'm', 'o', 'w', 'A', 'y', 'x', 'H', 'J', 'S', 'V', 'U', 'T', 'X', '3', '5' });
            }
            else
            {
                orders = this.mTradeModel.GetCreditOrders(true);
            }
            return orders;
        }

        public List<AppCreditTradeData> LoadTrades()
        {
            List<AppCreditTradeData> trades = new List<AppCreditTradeData>();
            if (this.Is_showSFTradesOnly)
            {
                //TWAP(a):a  VWAP(b):b  PVWAP(c):c       Basket_TWAP(l):l    Basket_VWAP(m):m        Basket_PVWAP(o):o       Arbitration(w):w       TWAP+(A):A       BTWAP(y):y       BVWAP(x):x       基准价格(H):H    跟随价格(J):J    本金计算(S):S    VSpread(V):V    使用者自定义T(U):U   专项TWAP(T):T          专项子股TWAP(X):X     Tracking3(3):3    FW-Test(5):5
                trades = this.mTradeModel.GetCreditTradesByPolicy(new char[] { 'a', 'b', 'c', 'l', 'm', 'o', 'w', 'A', 'y', 'x', 'H', 'J', 'S', 'V', 'U', 'T', 'X', '3', '5' });
            }
            else
            {
                trades = this.mTradeModel.GetCreditTrades(true);
            }
            return trades;
        }

        /// <summary>
        /// Takes the filter as an argument, so a caller can get either list without changing
        /// Is_showSFTradesOnly, which also filters live trade events.
        /// </summary>
        public List<AppCreditTradeData> LoadTrades_v2(bool isShowSFTradesOnly)
        {
            List<AppCreditTradeData> trades = new List<AppCreditTradeData>();
            if (isShowSFTradesOnly)
            {
                //TWAP(a):a  VWAP(b):b  PVWAP(c):c       Basket_TWAP(l):l    Basket_VWAP(m):m        Basket_PVWAP(o):o       Arbitration(w):w       TWAP+(A):A       BTWAP(y):y       BVWAP(x):x       基准价格(H):H    跟随价格(J):J    本金计算(S):S    VSpread(V):V    使用者自定义T(U):U   专项TWAP(T):T          专项子股TWAP(X):X     Tracking3(3):3    FW-Test(5):5
                trades = this.mTradeModel.GetCreditTradesByPolicy(new char[] { 'a', 'b', 'c', 'l', 'm', 'o', 'w', 'A', 'y', 'x', 'H', 'J', 'S', 'V', 'U', 'T', 'X', '3', '5' });
            }
            else
            {
                trades = this.mTradeModel.GetCreditTrades(true);
            }

            return trades;
        }

        /// <summary>
        /// Cached volumes for the order go to the view straight away. Otherwise a volume query is
        /// sent, but only for SuanFaMing "TWAP" or "VWAP"; any other algorithm sends nothing. In
        /// the query branch the view is not updated here.
        /// </summary>
        public async void LoadS5CombOrderVolume(S05CombOrderData pOrder)
        {
            await Task.Run(() =>

            {
                List<S05OrderVolumeData> vols = this.mS07Model.GetS05CombOrderVolumesById(pOrder.szCombOrderID);
                if (vols != null && vols.Count > 0)
                {
                    mView?.UpdateCombOrderVolume(pOrder.szCombOrderID, vols);
                }
                else
                {
                    ManageSkS07Request req = null;
                    switch (pOrder.SuanFaMing)
                    {
                        case "TWAP":
                            req = new ManageSkS07Request(AppWorkingFlowType.ManageS7ComceOrderGetTWAPVolumeQuery);
                            break;
                        case "VWAP":
                            req = new ManageSkS07Request(AppWorkingFlowType.ManageS7ComceOrderGetVWAPVolumeQuery);
                            break;
                    }
                    if (req != null)
                    {
                        req.mCombOrderToOprt = pOrder;
                        AppProxy proxy = AppProxyHandler.Instance;
                        proxy.ManageSkS07(req);
                    }
                }
            });
        }


        /// <summary>
        /// Has two effects in order. It first broadcasts a BTWAP basket record with an empty
        /// child-order list to other modules, then appends one encoded line to
        /// BasketTradeLocalPath. Any exception is logged and swallowed, so a failed file write can
        /// follow a message that was already sent.
        /// </summary>
        public void SaveData(int basketRecordID, String BasketName, MonitorPriceType priceType, ApiCreditDirectionType dirType, TradeMethodType tradeMethodType, BTRStrategySetting brtSeting, string investorID, string ServerId)
        {
            try
            {
                BasketCreditTradeRecordData resultData = new BasketCreditTradeRecordData(ServerId);
                resultData.targetBasket = new GBasketData(BasketName);
                resultData.basketRecordID = basketRecordID;
                // For basketRecordID 42 the text id becomes "BTR.42".
                resultData.BasketRecordID = "BTR." + basketRecordID.ToString();
                resultData.directionType = dirType;
                resultData.tradeMethodType = tradeMethodType;
                resultData.tradePolicyType = BasketTradePolicyType.BTWAP;
                resultData.ServerId = ServerId;
                resultData.ChildOrderRecords = new List<BasketCreditChildOrderRecordData>();
                resultData.strategySetting = brtSeting;

                NtfyBasketTradeFromMsg msg = new NtfyBasketTradeFromMsg(CrossDllMessageType.BasketCreditTradeFromNty);
                msg.mAssetType = AppAssetType.StockCredit;
                msg.credittradeRecordData = resultData;
                CrossDllMessageHandler.Instance.SendMessage(msg);


                StringBuilder sbResult = new StringBuilder();
                // The fallback investor id is used only in the file line; the broadcast record
                // built above carries no investor id.
                if (string.IsNullOrEmpty(investorID))
                {
                    investorID = Global.LoginedCreditInvestorID;
                }
                // The plain line has eleven ';'-separated fields: date as yyyyMMdd, basket name,
                // record id, direction, price type, BTWAP, trade method, investor, a literal 0,
                // server id and the literal FromSuanfaForm. The whole line then goes through
                // AESCoder.encrypt.
                string content = AESCoder.encrypt(string.Format("{0};{1};{2};{3};{4};{5};{6};{7};0;{8};FromSuanfaForm", DateTime.Now.ToString("yyyyMMdd"), BasketName, basketRecordID, dirType.ToString(), priceType.ToString(), BasketTradePolicyType.BTWAP.ToString(), tradeMethodType.ToString(), investorID, ServerId));
                sbResult.AppendLine(content);

                if (sbResult.Length > 0)
                {
                    // Append mode creates the file if it is absent. A missing nativ directory
                    // makes the constructor throw, and the catch below logs that.
                    using (StreamWriter writer = new StreamWriter(BasketTradeLocalPath, true, AppConstantString.SystemEncoding))
                    {
                        writer.Write(sbResult);
                        writer.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("写篮子失败"+ex.ToString());
            }
        }


        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse rsp2 = rsp as ManageTradeResponse;
            switch (rsp2.WorkingFlowType)
            {
                case AppWorkingFlowType.ManageCancelOrderSingle:
                    {
                        this.mView?.UpdateMaxOrderVolume(rsp2.maxOrderFiledData.MaxVolume);
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies the order's exchange, security, direction, price type, limit price, time
        /// condition and volume condition into a max-volume inquiry. The investor is the logged-in
        /// stock investor, and the shareholder is looked up for AppAssetType.Stock using the
        /// exchange id cast to the exchange enum. The answer arrives asynchronously.
        /// </summary>
        public void QueryOrderMaxVolume(APPToraMaxOrderFiledData orderData)
        {
            CTORATstpReqInquiryMaxOrderVolumeField bf = new CTORATstpReqInquiryMaxOrderVolumeField();
            bf.ExchangeID = orderData.ExchangeID;
            bf.SecurityID = orderData.SecurityID;
            bf.Direction = orderData.Direction;
            bf.OrderPriceType = orderData.OrderPriceType;
            bf.LimitPrice = orderData.LimitPrice;
            bf.InvestorID = Global.LoginedStockInvestorID;
            bf.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, bf.InvestorID, (ToraExchangeType)bf.ExchangeID);
            bf.TimeCondition = orderData.TimeCondition;
            bf.VolumeCondition = orderData.VolumeCondition;
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.QueryMaxOrderVolumeForOrderInfo);
            req.ToraMaxOrder = bf;

            AppProxy proxy = AppProxyHandler.Instance;
            proxy.ManageOrder(req);
        }

        /// <summary>
        /// The three FindPositions overloads narrow the same credit-position lookup by security and
        /// exchange, then investor, then server id.
        /// </summary>
        public List<AppCreditPositionData> FindPositions(string pSecurityId, string pExchangeId)
        {
            return this.mPositionModel.FindCreditPositions(pSecurityId, pExchangeId);
        }

        public List<AppCreditPositionData> FindPositions(string inverstorId, string pSecurityId, string pExchangeId)
        {
            return this.mPositionModel.FindCreditPositions(inverstorId, pSecurityId, pExchangeId);
        }
        public List<AppCreditPositionData> FindPositions(string inverstorId, string pSecurityId, string pExchangeId, string serverId)
        {
            return this.mPositionModel.FindCreditPositionsByServerID(inverstorId, pSecurityId, pExchangeId, serverId);
        }
        /// <summary>
        /// The instrument key is security id, a dot, then exchange id; for example "123456" and
        /// "SSE" become "123456.SSE".
        /// </summary>
        public AppCreditSecurityData FindSecurity(string pSecurityId, string pExchangeId)
        {
            return this.mInstModel.FindCreditSecurity(pSecurityId + "." + pExchangeId);
        }


        /// <summary>
        /// Maps the operation to a working flow and sends it; an operation without a case returns
        /// with nothing sent. When SingleTrade is true and the operation is OrderCreate, the order
        /// is also saved as the configuration entry for its SuanFaMing. With the default false no
        /// configuration is written.
        /// </summary>
        public void OprtCombOrder(S05CombOrderData pOrder, SKOperationType pOptType, bool SingleTrade = false)
        {
            ManageSkS07Request req = null;
            switch (pOptType)
            {
                case SKOperationType.OrderNew:
                    {
                        // Orders with direction 'j' must pass the quota check first. A failed
                        // check returns before any request is built, so nothing is sent.
                        if (pOrder.iDirection == 'j')
                        {
                            var checkresult = this.CheckOrderForCreditSell(pOrder);
                            if (!checkresult)
                            {
                                return;
                            }
                        }
                        req = new ManageSkS07Request(AppWorkingFlowType.ManageS7ComceOrderInsert);
                    }
                    break;
                case SKOperationType.OrderMaximumVolumeQuery:
                    req = new ManageSkS07Request(AppWorkingFlowType.ManageS7ComceOrderGetMaxOrderVolume);
                    break;
                case SKOperationType.OrderPause:
                    req = new ManageSkS07Request(AppWorkingFlowType.ManageS7ComceOrderCancel);
                    break;
                case SKOperationType.OrderResume:
                    req = new ManageSkS07Request(AppWorkingFlowType.ManageS7ComceOrderResume);
                    break;
                case SKOperationType.OrderPauseCancel:
                    req = new ManageSkS07Request(AppWorkingFlowType.ManageS7ComceOrderCancelFromCanceled);
                    break;
                case SKOperationType.OrderTWAPAdd:
                    req = new ManageSkS07Request(AppWorkingFlowType.ManageS7ComceOrderTWAPAdd);
                    break;
                case SKOperationType.OrderCreate:
                    {
                        // The creation time is stamped on the caller's object, and it is that same
                        // object that gets sent and possibly stored in the configuration.
                        pOrder.InsertOrderTime = DateTime.Now;
                        req = new ManageSkS07Request(AppWorkingFlowType.ManageS7ComceOrderCreate);
                    }
                    break;
            }
            if (req == null) return;
            req.mCombOrderToOprt = pOrder;
            // Cancel requests are routed through OrderInsertTemplatePresenter.Default instead of
            // the proxy; every other flow goes to AppProxy.ManageSkS07.
            if (req.WorkingFlowType == AppWorkingFlowType.ManageS7ComceOrderCancel)
            {
                OrderInsertTemplatePresenter.Default.ManageSkRunRequest(req);
            }
            else
            {
                AppProxy proxy = AppProxyHandler.Instance;
                proxy.ManageSkS07(req);
            }
            if (!SingleTrade)
            {
                return;
            }
            if (pOptType == SKOperationType.OrderCreate)
            {
                if (this.s05Cfg == null)
                {
                    this.s05Cfg = new S05ComborderCfg();
                }
                // Every entry with the same SuanFaMing is overwritten, duplicates included, and
                // all of them end up referring to this one pOrder object. A later change to pOrder
                // by the caller therefore also shows in s05Cfg.
                S05CombOrderData cfgdata = this.s05Cfg.dataist.Find(x => x.SuanFaMing == pOrder.SuanFaMing);
                if (cfgdata != null)
                {
                    for (int i = this.s05Cfg.dataist.Count - 1; i >= 0; i--)
                    {
                        if (this.s05Cfg.dataist[i].SuanFaMing == pOrder.SuanFaMing)
                        {
                            this.s05Cfg.dataist[i] = pOrder;
                        }
                    }
                }
                else
                {
                    this.s05Cfg.dataist.Add(pOrder);
                }
                try
                {
                    // Errors while writing the configuration are ignored, so the in-memory s05Cfg
                    // can differ from the file.
                    JsonConfigHelper.WriteConfig<S05ComborderCfg>(this.s05Cfg, Path.Combine("nativ", "ComborderS7Cfg.json"));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 判断是否是可卖的信用证券|不可卖返回false|可卖则判断数量是否足够,不够就预警
        /// </summary>
        /// <param name="pOrder"></param>
        /// <returns></returns>
        private bool CheckOrderForCreditSell(S05CombOrderData pOrder)
        {
            // Maps iDepth 0 to quota type '0' and any other depth to '1', together with the label
            // used in messages. The check only sees what is in m_CreditPositionQuotaSrc, so before
            // a quota query has filled it, every such sell is rejected.
            char creitSellType = pOrder.iDepth == 0 ? '0' : '1';
            var quoteTypeName = pOrder.iDepth == 0 ? "普通" : "专项";
            var result = this.m_CreditPositionQuotaSrc.FindAll(x => x.ExchangeIDStr == pOrder.ExchangeID && x.SecurityID == pOrder.szSecurityID && x.CreditQuotaType == creitSellType);
            if (result == null || !(result.Count > 0))
            {
                var err =
                        $"CreditSellComOrder|错误:{pOrder.szSecurityID}[融券类别:{quoteTypeName}],不是融券标的";
                this.mView?.ShowErrMsg(err);
                return false;
            }

            // The live volumes of every matching quota are added up. For example, two quotas with
            // LiveVolume 300 and 500 give 800, and a target of 1000 then shows a warning but still
            // returns true, so the order is sent.
            var totalLiveQuoteVol = result.Sum(x => x.LiveVolume);

            if (pOrder.iTarget > totalLiveQuoteVol)
                {
                    var warn =
                        $"CreditSellComOrder|警告:{pOrder.szSecurityID}[融券类别:{quoteTypeName},总可融券数量:{totalLiveQuoteVol},下单数量{pOrder.iTarget}],数量不足，请注意策略运行情况";
                    this.mView?.ShowErrMsg(warn);
                }
                return true;
                    

            }

        /// <summary>
        /// Fire-and-forget: it returns at once while the orders are sent on a thread-pool task, and
        /// failures there are only logged.
        /// </summary>
        public void OprtCombOrderList(string key)
        {
            Task.Run(() => { this.RunOperCombOrderList(key); });
        }

        public void OprtCombOrderList(List<UserGMarketData> orderList, string szBasketName)
        {
            Task.Run(() => { this.RunOperCombOrderList(orderList, szBasketName); });
        }

        /// <summary>
        /// Returns clones, so callers can edit the entries without changing the model's list; it
        /// returns null when the key has no data.
        /// </summary>
        public List<UserGMarketData> GetUserGMarketDatas(string key)
        {
            List<UserGMarketData> list = this.mGBasketModel.GetUGBasketData(key);
            if (list == null) return null;
            List<UserGMarketData> result = new List<UserGMarketData>();
            foreach (UserGMarketData item in list)
            {
                result.Add(item.Clone());
            }
            return result;
        }

        public List<string> GetAllUserMarkerKey()
        {
            return mGBasketModel.GetUGBaksetKey();
        }

        /// <summary>
        /// Turns each entry of the named list into a new TWAP order. ExchangeId "SSE" becomes '1'
        /// and any other value '2'. A direction equal to the literal 买入 becomes '0' and anything
        /// else '1', so the 'j' quota check never applies. Times are formatted as HHmmss, so
        /// 09:30:00 becomes "093000".
        /// </summary>
        private void RunOperCombOrderList(string key)
        {
            List<UserGMarketData> list = this.mGBasketModel.GetUGBasketData(key);
            if (list != null)
            {
                TraceHelper.Default.Error(string.Format("策略名:{0}开始发送，数量:{1}", key, list.Count));
                foreach (UserGMarketData item in list)
                {
                    S05CombOrderData order = new S05CombOrderData()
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
                        // SingleTrade is false, so no configuration is written. The 20 ms sleep
                        // spaces out consecutive requests, and an exception for one entry is
                        // logged while the loop moves on to the next.
                        this.OprtCombOrder(order, SKOperationType.OrderNew, false);
                        System.Threading.Thread.Sleep(20);
                    }
                    catch (Exception err)
                    {
                        TraceHelper.Default.Info("策略名:" + key + "，股票" + order.SecurityName + "错误");
                        TraceHelper.Default.Error(err.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Same conversion as the key-based overload, plus the basket name on each order and a 10
        /// ms gap between sends.
        /// </summary>
        private void RunOperCombOrderList(List<UserGMarketData> orderList, string szBasketName)
        {
            foreach (UserGMarketData item in orderList)
            {
                S05CombOrderData order = new S05CombOrderData()
                {
                    szSecurityID = item.SecurityId,
                    iExchangeID = item.ExchangeId == "SSE" ? '1' : '2',
                    iDirection = item.Direction == "买入" ? '0' : '1',
                    iTarget = item.GVolume,
                    SuanFaMing = "TWAP",
                    szStartTime = item.PostionTimeStart.ToString("HHmmss"),
                    szEndTime = item.PostionTimeEnd.ToString("HHmmss"),
                    iInterTime = item.TWAPFreq,
                    szBasket = szBasketName,
                };
                try
                {
                    this.OprtCombOrder(order, SKOperationType.OrderNew, false);
                    System.Threading.Thread.Sleep(10);
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Error(ex.ToString());
                }

            }
        }

        /// <summary>
        /// Only a successful modify (shown on the edit view through ShowErrMsg) and a TWAP volume
        /// result (handed back to WebMarketHandler) are acted on; every other flow type is ignored.
        /// </summary>
        private void Instance_RspManageSkS07(AppResponse rsp)
        {
            ManageSkS07Response st = rsp as ManageSkS07Response;
            switch (st.mWorkingFlowType)
            {
                case AppWorkingFlowType.ManageS7ComceOrderModify:
                    if (st.OprtSuccess) this.mEditView?.ShowErrMsg("修改成功");
                    break;
                case AppWorkingFlowType.ManageS5TWAPVolume:
                    WebMarketHandler.Instance.SetSingleOrderVolume(st.mOrderVolume);
                    break;
            }
        }
        /// <summary>
        /// Live counterpart of the trade-list filter. With Is_showSFTradesOnly set, a trade whose
        /// SkStrategyType is outside the 19 listed characters is dropped without reaching the view.
        /// </summary>
        private void MTradeModel_evtCreditTradeUpdated(AppCreditTradeData data)
        {
            if (this.Is_showSFTradesOnly)
            {
                //TWAP(a):a  VWAP(b):b  PVWAP(c):c       Basket_TWAP(l):l    Basket_VWAP(m):m        Basket_PVWAP(o):o       Arbitration(w):w       TWAP+(A):A       BTWAP(y):y       BVWAP(x):x       基准价格(H):H    跟随价格(J):J    本金计算(S):S    VSpread(V):V   使用者自定义T(U):U   专项TWAP(T):T     专项子股TWAP(X):X      Tracking3(3):3    FW-Test(5):5
                if (data.SkStrategyType == 'a' || data.SkStrategyType == 'b' || data.SkStrategyType == 'c' || data.SkStrategyType == 'l' || data.SkStrategyType == 'm'
                            || data.SkStrategyType == 'o' || data.SkStrategyType == 'w' || data.SkStrategyType == 'A' || data.SkStrategyType == 'y' || data.SkStrategyType == 'x'
                            || data.SkStrategyType == 'H' || data.SkStrategyType == 'J' || data.SkStrategyType == 'S'  || data.SkStrategyType == 'V' || data.SkStrategyType == 'U'
                            || data.SkStrategyType == 'T' || data.SkStrategyType == 'X' || data.SkStrategyType == '3' || data.SkStrategyType == '5')
                {
                    this.mView?.UpdateStkTrade(data);
                }
            }
            else
            {
                this.mView?.UpdateStkTrade(data);
            }

        }

        /// <summary>
        /// Live counterpart of the order-list filter. It checks the same 19 characters as
        /// LoadS5StkOrders, only in a different order.
        /// </summary>
        private void MTradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            if (this.Is_showSFOrdersOnly)
            {
                //TWAP(a):a  VWAP(b):b  PVWAP(c):c       Basket_TWAP(l):l    Basket_VWAP(m):m        Basket_PVWAP(o):o       Arbitration(w):w       TWAP+(A):A       BTWAP(y):y       BVWAP(x):x       基准价格(H):H    跟随价格(J):J    本金计算(S):S    VSpread(V):V    使用者自定义T(U):U     专项TWAP(T):T        专项子股TWAP(X):X      Tracking3(3):3  FW-Test(5):5
                if (data.SkStrategyType == 'a' || data.SkStrategyType == 'b' || data.SkStrategyType == 'c' || data.SkStrategyType == 'l' || data.SkStrategyType == 'm'
                    || data.SkStrategyType == 'w' || data.SkStrategyType == 'A' || data.SkStrategyType == 'y' || data.SkStrategyType == 'x' || data.SkStrategyType == 'o'
                    || data.SkStrategyType == 'H' || data.SkStrategyType == 'J' || data.SkStrategyType == 'S' || data.SkStrategyType == 'V'|| data.SkStrategyType == 'U'
                    || data.SkStrategyType == 'T' || data.SkStrategyType == 'X' || data.SkStrategyType == '3' || data.SkStrategyType == '5')
                {
                    this.mView?.UpdateStkOrder(data);
                }
            }
            else
            {
                this.mView?.UpdateStkOrder(data);
            }

        }

        /// <summary>
        /// Relays each combination-order change and its operation type to the main view; exceptions
        /// from the view are rethrown to the event source.
        /// </summary>
        private void MS05Model_evtS05CombOrderUpdated(S05CombOrderData data, SKOperationType optType)
        {
            try
            {
                this.mView?.UpdateCombOrder(data, optType);
            }
            catch
            {
                throw;
            }

        }
        private void MS05Model_evtS05CombOrderVolumeUpdated()
        {
            this.mView?.OnCombOrderVolumeUpdated();
        }
        /// <summary>
        /// Wraps the volume in a ManageS5TWAPVolume request. A response with that flow type comes
        /// back through Instance_RspManageSkS07.
        /// </summary>
        public void Rtn_S05_UptTWAPOrderVolumeDetail(S05OrderVolumeData para)
        {
            ManageSkS05Request req = new ManageSkS05Request(AppWorkingFlowType.ManageS5TWAPVolume);
            req.mTWAPOrderVolume = para;
            AppProxy proxy = AppProxyHandler.Instance;
            proxy.ManageSkS05(req);
        }
        public int GetPriceTick(string key)
        {
            return mInstModel.GetPriceTick(key);
        }

        /// <summary>
        /// Returns the cached snapshot for the "security.exchange" key. When there is none, it
        /// sends a subscription for that security and returns null, so callers have to ask again
        /// once market data has arrived. Each miss sends another subscription request.
        /// </summary>
        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            string key = pSecurityId + "." + pExchangeId;
            AppMarketData app = marketModel.GetMarketByInst(key, false, true);
            if (app == null)
            {
                ManageApiMarketSubscriptionRequest market = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ManageSubscriptionMarket);
                // The exchange string is turned into the char key that SubStockMap uses, through
                // the ToraExchangeId translation table.
                char id = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                market.SubStockMap[id] = new List<string> { pSecurityId };

                AppProxy proxy = AppProxyHandler.Instance;
                proxy.ManageApiMarketSubscription(market);
            }
            return app;
        }

        public S05ComborderCfg GetS05ComborderCfg()
        {
            return this.s05Cfg;
        }
        /// <summary>
        /// Hands back whatever ReadConfig returns for nativ/ComborderS7Cfg.json under the base
        /// directory, null included.
        /// </summary>
        private S05ComborderCfg LoadS05ComborderCfg()
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ", "ComborderS7Cfg.json");
            var comborderCfg = JsonConfigHelper.ReadConfig<S05ComborderCfg>(path);
            if (comborderCfg == null) return null;
            return comborderCfg;
        }

        /// <summary>
        /// A null, empty or whitespace node id checks the current credit node. Any other id is
        /// looked up in CrtNodes, and an unknown id returns false.
        /// </summary>
        public bool IsSKCreditInit(string nodeId = "")
        {
            if (string.IsNullOrWhiteSpace(nodeId))
            {
                return MtpNodeManger.Dft.CurCRTNode.isSKInit;
            }
            else
            {
                var crtNode = MtpNodeManger.Dft.CrtNodes.FirstOrDefault(m => m.nodeId == nodeId);
                if (crtNode != null)
                {
                    return crtNode.isSKInit;
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// Pushes fund details to the view only when the model returns a non-null result.
        /// </summary>
        private void PositionModel_OnMvpCreditOrderFundDetailUpdate(bool bUpdateToGui = false)
        {
            var dt = this.mPositionModel.GetCreditOrderFundDetail();
            if (dt != null)
            {
                this.mView?.UpdateCreditOrderFundDetail(dt);
            }
        }
        /// <summary>
        /// Defaults to 100 and 200. TwapAddAutoVolIndex 1 and 2 delegate to the two CalcCHD
        /// methods, and any other index keeps the defaults. Index 0 runs its own calculation using
        /// the non-credit instrument and OrderBuyUnit, then falls back to the V2 method when the
        /// result looks too large for the remaining rounds.
        /// </summary>
        public void CalcAutoTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            //下取整
            var stepData = 100;
            minVol = stepData;
            maxVol = 2 * stepData;
            switch (gData.TwapAddAutoVolIndex)
            {
                case 0:
                    //根据总剩余的量/剩余总轮数来计算每轮至少的量。
                    AppInstrumentData instData = PresenterHelper.FindSecurity(gData.szSecurityID + "."  + gData.ExchangeID);
                    int tatolVol = gData.iTarget;
                    int roundsCount = 0;
                    if (instData != null)
                    {
                        //最小值
                        int calcminVol = PresenterHelper.CalcMinOrderVolumeForMinTrade(instData);
                        minVol = calcminVol;
                        maxVol = 2 * calcminVol;
                        IFormatProvider provider = new CultureInfo("zh-CN", true);
                        // Colons are removed so that both "09:30:00" and "093000" parse. Any other
                        // form throws FormatException, which this method does not catch.
                        DateTime dtstart = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", provider);
                        DateTime dtend = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", provider);
                        roundsCount = PresenterHelper.CalculateLeftRounds(instData, dtstart, dtend, gData.iInterTime);
                        if (tatolVol > 0 && roundsCount > 0)
                        {
                            // tatolVol / roundsCount is integer division, done before the 1.5
                            // factor. With 10000 over 20 rounds and a lot of 100: 500 × 1.5 = 750,
                            // 7.5 lots truncated to 7, so 700. The max then becomes 700 and the
                            // min half of that truncated to lots, 300.
                            int calcvol = (int)(tatolVol / roundsCount*1.5 / instData.OrderBuyUnit) * instData.OrderBuyUnit;
                            if (calcvol < instData.MinLimitOrderBuyVolume)
                            {
                                calcvol = instData.MinLimitOrderBuyVolume;
                            }
                            maxVol = Math.Max(maxVol, calcvol);
                            int calcvol2 = (int)(maxVol * 0.5 / instData.OrderBuyUnit) * instData.OrderBuyUnit;
                            if (calcvol2 < instData.MinLimitOrderBuyVolume)
                            {
                                calcvol2 = instData.MinLimitOrderBuyVolume;
                            }
                            minVol = Math.Max(minVol, calcvol2);
                        }

                        // Neither bound may exceed the total target, so a small target shrinks
                        // both to the target itself.
                        if (minVol > tatolVol)
                        {
                            minVol = tatolVol;
                        }
                        if (maxVol > tatolVol)
                        {
                            maxVol = tatolVol;
                        }
                    }
                    // roundsCount / 3 is floating point while (minVol + maxVol) / 2 is integer
                    // division. With the 300 and 700 example: 20 / 3 × 500 ≈ 3333 ≤ 10000, so
                    // those values are kept. Without an instrument, roundsCount stays 0, the
                    // product is 0, and the defaults stand for a non-negative target.
                    double calccheckvol = (double)roundsCount / 3 * ((minVol + maxVol) / 2);
                    if (calccheckvol <= tatolVol)
                    {

                    }
                    else
                    {
                        this.CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);

                    }

                    break;
                case 1:
                    {
                        this.CalcCHDTWAPAddMinAndMaxVol(gData, out minVol, out maxVol);
                    }
                    break;
                case 2:
                    this.CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Returns 0 and 0 for any algorithm other than "TWAP+". Otherwise it aims for a per-round
        /// volume rounded up to whole BuyTradingUnit lots, raised to MinLimitOrderBuyVolume, with
        /// max set to twice min. The defaults of 100 and 200 remain when the credit security is not
        /// found.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVolV2(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            //下取整
            var stepData = 100;
            minVol = stepData;
            maxVol = 2 * stepData;
            if (!gData.SuanFaMing.Equals("TWAP+"))
            {
                minVol = 0;
                maxVol = 0;
            }
            else
            {
                //根据总剩余的量/剩余总轮数来计算每轮至少的量。
                AppCreditSecurityData instData = PresenterHelper.FindCreditSecurity(gData.szSecurityID + "." + gData.ExchangeID);
                if (instData != null)
                {
                    IFormatProvider provider = new CultureInfo("zh-CN", true);
                    DateTime dtstart = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", provider);
                    DateTime dtend = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", provider);
                    var roundsCount = PresenterHelper.CalculateLeftRounds(instData, dtstart, dtend, gData.iInterTime);
                    var tatolVol = gData.iTarget;
                    if (tatolVol > 0 && roundsCount > 0)
                    {
                        // The integer quotient is floored to whole lots, and one lot is added when
                        // the exact quotient has a remainder. For example, 1050 over 4 rounds with
                        // a lot of 100: 262 floors to 200, the remainder 62.5 of 262.5 adds a lot,
                        // giving 300.
                        var calcvol = tatolVol / roundsCount / instData.BuyTradingUnit * instData.BuyTradingUnit;
                        var tempcalcvol = (double)tatolVol / roundsCount;
                        var temprest = tempcalcvol % instData.BuyTradingUnit;
                        if (temprest > 0)
                        {
                            calcvol += instData.BuyTradingUnit;
                        }
                        if (calcvol < instData.MinLimitOrderBuyVolume)
                        {
                            calcvol = instData.MinLimitOrderBuyVolume;
                        }
                        //需要保证过最后一轮的本金至少是最小限额
                        minVol = calcvol;
                        // When min × rounds still falls short of the total, the per-round figure
                        // becomes the max and the min drops to MinLimitOrderBuyVolume. Otherwise
                        // max is twice min, so the example above gives 300 and 600.
                        if (minVol * roundsCount < tatolVol)
                        {
                            maxVol = minVol;
                            minVol = instData.MinLimitOrderBuyVolume;
                        }
                        else
                        {
                            maxVol = 2 * minVol;
                        }
                    }
                    // Both bounds are clamped to the target; with a target of 150, the 300 and 600
                    // above both become 150.
                    if (minVol > tatolVol)
                    {
                        minVol = tatolVol;
                    }
                    if (maxVol > tatolVol)
                    {
                        maxVol = tatolVol;
                    }
                }
            }
        }
        /// <summary>
        /// Same arithmetic as index 0 of CalcAutoTWAPAddMinAndMaxVol, but it uses the credit
        /// security, BuyTradingUnit and the credit minimum-volume helper, and has no fallback
        /// check. Any algorithm other than "TWAP+" gets 0 and 0.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            //下取整
            var stepData = 100;
            minVol = stepData;
            maxVol = 2 * stepData;
            if (!gData.SuanFaMing.Equals("TWAP+"))
            {
                minVol = 0;
                maxVol = 0;
            }
            else
            {
                //根据总剩余的量/剩余总轮数来计算每轮至少的量。
                AppCreditSecurityData instData = PresenterHelper.FindCreditSecurity(gData.szSecurityID + "." + gData.ExchangeID);
                if (instData != null)
                {
                    //最小值
                    int calcminVol = PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(instData);
                    minVol = calcminVol;
                    maxVol = 2 * calcminVol;
                    IFormatProvider provider = new CultureInfo("zh-CN", true);
                    DateTime dtstart = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", provider);
                    DateTime dtend = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", provider);
                    var roundsCount = PresenterHelper.CalculateLeftRounds(instData, dtstart, dtend, gData.iInterTime);
                    var tatolVol = gData.iTarget;
                    if (tatolVol > 0 && roundsCount > 0)
                    {
                        // Integer division again comes before the 1.5 factor: 10000 / 20 = 500, ×
                        // 1.5 = 750, truncated to 7 lots of 100, which gives 700. The min is then
                        // half of the max in whole lots: 350 truncates to 300.
                        int calcvol = (int)(tatolVol / roundsCount * 1.5/ instData.BuyTradingUnit) * instData.BuyTradingUnit;
                        if (calcvol < instData.MinLimitOrderBuyVolume)
                        {
                            calcvol = instData.MinLimitOrderBuyVolume;
                        }
                        maxVol = Math.Max(maxVol, calcvol);
                        int calcvol2 = (int)(maxVol * 0.5 / instData.BuyTradingUnit) * instData.BuyTradingUnit;
                        if (calcvol2 < instData.MinLimitOrderBuyVolume)
                        {
                            calcvol2 = instData.MinLimitOrderBuyVolume;
                        }
                        minVol = Math.Max(minVol, calcvol2);
                    }
                    if (minVol > tatolVol)
                    {
                        minVol = tatolVol;
                    }
                    if (maxVol > tatolVol)
                    {
                        maxVol = tatolVol;
                    }
                }
            }
        }

        /// <summary>
        /// Detaches every handler attached in the constructor, then disposes the models this
        /// presenter created. A call on the presenter after this point still reaches those disposed
        /// models.
        /// </summary>
        public void Dispose()
        {
            this.mS07Model.evtS05CombOrderUpdated -= this.MS05Model_evtS05CombOrderUpdated;
            this.mS07Model.evtS05CombOrderVolumeUpdated -= this.MS05Model_evtS05CombOrderVolumeUpdated;
            this.mS07Model.OnS05CombOrderFailed -= MS07Model_OnS07CombOrderFailed;

            this.mGBasketModel.evtQryBasket -= this.MGBasketModel_evtQryBasket;
            this.mTradeModel.evtCreditOrderUpdated -= this.MTradeModel_evtCreditOrderUpdated;
            this.mTradeModel.evtCreditTradeUpdated -= this.MTradeModel_evtCreditTradeUpdated;
            this.assetModel.OnMvpCreditCQCRealTimeInfoUpdated -= this.AssetModel_OnMvpCreditCQCRealTimeInfoUpdated;
            this.mPositionModel.OnMvpCreditPositionQuotaUpdated -= this.M_PositionModel_OnMvpCreditPositionQuotaUpdated;
            mPositionModel.OnMvpCreditOrderFundDetailUpdate -= this.PositionModel_OnMvpCreditOrderFundDetailUpdate;
            mPositionModel.OnMvpCreditPositionUpdated -= this.MPositionModel_OnMvpCreditPositionUpdated;

            WebMarketHandler.Instance.S05_UpdateOrderVolumeEvent -= this.Rtn_S05_UptTWAPOrderVolumeDetail;
            AppProxyHandler.Instance.RspManageSkS07 -= this.Instance_RspManageSkS07;

            this.mS07Model.Dispose();
            this.mTradeModel.Dispose();
            this.mPositionModel.Dispose();
            this.mInstModel.Dispose();
            this.marketModel.Dispose();
            this.swBaseModel.Dispose();
        }

        /// <summary>
        /// Passes the key straight to the instrument model's broker-security lookup.
        /// </summary>
        public AppCreditBrokerCreditSecurity GetCreditBrokerSecurity(string key)
        {
            return this.mInstModel.GetCreditBrokerSecurity(key);
        }
    }
}
