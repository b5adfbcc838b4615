/*
 * Sits between a basket trading view and the stock trading back end. The constructor builds the
 * position, trade, basket, algorithm, market, asset and instrument models, subscribes to their
 * update events, and seeds a cache of held positions and the instrument list. Model events are
 * forwarded to the view. The public methods either read from the models or build requests and hand
 * them to AppProxyHandler or OrderInsertTemplatePresenter to start, stop, cancel or re-place child
 * orders. Basket records are kept in basketTradeRecordSrc, written to JSON and encrypted line
 * files, and restored by LoadData. Background loops for auto ordering and fund-detail polling keep
 * running until Dispose sets IsDisposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Cache.Mvp;
using System.IO;
using System.Text;
using Jallazo.Common;
using System.Diagnostics.CodeAnalysis;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.structs;
using Jallazo.Common.RequestResponse;

namespace Jallazo.BizAdapter
{
    // 这个类用来专用接受BasketTradePanel 的相关请求，转发给各个 Model 及交易代理
    public class BasketTradePresenter : IDisposable
    {
        /// <summary>
        /// Every model handler pushes its result into this view. Some handlers guard it with ?. and
        /// others call it directly, so those handlers depend on the constructor having received a
        /// view.
        /// </summary>
        private IBasketTradeView<BasketTradePresenter> basketTradeView;
        private MarketUpdateModel marketModel;
        private XtraMyAssetModel assetModel;
        private MvpInstrumentModel instModel;
        /// <summary>
        /// Set once in the constructor to nativ\Basket.flow under the application base directory.
        /// SaveData is the only method here that rewrites the file.
        /// </summary>
        private string BasketTradeLocalPath;
        private PositionModel positionModel = null;
        private TradeUpdateModel tradeModel = null;
        private GBasketModel basketModel = null;
        private S05Model s5Model = null;
        /// <summary>
        /// Holds the basket records in memory, keyed by record ID. SaveData adds new keys and
        /// replaces existing ones. LoadBasketData and LoadBasketExtendDayData only add keys that
        /// are not present yet, so a record already in memory is never overwritten by a file.
        /// </summary>
        public Dictionary<string, BasketTradeRecordData> basketTradeRecordSrc = new Dictionary<string, BasketTradeRecordData>();
        /// <summary>
        /// Filled once from the instrument model in the constructor. Later calls to
        /// GetWholeInstruments read the model again and do not touch this list.
        /// </summary>
        private readonly List<AppInstrumentData> stockInstSrc = new List<AppInstrumentData>();

        #region 构造函数
        /// <summary>
        /// The models must exist before any handler is attached, and the position cache is seeded
        /// only after the position event is subscribed. A position update that arrives during
        /// construction therefore reaches UpdatePositions through the handler as well.
        /// </summary>
        public BasketTradePresenter(IBasketTradeView<BasketTradePresenter> pView)
        {
            basketTradeView = pView;
      
            // 构造各个子模块
            positionModel = new PositionModel();
            // Each model is created per presenter instance and lives until Dispose detaches the
            // handlers.
            tradeModel = new TradeUpdateModel();
            basketModel = new GBasketModel();
            basketModel.evtQryBasket += BasketModel_evtQryBasket;
            s5Model = new S05Model(true);
            marketModel = new MarketUpdateModel();
            assetModel = new XtraMyAssetModel();
            instModel = new MvpInstrumentModel();

            BasketTradeLocalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"nativ\Basket.flow");

            // 订阅 model 的消息更新到界面上的事件
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += TradeModel_evtToraTradeUpdated;
            tradeModel.evtToraCondOrderUpdated += StockTradeModel_evtToraCondOrderUpdated;
            tradeModel.evtToraEroOrderUpdated += TradeModel_evtToraEroOrderUpdated;

            positionModel.OnMvpToraOrderFundDetailUpdate += PositionModel_OnMvpToraOrderFundDetailUpdate;

            assetModel.OnMvpToraAssetUpdated += AssetModel_OnMvpToraAssetUpdated;
            assetModel.OnMvpToraCQCAssetUpdated += AssetModel_OnMvpToraCQCAssetUpdated;
            s5Model.evtS05CombOrderUpdated += S5Model_evtS05CombOrderUpdated;
            // Built with an explicit delegate. Dispose removes it with a new delegate of the same
            // target and method, and delegate equality lets that removal succeed.
            s5Model.OnS05CombOrderFailed += new EventHandler<S05CombOrderEventArgs>(MS05Model_OnS05CombOrderFailed);

            positionModel.OnMvpToraPositionUpdated += M_PositionModel_OnMvpPositionUpdated;

            // Seeds m_PositionSrc so CalculateHuanQuanKeYong and CalculateHuanQuanKeYongVol have
            // data before the first position event. If the model returns null or an empty list,
            // the cache stays empty.
            List<AppCommonPositionData> positions = positionModel.GetToraPositions(true);
            UpdatePositions(positions);
            // A null instrument list leaves stockInstSrc empty instead of failing.
            List<AppInstrumentData> instSrc = instModel.GetToraInstruments();
            if (instSrc != null)
            {
                stockInstSrc.AddRange(instSrc);
            }
        }
        #endregion

        private void AssetModel_OnMvpToraAssetUpdated()
        {
            // When the CQC login is active, plain asset updates are ignored, and only the CQC
            // event refreshes the view.
            if (Global.CQCStockLogind) return;
            updateAsset();
        }


        /// <summary>
        /// The CQC event refreshes without checking the login flag. LoadAllAsset still chooses the
        /// CQC source only while Global.CQCStockLogind is set.
        /// </summary>
        private void AssetModel_OnMvpToraCQCAssetUpdated()
        {
            updateAsset();
        }

        /// <summary>
        /// Sends the rows to the view one at a time, so the view receives one UpdateAsset call per
        /// account row. A null list leaves the view unchanged.
        /// </summary>
        private void updateAsset()
        {
            List<AppAssetData> assets = LoadAllAsset();
            if (assets != null)
            {
                foreach (AppAssetData asset in assets)
                {
                    basketTradeView?.UpdateAsset(asset);
                }
            }
        }
        /// <summary>
        /// The asset source depends on Global.CQCStockLogind at the moment of the call. The same
        /// flag decides which asset event handler actually refreshes the view.
        /// </summary>
        public List<AppAssetData> LoadAllAsset()
        {
            List<AppAssetData> result = null;
            if (Global.CQCStockLogind) result = assetModel.GetCQCAllToraAsset(true);
            else result = assetModel.GetAllToraAsset(true);
            return result;
        }
        /// <summary>
        /// Sends a fund-detail query for all records and returns at once. The reply is not read
        /// here.
        /// </summary>
        public void QryStockOrderFundDetail()
        {
            ManageQueryPositionRequest manageQueryPositionRequest;
            // IsQryAll is set to true here. The polling loop in GenOrderFundDeatil sends the same
            // workflow type without setting it.
            manageQueryPositionRequest = new ManageQueryPositionRequest(AppWorkingFlowType.QUERY_ORDER_FUND_DETAIL);
            manageQueryPositionRequest.IsQryAll = true;
            AppProxyHandler.Instance.ManageQueryPosition(manageQueryPositionRequest);
        }

        /// <summary>
        /// Reacts only to stock messages of type NTF_BASKET_TRADE. Every other cross-DLL message is
        /// ignored. Dispose detaches this handler from CrossDllMessageHandler.
        /// </summary>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            var msgStk = msg.mAssetType == AppAssetType.STOCK;
            var tradeObj = msg.mMessageType == CrossDllMessageType.NTF_BASKET_TRADE;
            if (msgStk && tradeObj)
            {
                // The message is converted with as, so the cast relies on NTF_BASKET_TRADE
                // messages being of type NtfyBasketTradeFromMsg.
                NtfyBasketTradeFromMsg TradeStkMsg = msg as NtfyBasketTradeFromMsg;

                basketTradeView?.UpdateBTRStrategyOrder(TradeStkMsg.tradeRecordData);
            }
        }
        #region 响应Model 的委托信息

        /// <summary>
        /// Only tells the view to refresh its basket source. The basket data itself is not passed
        /// along.
        /// </summary>
        void BasketModel_evtQryBasket(object sender, EventArgs e)
        {
            basketTradeView?.UpdateGBaksetSrc();
        }
        #endregion


        #region 响应Model 的委托信息

        #region Position
        /// <summary>
        /// Rebuilds the filtered position cache first and then tells the view to refresh, so a view
        /// that reads back through this presenter sees the new positions.
        /// </summary>
        void M_PositionModel_OnMvpPositionUpdated(bool bUpdateToGui = false)
        {

            // Positions are read again from the model instead of being taken from the event.
            List<AppCommonPositionData> positions = positionModel.GetToraPositions(true);
            UpdatePositions(positions);
            basketTradeView.UpdateStockPostion();
        }
        #endregion
        /// <summary>
        /// Returns the model's full list. Unlike m_PositionSrc, rows with zero Position are
        /// included.
        /// </summary>
        public List<AppCommonPositionData> GetToraPositions()
        {
            var ret = positionModel.GetToraPositions(true);
            return ret;
        }

        #region 委托

        /// <summary>
        /// Forwards every algorithm order update to the view. The operation type is not passed on.
        /// </summary>
        private void S5Model_evtS05CombOrderUpdated(S05CombOrderData data, SKOperationType optType)
        {
            basketTradeView.UpdateBTRStrategyOrder(data);
        }
        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            basketTradeView.UpdateBTRStockTrade(data);
        }
        /// <summary>
        /// Besides updating the view, each order update sets GenQueryOrderDetail. The polling loop
        /// then sends one fund-detail query on its next tick, however many orders arrived.
        /// </summary>
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            basketTradeView.UpdateBTRStockOrder(data);
            GenQueryOrderDetail = true;
        }
        private void TradeModel_evtToraEroOrderUpdated(AppToraOrderData data)
        {
            basketTradeView.UpdateBTRStockEroOrder(data);
        }
        /// <summary>
        /// A conditional order without a security name is enriched from the instrument model using
        /// the key "SecurityID.ExchangeID". If no instrument is found, SecurityID stands in as the
        /// name, and PriceTick and PreClosePrice are left as they were.
        /// </summary>
        private void StockTradeModel_evtToraCondOrderUpdated(AppToraCondOrderData data)
        {
            AppConditionalOrderData item;
            if (string.IsNullOrEmpty(data.SecurityName))
            {
                // A new MvpInstrumentModel is created for each lookup here instead of reusing
                // instModel.
                var rec = new MvpInstrumentModel().FindSecurity($"{data.SecurityID}.{data.ExchangeID}");
                if (rec != null)
                {
                    data.SecurityName = rec.SecurityName;
                    data.PriceTick = rec.PriceTick;
                    data.PreClosePrice = rec.PreClosePrice;
                }
                else
                {
                    data.SecurityName = data.SecurityID;
                }
            }
            item = new AppConditionalOrderData(data);

            // Every conditional order update is sent to the view as UPDATE_NEW, whatever kind of
            // change caused it.
            basketTradeView.UpdateCondOrder(item, SKOperationType.UPDATE_NEW);
        }
        #endregion

        #region OrderDetail
        /// <summary>
        /// Forwards fund-detail rows only when the model returns a list. A null list leaves the
        /// view unchanged.
        /// </summary>
        private void PositionModel_OnMvpToraOrderFundDetailUpdate(bool bUpdateToGui = false)
        {
            var rows = positionModel.GetToraOrderFundDetail();
            if (rows != null)
            {
                basketTradeView?.UpdateToraOrderFundDetail(rows);
            }
        }
        #endregion
        #endregion

        #region 查询数据等外部相应接口
        #region Cond
        /// <summary>
        /// Returns an empty list, never null, when the model has no conditional orders. Each row
        /// gets its name, tick size and previous close from the instrument model when the security
        /// is known, and is then wrapped for the view.
        /// </summary>
        public List<AppConditionalOrderData> GetToraCondOrders()
        {
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
            var csource = tradeModel.GetToraCondOrders(true);
            if (csource != null && csource.Count > 0)
            {
                var instrmentModel = new MvpInstrumentModel();
                csource.ForEach(x =>
                {
                    AppConditionalOrderData item;
                    var rec = instrmentModel.FindSecurity($"{x.SecurityID}.{x.ExchangeID}");
                    if (rec != null)
                    {
                        x.SecurityName = rec.SecurityName;
                        x.PriceTick = rec.PriceTick;
                        x.PreClosePrice = rec.PreClosePrice;
                    }

                    item = new AppConditionalOrderData(x);
                    // Rows with an appended contingent condition and a positive appended price get
                    // ContingentConditionType 3. They also keep the raw order in condOrderdata, so
                    // the view can reach the original fields.
                    if (x.mAppendContingentCondition != 0 && x.AppendConditionPrice > 0)
                    {
                        item.ContingentConditionType = 3;
                        item.condOrderdata = x;
                    }
                    rst.Add(item);
                });
            }
            return rst;
        }
        #endregion
        #region Stock Order
        /// <summary>
        /// Returns all orders from the trade model, with no filtering.
        /// </summary>
        public List<AppToraOrderData> LoadOrders()
        {
            return tradeModel.GetToraOrders();
        }
        /// <summary>
        /// Is_showCCOrdersOnly defaults to true, so unless a caller clears it, this returns only
        /// the basket and algorithm orders picked by LoadCCOrders.
        /// </summary>
        public List<AppToraOrderData> LoadOrdersV2()
        {
            if (Is_showCCOrdersOnly) return LoadCCOrders();
            else return tradeModel.GetToraOrders();
        }
        public List<AppToraOrderData> LoadCCOrders()
        {
            // An order counts as basket or algorithm-driven when its SInfo starts with "BTR", or
            // with "sk" and does not contain "sk.p". This assumes SInfo is never null.
            var data = tradeModel.GetToraOrders().FindAll(x => x.SInfo.StartsWith("BTR") || (x.SInfo.StartsWith("sk") && !x.SInfo.Contains("sk.p")));
            return data;
        }
        /// <summary>
        /// Keeps only fills whose AssetClassName is "股票". The trailing ToList makes a second copy
        /// of the list FindAll already built.
        /// </summary>
        public List<AppCommonFillData> LoadTrades()
        {
            return tradeModel.GetInitTradeData(true).FindAll(x => x.AssetClassName=="股票").ToList();
        }

        /// <summary>
        /// Both flags are public and are read again on every call to LoadOrdersV2 and LoadTradesV2,
        /// so changing them takes effect on the next load.
        /// </summary>
        public bool Is_showCCOrdersOnly = true;
        public bool Is_showCCTradesOnly = true;
        /// <summary>
        /// With the filter on, the result holds only fills whose OrderSysId matches an order from
        /// LoadCCOrders, grouped in order-list order. For example, two such orders with three fills
        /// and no fills give three rows. With no matching orders, the trade data is not read at
        /// all.
        /// </summary>
        public List<AppCommonFillData> LoadTradesV2() {

            if (Is_showCCTradesOnly) {
                List<AppCommonFillData> rst = new List<AppCommonFillData>();
                var orders = LoadCCOrders();
                if (orders.Count>0)
                {
                    var trades = tradeModel.GetInitTradeData(true).FindAll(x => x.AssetClassName == "股票").ToList();
                    orders.ForEach(x => {
                        // FindAll never returns null. An order with no fills contributes an empty
                        // list.
                        var ot = trades.FindAll(y=>y.OrderSysId==x.OrderSysID);
                        if (ot != null) rst.AddRange(ot);
                    });

                }
                return rst;
            }
            else return tradeModel.GetInitTradeData(true).FindAll(x => x.AssetClassName == "股票").ToList();

        }

        /// <summary>
        /// Reads the algorithm order list straight from the S05 model.
        /// </summary>
        public List<S05CombOrderData> LoadS5CombOrders()
        {
            return s5Model.GetS05CombOrders(true);
        }
        #endregion

        #region position
        /// <summary>
        /// Cache used by the swap-availability lookups. UpdatePositions fills it and keeps only
        /// rows with a positive Position.
        /// </summary>
        readonly List<AppCommonPositionData> m_PositionSrc = new List<AppCommonPositionData>();

        public void UpdatePositions(List<AppCommonPositionData> data)
        {

            if (data == null) return;
            if (data.Count == 0) return;
            // The cache is replaced only when a non-empty list arrives. A null or empty update
            // keeps the previous positions, and only rows with Position above zero are kept.
            if (m_PositionSrc.Count > 0) m_PositionSrc.Clear();
            foreach (AppCommonPositionData item in data)
            {
                if (item.Position > 0)
                    m_PositionSrc.Add(item);
            }
        }

        /// <summary>
        /// Returns null when there are no positions. Otherwise it returns a basket named "我的持仓"
        /// with one item per position, where the flag tells ToBasketItem which position figure sets
        /// the volume.
        /// </summary>
        public GBasketData GenStockPositionBasket(bool weightVolumeFromUsefulPosition, string invsetId)
        {
            GBasketData resultBasketData = null;
            //显示持仓股票篮子数据
            var positions = positionModel.GetToraPositions(true);
            if(positions != null&&positions.Count>0)
            {
                resultBasketData = new GBasketData("我的持仓");
                // The capacity is set to the position count, which is the upper bound after
                // zero-volume items are dropped.
                List<GBasketItemData> items = new List<GBasketItemData>(positions.Count);
                positions.ForEach(x =>
                {
                    GBasketItemData item = x.ToBasketItem(weightVolumeFromUsefulPosition);
                    // Positions whose basket volume works out to zero are dropped. The V2 variant
                    // below keeps every row.
                    if (item.Volume > 0)
                    {
                        items.Add(item);
                    }
                });
                // If every item had zero volume, the basket is still returned but with no items,
                // not null.
                resultBasketData.AddItems(items);
            }

            return resultBasketData;
        }
        /// <summary>
        /// 查询篮子数据使用的方法
        /// </summary>
        /// <returns>没有持仓时返回null</returns>
        public GBasketData GenStockPositionBasketV2(string TgtInvestor)
        {
            // Same shape as GenStockPositionBasket, except ToBasketItem is always called with true
            // and zero-volume items are kept. Returns null when the model has no positions.
            GBasketData resultBasketData = null;
            //显示持仓股票篮子数据
            var positions = positionModel.GetToraPositions(true);
            if (positions != null && positions.Count > 0)
            {
                resultBasketData = new GBasketData("我的持仓");
                List<GBasketItemData> items = new List<GBasketItemData>(positions.Count);
                positions.ForEach(x =>
                {
                    GBasketItemData item = x.ToBasketItem(true);
                    items.Add(item);
                });
                resultBasketData.AddItems(items);
            }

            return resultBasketData;
        }
        #endregion

        #region 可用股票篮子
        /// <summary>
        /// isStk is passed straight to the basket model and defaults to the stock baskets.
        /// </summary>
        public List<GBasketData> GetExistingBaskets(bool isStk = true)
        {
            return basketModel.GetGBasketData(isStk);
        }
        #endregion

        #region 可用已委托订单
        /// <summary>
        /// Returns the unfiltered order list, the same data as LoadOrders.
        /// </summary>
        public List<AppToraOrderData> GetExistingStockOrders()
        {
            return tradeModel.GetToraOrders();
        }
        #endregion

        #region 可用已成交记录
        public List<AppCommonFillData> GetExistingStockTrades()
        {
            // Uses Where instead of FindAll but gives the same "股票" filter as LoadTrades.
            return tradeModel.GetInitTradeData(true).Where(x => x.AssetClassName=="股票").ToList();
        }

        #endregion

        #region 查询股票行情
        /// <summary>
        /// Returns cached market data when present. If none is cached, it subscribes to the
        /// security and returns null, so callers must handle null and try again once quotes arrive.
        /// </summary>
        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            // 先查询下来
            string commandKey = string.Format("{0}.{1}", pSecurityId, pExchangeId);
            var result = instModel.GetToraInstrumentName(commandKey);

            // The key has the form "SecurityID.ExchangeID", the same shape as the instrument
            // lookups elsewhere in this class.
            AppMarketData marketRfsp = marketModel.GetMarketByInst(commandKey, false, true);
            if (marketRfsp == null)
            {
                // 如果不存在市场数据，则订阅行情
                ManageApiMarketSubscriptionRequest Subreq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.API_ORDINARY_SUBSCRIPTION);
                // The exchange string is translated to the character key that SubStockMap expects.
                // The subscription request carries only this one security.
                char exchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                Subreq.SubStockMap[exchangeId] = new List<string>() { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(Subreq);
            }

            return marketRfsp;
        }

        /// <summary>
        /// Looks the name up by the "SecurityID.ExchangeID" key and returns whatever the instrument
        /// model gives back, without a fallback.
        /// </summary>
        public string GetStockName(string pSecurityId, string pExchangeId)
        {
            string commandKey = $"{pSecurityId}.{pExchangeId}";
            var result = instModel.GetToraInstrumentName(commandKey);
            return result;
        }
        #endregion

        #region 查询暂无交易推， 需要主动查询是否需要显示
        /// <summary>
        /// 依据投资者代码查询资金
        /// </summary>
        /// <param name="inverstorId"></param>
        /// <returns></returns>
        public AppAssetData LoadAssetBuyInverstorId(string inverstorId)
        {
            // Returns the first asset row whose AccountId contains the given ID as a substring, or
            // null if none does.
            return assetModel.GetAllToraAsset(inverstorId, true).Find(x => x.AccountId.Contains(inverstorId));
        }

        public List<AppInstrumentData> GetWholeInstruments()
        {
            return instModel.GetWholeInstruments();
        }

        public List<AppInstrumentData> GetBondConversionInstruments()
        {
            // Filters the full instrument list on IsBondConversion on every call. Nothing is
            // cached.
            return instModel.GetWholeInstruments().FindAll(x => x.IsBondConversion());
        }

        public AppInstrumentData FindSecurity(string pKey)
        {
            return instModel.FindSecurity(pKey);
        }
        #endregion

        /// <summary>
        /// 算法设置进行自动下单
        /// </summary>
        /// <param name="data"></param>
        public void SetBasketSuanfaSetting(S05CombOrderData data)
        {
            // Sends the given algorithm order as a BASKET_COMBORDER_MODIFY request without
            // checking it first.
            ManageSkS05Request manageCreateRequest = new ManageSkS05Request(AppWorkingFlowType.BASKET_COMBORDER_MODIFY);
            manageCreateRequest.mCombOrderToOprt = data;
            AppProxyHandler.Instance.ManageSkS05(manageCreateRequest);

        }
        #region 换券可用计算 返回某行配置的换券可用
        /// <summary>
        /// Matches on both the display key and the investor. Returns null when nothing matches,
        /// which includes securities held at zero, because the cache keeps only positive positions.
        /// </summary>
        public AppCommonPositionData CalculateHuanQuanKeYong(string key,string invsertId)
        {
            AppCommonPositionData record = m_PositionSrc.Find(x => x!=null&&x.DispPrmKey == key&&x.InvestorID==invsertId);
            return record;
        }

        /// <summary>
        /// Ignores the investor and takes the first cached row with the key. Returns 0 when the
        /// security is not held.
        /// </summary>
        public int CalculateHuanQuanKeYongVol(string key)
        {
            AppCommonPositionData record = m_PositionSrc.Find(x => x != null && x.DispPrmKey == key);
            if (record == null) return 0;
            return record.AvailablePosition;
        }
        #endregion

        #region 可用下单量计算
        /// <summary>
        /// Returns 0 when the asset model has no asset record. orderUint defaults to 100.
        /// </summary>
        public int CalculateAvialbeOrderVolume(double price,int orderUint=100)
        {
            var asset = assetModel.GetToraAsset();
            if(asset !=null)
            {
                double can_order_amount = asset.AssetAvailable;
                // Rounds down to whole lots. The price is padded by ten percent as a margin for
                // fees and price moves. Example: available 100000, price 10, unit 100 gives
                // 100000/11 = 9090, then 9000.
                return (int)(can_order_amount / (price * 1.1)) / orderUint * orderUint;
            }
       
            return 0;
        }

        #endregion
        #endregion

        /// <summary>
        /// Builds one S05CombOrderData per TWAP_ADD child whose security is known, carrying only
        /// the exchange, security and volume bounds. Other children, and TWAP_ADD children with no
        /// instrument, produce no entry.
        /// </summary>
        public List<S05CombOrderData> CalcTWAPAddMinAndMaxVol(BasketTradeRecordData gData)
        {
            List<S05CombOrderData> items = new List<S05CombOrderData>();
            if (gData != null && gData.ChildOrderRecords != null)
            {
                foreach (var childData in gData.ChildOrderRecords)
                {
                    if (childData.ExetradeMethodType != TradeMethodType.TWAP_ADD)
                    {
                        continue;
                    }
                    // These defaults are overwritten once the instrument is found, and no item is
                    // built without an instrument, so they never reach the result.
                    int minVol = 100, maxVol = 2 * minVol;
                    var secInst = PresenterHelper.FindSecurity(childData.SecurityID + "." + childData.ExchangeID);
                    if (secInst != null)
                    {
                        minVol = PresenterHelper.CalcMinOrderVolumeForMinTrade(secInst);
                        maxVol = 2 * minVol;

                        var provider = new System.Globalization.CultureInfo("zh-CN", true);
                        // Colons are stripped, so "093000" and "09:30:00" both parse. Any other
                        // form makes ParseExact throw out of the whole method.
                        var strBgn = childData.childStragetSetting.StartTime.Replace(":", "");
                        var strEnd = childData.childStragetSetting.EndTime.Replace(":", "");
                        var startTime = DateTime.ParseExact(strBgn.Replace(":", ""), "HHmmss", provider);
                        var endTime = DateTime.ParseExact(strEnd.Replace(":", ""), "HHmmss", provider);
                        // The round count comes from the start and end times and OrderInsertFreq.
                        // The bounds below scale with it.
                        var total = PresenterHelper.CalculateLeftRounds(secInst, startTime, endTime, childData.childStragetSetting.OrderInsertFreq);
                        var remains = childData.ExcuteVolume;
                        if (remains > 0 && total > 0)
                        {
                            // The ceiling is one and a half times the even share per round,
                            // rounded down to a whole lot. Example: remains 10000 over 20 rounds
                            // with a unit of 100 gives 500*1.5 = 750, which becomes 700.
                            var maxValCal = (int)(remains / total * 1.5 / secInst.OrderBuyUnit) * secInst.OrderBuyUnit;
                            if (maxValCal < secInst.MinLimitOrderBuyVolume) maxValCal = secInst.MinLimitOrderBuyVolume;
                            maxVol = Math.Max(maxVol, maxValCal);

                            // The floor is half the ceiling in whole lots, raised to the exchange
                            // minimum. Example: a ceiling of 700 gives 350, which becomes 300.
                            var minVal = (int)(maxVol * 0.5 / secInst.OrderBuyUnit) * secInst.OrderBuyUnit;
                            if (minVal < secInst.MinLimitOrderBuyVolume) minVal = secInst.MinLimitOrderBuyVolume;
                            minVol = Math.Max(minVol, minVal);
                        }
                        // Both bounds are capped at the volume left, so a single child order never
                        // asks for more than remains to execute.
                        if (minVol > remains) minVol = remains;
                        if (maxVol > remains) maxVol = remains;
                        var item = new S05CombOrderData();
                        // The exchange string is converted with the same "ToraExchangeId"
                        // translation used for market subscriptions.
                        item.iExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", childData.ExchangeID);
                        item.szSecurityID = childData.SecurityID;
                        item.iMinVolume = minVol;
                        item.iMaxVolume = maxVol;
                        items.Add(item);
                    }
                }
            }
            return items;
        }
        /// <summary>
        /// Returns a fee message for one round of an algorithm child, or an empty string when the
        /// instrument is unknown, the round count is not positive, there is no market data or the
        /// fee is not positive.
        /// </summary>
        public string CaclcRateRound(BasketChildOrderRecordData gData)
        {
            var secInst = PresenterHelper.FindSecurity(gData.SecurityID + "." + gData.ExchangeID);
            if (secInst != null)
            {
                var provider = new System.Globalization.CultureInfo("zh-CN", true);
                var startTime = DateTime.ParseExact(gData.childStragetSetting.StartTime.Replace(":", ""), "HHmmss", provider);
                var endTime = DateTime.ParseExact(gData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", provider);
                var total = PresenterHelper.CalculateLeftRounds(secInst, startTime, endTime, gData.childStragetSetting.OrderInsertFreq);
                if (total > 0)
                {
                    // Integer division gives the per-round volume. For example, 10000 over 40
                    // rounds is 250. That is raised to MinLimitOrderBuyVolume, and that raise is
                    // not capped at ExcuteVolume.
                    var volumeForOrder = gData.ExcuteVolume / total;
                    if (volumeForOrder < secInst.MinLimitOrderBuyVolume) volumeForOrder = secInst.MinLimitOrderBuyVolume;

                    if (gData.MarketData != null)
                    {
                        // If VolumeCheckMin is larger, it replaces the per-round volume but is
                        // capped at ExcuteVolume. For example, 250 with a check minimum of 500
                        // becomes 500, or 300 if only 300 remain.
                        if (gData.childStragetSetting != null && volumeForOrder < gData.childStragetSetting.VolumeCheckMin)
                        {
                            volumeForOrder = gData.childStragetSetting.VolumeCheckMin;
                            if (volumeForOrder > gData.ExcuteVolume)
                            {
                                volumeForOrder = gData.ExcuteVolume;
                            }
                        }
                        // The amount is truncated to a whole number. For example, 500 shares at
                        // 12.34 give 6170.
                        var amountForOrder = (int)(volumeForOrder * gData.MarketData.LastPrice);
                        var fee = PresenterHelper.CalcVolumeTradeFee(secInst, volumeForOrder, gData.MarketData.LastPrice);
                        if (fee > 0)
                        {
                            // The message joins the security ID, name and algorithm name, then
                            // gives the per-round amount and the fee rounded to two decimals.
                            var msgXof = $" {gData.SecurityID}.{gData.SecurityName}.{gData.DspSuanfa}算法单，单次下单金额{amountForOrder}，费用{Math.Round(fee, 2)}元";
                            return msgXof;
                        }
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// 计算单轮交易的费
        /// </summary>
        /// <param name="gData"></param>
        /// <returns></returns>
        public List<string> CalcRate(BasketTradeRecordData gData)
        {
            // Collects fee messages for children that are selected, executable, still "新建", using
            // TWAP or VWAP, have a positive OrderInsertFreq and pass doCheckLensceBeforeOrder. The
            // children are snapshotted with ToArray first.
            List<string> result = new List<string>();
            var recordData = gData.ChildOrderRecords.ToArray();
            var num = 0;
            for (var i = 0; i < recordData.Length; i++)
            {
                // 实现过滤器
                var x = recordData[i];
                if (x.ExeSelected && x.CanBeExcute && x.ExeStatus.Equals("新建") && (x.ExetradeMethodType == TradeMethodType.TWAP || x.ExetradeMethodType == TradeMethodType.VWAP))
                {
                    if (x.childStragetSetting.OrderInsertFreq > 0 && x.ExeSelected && x.CanBeExcute && x.doCheckLensceBeforeOrder())
                    {
                        var strls = CaclcRateRound(x);
                        if (!string.IsNullOrEmpty(strls))
                        {
                            // At most six messages are collected, for counts 0 to 5. num keeps
                            // counting so later matches are skipped.
                            if (num <= 5)
                            {
                                result.Add($"{strls}" ?? "");
                            }
                            num += 1;
                        }
                    }
                }

            }

            return result;
        }
        /// <summary>
        /// 计算增强型算法的 errorRate
        /// </summary>
        /// <param name="gData"></param>
        public List<string> CaclcTwapAddRound(BasketTradeRecordData gData)
        {
            // For each TWAP_ADD child with a positive OrderInsertFreq, this stores the round count
            // on the child first and then calls TwapAddRunlegal. Any child for which that check
            // returns text is listed as "SecurityID.SecurityName". This overload writes
            // TwapAddRound on the children as a side effect.
            List<string> result = new List<string>();
            var recordData = gData.ChildOrderRecords.ToArray();

            for (var i = 0; i < recordData.Length; i++)
            {
                if (recordData[i].ExetradeMethodType == TradeMethodType.TWAP_ADD)
                {
                    if (recordData[i].childStragetSetting.OrderInsertFreq > 0)
                    {
                        recordData[i].TwapAddRound = CaclcTwapAddRound(recordData[i]);
                        if (!string.IsNullOrEmpty(recordData[i].TwapAddRunlegal()))
                            result.Add(recordData[i].SecurityID + "." + recordData[i].SecurityName);
                    }
                }

            }

            return result;
        }
        /// <summary>
        /// 计算增强型算法的 errorRate
        /// </summary>
        /// <param name="gData"></param>
        /// <returns></returns>
        public int CaclcTwapAddRound(BasketChildOrderRecordData gData)
        {

            // Returns the remaining round count for the child's time window, or 0 when the
            // instrument is unknown.
            var secInst = PresenterHelper.FindSecurity(gData.SecurityID + "." + gData.ExchangeID);
            if (secInst != null)
            {
                var provider = new System.Globalization.CultureInfo("zh-CN", true);
                var startTime = DateTime.ParseExact(gData.childStragetSetting.StartTime.Replace(":", ""), "HHmmss", provider);
                var endTime = DateTime.ParseExact(gData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", provider);
                var total = PresenterHelper.CalculateLeftRounds(secInst, startTime, endTime, gData.childStragetSetting.OrderInsertFreq);

                return total;

            }
            return 0;
        }
        /// <param name="gData"></param>
        /// <param name="minVol"></param>
        /// <param name="maxVol"></param>
        public void CalcCHDTWAPAddMinAndMaxVolV2(BasketChildOrderRecordData gData, out int minVol, out int maxVol)
        {
            // For non-TWAP_ADD children this writes 0 and 0 and returns at once. For TWAP_ADD
            // children it stores the round count on the child and derives an even-split range,
            // starting from the 100 and 200 defaults.
            int minV = 100, maxV = 2 * minV;
            minVol = minV;
            maxVol = maxV;
            if (gData.ExetradeMethodType != TradeMethodType.TWAP_ADD)
            {
                minVol = 0;
                maxVol = 0;
                return;
            }
            else
            {
                var secInst = PresenterHelper.FindSecurity(gData.SecurityID + "." + gData.ExchangeID);

                var provider = new System.Globalization.CultureInfo("zh-CN", true);
                // The same colon stripping and HHmmss parsing as the other calculators. A
                // malformed time throws.
                var startTime = DateTime.ParseExact(gData.childStragetSetting.StartTime.Replace(":", ""), "HHmmss", provider);
                var endTime = DateTime.ParseExact(gData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", provider);
                var total = PresenterHelper.CalculateLeftRounds(secInst, startTime, endTime, gData.childStragetSetting.OrderInsertFreq);
                // The round count is written to the child before the range is worked out, so it is
                // stored even when remains or total is zero.
                gData.TwapAddRound = total;

                #region 自动调整最小下单量
                var remains = gData.ExcuteVolume;
                if (remains > 0 && total > 0)
                {
                    // The ceiling here is the even share rounded up to the next whole lot.
                    // Example: 10000 over 30 rounds with a unit of 100 gives 333.3, floored to
                    // 300, and the remainder lifts it to 400.
                    var maxVal = (int)(remains / total / secInst.OrderBuyUnit) * secInst.OrderBuyUnit;

                    // The remainder is taken on the unrounded double share. Integer division above
                    // would lose it, and an exact multiple of the lot would then look like an
                    // uneven split.
                    var val = remains / (double)total;
                    var left = val % secInst.OrderBuyUnit;
                    if (left > 0)
                    {
                        maxVal += secInst.OrderBuyUnit;
                    }

                    // A lot-rounded share smaller than the exchange minimum is raised to
                    // MinLimitOrderBuyVolume before it is used.
                    if (maxVal < secInst.MinLimitOrderBuyVolume) maxVal = secInst.MinLimitOrderBuyVolume;
                    //修改为均分的算法
                    minVol = maxVal;
                    // If rounds times the per-round volume still falls short of the remains, the
                    // computed value becomes the ceiling and the floor drops to the exchange
                    // minimum. Otherwise the range is that value up to twice it.
                    if (minVol * total < remains)
                    {
                        maxVol = minVol;
                        minVol = secInst.MinLimitOrderBuyVolume;
                    }
                    else
                    {
                        // For example, 10000 over 30 rounds with a unit of 100 gives 400 and 800
                        // here, before both are capped at the remains.
                        maxVol = 2 * minVol;
                    }
                }

                // When remains or total is zero, the 100 and 200 defaults reach this cap. With
                // remains 0, both bounds become 0.
                if (minVol > remains) minVol = remains;
                if (maxVol > remains) maxVol = remains;
                #endregion
            }
        }

        /// <summary>
        /// 设置参数前可以调用该方法查出算法范围
        /// </summary>
        /// <param name="gData"></param>
        /// <param name="minVol"></param>
        /// <param name="maxVol"></param>
        public void CalcAutoTWAPAddMinAndMaxVol(BasketChildOrderRecordData gData, out int minVol, out int maxVol)
        {
            // GetTWAPAddAutoVolIndex picks the method: 0 is the automatic range, 1 is the
            // percentage-based CalcCHDTWAPAddMinAndMaxVol, and 2 is the even-split V2. Any other
            // index leaves the initial 100 and 200.
            minVol = 100;
            maxVol = 2 * minVol;
            switch (gData.GetTWAPAddAutoVolIndex())
            {
                case 0:
                    //自动
                    var secInst = PresenterHelper.FindSecurity(gData.SecurityID + "." + gData.ExchangeID);


                    // If the instrument is unknown, total stays 0, so the estimate below is 0 and
                    // the 100 and 200 defaults are kept. They are not capped at the remains.
                    int remains = gData.ExcuteVolume;
                    int total = 0;
                    if (secInst != null)
                    {
                        #region 基础的下单量的范围计算
                        // The starting range is the helper's minimum volume for the smallest
                        // trade, doubled for the ceiling, before it is widened to fit the remains.
                        var mmv1 = PresenterHelper.CalcMinOrderVolumeForMinTrade(secInst);
                        minVol = mmv1;
                        maxVol = 2 * mmv1;
                        var provider = new System.Globalization.CultureInfo("zh-CN", true);
                        var startTime = DateTime.ParseExact(gData.childStragetSetting.StartTime.Replace(":", ""), "HHmmss", provider);
                        var endTime = DateTime.ParseExact(gData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", provider);
                        total = PresenterHelper.CalculateLeftRounds(secInst, startTime, endTime, gData.childStragetSetting.OrderInsertFreq);

                        gData.TwapAddRound = total;
                        #endregion
                        #region 自动调整最小下单量
                        if (remains > 0 && total > 0)
                        {
                            // For example, 10000 remains over 20 rounds with a unit of 100 gives a
                            // ceiling of 700 and a floor of 300, assuming the helper's minimum is
                            // no larger.
                            var maxVal = (int)(remains / total * 1.5 / secInst.OrderBuyUnit) * secInst.OrderBuyUnit;
                            if (maxVal < secInst.MinLimitOrderBuyVolume) maxVal = secInst.MinLimitOrderBuyVolume;
                            maxVol = Math.Max(maxVol, maxVal);

                            var minVal = (int)(maxVol * 0.5 / secInst.OrderBuyUnit) * secInst.OrderBuyUnit;
                            if (minVal < secInst.MinLimitOrderBuyVolume) minVal = secInst.MinLimitOrderBuyVolume;
                            minVol = Math.Max(minVol, minVal);
                        }

                        if (minVol > remains) minVol = remains;
                        if (maxVol > remains) maxVol = remains;

                        #endregion
                    }
                    // This estimates the volume placed if a third of the remaining rounds each
                    // fill at the midpoint of the range. (minVol + maxVol) / 2 uses integer
                    // division. If the estimate exceeds the remains, the method switches to the
                    // even-split calculation.
                    var totalSpan = (((double)total) / 3) * ((minVol + maxVol) / 2);
                    // For example, 30 rounds with bounds 300 and 700 give 10 * 500 = 5000. That
                    // keeps this range when 10000 remain, but 4000 remaining would switch to the
                    // even split.
                    if (totalSpan <= remains)
                    {
                    }
                    else
                    {
                        //切换到均分的算法
                        CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);

                    }



                    break;

                // Index 1 and index 2 delegate fully. Those methods return 0 and 0 for children
                // that are not TWAP_ADD.
                case 1:
                    CalcCHDTWAPAddMinAndMaxVol(gData, out minVol, out maxVol);
                    break;
                case 2:
                    CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                    break;
            }

        }
        /// <summary>
        /// 百分之多少计算方式
        /// </summary>
        /// <param name="gData"></param>
        public void CalcCHDTWAPAddMinAndMaxVol(BasketChildOrderRecordData gData, out int minVol, out int maxVol)
        {
            // Per-child form of the ceiling-and-floor rule in CalcTWAPAddMinAndMaxVol, which also
            // stores TwapAddRound. Non-TWAP_ADD children get 0 and 0. TWAP_ADD children with an
            // unknown instrument keep 100 and 200, with no cap.
            int minV = 100, maxV = 2 * minV;
            minVol = minV;
            maxVol = maxV;
            if (gData.ExetradeMethodType != TradeMethodType.TWAP_ADD)
            {
                minVol = 0;
                maxVol = 0;
                return;
            }
            else
            {
                var secInst = PresenterHelper.FindSecurity(gData.SecurityID + "." + gData.ExchangeID);
                if (secInst != null)
                {
                    minV = PresenterHelper.CalcMinOrderVolumeForMinTrade(secInst);
                    minVol = minV;
                    maxVol = 2 * minV;

                    var provider = new System.Globalization.CultureInfo("zh-CN", true);
                    var startTime = DateTime.ParseExact(gData.childStragetSetting.StartTime.Replace(":", ""), "HHmmss", provider);
                    var endTime = DateTime.ParseExact(gData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", provider);
                    var total = PresenterHelper.CalculateLeftRounds(secInst, startTime, endTime, gData.childStragetSetting.OrderInsertFreq);
                    gData.TwapAddRound = total;
                    #region 自动调整最小下单量
                    var remains = gData.ExcuteVolume;
                    if (remains > 0 && total > 0)
                    {
                        // Integer division again. For example, 9000 over 20 rounds gives 450,
                        // times 1.5 is 675, which becomes 600 for a unit of 100.
                        var maxVal = (int)(remains / total * 1.5 / secInst.OrderBuyUnit) * secInst.OrderBuyUnit;
                        if (maxVal < secInst.MinLimitOrderBuyVolume) maxVal = secInst.MinLimitOrderBuyVolume;
                        maxVol = Math.Max(maxVol, maxVal);

                        var minVal = (int)(maxVol * 0.5 / secInst.OrderBuyUnit) * secInst.OrderBuyUnit;
                        if (minVal < secInst.MinLimitOrderBuyVolume) minVal = secInst.MinLimitOrderBuyVolume;
                        minVol = Math.Max(minVol, minVal);
                    }
                    if (minVol > remains) minVol = remains;
                    if (maxVol > remains) maxVol = remains;
                    #endregion
                }
            }
        }

        /// <summary>
        /// 手工启动时需要显示待下单轮数的判断
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public int HandleBTROrderCount(BasketTradeRecordData record, bool isStart)
        {
            // When starting, this adds up the per-child counts returned by
            // IsCreateStragegyOrderReady(true). When stopping, it counts children that can end and
            // are both selected and executable.
            if (isStart)
            {
                var remain = record.ChildOrderRecords.Sum(x => x.IsCreateStragegyOrderReady(true));
                return remain;
            }
            else
            {
                var remain = record.ChildOrderRecords.FindAll(x => x.CanEnd() && x.ExeSelected && x.CanBeExcute).Count;
                return remain;
            }
        }
        /// <summary>
        /// 统计当前开始或者暂停的个数
        /// </summary>
        /// <param name="record"></param>
        /// <param name="isRun"></param>
        /// <returns></returns>
        public int HandleBTRexecuteCount(BasketTradeRecordData record, bool isRun)
        {
            // Counts selected, executable children that can start when isRun is true, or that can
            // stop otherwise. This matches the filter HandleBTRExcute uses to run children.
            if (isRun)
            {
                var remain = record.ChildOrderRecords.FindAll(x => x.CanStart() && x.ExeSelected && x.CanBeExcute).Count;
                return remain;
            }
            else
            {

                var remain = record.ChildOrderRecords.FindAll(x => x.CanStop() && x.ExeSelected && x.CanBeExcute).Count;
                return remain;
            }
        }

        public void HandleBTRQryStatus(TradeMethodType tradeType)
        {
            // The query carries an empty algorithm order whose only field set is SuanFaMing, taken
            // from the description attribute of the trade type.
            ManageSkS05Request manageCreateRequest = new ManageSkS05Request(AppWorkingFlowType.ALGORITHM_COMBORDER_QRY);
            manageCreateRequest.TradeType = tradeType;
            manageCreateRequest.mCombOrderToOprt = new S05CombOrderData();
            manageCreateRequest.mCombOrderToOprt.SuanFaMing = DescriptionHelper.GetEnumFieldDescription(tradeType);

            AppProxyHandler.Instance.ManageSkS05(manageCreateRequest);
        }

        /// <summary>
        /// 根据情况推送到交易层。
        /// </summary>
        /// <param name="record">选择的控制Child子订单record</param>
        /// <param name="isRun">批量开始和暂停功能</param>
        public void HandleBTRExcute(BasketTradeRecordData record, bool isRun)
        {
            // Normal basket orders are left alone. For the others, only selected, executable
            // children are touched, and a child whose GetCurrentOrderData returns null is skipped
            // without a request.
            if (record.IsNormalBasketOrder())
            {
                return;
            }
            if (isRun)
            {
                // Run requests go straight to AppProxyHandler here, while HandleChdSE sends them
                // through OrderInsertTemplatePresenter.ManageSkRunRequest.
                record.ChildOrderRecords.ForEach(x =>
                {
                    if (x.ExeSelected && x.CanBeExcute) // 如果当前单子被选中 
                    {
                        #region  根据算法
                        if (x.CanStart())
                        {
                            S05CombOrderData co = null;

                            co = x.GetCurrentOrderData();
                            if (co != null)
                            {
                                ManageSkS05Request manageCreateRequest = new ManageSkS05Request(AppWorkingFlowType.BASKET_COMBORDER_RUN);
                                manageCreateRequest.mCombOrderToOprt = co;
                                AppProxyHandler.Instance.ManageSkS05(manageCreateRequest);
                            }
                        }
                        #endregion
                    }
                });
            }
            else
            {
                // Stopping uses CanBeCancelled, not CanStop, to decide which children get a
                // BASKET_COMBORDER_STOP request.
                record.ChildOrderRecords.ForEach(x =>
                {
                    if (x.ExeSelected && x.CanBeExcute)
                    {
                        #region  根据算法
                        if (x.CanBeCancelled())
                        {
                            S05CombOrderData co = null;
                            co = x.GetCurrentOrderData();
                            if (co != null)
                            {
                                ManageSkS05Request manageCreateRequest = new ManageSkS05Request(AppWorkingFlowType.BASKET_COMBORDER_STOP);
                                manageCreateRequest.mCombOrderToOprt = co;
                                AppProxyHandler.Instance.ManageSkS05(manageCreateRequest);
                            }
                        }
                        #endregion

                    }

                });
            }
        }
        /// <summary>
        /// 获取需要自动下单的单子数量
        /// </summary>
        /// <param name="data"></param>
        /// <param name="UnTrade"></param>
        /// <param name="ParterTrade"></param>
        /// <returns></returns>
        public int GetAutoOrderCnt(BasketTradeRecordData data, bool UnTrade, bool ParterTrade, bool cancleTrade, bool allCancle)
        {
            // Counts selected, executable children whose AutoOrderNoInitStatus is true for the
            // four given status flags. An empty basket returns 0.
            int cnt = 0;
            var records = data.ChildOrderRecords.ToArray();
            if (records.Length != 0)
            {
                for (var i = 0; i < records.Length; i++)
                {
                    if (records[i].AutoOrderNoInitStatus(UnTrade, ParterTrade, cancleTrade, allCancle) && records[i].CanBeExcute && records[i].ExeSelected)
                    {
                        cnt++;
                    }
                }
            }
            return cnt;
        }
        /// <summary>
        /// 获取已结束自动下单的单子数量
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public int GetEndAutoOrderCnt(BasketTradeRecordData data)
        {
            // Counts every child whose AutoOrderCanStopStatus is true, with no check on selection
            // or executability.
            int cnt = 0;
            var records = data.ChildOrderRecords.ToArray();
            if (records.Length != 0)
            {
                for (var i = 0; i < records.Length; i++)
                {
                    if (records[i].AutoOrderCanStopStatus())
                    {
                        cnt++;
                    }
                }
            }
            return cnt;
        }
        /// <summary>
        /// 取消自动下单
        /// </summary>
        /// <param name="data"></param>
        public void CancleAutoOrder(BasketTradeRecordData data)
        {
            // Clears RunAutoOrder and AutoOrderLeftVol on the basket, but only when it has at
            // least one child. The polling thread keeps running and waits AutoOrderCheckTime
            // between passes until the flag is set again.
            var records = data.ChildOrderRecords.ToArray();
            if (records.Length != 0)
            {
                for (var i = 0; i < records.Length; i++)
                {
                    data.RunAutoOrder = false;
                    data.AutoOrderLeftVol = 0;
                }
            }
        }
        /// <summary>
        /// 初始化自动下单线程
        /// </summary>
        /// <param name="data"></param>
        public void InitAutoOrderThread(BasketTradeRecordData data)
        {
            // One thread is kept per basket record ID, so calling this twice for the same basket
            // never starts a second poller.
            if (!autoThreadLst.ContainsKey(data.BasketRecordID))
            {
                // The thread is a background thread, so it does not keep the process alive. It is
                // named after the basket record ID.
                var orderTimer = new Thread(AutoOrderGruiTimer);
                orderTimer.IsBackground = true;
                orderTimer.Name = data.BasketRecordID;

                orderTimer.Start(data);
                // The thread is registered after it starts. A second call with the same ID that
                // arrives between Start and Add would pass the ContainsKey check as well.
                autoThreadLst.Add(data.BasketRecordID, orderTimer);
            }
        }
        /// <summary>
        /// 自动下单检测线程
        /// </summary>
        /// <param name="data"></param>
        private void AutoOrderGruiTimer(object data)
        {


            // This loop runs until the presenter is disposed. It rechecks the same basket on a
            // background thread, waiting AutoOrderTime while auto ordering is on and
            // AutoOrderCheckTime while it is off.
            while (true)
            {
                if (this.IsDisposed)
                {
                    return;
                }
                // The basket object is shared with the caller, so changes to RunAutoOrder,
                // AutoOrderTime and AutoOrderCheckTime made elsewhere take effect on the next
                // pass.
                var autoBasket = (BasketTradeRecordData)data;
                if (autoBasket.RunAutoOrder)
                {
                    // The children are copied with ToArray, so additions or removals during the
                    // pass do not affect the loop.
                    var childRecords = autoBasket.ChildOrderRecords.ToArray();
                    if (childRecords.Length != 0)
                    {
                        List<BasketChildOrderRecordData> sellOrder = new List<BasketChildOrderRecordData>();
                        List<BasketChildOrderRecordData> buyOrder = new List<BasketChildOrderRecordData>();
                        for (var i = 0; i < childRecords.Length; i++)
                        {
                            //筛选下单数据
                            if (childRecords[i].AutoOrderInitStatus() && childRecords[i].CanBeExcute && childRecords[i].ExeSelected)
                            {
                                // Only Sell and Buy children are collected. A child with any other
                                // direction is left out of auto ordering.
                                if (childRecords[i].GetDirectionType() == ApiToraDirectionType.Sell)
                                    sellOrder.Add(childRecords[i]);

                                if (childRecords[i].GetDirectionType() == ApiToraDirectionType.Buy)
                                    buyOrder.Add(childRecords[i]);
                            }
                        }

                        int vol = 0;
                        //处理自动下单
                        //先卖后买
                        if (sellOrder.Count > 0)
                        {
                            // All sells are handled before any buy within one pass, each list in
                            // child order.
                            sellOrder.ForEach(x =>
                            {
                                int ret = RunAutoOrderThreadMeth(x);
                                if (ret > 0)
                                {
                                    vol++;
                                }
                            });
                        }

                        if (buyOrder.Count > 0)
                        {
                            buyOrder.ForEach(x =>
                            {
                                int ret = RunAutoOrderThreadMeth(x);
                                if (ret > 0)
                                {
                                    vol++;
                                }
                            });
                        }

                        // AutoOrderLeftVol holds the count of children that needed cancel or
                        // re-place in this pass, not a share volume.
                        autoBasket.AutoOrderLeftVol = vol;

                    }
                }


                // RunAutoOrder is read again after the pass, so a cancel during the pass already
                // selects the check interval. Both times are cast to int milliseconds.
                if (autoBasket.RunAutoOrder)
                {
                    Thread.Sleep((int)autoBasket.AutoOrderTime);
                    continue;
                }
                else
                {
                    Thread.Sleep((int)autoBasket.AutoOrderCheckTime);
                    continue;
                }
            }

        }

        /// <summary>
        /// With canCacle false, case 1 still returns 1 and counts as an action in the polling loop,
        /// even though no cancel is sent.
        /// </summary>
        public int RunAutoOrderThreadMeth(BasketChildOrderRecordData record, bool canCacle = true)
        {
            // A result of 1 cancels the child's live orders, and 2 re-places the unfilled
            // remainder. Any other value does nothing and is returned as-is, and only positive
            // results count as actions.
            int nz = record.NeedAutoOrder();
            switch (nz)
            {
                case 1:
                    //取消单子
                    var ordsys = record.GetCancleToraOrderData();
                    if (ordsys != null && canCacle)
                    {
                        ordsys.ForEach(x => OrderInsertTemplatePresenter.Default.RequestOrderCancel(x));
                    }
                    break;
                case 2:
                    #region 补单处理
                    //委托量
                    int wvol = record.parentBasket.GetBasketRecordOrderVolume(record.SecurityID, record.ExchangeID, "0");
                    //还剩余数量
                    var left = record.ExcuteVolume - wvol;
                    int dealVolu = left;
                    // If nothing is left, no order is sent, but the method still returns 2 and the
                    // caller counts it.
                    if (left > 0)
                    {
                        var newOrder = record.CreateOrder(false);
                        newOrder.VolumeTotalOriginal = dealVolu;
                        newOrder.IInfo = wvol;
                        // The re-order counter is bumped before the insert request is sent.
                        record.RunAutoReOrderCnt();
                        OrderInsertTemplatePresenter.Default.RequestOrderInsert(newOrder, AppWorkingFlowType.BASKET_TRADE_ORDER_INSERT);
                    }

                    #endregion
                    break;
            }

            return nz;
        }

        /// <summary>
        /// 判断是否为五档价类型
        /// </summary>
        /// <param name="priceType"></param>
        /// <returns></returns>
        public bool IsWudangPriceType(char priceType)
        {
            // Returns true only for the three characters '5', ':' and ';'. Every other price type
            // returns false.
            if (priceType == '5' || priceType == ':' || priceType == ';')
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// 处理下单的方法
        /// </summary>
        /// <param name="record"></param>
        /// <param name="isStart"></param>
        public void HandleBTROrder(BasketTradeRecordData record, bool isStart)
        {
            // Starting sends each child by its method: market orders go through an order insert,
            // conditional orders through a conditional insert, and everything else as a
            // BASKET_COMBORDER_CREATE algorithm order. Stopping cancels market orders, sends a
            // conditional order action, or sends ADD_HANDLE or STOP for algorithms.
            if (isStart)
            {
                // By default, children are sent in their stored order.
                List<BasketChildOrderRecordData> tradesSrc = record.ChildOrderRecords.ToList();
                // The children are reordered only when the basket holds more than one direction,
                // so the OrderByDysing ranking, for example sells ahead of buys, decides which
                // side is sent first.
                if (record.ChildOrderRecords?.GroupBy(x => x.Direction)?.ToArray().Length > 1)
                {
                    // OrderByDescending is a stable sort, so children with the same OrderByDysing
                    // rank keep their stored order.
                    tradesSrc = record.ChildOrderRecords
                        .OrderByDescending(x => x.OrderByDysing())
                        .ToList();
                }

                int cnt = 0;
                tradesSrc.ForEach(x =>
                {

                    //查询持仓
                    var checkPosi = x.doCheckLensceBeforeOrder();
                    // A child that fails doCheckLensceBeforeOrder is skipped for every method
                    // type, with no message here.
                    if (checkPosi)
                    {
                        if (x.ExetradeMethodType == TradeMethodType.MARRKET)
                        {
                            // Market children are sent only if they can start a new order, are
                            // selected, are executable and do not have ErroneousPrice set.
                            if (x.CanStartNewOrder() && x.ExeSelected && !x.ErroneousPrice && x.CanBeExcute)
                            {
                                var doOrder = x.CreateOrder(true);
                                OrderInsertTemplatePresenter.Default.RequestOrderInsert(doOrder, AppWorkingFlowType.BASKET_TRADE_ORDER_INSERT);
                            }
                        }
                        else if (x.ExetradeMethodType == TradeMethodType.COND)
                        {
                            if (x.CanStartContionalNewOrder() && x.ExeSelected && x.CanBeExcute)
                            {
                                var co1 = x.MakeupCondOrderField();
                                ManageOrderRequest mgq1 = new ManageOrderRequest(AppWorkingFlowType.STOCK_COND_ORDER_INSERT);
                                mgq1.ToraCondOrderToPlc = co1;
                                OrderInsertTemplatePresenter.Default.OrderInsertRequest(mgq1);
                            }
                        }
                        else
                        {
                            if (x.ExeSelected && x.CanBeExcute)
                            {
                                cnt++;
                                ManageSkS05Request manageCreateRequest = null;
                                manageCreateRequest = new ManageSkS05Request(AppWorkingFlowType.BASKET_COMBORDER_CREATE);
                                manageCreateRequest.mCombOrderToOprt = x.CreateStrategyOrder(true);
                                if (manageCreateRequest.mCombOrderToOprt != null)
                                {
                                    AppProxyHandler.Instance.ManageSkS05(manageCreateRequest);
                                    // After every 500 algorithm creates, the loop sleeps for 1 ms
                                    // so the request stream is spread out. cnt counts every
                                    // selected executable child, even those whose strategy order
                                    // comes back null.
                                    if (cnt >= 500)
                                    {
                                        Thread.Sleep(1);
                                        cnt = 0;
                                    }
                                }
                            }
                        }
                    }
                });
            }
            else
            {
                // Stopping does not re-sort and does not call doCheckLensceBeforeOrder. Every
                // child is checked in stored order.
                record.ChildOrderRecords.ForEach(x =>
                {
                    if (x.ExetradeMethodType == TradeMethodType.MARRKET)
                    {
                        if (x.CanBeCancelled() && x.ExeSelected && x.CanBeExcute)
                            OrderInsertTemplatePresenter.Default.RequestOrderCancel(x.LatestOrderStatus);
                    }
                    else if (x.ExetradeMethodType == TradeMethodType.COND)
                    {
                        if (x.CanBeCancelled() && x.ExeSelected && x.CanBeExcute)
                        {
                            var co2 = x.conditionOrderData.GetStockCondOrderActionField();
                            ManageOrderRequest mgq22 = new ManageOrderRequest(AppWorkingFlowType.STOCK_COND_ORDER_ACTION);
                            mgq22.ToraCondOrderAction = co2;
                            AppProxyHandler.Instance.ManageOrder(mgq22);
                        }
                    }
                    else
                    {
                        if (x.ExeSelected && x.CanBeExcute)
                        {
                            ManageSkS05Request manageCreateRequest = null;
                            if (x.CanBeCancelled())
                            {
                                //补单还是撤单处理
                                if ((x.childStragetSetting.TradeMethod == TradeMethodType.TWAP
                                    || x.childStragetSetting.TradeMethod == TradeMethodType.VWAP
                                    || x.childStragetSetting.TradeMethod == TradeMethodType.POV
                                    || x.childStragetSetting.TradeMethod == TradeMethodType.ICEBERG)
                                    ||
                                    x.childStragetSetting.TradeMethod == TradeMethodType.TWAP_ADD)
                                {
                                    manageCreateRequest = new ManageSkS05Request(AppWorkingFlowType.BASKET_COMBORDER_ADD_HANDLE);
                                    manageCreateRequest.mCombOrderToOprt = x.GetCurrentOrderData();
                                    AppProxyHandler.Instance.ManageSkS05(manageCreateRequest);
                                }
                                else
                                {
                                    manageCreateRequest = new ManageSkS05Request(AppWorkingFlowType.BASKET_COMBORDER_STOP);
                                    manageCreateRequest.mCombOrderToOprt = x.GetCurrentOrderData();
                                    AppProxyHandler.Instance.ManageSkS05(manageCreateRequest);
                                }
                            }
                        }
                    }


                });
            }
        }
        /// <summary>
        /// 处理算法订单 TWAP+ 已经参数了
        /// </summary>
        /// <param name="record">已经修改好参数的record</param>
        public void HandleChildOrderAgain(BasketChildOrderRecordData record, BTRStrategySetting setting)
        {
            // The algorithm order is rebuilt from the new setting. SuanfaRunFlag is set only when
            // an order was built, and it is set before the request goes out.
            ManageSkS05Request manageCreateRequest = null;
            manageCreateRequest = new ManageSkS05Request(AppWorkingFlowType.BASKET_COMBORDER_CREATE);
            manageCreateRequest.mCombOrderToOprt = record.CreateStrategyOrderAgain(setting);
            if (manageCreateRequest.mCombOrderToOprt != null)
            {
                //算法开始跑动
                record.SuanfaRunFlag = true;
                AppProxyHandler.Instance.ManageSkS05(manageCreateRequest);
            }
        }

        public void HandleChildOrderAgain(BasketChildOrderRecordData record)
        {

        }

        /// <summary>
        /// Single-child form of HandleBTROrder. It checks no ExeSelected, CanBeExcute or
        /// doCheckLensceBeforeOrder flags, and it chooses the path with IsNormalOrder and
        /// IsConditionalOrder instead of the method type.
        /// </summary>
        public void HandleChildOrder(BasketChildOrderRecordData record, bool isStart)
        {
            if (isStart)
            {
                if (record.IsNormalOrder())
                {
                    // A normal order is re-sent only if it is still "发送中", has no latest order,
                    // was rejected as an error, or has an erroneous price. This keeps a live order
                    // from being duplicated.
                    if (!record.ExeStatus.Equals("发送中") && record.LatestOrderStatus != null && !record.LatestOrderStatus.isErroOrder && !record.ErroneousPrice)
                    {
                        return;
                    }
                    // The new order is sent through the basket insert workflow, the same one used
                    // for the market children in HandleBTROrder.
                    var doOrder = record.CreateOrder(true);
                    OrderInsertTemplatePresenter.Default.RequestOrderInsert(doOrder, AppWorkingFlowType.BASKET_TRADE_ORDER_INSERT);
                }
                else if (record.IsConditionalOrder())
                {
                    if (record.CanStartContionalNewOrder())
                    {
                        var co1 = record.MakeupCondOrderField();
                        ManageOrderRequest mgq1 = new ManageOrderRequest(AppWorkingFlowType.STOCK_COND_ORDER_INSERT);
                        mgq1.ToraCondOrderToPlc = co1;
                        OrderInsertTemplatePresenter.Default.OrderInsertRequest(mgq1);
                    }
                }
                else
                {
                    ManageSkS05Request manageCreateRequest = null;
                    manageCreateRequest = new ManageSkS05Request(AppWorkingFlowType.BASKET_COMBORDER_CREATE);
                    // A null algorithm order means nothing is sent, and the child is left
                    // unchanged.
                    manageCreateRequest.mCombOrderToOprt = record.CreateStrategyOrder(true);
                    if (manageCreateRequest.mCombOrderToOprt != null)
                    {
                        AppProxyHandler.Instance.ManageSkS05(manageCreateRequest);
                    }

                }
            }
            else
            {
                if (record.IsNormalOrder())
                {
                    // Cancels the child's latest order only when CanBeCancelled allows it.
                    if (record.CanBeCancelled()) OrderInsertTemplatePresenter.Default.RequestOrderCancel(record.LatestOrderStatus);
                }
                else if (record.IsConditionalOrder())
                {
                    if (record.CanBeCancelled())
                    {
                        var co2 = record.conditionOrderData.GetStockCondOrderActionField();
                        ManageOrderRequest mgq22 = new ManageOrderRequest(AppWorkingFlowType.STOCK_COND_ORDER_ACTION);
                        mgq22.ToraCondOrderAction = co2;
                        AppProxyHandler.Instance.ManageOrder(mgq22);
                    }

                }
                else
                {
                    // Algorithms that support top-up or cancel handling are sent ADD_HANDLE. Any
                    // other algorithm name is stopped outright.
                    if (record.orgPolicyOrder.SuanFaMing == "TWAP" ||
                    record.orgPolicyOrder.SuanFaMing == "VWAP" ||
                    record.orgPolicyOrder.SuanFaMing == "POV" ||
                    record.orgPolicyOrder.SuanFaMing == "Iceberg" ||
                    record.orgPolicyOrder.SuanFaMing == "TWAP+")
                    {
                        ManageSkS05Request manageCreateRequest = null;
                        manageCreateRequest = new ManageSkS05Request(AppWorkingFlowType.BASKET_COMBORDER_ADD_HANDLE);
                        manageCreateRequest.mCombOrderToOprt = record.GetCurrentOrderData();
                        AppProxyHandler.Instance.ManageSkS05(manageCreateRequest);
                    }
                    else
                    {
                        ManageSkS05Request manageCreateRequest = null;
                        manageCreateRequest = new ManageSkS05Request(AppWorkingFlowType.BASKET_COMBORDER_STOP);
                        manageCreateRequest.mCombOrderToOprt = record.GetCurrentOrderData();
                        AppProxyHandler.Instance.ManageSkS05(manageCreateRequest);
                    }
                }
            }
        }
        /// <summary>
        /// 篮子录单页面下单
        /// </summary>
        /// <param name="filed"></param>
        public void OrderInset(CTORATstpInputOrderField filed)
        {
            // Passes the field on unchanged under the basket insert workflow.
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(filed,
        AppWorkingFlowType.BASKET_TRADE_ORDER_INSERT);
        }
        /// <summary>
        /// 单个子订单的启动和暂停
        /// </summary>
        /// <param name="record"></param>
        /// <param name="isStart"></param>
        public void HandleChdSE(BasketChildOrderRecordData record, bool isStart)
        {
            // A null record is ignored. Start is gated by CanStart and goes through
            // ManageSkRunRequest. Stop is gated by CanStop and goes straight to AppProxyHandler.
            if (record != null)
            {
                if (isStart)
                {
                    if (record.CanStart())
                    {
                        ManageSkS05Request manageCreateRequest = null;
                        manageCreateRequest = new ManageSkS05Request(AppWorkingFlowType.BASKET_COMBORDER_RUN);
                        manageCreateRequest.mCombOrderToOprt = record.GetCurrentOrderData();
                        OrderInsertTemplatePresenter.Default.ManageSkRunRequest(manageCreateRequest);
                    }
                }
                else
                {
                    if (record.CanStop())
                    {
                        ManageSkS05Request manageCreateRequest = null;
                        manageCreateRequest = new ManageSkS05Request(AppWorkingFlowType.BASKET_COMBORDER_STOP);
                        manageCreateRequest.mCombOrderToOprt = record.GetCurrentOrderData();
                        AppProxyHandler.Instance.ManageSkS05(manageCreateRequest);
                    }
                }
            }
        }

        /// <summary>
        /// 处理异常下单算法
        /// </summary>
        /// <param name="recordData"></param>
        public void HandleChildOrderForS05ComOrderRun(BasketTradeRecordData recordData)
        {
            // Re-runs every child whose original algorithm order allows running, with no check on
            // selection or executability.
            recordData.ChildOrderRecords.ForEach(x =>
            {
                //推送到引擎层的算法均可以异常再次下单
                if (x.orgPolicyOrder != null && x.orgPolicyOrder.IsRunAllowed())
                {
                    HandleChildOrderForS05SingleComOrderRun(x.orgPolicyOrder);
                }
            });
        }
        /// <summary>
        /// 篮子算法报错异常从新处理的区域
        /// </summary>
        /// <param name="s05ComOrderData"></param>
        public void HandleChildOrderForS05SingleComOrderRun(S05CombOrderData s05ComOrderData)
        {
            // Sends the given algorithm order as a run request through
            // OrderInsertTemplatePresenter, the same path as single-child starts in HandleChdSE.
            ManageSkS05Request manageCreateRequest = new ManageSkS05Request(AppWorkingFlowType.BASKET_COMBORDER_RUN);
            manageCreateRequest.mCombOrderToOprt = s05ComOrderData;
            OrderInsertTemplatePresenter.Default.ManageSkRunRequest(manageCreateRequest);
        }

        /// <summary>
        /// Only failed CREATE and STOP responses reach the user, as the error text from the
        /// response. Every other workflow type and every success is ignored.
        /// </summary>
        private void Instance_RspManageSkS05(AppResponse rsp)
        {
            var rsp2 = rsp as ManageSkS05Response;
            if (rsp2.mWorkingFlowType == AppWorkingFlowType.BASKET_COMBORDER_CREATE || rsp2.mWorkingFlowType == AppWorkingFlowType.BASKET_COMBORDER_STOP)
            {
                if (!rsp2.OprtSuccess)
                {
                    string xx2 = rsp2.OprtErrMsg + "|" + rsp2.mOrderData.iCommand.ToString();
                    basketTradeView.ShowError(rsp2.OprtErrMsg);
                }
            }
        }

        /// <summary>
        /// Failure events with operation type None or an empty message are dropped. The rest update
        /// the affected strategy row with the message.
        /// </summary>
        private void MS05Model_OnS05CombOrderFailed(object sender, S05CombOrderEventArgs e)
        {

            if (e.OptType == SKOperationType.None || string.IsNullOrEmpty(e.message)) return;

            basketTradeView.UpdateBTRStrategyOrder(e.target, e.message);
        }

        /// <summary>
        /// 保存篮子交易数据
        /// </summary> 
        public void SaveBasketData(Dictionary<string, BasketTradeRecordData> basketTradeRecord)
        {
            // Writes the baskets to nativ\StockBasket_{user}.json with today's date in yyyyMMdd
            // form. When the dictionary is empty nothing is written, so the previous file stays.
            // When every basket has no children, a file with an empty list is written.
            BasketTradeRecordDataForSave tradesData = new BasketTradeRecordDataForSave();
            tradesData.inverstroid = Global.LoginedStockMtUser;
            tradesData.bskDate = DateTime.Now.ToString("yyyyMMdd");
            // The file name is keyed by the logged-in user. LoadBasketData reads the same name and
            // accepts it only when bskDate is today and the user matches.
            string bask = $@"nativ\StockBasket_{tradesData.inverstroid}.json";
            var records = basketTradeRecord.Values.ToArray();
            if (records != null && records.Length != 0)
            {
                for (var i = 0; i < records.Length; i++)
                {
                    // Baskets with no child orders are not written.
                    if (records[i].ChildOrderRecords.Count > 0)
                    {
                        BasketTradeRecordDataSave tradeSav = new BasketTradeRecordDataSave();
                        tradeSav.BasketRecordID = records[i].BasketRecordID;
                        tradeSav.basketRecordID = records[i].basketRecordID;
                        tradeSav.BasketName = records[i].BasketName;
                        tradeSav.directionType = records[i].directionType;
                        tradeSav.priceType = records[i].priceType;
                        tradeSav.tradePolicyType = records[i].tradePolicyType;
                        tradeSav.tradeStatusType = records[i].tradeStatusType;
                        tradeSav.ServerId = records[i].ServerId;
                        tradeSav.ExeSelected = records[i].ExeSelected;
                        tradeSav.ExtendFlag = records[i].ExtendDayFlag;
                        tradeSav.ShowToUser = records[i].ShowToUser;
                        // Baskets without a server ID are stamped with the current node. On load,
                        // only records whose server ID matches the current node are restored.
                        if (string.IsNullOrEmpty(tradeSav.ServerId))
                        {
                            tradeSav.ServerId = MtpNodeManger.Dft.CurSTKNode.nodeId;
                        }
                        records[i].ChildOrderRecords.ForEach(childData =>
                        {
                            BasketChildOrderRecordDataSave childSav = new BasketChildOrderRecordDataSave();
                            childSav.SecurityID = childData.SecurityID;
                            childSav.SecurityName = childData.SecurityName;
                            childSav.ExchangeID = childData.ExchangeID;
                            childSav.ExetradeMethodType = childData.ExetradeMethodType;
                            childSav.exeVolume = childData.exeVolume;
                            childSav.ExcuteVolume = childData.ExcuteVolume;
                            childSav.weightVolume = childData.weightVolume;
                            childSav.exePrice = childData.exePrice;
                            childSav.priceTypeEnum = childData.priceTypeEnum;
                            childSav.childStragetSetting = childData.childStragetSetting;
                            childSav.PriceTick = childData.PriceTick;
                            childSav.priceTypeEnum = childData.priceTypeEnum;
                            childSav.investorID = childData.investorID;
                            childSav.shareholderID = childData.shareholderID;
                            childSav.Direction = childData.Direction;
                            // Every saved child is stamped with the 常规策略 policy type, whatever its
                            // own policy was.
                            childSav.PolicyType = BasketTradePolicyType.TRADE_POLICY_TYPE_常规策略;
                            childSav.SingleMinVol = childData.SingleMinVol;
                            childSav.SingleMaxVol = childData.SingleMaxVol;
                            childSav.SingleRecordMaxVol = childData.SingleRecordMaxVol;
                            childSav.SingleRecordMinVol = childData.SingleRecordMinVol;
                            // The child keeps its parent's record ID in BaseketRecodId, in
                            // addition to the IDs saved on the basket itself.
                            childSav.BaseketRecodId = childData.BasketRecordId;
                            tradeSav.ChildOrderRecords.Add(childSav);
                        });
                        tradesData.recordDataList.Add(tradeSav);
                    }
                }
                // WriteConfig receives a path relative to the working directory, while
                // LoadBasketData reads the same name combined with the application base directory.
                JsonConfigHelper.WriteConfig<BasketTradeRecordDataForSave>(tradesData, bask);
            }
        }
        /// <summary>
        /// 保存延后成交缓存数据
        /// </summary>
        /// <param name="basketTradeRecord"></param>
        public void SaveExtendDayBasketData(Dictionary<string, BasketTradeRecordData> basketTradeRecord)
        {
            // This file is keyed by LoginedStockInvestorID, while SaveBasketData uses
            // LoginedStockMtUser. A null dictionary deletes the file. An empty dictionary writes
            // nothing and leaves the old file in place.
            BasketTradeRecordDataForSave tradesData = new BasketTradeRecordDataForSave();
            tradesData.inverstroid = Global.LoginedStockInvestorID;
            tradesData.bskDate = DateTime.Now.ToString("yyyyMMdd");
            string bask = $@"nativ\StockExtendBasket_{tradesData.inverstroid}.json";
            if (basketTradeRecord == null)
            {
                if (File.Exists(bask))
                {
                    File.Delete(bask);
                }
            }
            else
            {
                var records = basketTradeRecord.Values.ToArray();
                if (records != null && records.Length != 0)
                {
                    for (var i = 0; i < records.Length; i++)
                    {
                        //筛选延后成交记录
                        if (!records[i].ExtendDayFlag)
                        {
                            continue;
                        }
                        // Only carried-over baskets that have children are written. The carry-over
                        // flag, the record IDs and the server ID are not saved.
                        if (records[i].ChildOrderRecords.Count > 0)
                        {
                            BasketTradeRecordDataSave tradeSav = new BasketTradeRecordDataSave();
                            tradeSav.BasketName = records[i].BasketName;
                            tradeSav.directionType = records[i].directionType;
                            tradeSav.priceType = records[i].priceType;
                            tradeSav.tradePolicyType = records[i].tradePolicyType;
                            // Carried-over baskets are saved as already inserted, with no record
                            // IDs. The next day they are reloaded as new entries.
                            tradeSav.tradeStatusType = BasketTradeRecordDataStatus.HasBeenInsert;
                            records[i].ChildOrderRecords.ForEach(childData =>
                            {
                                BasketChildOrderRecordDataSave childSav = new BasketChildOrderRecordDataSave();
                                childSav.SecurityID = childData.SecurityID;
                                childSav.SecurityName = childData.SecurityName;
                                childSav.ExchangeID = childData.ExchangeID;
                                childSav.ExetradeMethodType = childData.ExetradeMethodType;
                                //算法订单设置
                                childSav.exeVolume = childData.exeVolume;
                                childSav.ExcuteVolume = childData.ExcuteVolume;
                                childSav.weightVolume = childData.weightVolume;
                                childSav.exePrice = childData.exePrice;
                                childSav.priceTypeEnum = childData.priceTypeEnum;
                                childSav.childStragetSetting = childData.childStragetSetting;
                                childSav.PriceTick = childData.PriceTick;
                                childSav.priceTypeEnum = childData.priceTypeEnum;

                                childSav.investorID = childData.investorID;
                                childSav.shareholderID = childData.shareholderID;
                                childSav.Direction = childData.Direction;
                                childSav.PolicyType = BasketTradePolicyType.TRADE_POLICY_TYPE_常规策略;
                                childSav.SingleMinVol = childData.SingleMinVol;
                                childSav.SingleMaxVol = childData.SingleMaxVol;
                                childSav.SingleRecordMaxVol = childData.SingleRecordMaxVol;
                                childSav.SingleRecordMinVol = childData.SingleRecordMinVol;
                                childSav.BaseketRecodId = childData.BasketRecordId;
                                tradeSav.ChildOrderRecords.Add(childSav);
                            });
                            tradesData.recordDataList.Add(tradeSav);
                        }
                    }
                    JsonConfigHelper.WriteConfig<BasketTradeRecordDataForSave>(tradesData, bask);

                }
            }
        }

        /// <summary>
        /// First merges the given records into basketTradeRecordSrc, replacing entries with the
        /// same key. Then it writes one line per cached record, not just the given ones. For
        /// example, two cached records plus one new one give three lines.
        /// </summary>
        public void SaveData(Dictionary<string, BasketTradeRecordData> basketTradeRecord)
        {
            StringBuilder StringBuilder = new StringBuilder();

            foreach (var r in basketTradeRecord.Values)
            {
                // The key is basketRecordID.ToString(), while the loaders key records by
                // BasketRecordID.
                if (!basketTradeRecordSrc.ContainsKey(r.basketRecordID.ToString()))
                {
                    basketTradeRecordSrc.Add(r.basketRecordID.ToString(), r);
                }
                else
                {
                    //更新最新的显示状态.方便下发显示
                    basketTradeRecordSrc[r.basketRecordID.ToString()] = r;
                }
            }
            foreach (var record in basketTradeRecordSrc.Values)
            {
                string _strIvtId = record.investorID;
                if (string.IsNullOrEmpty(_strIvtId)) _strIvtId = Global.LoginedStockInvestorID;
                // Each line is today's date followed by name, ID, direction, price type, policy,
                // method, investor and server ID, joined with ';' and encrypted as a whole. An
                // empty investor falls back to the logged-in investor.
                string rec = AESCoder.encrypt(
                    $"{DateTime.Now.ToString("yyyyMMdd")};{record.BasketName};{record.basketRecordID};{record.directionType.ToString()};{record.priceType.ToString()};{record.tradePolicyType.ToString()};{record.tradeMethodType.ToString()};{_strIvtId};{record.ServerId}");
                StringBuilder.AppendLine(rec);
            }
            if (StringBuilder.Length > 0)
            {
                // The file is deleted first because the writer below opens in append mode. Without
                // the delete, each save would add lines to the old content.
                if (File.Exists(BasketTradeLocalPath)) { File.Delete(BasketTradeLocalPath); }

                // AppConstantString.SystemEncoding is the encoding used to write the file.
                using (StreamWriter stWriter = new StreamWriter(BasketTradeLocalPath, true, AppConstantString.SystemEncoding))
                {
                    stWriter.Write(StringBuilder);
                    stWriter.Close();
                }
            }
        }

        /// <summary>
        /// Reads today's basket file for the logged-in user. A missing or unreadable file leaves
        /// memory unchanged. A malformed bskDate makes ParseExact throw.
        /// </summary>
        public void LoadBasketData()
        {
            string bask = $@"nativ\StockBasket_{Global.LoginedStockMtUser}.json";
            string baskPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, bask);
            BasketTradeRecordDataForSave basketTrade = JsonConfigHelper.ReadConfig<BasketTradeRecordDataForSave>(baskPath);
            if (basketTrade != null)
            {
                // Today's file is restored only if it was written today. The carry-over file below
                // is restored only if it was written on another day, and it is cleared afterwards
                // either way.
                DateTime dateTime = DateTime.ParseExact(basketTrade.bskDate, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                if (dateTime == DateTime.Today && basketTrade.inverstroid == Global.LoginedStockMtUser)
                {
                    basketTrade.recordDataList.ForEach(x =>
                    {
                        BasketTradeRecordData record = new BasketTradeRecordData(x, false);
                        // Restored baskets are assigned the currently logged-in investor and the
                        // full instrument list, fetched again for each record.
                        record.investorID = Global.LoginedStockInvestorID;
                        record.allToraInstrumentData = GetWholeInstruments();
                        record.ExeSelected = x.ExeSelected;
                        record.ExtendDayFlag = x.ExtendFlag;
                        record.ChildOrderRecords.ForEach(y =>
                        {
                            if (y.IsSuanfaOrder())
                            {
                                // Restored children start with no live order status. Their state
                                // is rebuilt from later order and algorithm updates.
                                y.AssignChildStrategyOrderStatus((S05CombOrderData)null);
                            }
                            else
                            {
                                y.AssignNormalChildStrategyOrderStatus((AppToraOrderData)null);
                            }
                        });
                        // Records from another node are skipped. A record whose ID is already in
                        // memory is skipped too, so the copy in memory wins.
                        if (record.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId)
                        {
                            if (!basketTradeRecordSrc.ContainsKey(record.BasketRecordID))
                            {
                                basketTradeRecordSrc.Add(record.BasketRecordID, record);
                            }
                        }
                    });
                }
            }
        }
        /// <summary>
        /// 加载默认前一天数据
        /// </summary>
        public void LoadBasketExtendDayData()
        {
            // Reads the carry-over file for the logged-in investor. Baskets are restored only when
            // the file is from an earlier day and the investor matches. Unlike LoadBasketData, no
            // server ID check is made.
            string bask = $@"nativ\StockExtendBasket_{Global.LoginedStockInvestorID}.json";
            string baskPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, bask);
            BasketTradeRecordDataForSave basketTrade = JsonConfigHelper.ReadConfig<BasketTradeRecordDataForSave>(baskPath);
            if (basketTrade != null)
            {
                DateTime dateTime = DateTime.ParseExact(basketTrade.bskDate, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                if (dateTime != DateTime.Today && basketTrade.inverstroid == Global.LoginedStockInvestorID)
                {
                    basketTrade.recordDataList.ForEach(x =>
                    {
                        // The second constructor argument is true here and false in
                        // LoadBasketData.
                        BasketTradeRecordData record = new BasketTradeRecordData(x, true);
                        record.investorID = Global.LoginedStockInvestorID;
                        record.allToraInstrumentData = GetWholeInstruments();
                        // The carry-over flag is cleared on load, so a restored basket is written
                        // to the carry-over file again only if it is flagged anew.
                        record.ExtendDayFlag = false;
                        record.ChildOrderRecords.ForEach(y =>
                        {
                            if (y.IsSuanfaOrder())
                            {
                                y.AssignChildStrategyOrderStatus((S05CombOrderData)null);
                            }
                            else
                            {
                                y.AssignNormalChildStrategyOrderStatus((AppToraOrderData)null);
                            }
                        });
                        if (!basketTradeRecordSrc.ContainsKey(record.BasketRecordID))
                        {
                            basketTradeRecordSrc.Add(record.BasketRecordID, record);
                        }
                        // Each restored record adds a 100 ms pause, so ten carried-over baskets
                        // take at least a second to load.
                        Thread.Sleep(100);
                    });
                }
            }

            //清空成交缓存
            SaveExtendDayBasketData(null);
        }
        /// <summary>
        /// Loads today's file before the carry-over file. Because both loaders skip existing keys,
        /// a today record beats a carried-over record with the same ID.
        /// </summary>
        public void LoadData()
        {
            // Local files are loaded only when nothing is cached yet, so a second call never
            // duplicates or overwrites records in memory.
            if (basketTradeRecordSrc.Count > 0)
            {

            }
            else
            {
                LoadBasketData();
                LoadBasketExtendDayData();
            }
        }

        /// <summary>
        /// Set by order updates and by QueryOrderFundDetail, and cleared by GenOrderFundDeatil once
        /// it has sent the query.
        /// </summary>
        private bool GenQueryOrderDetail = false;
        /// <summary>
        /// Only raises the flag. The query goes out on the next tick of GenOrderFundDeatil, not
        /// straight away as in QryStockOrderFundDetail.
        /// </summary>
        public void QueryOrderFundDetail()
        {
            GenQueryOrderDetail = true;
        }
        public List<AppToraOrderFundDetailData> GetToraOrderFundDetail()
        {
            // Returns the model's current rows without sending a query.
            var rows = positionModel.GetToraOrderFundDetail();
            return rows;
        }
        /// <summary>
        /// Starts as true, so the first pass of the loop refreshes the fee totals once and then
        /// clears the flag.
        /// </summary>
        private bool OrderDetailUpdated = true;
        /// <summary>
        /// This is a 500 ms polling loop. It refreshes the fee totals once and sends at most one
        /// fund-detail query per tick, however many order updates set the flag in between.
        /// </summary>
        private void GenOrderFundDeatil()
        {

            while (true)
            {
                if (this.IsDisposed)
                {
                    return;
                }
                if (OrderDetailUpdated)
                {
                    basketTradeView.updateBTRStrategyTotalFree();
                    OrderDetailUpdated = false;
                }

                if (GenQueryOrderDetail)
                {
                    ManageQueryPositionRequest manageQueryPositionRequest;
                    manageQueryPositionRequest = new ManageQueryPositionRequest(AppWorkingFlowType.QUERY_ORDER_FUND_DETAIL);
                    // This query does not set IsQryAll, unlike the one in QryStockOrderFundDetail.
                    AppProxyHandler.Instance.ManageQueryPosition(manageQueryPositionRequest);
                    GenQueryOrderDetail = false;
                }
                Thread.Sleep(500);
            }
        }

        public bool IsSKStockInit()
        {
            // Reads the init flag of the current stock node every time it is called. Nothing is
            // cached.
            return MtpNodeManger.Dft.CurSTKNode.isSKInit;
        }

        /// <summary>
        /// One entry per basket record ID, added by InitAutoOrderThread. Dispose does not join
        /// these threads. They leave their loops when they see IsDisposed.
        /// </summary>
        Dictionary<String, Thread> autoThreadLst = new Dictionary<string, Thread>();
        /// <summary>
        /// Read by the auto-order loop and the fund-detail loop at the top of each pass.
        /// </summary>
        bool IsDisposed = false;
        public void Dispose()
        {
            // This flag stops both polling loops on their next tick. Each thread may still finish
            // one pass or one sleep after disposal.
            IsDisposed = true;
            // Each removal here mirrors a subscription in the constructor. The handler methods are
            // the same, so the delegates compare equal.
            basketModel.evtQryBasket -= BasketModel_evtQryBasket;
            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated -= TradeModel_evtToraTradeUpdated;
            tradeModel.evtToraEroOrderUpdated -= TradeModel_evtToraEroOrderUpdated;
            tradeModel.evtToraCondOrderUpdated -= StockTradeModel_evtToraCondOrderUpdated;
            assetModel.OnMvpToraAssetUpdated -= AssetModel_OnMvpToraAssetUpdated;
            assetModel.OnMvpToraCQCAssetUpdated -= AssetModel_OnMvpToraCQCAssetUpdated;
            s5Model.evtS05CombOrderUpdated -= S5Model_evtS05CombOrderUpdated;
            // A new delegate instance removes the handler because delegate equality compares
            // target and method, not identity.
            s5Model.OnS05CombOrderFailed -= new EventHandler<S05CombOrderEventArgs>(MS05Model_OnS05CombOrderFailed);
            positionModel.OnMvpToraOrderFundDetailUpdate -= PositionModel_OnMvpToraOrderFundDetailUpdate;
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= Instance_evtHandleCrsDllMessage;
            
            
            // The record map is nulled after the handlers are removed. Any call that still reaches
            // it after Dispose will fail.
            basketTradeRecordSrc = null;

            tradeModel.Dispose();
            instModel.Dispose();
        }
    }
}
