/*
 * Connects a stock basket-trading view to the trade, position, asset, instrument, market, basket
 * and algorithm-order models. The constructor hooks model events and forwards each update to the
 * view, and the view calls back here for lists, computed per-order volumes and order actions. Each
 * action is routed by the child record's trade method. Plain and conditional orders go through
 * OrderInsertTemplatePresenter.Default, and algorithm requests go through
 * AppProxyHandler.Instance. A background loop started in the constructor batches order-fund-detail
 * queries, and InitAutoOrderThread adds one loop per basket ID that cancels or re-sends orders
 * while the basket's RunAutoOrder is set; all of them stop after Dispose sets IsDisposed. Basket
 * records live in basketTradeRecordSrc, are written to JSON files and an encrypted flow file, and
 * are restored by LoadData.
 */
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter.Mvp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Jallazo.Cache.Mvp;
using System.Globalization;

namespace Jallazo.BizAdapter
{
    /// <summary>
    ///  沪深交易逻辑处理类
    /// </summary>
    public class BasketTradePresenter : IDisposable
    {
        #region ATTRIBUTES
        /// <summary>
        /// 通用篮子交易下单界面
        /// </summary>
        private IBasketTradeView<BasketTradePresenter> basketTradeView;

        /// <summary>
        /// 行情数据模型对象
        /// </summary>
        private MarketUpdateModel marketModel;

        /// <summary>
        /// 资产数据模型对象
        /// </summary>
        private XtraMyAssetModel assetModel;

        /// <summary>
        /// 证券合约数据模型对象
        /// </summary>
        private MvpInstrumentModel instModel;

        /// <summary>
        /// 持仓数据模型对象
        /// </summary>
        private PositionModel positionModel = null;

        /// <summary>
        /// 交易数据模型对象
        /// </summary>
        private TradeUpdateModel tradeModel = null;

        /// <summary>
        /// 篮子数据模型对象
        /// </summary>
        private GBasketModel basketModel = null;

        /// <summary>
        /// 3.6算法数据模型对象
        /// </summary>
        private S05Model s5Model = null;

        /// <summary>
        /// 本地存储路径
        /// </summary>
        private string BasketTradeLocalPath;
        /// <summary>
        /// Basket records keyed by basket record ID text. SaveData merges records into it,
        /// LoadBasketData and LoadBasketExtendDayData add to it, and LoadData loads from disk only
        /// while it is empty. Dispose sets it to null, so any read after disposal meets a null
        /// reference.
        /// </summary>
        public Dictionary<string, BasketTradeRecordData> basketTradeRecordSrc = new Dictionary<string, BasketTradeRecordData>();
        /// <summary>
        /// 持仓源
        /// </summary>
        private readonly List<AppCommonPositionData> m_PositionSrc = new List<AppCommonPositionData>();

        /// <summary>
        /// 股票合约数据列表
        /// </summary>
        private readonly List<AppInstrumentData> stockInstSrc = new List<AppInstrumentData>();

        /// <summary>
        /// Set only by Dispose. GenOrderFundDeatil and every AutoOrderGruiTimer loop test it at the
        /// top of each pass and return, so they end within one sleep interval after disposal.
        /// </summary>
        private bool IsDisposed = false;
        /// <summary>
        /// Request flag for GenOrderFundDeatil. Every stock order update and QueryOrderFundDetail
        /// set it, and the loop clears it after sending one query. Any number of updates that land
        /// inside one 500 ms pass therefore produce a single fund-detail query.
        /// </summary>
        private bool GenQueryOrderDetail = false;
        /// <summary>
        /// Starts true, so the first pass of GenOrderFundDeatil calls the view's
        /// updateBTRStrategyTotalFree and then clears it. The refresh runs again only when
        /// something sets the flag back to true.
        /// </summary>
        private bool OrderDetailUpdated = true;
        //每个篮子一个循环，可以相互之间不影响下单
        Dictionary<string, Thread> autoThreadLst = new Dictionary<string, Thread>();
        /// <summary>
        /// 是否只显示CC的订单
        /// </summary>
        public bool Is_showCCOrdersOnly = true;
        /// <summary>
        ///  是否只显示CC的成交
        /// </summary>
        public bool Is_showCCTradesOnly = true;
        #endregion
        #region CTOR
        /// <summary>
        /// 构造函数
        /// </summary>
        public BasketTradePresenter(IBasketTradeView<BasketTradePresenter> pView)
        {
            #region 构建数据源对象
            // The view is stored before any model event is hooked, because the handlers below call
            // straight into it.
            basketTradeView = pView;
            positionModel = new PositionModel();
            tradeModel = new TradeUpdateModel();
            basketModel = new GBasketModel();
            // A finished basket query only tells the view to reload its basket source. The view
            // then reads the baskets back through GetExistingBaskets.
            basketModel.evtQryBasket += BasketModel_evtQryBasket;
            s5Model = new S05Model(true);
            #endregion

            marketModel = new MarketUpdateModel();
            assetModel = new XtraMyAssetModel();
            instModel = new MvpInstrumentModel();

            #region 绑定所需的数据更新消息
            // Full path of the encrypted flow file that SaveData rewrites, built on the
            // application base directory.
            BasketTradeLocalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"nativ\Basket.flow");
            // Order, trade, conditional-order and error-order updates each go to the matching view
            // method. Order updates also set GenQueryOrderDetail so the fund-detail loop queries
            // again.
            tradeModel.evtToraOrderUpdated += this.TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += this.TradeModel_evtToraTradeUpdated;
            tradeModel.evtToraCondOrderUpdated += this.StockTradeModel_evtToraCondOrderUpdated;
            tradeModel.evtToraEroOrderUpdated += this.TradeModel_evtToraEroOrderUpdated;
            positionModel.OnMvpToraOrderFundDetailUpdate += PositionModel_OnMvpToraOrderFundDetailUpdate;
            // Both asset events end in updateAsset. The plain event is ignored while
            // Global.CQCStockLogind is true, so in that mode only the CQC event refreshes the
            // view.
            assetModel.OnMvpToraAssetUpdated += this.AssetModel_OnMvpToraAssetUpdated;
            assetModel.OnMvpToraCQCAssetUpdated += this.AssetModel_OnMvpToraCQCAssetUpdated;
            s5Model.evtS05CombOrderUpdated += this.S5Model_evtS05CombOrderUpdated;
            s5Model.OnS05CombOrderFailed += this.MS05Model_OnS05CombOrderFailed;
            #endregion

            // Position updates rebuild the positive-position cache m_PositionSrc before the view
            // redraws. This keeps the CalculateHuanQuanKeYong overloads in line with what the view
            // shows.
            positionModel.OnMvpToraPositionUpdated += this.M_PositionModel_OnMvpPositionUpdated;

            // Seeds the cache from positions the model already holds. UpdatePositions ignores a
            // null or empty list, so the cache can stay empty until the first position event.
            List<AppCommonPositionData> srcFrmLocal = positionModel.GetToraPositions();
            UpdatePositions(srcFrmLocal);

            // The instrument list is copied once at construction. A null result leaves
            // stockInstSrc empty.
            List<AppInstrumentData> srcList = instModel.GetToraInstruments();
            if (srcList != null)
            {
                this.stockInstSrc.AddRange(srcList);
            }

            // Started last, after every model and handler exists, because its first pass calls
            // into the view. As a background thread it does not keep the process alive, and it
            // returns once IsDisposed is set.
            Thread fundDetailThread = new Thread(GenOrderFundDeatil);
            fundDetailThread.IsBackground = true;
            fundDetailThread.Start();
        }

        /// <summary>
        /// The incoming asset record is not pushed as-is; the full list is reloaded through
        /// updateAsset instead. Nothing happens while the CQC stock login flag is set, because the
        /// CQC event covers that mode.
        /// </summary>
        private void AssetModel_OnMvpToraAssetUpdated(AppAssetData data)
        {
            if (Global.CQCStockLogind)
            {
                return;
            }
            else
            {
                updateAsset();
            }
        }

        /// <summary>
        /// A CQC asset change always reloads the whole asset list and pushes it to the view.
        /// </summary>
        private void AssetModel_OnMvpToraCQCAssetUpdated()
        {
            updateAsset();
        }
        /// <summary>
        /// Reloads every asset from the source LoadAllAsset picks and hands each one to the view
        /// separately. A null list sends nothing, and a null view skips every call.
        /// </summary>
        private void updateAsset()
        {
            List<AppAssetData> srcList = LoadAllAsset();
            if (srcList != null)
            {
                foreach (var item in srcList)
                {
                    basketTradeView?.UpdateAsset(item);
                }
            }
        }

        /// <summary>
        /// Returns the CQC asset list when Global.CQCStockLogind is true and the plain list
        /// otherwise. The result may be null, and updateAsset checks for that.
        /// </summary>
        public List<AppAssetData> LoadAllAsset()
        {
            List<AppAssetData> srcList = null;
            if (Global.CQCStockLogind)
                srcList = assetModel.GetCQCAllToraAsset();
            else
                srcList = assetModel.GetAllToraAsset();
            return srcList;
        }
        /// <summary>
        /// 查询订单资金明细
        /// </summary>
        public void QryStockOrderFundDetail()
        {
            // Unlike the request built in GenOrderFundDeatil, this one sets IsQryAll. The answer
            // arrives later through PositionModel_OnMvpToraOrderFundDetailUpdate, not as a return
            // value.
            ManageQueryPositionRequest rpReq = new ManageQueryPositionRequest(AppWorkingFlowType.BasketStockQueryOrderFundDetail);
            rpReq.IsQryAll = true;
            AppProxyHandler.Instance.ManageQueryPosition(rpReq);
        }
        /// <summary>
        /// Only stock-asset messages of type NtfyBasketTradeFromMsg are handled. The trade record
        /// they carry goes to the view, and other assets and message types are ignored.
        /// </summary>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            if (msg.mAssetType == AppAssetType.Stock)
            {
                if (msg.mMessageType == CrossDllMessageType.NtfyBasketTradeFromMsg)
                {
                    NtfyBasketTradeFromMsg bskOrderMsg = msg as NtfyBasketTradeFromMsg;
                    basketTradeView?.UpdateBTRStrategyOrder(bskOrderMsg.tradeRecordData);
                }
            }
        }


        /// <summary>
        /// Ignores sender and arguments; any basket query event makes the view reload its basket
        /// source.
        /// </summary>
        private void BasketModel_evtQryBasket(object sender, EventArgs e)
        {
            basketTradeView?.UpdateGBaksetSrc();
        }
        /// <summary>
        /// Every position event reloads the full list from the model, rebuilds the
        /// positive-position cache and then asks the view to redraw positions.
        /// </summary>
        private void M_PositionModel_OnMvpPositionUpdated(bool bUpdateToGui = false)
        {
            List<AppCommonPositionData> newPositions = positionModel.GetToraPositions();
            UpdatePositions(newPositions);
            basketTradeView.UpdateStockPostion();
        }
        /// <summary>
        /// 获取持仓列表
        /// </summary>
        /// <returns></returns>
        public List<AppCommonPositionData> GetToraPositions()
        {
            // Returns the model's list directly, without the Position > 0 filter that
            // UpdatePositions applies to m_PositionSrc.
            List<AppCommonPositionData> srcList = positionModel.GetToraPositions();
            return srcList;

        }

        /// <summary>
        /// Every algorithm-order change is forwarded to the view, whatever its operation type.
        /// </summary>
        private void S5Model_evtS05CombOrderUpdated(S05CombOrderData data, SKOperationType optType)
        {
            basketTradeView.UpdateBTRStrategyOrder(data);
        }

        /// <summary>
        /// 股票成交回报的通报
        /// </summary>
        /// <param name="data"></param>
        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            // Each fill is passed on as it arrives; filtering by asset class happens only in the
            // Load and GetExisting methods.
            basketTradeView.UpdateBTRStockTrade(data);
        }
        /// <summary>
        /// 股票订单回报的通报
        /// </summary>
        /// <param name="data"></param>
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            // Setting a flag instead of querying here lets the background loop fold a burst of
            // order updates into one fund-detail query.
            basketTradeView.UpdateBTRStockOrder(data);
            GenQueryOrderDetail = true;
        }
        private void TradeModel_evtToraEroOrderUpdated(AppToraOrderData data)
        {
            // Error orders go to their own view method and do not trigger a fund-detail query.
            basketTradeView.UpdateBTRStockEroOrder(data);
        }
        /// <summary>
        /// 股票条件单状态更新
        /// </summary>
        /// <param name="data"></param>
        private void StockTradeModel_evtToraCondOrderUpdated(AppToraCondOrderData data)
        {
            // Display fields are filled only when the name is missing. The lookup key is
            // SecurityID plus "." plus ExchangeID, and a match supplies name, price tick and
            // previous close. Without a match the security ID itself becomes the name. The
            // incoming object is changed in place.
            if (string.IsNullOrEmpty(data.SecurityName))
            {
                var i = new MvpInstrumentModel().FindSecurity(data.SecurityID + "." + data.ExchangeID);
                if (i != null)
                {
                    data.SecurityName = i.SecurityName;
                    data.PriceTick = i.PriceTick;
                    data.PreClosePrice = i.PreClosePrice;
                }
                else
                {
                    data.SecurityName = data.SecurityID;
                }

            }
            // The TORA record is wrapped in the view's conditional-order type, and
            // SKOperationType.None is passed for every update.
            var co = new AppConditionalOrderData(data);
            basketTradeView.UpdateCondOrder(co, SKOperationType.None);
        }
        #region 订单明细回报
        private void PositionModel_OnMvpToraOrderFundDetailUpdate(bool bUpdateToGui = false)
        {
            // Reads the full fund-detail list from the position model and hands it to the view. A
            // null list sends nothing.
            List<AppToraOrderFundDetailData> srcList = positionModel.GetToraOrderFundDetail();
            if (srcList != null)
            {
                basketTradeView?.UpdateToraOrderFundDetail(srcList);
            }
        }
        #endregion
        /// <summary>
        /// 获取当前所有条件单
        /// </summary>
        /// <returns></returns>
        public List<AppConditionalOrderData> GetToraCondOrders()
        {
            // Always returns a list, empty when the model has no conditional orders. Instruments
            // are matched by "SecurityID.ExchangeID". Orders with no match keep whatever name,
            // tick and previous close they already had.
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
            List<AppToraCondOrderData> srcLst = tradeModel.GetToraCondOrders();
            if (srcLst != null && srcLst.Count > 0)
            {

                MvpInstrumentModel instrmentModel = new MvpInstrumentModel();
                srcLst.ForEach(x =>
                {
                    AppInstrumentData inst = instrmentModel.FindSecurity(x.SecurityID + "." + x.ExchangeID);
                    if (inst != null)
                    {
                        x.SecurityName = inst.SecurityName;
                        x.PriceTick = inst.PriceTick;
                        x.PreClosePrice = inst.PreClosePrice;
                    }
                    var co = new AppConditionalOrderData(x);
                    // An order with a non-zero append condition and a positive append price gets
                    // ContingentConditionType 3 and keeps a link to its raw TORA record.
                    if (x.mAppendContingentCondition != 0 && x.AppendConditionPrice > 0)
                    {
                        co.ContingentConditionType = 3;
                        co.condOrderdata = x;
                    }
                    rst.Add(co);
                });
            }

            return rst;
        }

        /// <summary>
        /// 获取所有的委托
        /// </summary>
        /// <returns></returns>
        public List<AppToraOrderData> LoadOrders()
        {
            // Unfiltered whatever Is_showCCOrdersOnly says; LoadOrdersV2 is the variant that
            // honours the flag.
            return tradeModel.GetToraOrders();
        }
        /// <summary>
        /// 获取所有的委托
        /// </summary>
        /// <returns></returns>
        public List<AppToraOrderData> LoadOrdersV2()
        {
            // With the flag set, only the orders chosen by LoadCCOrders are returned; otherwise
            // every stock order is returned.
            if (Is_showCCOrdersOnly)
            {
                return LoadCCOrders();
            }
            else
                return tradeModel.GetToraOrders();
        }

        public List<AppToraOrderData> LoadCCOrders()
        {
            // Keeps orders whose SInfo starts with "BTR", or starts with "sk" and does not contain
            // "sk.p". For example, "BTR1" and "sk.x" are kept, while "sk.p2" and "abc" are
            // dropped.
            List<AppToraOrderData> srcList = tradeModel.GetToraOrders().FindAll(x => x.SInfo.StartsWith("BTR") || (x.SInfo.StartsWith("sk") && !x.SInfo.Contains("sk.p")));


            return srcList;
        }

        /// <summary>
        /// 获取所有的成交
        /// </summary>
        /// <returns></returns>
        public List<AppCommonFillData> LoadTrades()
        {
            // Keeps only fills whose AssetClassName equals the stock class text "股票".
            return tradeModel.GetInitTradeData().FindAll(x => x.AssetClassName == "股票").ToList();
        }
        /// <summary>
        /// 获取所有的成交
        /// </summary>
        /// <returns></returns>
        public List<AppCommonFillData> LoadTradesV2()
        {
            // CC-only mode matches each stock fill to a CC order by OrderSysId against OrderSysID,
            // adding fills order by order in the order list's sequence. For example, two CC orders
            // with three and zero fills yield three fills. With no CC orders the trade list is not
            // loaded at all and an empty list is returned.
            if (Is_showCCTradesOnly)
            {
                List<AppCommonFillData> trades = new List<AppCommonFillData>();
                var cc_orders = LoadCCOrders();
                if (cc_orders.Count > 0)
                {
                    var all_trades= tradeModel.GetInitTradeData().FindAll(x => x.AssetClassName == "股票").ToList();
                    cc_orders.ForEach(x =>
                   {
                       var sub_trades = all_trades.FindAll(y => y.OrderSysId == x.OrderSysID);
                       if (sub_trades != null)
                           trades.AddRange(sub_trades);

                   });
                }
                return trades;
            }
            else
                return tradeModel.GetInitTradeData().FindAll(x => x.AssetClassName == "股票").ToList();
        }
        /// <summary>
        /// 获取条件单委托
        /// </summary>
        /// <returns></returns>
        public List<S05CombOrderData> LoadS5CombOrders()
        {
            return s5Model.GetS05CombOrders();
        }

        /// <summary>
        /// 更新持仓
        /// </summary>
        /// <param name="data"></param>
        public void UpdatePositions(List<AppCommonPositionData> data)
        {
            // A null or empty input returns before the cache is touched, so the previous positions
            // stay. Otherwise the cache is replaced with the entries that have Position > 0. For
            // example, positions 500, 0 and 200 leave two cached entries.
            if (data == null) return;
            if (data.Count == 0) return;
            
            if (m_PositionSrc.Count > 0)
                m_PositionSrc.Clear();
            foreach (AppCommonPositionData item in data)
            {
                if (item.Position > 0)
                    m_PositionSrc.Add(item);
            }
        }
        /// <summary>
        /// 获取所有者的持仓
        /// </summary>
        /// <param name="weightVolumeFromUsefulPosition"></param>
        /// <returns></returns>
        public GBasketData GenStockPositionBasket(bool weightVolumeFromUsefulPosition, string invsetId)
        {
            // Returns null when the model holds no positions. Each position becomes a basket item
            // through ToBasketItem, with the caller's flag passed through. Only items with Volume
            // > 0 are kept, so a position that yields no volume is left out of the basket.
            GBasketData returnBaket = null;

            List<AppCommonPositionData> posList = positionModel.GetToraPositions();
            if (posList != null && posList.Count > 0)
            {
                returnBaket = new GBasketData("我的持仓");
                List<GBasketItemData> items = new List<GBasketItemData>(posList.Count);
                //返回有效的持仓 
                posList.ForEach(x =>
                {
                    GBasketItemData item = x.ToBasketItem(weightVolumeFromUsefulPosition);
                    if (item.Volume > 0)
                    {
                        items.Add(item);
                    }
                });
                returnBaket.AddItems(items);
            }
            return returnBaket;

        }

        /// <summary>
        /// Same as GenStockPositionBasket with the flag fixed to true, except that every item is
        /// kept, including ones with zero volume. Returns null when there are no positions.
        /// </summary>
        public GBasketData GenStockPositionBasketV2(string TgtInvestor)
        {
            GBasketData returnBaket = null;

            List<AppCommonPositionData> posList = positionModel.GetToraPositions();
            if (posList != null && posList.Count > 0)
            {
                returnBaket = new GBasketData("我的持仓");
                List<GBasketItemData> items = new List<GBasketItemData>(posList.Count);
                //返回有效的持仓 
                posList.ForEach(x =>
                {
                    GBasketItemData item = x.ToBasketItem(true);
                    items.Add(item);
                });
                returnBaket.AddItems(items);
            }
            return returnBaket;

        }

        /// <summary>
        /// 获取所有已存在的篮子
        /// </summary>
        /// <returns></returns>
        public List<GBasketData> GetExistingBaskets(bool isStk = true)
        {
            // isStk is passed to the basket model unchanged; callers get the stock baskets by
            // default.
            List<GBasketData> srcList = basketModel.GetGBasketData(isStk);

            return srcList;
        }
        /// <summary>
        /// 获取所有已存在的订单
        /// </summary>
        /// <returns></returns>
        public List<AppToraOrderData> GetExistingStockOrders()
        {
            // Same data as LoadOrders, with no CC filtering.
            return tradeModel.GetToraOrders();
        }
        /// <summary>
        /// 获取所有已存在的成交
        /// </summary>
        /// <returns></returns>
        public List<AppCommonFillData> GetExistingStockTrades()
        {
            // Same stock filter as LoadTrades, written with Where instead of FindAll.
            return tradeModel.GetInitTradeData().Where(x => x.AssetClassName == "股票").ToList();
        }

        /// <summary>
        /// 根据特定条件获取最新的行情实时数据
        /// </summary>
        /// <param name="pSecurityId">股票代码</param>
        /// <param name="pExchangeId">交易市场代码</param>
        /// <returns></returns>
        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            // The lookup key is SecurityID plus "." plus ExchangeID, the same form used throughout
            // this class.
            string symbol = pSecurityId + "." + pExchangeId;
            string nm = instModel.GetToraInstrumentName(symbol);
            var result = marketModel.GetMarketByInst(symbol, false, true);
            // With no snapshot yet, a market subscription is requested for this single security
            // and null is returned. A later call can find the data once the subscription delivers
            // it.
            if (result == null)
            {
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.BasketStockStockSubscriptMarketSource);
                // The exchange text is mapped to the TORA exchange character through the
                // "ToraExchangeId" enum mapping; that character keys the subscription map.
                char exid = EnumTranslateHelper.Instance.GetEnumByValue<char>("ToraExchangeId", pExchangeId);
                req.SubStockMap[exid] = new List<string> { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }
            return result;
        }
        /// <summary>
        /// 根据请求信息(产品代码，交易市场代码)获取股票名称
        /// </summary>
        /// <param name="pSecurityCode"></param>
        /// <param name="pExchangeId"></param>
        /// <returns></returns>
        public string GetStockName(string pSecurityId, string pExchangeId)
        {
            string symbol = pSecurityId + "." + pExchangeId;
            // Name lookup only; no market subscription is made, unlike GetMarketDataByInst.
            return instModel.GetToraInstrumentName(symbol);
        }
        /// <summary>
        /// 依据投资者代码查询资金
        /// </summary>
        /// <param name="inverstorId"></param>
        /// <returns></returns>
        public AppAssetData LoadAssetBuyInverstorId(string inverstorId)
        {
            // Returns the first asset whose AccountId contains the investor ID as a substring, or
            // null when none does.
            return assetModel.GetAllToraAsset(inverstorId, true).Find(x => x.AccountId.Contains(inverstorId));
        }

        /// <summary>
        /// 加载指定投资者资金调仓
        /// </summary>
        /// <param name="inverstorId"></param>
        /// <returns></returns>
        public AppAssetData LoadAssetBuyInverstorId(string inverstorId, string serverId)
        {
            // Exact lookup by investor and server ID, delegated to the asset model.
            return assetModel.GetToraAssetByInvestorIDServerID(inverstorId, serverId);
        }
        /// <summary>
        /// 获取可交易合约
        /// </summary>
        /// <returns></returns>
        public List<AppInstrumentData> GetWholeInstruments()
        {
            // Returns the instrument model's whole list; LoadBasketData and
            // LoadBasketExtendDayData attach it to every restored basket record.
            return instModel.GetWholeInstruments();
        }
        /// <summary>
        /// 获取可交易的可转债列表
        /// </summary>
        /// <returns></returns>
        public List<AppInstrumentData> GetBondConversionInstruments()
        {
            ///可转债
            return instModel.GetToraInstruments().FindAll(x => x.IsBondConversion());
        }
        public AppInstrumentData FindSecurity(string pKey)
        {
            return instModel.FindSecurity(pKey);
        }

        /// <summary>
        /// Sends the algorithm parameters for storage. Any reply comes back asynchronously through
        /// the algorithm-order model, not from this call.
        /// </summary>
        public void SetBasketSuanfaSetting(S05CombOrderData data)
        {
            ///3.6.2.19    算法交易保存参数    
            ManageSkS05Request req = new ManageSkS05Request(AppWorkingFlowType.AdvTrade_SupriorSetBasketSuanfa);
            req.mCombOrderToOprt = data;
            AppProxyHandler.Instance.ManageSkS05(req);
        }
        public AppCommonPositionData CalculateHuanQuanKeYong(string key,string invsertId)
        {
            // Looks up the cached position for a display key and investor. It returns null when
            // nothing is cached, which includes zero positions because UpdatePositions drops them.
            AppCommonPositionData record = m_PositionSrc.Find(x => x!=null&&x.DispPrmKey == key&&x.InvestorID==invsertId);
            return record;
        }

        public AppCommonPositionData CalculateHuanQuanKeYong(string key, string invsertId,string serverId)
        {
            // Same lookup narrowed to one server as well; null when not found.
            AppCommonPositionData data = m_PositionSrc.Find(x => x != null && x.DispPrmKey == key &&x.InvestorID==invsertId && x.ServerId == serverId);

            return data;
        }
        public int CalculateHuanQuanKeYongVol(string key)
        {
            // Available volume of the first cached position with this display key, across all
            // investors and servers; 0 when not cached.
            AppCommonPositionData record = m_PositionSrc.Find(x => x != null && x.DispPrmKey == key);
            if (record == null) return 0;
            return record.AvailablePosition;
        }

        public int CalculateHuanQuanKeYongVol(string key, string serverId)
        {
            // Same as the one-argument overload but narrowed to one server; still 0 when nothing
            // matches.
            AppCommonPositionData data = m_PositionSrc.Find(x => x != null && x.DispPrmKey == key && x.ServerId == serverId);
            if (data == null)
                return 0;
            else
                return data.AvailablePosition;
        }

        public List<S05CombOrderData> CalcTWAPAddMinAndMaxVol(BasketTradeRecordData gData)
        {
            // Builds one algorithm record per TWAP child carrying per-order minimum and maximum
            // volumes. Children of other methods and children whose instrument is unknown produce
            // no record. A null record or child list returns an empty list.
            List<S05CombOrderData> retD = new List<S05CombOrderData>();
            if (gData != null && gData.ChildOrderRecords != null)
            {
                foreach (BasketChildOrderRecordData child in gData.ChildOrderRecords)
                {
                    if (child.ExetradeMethodType != TradeMethodType.PolicyUserDefined_TWAP) continue;
                    // Defaults of 100 and 200 apply when no rounds or volume are available. Both
                    // are replaced by the helper's minimum order volume once the instrument is
                    // found.
                    int minOrd = 100;
                    int maxMinRdVol = minOrd;
                    int maxRdVol = minOrd * 2;
                    //获取交易单位
                    AppInstrumentData ins = Jallazo.BizAdapter.Mvp.PresenterHelper.FindSecurity(child.SecurityID + "." + child.ExchangeID);

                    if (ins != null)
                    {
                        minOrd = Jallazo.BizAdapter.Mvp.PresenterHelper.CalcMinOrderVolumeForMinTrade(ins);
                        maxMinRdVol = minOrd;
                        maxRdVol = minOrd * 2;
                        
                        // Start and end times have their colons removed and are parsed as HHmmss,
                        // so "09:30:00" becomes 09:30:00 today. Text that is not six digits after
                        // stripping makes ParseExact throw.
                        IFormatProvider ifp = new CultureInfo("zh-CN", true);
                        string sTime = child.childStragetSetting.StartTime.Replace(":", "");
                        string eTime = child.childStragetSetting.EndTime.Replace(":", "");
                        DateTime ftime = DateTime.ParseExact(sTime.Replace(":", ""), "HHmmss", ifp);
                        DateTime etime = DateTime.ParseExact(eTime.Replace(":", ""), "HHmmss", ifp);
                        // Number of order rounds left between start and end at the child's insert
                        // frequency, as computed by PresenterHelper.
                        int addRounds = Jallazo.BizAdapter.Mvp.PresenterHelper.CalculateLeftRounds(ins, ftime, etime, child.childStragetSetting.OrderInsertFreq);
                        int allvol = child.ExcuteVolume;
                        // With zero volume or zero rounds the helper-based defaults stand and are
                        // only capped below.
                        if (allvol > 0 && addRounds > 0)
                        {
                            // 1.5 times the per-round share, rounded down to the trading unit. The
                            // share uses integer division first. Example: 10000 shares over 20
                            // rounds gives 500, then 750, then 7.5 units, truncated to 7, which is
                            // 700 shares. The result is raised to the minimum order volume if it
                            // falls below it.
                            int maxVol = (int)((allvol / addRounds) * 1.5 / ins.OrderBuyUnit) * (ins.OrderBuyUnit);
                            if (maxVol < ins.MinLimitOrderBuyVolume)
                            {
                                maxVol = ins.MinLimitOrderBuyVolume;
                            }
                            maxRdVol = Math.Max(maxRdVol, maxVol);

                            // Half of the chosen maximum, rounded down to the unit and floored at
                            // the minimum order volume. Continuing the example, 700 gives 350,
                            // which is 3.5 units and becomes 300.
                            int minSingleVol = (int)((maxRdVol * 0.5) / ins.OrderBuyUnit) * (ins.OrderBuyUnit);
                            if (minSingleVol < ins.MinLimitOrderBuyVolume)
                            {
                                minSingleVol = ins.MinLimitOrderBuyVolume;
                            }
                            maxMinRdVol = Math.Max(maxMinRdVol, minSingleVol);
                        }
                        // Both limits are capped at the child's total volume. Example: with 150
                        // shares and defaults of 100 and 200, the result is minimum 100 and
                        // maximum 150.
                        if (maxMinRdVol > allvol)
                        {
                            maxMinRdVol = allvol;
                        }
                        if (maxRdVol > allvol)
                        {
                            maxRdVol = allvol;
                        }
                        S05CombOrderData da = new S05CombOrderData();
                        // The exchange text is turned into the TORA exchange character through the
                        // same "ToraExchangeId" mapping used for subscriptions.
                        da.iExchangeID = Jallazo.Common.Utility.EnumTranslateHelper.Instance.GetEnumByValue<char>("ToraExchangeId", child.ExchangeID);
                        da.szSecurityID = child.SecurityID;
                        da.iMinVolume = maxMinRdVol;
                        da.iMaxVolume = maxRdVol;
                        retD.Add(da);
                    }

                }
            }
            return retD;
        }

        /// <summary>
        /// Returns a one-line message with the per-round order amount and fee when that fee comes
        /// out positive, and an empty string otherwise. An unknown instrument, zero rounds or
        /// missing market data also give an empty string.
        /// </summary>
        public string CaclcRateRound(BasketChildOrderRecordData gData)
        {
            //获取交易单位
            AppInstrumentData ins = Jallazo.BizAdapter.Mvp.PresenterHelper.FindSecurity(gData.SecurityID + "." + gData.ExchangeID);
            if (ins != null)
            {
                IFormatProvider ifp = new CultureInfo("zh-CN", true);

                DateTime ftime = DateTime.ParseExact(gData.childStragetSetting.StartTime.Replace(":", ""), "HHmmss", ifp);
                DateTime etime = DateTime.ParseExact(gData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", ifp);
                int addRounds = Jallazo.BizAdapter.Mvp.PresenterHelper.CalculateLeftRounds(ins, ftime, etime, gData.childStragetSetting.OrderInsertFreq);
                if (addRounds > 0)
                {
                    // Per-round volume is total divided by rounds with integer division, raised to
                    // the minimum order volume. Example: 10000 over 40 rounds is 250.
                    int everTimeVol = gData.ExcuteVolume / addRounds;
                    if (everTimeVol < ins.MinLimitOrderBuyVolume)
                    {
                        everTimeVol = ins.MinLimitOrderBuyVolume;
                    }
                    if (gData.MarketData != null)
                    {
                        // A configured VolumeCheckMin larger than the per-round volume replaces
                        // it, but never beyond the child's total volume. Example: 250 becomes 500
                        // if the check minimum is 500 and the total is 10000.
                        if (gData.childStragetSetting != null && everTimeVol < gData.childStragetSetting.VolumeCheckMin)
                        {
                            everTimeVol = gData.childStragetSetting.VolumeCheckMin;
                            if (everTimeVol > gData.ExcuteVolume)
                            {
                                everTimeVol = gData.ExcuteVolume;
                            }

                        }
                        // The amount is truncated to whole units by the int cast. Example: 500
                        // shares at a last price of 12.34 give 6170. The fee itself comes from
                        // PresenterHelper for that volume and price.
                        int everyTimeTotalMoney = (int)(everTimeVol * gData.MarketData.LastPrice);
                        double feeOneRound = Jallazo.BizAdapter.Mvp.PresenterHelper.CalcVolumeTradeFee(ins, everTimeVol, gData.MarketData.LastPrice);
                        if (feeOneRound > 0)
                        {
                            string errMsg = string.Format(" {0}.{1}.{2}算法单，单次下单金额{3}，费用{4}元", gData.SecurityID, gData.SecurityName, gData.DspSuanfa, everyTimeTotalMoney, Math.Round(feeOneRound, 2));
                            return errMsg;
                        }
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Collects fee messages for VWAP and POV children that are selected, executable, still in
        /// status "新建" and pass the leverage check.
        /// </summary>
        public List<string> CalcRate(BasketTradeRecordData gData)
        {
            List<string> retD = new List<string>();

            var childrens = gData.ChildOrderRecords.ToArray();
            int errCnt = 0;
            for (int cnt = 0; cnt < childrens.Length; cnt++)
            {
                if (!childrens[cnt].ExeSelected)
                    continue;
                if (!childrens[cnt].CanBeExcute)
                    continue;
                if (!childrens[cnt].ExeStatus.Equals("新建")) continue;

                if (!(childrens[cnt].ExetradeMethodType == TradeMethodType.PolicyUserDefined_VWAP || childrens[cnt].ExetradeMethodType == TradeMethodType.PolicyUserDefined_POV))
                    continue;
                // A non-positive insert frequency is skipped because no rounds can be computed
                // from it.
                if (childrens[cnt].childStragetSetting.OrderInsertFreq <= 0 || !childrens[cnt].ExeSelected || !childrens[cnt].CanBeExcute)
                    continue;

                //用户自行杠杆控制检查
                if (!childrens[cnt].doCheckLensceBeforeOrder())
                    continue;

                string str = CaclcRateRound(childrens[cnt]);
                if (!string.IsNullOrEmpty(str))
                {
                    // errCnt counts every child that produced a message, but only while it is 0 to
                    // 5 is the message added, so at most six are kept. For example, nine messages
                    // give a list of six.
                    if (errCnt <= 5)
                        retD.Add(str ?? "");
                    errCnt++;
                }
            }
            return retD;
        }
        /// <summary>
        /// 计算TWAP+的轮次
        /// </summary>
        /// <param name="gData"></param>
        /// <returns></returns>
        public List<string> CaclcTwapAddRound(BasketTradeRecordData gData)
        {
            // Stores the round count on every TWAP child with a positive insert frequency. A child
            // is listed as "SecurityID.SecurityName" when its TwapAddRunlegal check returns
            // non-empty text.
            List<string> retD = new List<string>();

            var childrens = gData.ChildOrderRecords.ToArray();
            for (int cnt = 0; cnt < childrens.Length; cnt++)
            {
                //只有TWapAdd的算法才计算
                if (childrens[cnt].ExetradeMethodType != TradeMethodType.PolicyUserDefined_TWAP)
                    continue;
                if (childrens[cnt].childStragetSetting.OrderInsertFreq <= 0)
                    continue;
                // The round count must be stored before TwapAddRunlegal runs, since that check
                // reads from the child.
                childrens[cnt].TwapAddRound = CaclcTwapAddRound(childrens[cnt]);
                
                if(!string.IsNullOrEmpty(childrens[cnt].TwapAddRunlegal()))
                    retD.Add(childrens[cnt].SecurityID + "." + childrens[cnt].SecurityName);
            }
            return retD;
        }

       /// <summary>
       /// Rounds left for one child between its configured start and end times, or 0 when the
       /// instrument is unknown. Unparseable times throw as in the other calculators.
       /// </summary>
       public int CaclcTwapAddRound(BasketChildOrderRecordData gData)
        {
            AppInstrumentData ins = Jallazo.BizAdapter.Mvp.PresenterHelper.FindSecurity(gData.SecurityID + "." + gData.ExchangeID);
            if (ins != null)
            {
                IFormatProvider ifp = new CultureInfo("zh-CN", true);

                DateTime ftime = DateTime.ParseExact(gData.childStragetSetting.StartTime.Replace(":", ""), "HHmmss", ifp);
                DateTime etime = DateTime.ParseExact(gData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", ifp);
                int addRounds = Jallazo.BizAdapter.Mvp.PresenterHelper.CalculateLeftRounds(ins, ftime, etime, gData.childStragetSetting.OrderInsertFreq);
                return addRounds;
            }
            return 0;
        }

        /// <summary>
        /// 计算Twap+算法单
        /// </summary>
        /// <param name="gData"></param>
        public void CalcCHDTWAPAddMinAndMaxVolV2(BasketChildOrderRecordData gData,out int minVol,out int maxVol)
        {   
            int minOrd = 100;
            minVol = minOrd;
            maxVol =2*minOrd ;
            //TWAP+此处不修改的上下限
            if (gData.ExetradeMethodType != TradeMethodType.PolicyUserDefined_TWAP)
            { 
                minVol = 0;
                maxVol = 0;
            }
            else
            {
                //获取交易单位
                AppInstrumentData ins = Jallazo.BizAdapter.Mvp.PresenterHelper.FindSecurity(gData.SecurityID + "." + gData.ExchangeID);

                if (ins == null)
                {
                    return;
                }
                IFormatProvider ifp = new CultureInfo("zh-CN", true);
                string sTime = gData.childStragetSetting.StartTime.Replace(":", "");
                string eTime = gData.childStragetSetting.EndTime.Replace(":", "");
                DateTime ftime = DateTime.ParseExact(sTime.Replace(":", ""), "HHmmss", ifp);
                DateTime etime = DateTime.ParseExact(eTime.Replace(":", ""), "HHmmss", ifp);
                int addRounds = Jallazo.BizAdapter.Mvp.PresenterHelper.CalculateLeftRounds(ins, ftime, etime, gData.childStragetSetting.OrderInsertFreq);
                gData.TwapAddRound = addRounds;
                int allvol = gData.ExcuteVolume;
                //平均值为最大单
                if (allvol > 0 && addRounds > 0)
                {
                    //A、maxVol，计算方式：Ceiling（单笔委托数量/轮次/交易单位）*交易单位，向上取整

                    int maxVolV2 = allvol / addRounds / ins.OrderBuyUnit * (ins.OrderBuyUnit);

                    //B、计算方式为：lCeiling（单笔委托数量/轮次/交易单位）*交易单位，向上取整

                    double abcVol = (double)allvol / (double)addRounds;

                    // The fractional per-round share is checked for a remainder, which rounds the
                    // truncated value up by one unit. In the example, 333.33 leaves 33.33, so 300
                    // becomes 400. The result is then floored at the minimum order volume.
                    double limitValue = (double)(abcVol % ins.OrderBuyUnit);
                    if (limitValue > 0)
                    {
                        maxVolV2 += ins.OrderBuyUnit;
                    }
                    if (maxVolV2 < ins.MinLimitOrderBuyVolume)
                    {
                        maxVolV2 = ins.MinLimitOrderBuyVolume;
                    }

                    minVol = maxVolV2;
                    //特殊处理最小值<最大值
                    if (minVol * addRounds < allvol)
                    {
                        maxVol = minVol;
                        minVol = ins.MinLimitOrderBuyVolume;
                    }
                    else
                    {
                        maxVol = 2 * minVol;
                    }

                }
                // Both limits are capped at the total volume, so a 300-share child never gets a
                // limit above 300.
                if (minVol > allvol)
                {
                    minVol = allvol;
                }
                if (maxVol > allvol)
                {
                    maxVol = allvol;
                }
            }
        }
        /// <summary>
        /// Chooses how the TWAP limits are filled from GetTWAPAddAutoVolIndex. Index 0 is computed
        /// inline, 1 delegates to CalcCHDTWAPAddMinAndMaxVol and 2 to CalcCHDTWAPAddMinAndMaxVolV2.
        /// Any other index leaves the defaults 100 and 200. Index 0 does not check the trade
        /// method.
        /// </summary>
        public void CalcAutoTWAPAddMinAndMaxVol(BasketChildOrderRecordData gData,out int minVol,out int maxVol)
        {
            minVol = 100;
            maxVol = 2 * minVol;
            switch (gData.GetTWAPAddAutoVolIndex())
            {
                //自动上下限(先MAX，再MIN)  当MAXVOL=max(  (剩余股数）/轮次*1.5向上取整）
                
                case 0:
                    //获取交易单位
                    AppInstrumentData ins = Jallazo.BizAdapter.Mvp.PresenterHelper.FindSecurity(gData.SecurityID + "." + gData.ExchangeID);
                    int allvol = gData.ExcuteVolume;
                    int addRounds = 0;
                    if (ins != null)
                    {
                        // Same floor-based maximum and half-maximum minimum as
                        // CalcCHDTWAPAddMinAndMaxVol, except that the round count is also kept for
                        // the check below.
                        int minOrd = Jallazo.BizAdapter.Mvp.PresenterHelper.CalcMinOrderVolumeForMinTrade(ins);
                        minVol = minOrd;
                        maxVol = 2 * minOrd;
                        IFormatProvider ifp = new CultureInfo("zh-CN", true);
                        DateTime ftime = DateTime.ParseExact(gData.childStragetSetting.StartTime.Replace(":", ""), "HHmmss", ifp);
                        DateTime etime = DateTime.ParseExact(gData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", ifp);
                        addRounds = Jallazo.BizAdapter.Mvp.PresenterHelper.CalculateLeftRounds(ins, ftime, etime, gData.childStragetSetting.OrderInsertFreq);
                        gData.TwapAddRound = addRounds;
                        if (allvol > 0 && addRounds > 0)
                        {
                            //maxvol = (剩余股数）/轮次*1.5向上取整
                            int maxSingleVol = (int)((allvol / addRounds * 1.5) / ins.OrderBuyUnit) * (ins.OrderBuyUnit);
                            if (maxSingleVol < ins.MinLimitOrderBuyVolume)
                            {
                                maxSingleVol = ins.MinLimitOrderBuyVolume;
                            }
                            maxVol = Math.Max(maxVol, maxSingleVol);


                            //minvol=maxvol*0.5向下取整；min(minvol,100)；max(m1inv01,5)  （最小100股，取整在自然手的整数倍）；
                            int minSingleVol = (int)((maxVol * 0.5) / ins.OrderBuyUnit) * (ins.OrderBuyUnit);
                            if (minSingleVol < ins.MinLimitOrderBuyVolume)
                            {
                                minSingleVol = ins.MinLimitOrderBuyVolume;
                            }
                            minVol = Math.Max(minVol, minSingleVol);
                        }
                        if (minVol > allvol)
                        {
                            minVol = allvol;
                        }
                        if (maxVol > allvol)
                        {
                            maxVol = allvol;
                        }
                    }
                    // Rough fill estimate: a third of the rounds times the integer mean of the two
                    // limits. Example: 30 rounds with limits 200 and 400 give 10 × 300 = 3000.
                    // When that exceeds the total volume, the ceiling variant recomputes both
                    // limits. With an unknown instrument the round count stays 0, so no fallback
                    // happens.
                    double avgV = addRounds / 3.0 * ((minVol + maxVol) / 2);
                    if (avgV > allvol)
                    {
                        //过滤掉全部成交额<当前总量情况
                        CalcCHDTWAPAddMinAndMaxVolV2(gData,out minVol,out maxVol);
                        
                    }
                    break;
                //自动上下限(先MINMAX，再MAX)
                case 1:
                    CalcCHDTWAPAddMinAndMaxVol(gData, out minVol, out maxVol);
                    break;
                //自动上下限(先MAX，再MIN)
                case 2:
                    CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                    break;

            }


        }
        /// <summary>
        /// 计算Twap+算法单
        /// </summary>
        /// <param name="gData"></param>
        public void CalcCHDTWAPAddMinAndMaxVol(BasketChildOrderRecordData gData,out int minVol,out int maxVol)
        {
            int minOrd = 100;
            minVol = minOrd;
            maxVol = 2 * minOrd;

            //TWAP+此处不修改的上下限
            if (gData.ExetradeMethodType != TradeMethodType.PolicyUserDefined_TWAP)
            {
                minVol = 0;
                maxVol = 0;
            }
            else
            {
                //获取交易单位
                AppInstrumentData ins = Jallazo.BizAdapter.Mvp.PresenterHelper.FindSecurity(gData.SecurityID + "." + gData.ExchangeID);
                if (ins != null)
                {
                    minOrd = Jallazo.BizAdapter.Mvp.PresenterHelper.CalcMinOrderVolumeForMinTrade(ins);
                    minVol = minOrd;
                    maxVol = 2 * minOrd;

                    IFormatProvider ifp = new CultureInfo("zh-CN", true);
                    string sTime = gData.childStragetSetting.StartTime.Replace(":", "");
                    string eTime = gData.childStragetSetting.EndTime.Replace(":", "");
                    DateTime ftime = DateTime.ParseExact(sTime.Replace(":", ""), "HHmmss", ifp);
                    DateTime etime = DateTime.ParseExact(eTime.Replace(":", ""), "HHmmss", ifp);
                    int addRounds = Jallazo.BizAdapter.Mvp.PresenterHelper.CalculateLeftRounds(ins, ftime, etime, gData.childStragetSetting.OrderInsertFreq);
                    gData.TwapAddRound = addRounds;
                    int allvol = gData.ExcuteVolume;
                    if (allvol > 0 && addRounds > 0)
                    {
                        // Example: 10000 shares over 20 rounds with a unit of 100 give 500, then
                        // 750, then 7 whole units, which is 700 shares. It is raised to the
                        // minimum order volume or the helper-based 2 × minimum when either is
                        // larger.
                        int maxVol2 = (int)((allvol / addRounds * 1.5) / ins.OrderBuyUnit) * (ins.OrderBuyUnit);
                        if (maxVol2 < ins.MinLimitOrderBuyVolume)
                        {
                            maxVol2 = ins.MinLimitOrderBuyVolume;
                        }
                        maxVol = Math.Max(maxVol, maxVol2);

                        // Half the maximum, rounded down to the unit: 700 gives 300. The minimum
                        // order volume and the helper minimum act as floors.
                        int minVol2 = (int)((maxVol * 0.5) / ins.OrderBuyUnit) * (ins.OrderBuyUnit);
                        if (minVol2 < ins.MinLimitOrderBuyVolume)
                        {
                            minVol2 = ins.MinLimitOrderBuyVolume;
                        }
                        minVol = Math.Max(minVol, minVol2);
                    }
                    // Both limits are capped at the total volume, which matters for small children
                    // where the unit-based floors exceed it.
                    if (minVol > allvol)
                    {
                        minVol = allvol;
                    }
                    if (maxVol > allvol)
                    {
                        maxVol = allvol;
                    }
                   
                }
            }
        }

        /// <summary>
        /// 根据当前篮子开始或者停止处理
        /// </summary>
        /// <param name="record"></param>
        /// <param name="isStart"></param>
        [Obsolete("此方法暂时放弃使用，通过TemplatePresenter.HandleRecordOrder代替。")]
        public int HandleBTROrderCount(BasketTradeRecordData record, bool isStart)
        {
            // On start, adds up what IsCreateStragegyOrderReady(true) returns for each child; on
            // stop, counts selected, executable children that CanEnd.
            if (isStart)//所有股票开始交易
            {
                // 获取位置为可开始的股票
                var count = record.ChildOrderRecords.Sum(x => x.IsCreateStragegyOrderReady(true));
                return count;
            }
            else//停止篮子交易
            {
                var count = record.ChildOrderRecords.FindAll(x => x.CanEnd() && x.ExeSelected && x.CanBeExcute).Count;
                return count;
            }
        }
        /// <summary>
        /// 根据当前篮子开始或者停止执行
        /// </summary>
        /// <param name="record"></param>
        /// <param name="isRun"></param>
        [Obsolete("此方法暂时放弃使用，通过TemplatePresenter.HandleRecordExcute代替。")]
        public int HandleBTRexecuteCount(BasketTradeRecordData record, bool isRun)
        {
            if (isRun)//所有股票开始交易
            {
                // Counts selected, executable children that CanStart or, when isRun is false,
                // CanStop.
                int count = record.ChildOrderRecords.FindAll(x => x.CanStart() && x.ExeSelected && x.CanBeExcute).Count;
                return count;
            }
            else//停止篮子交易
            {
                int count = record.ChildOrderRecords.FindAll(x => x.CanStop() && x.ExeSelected && x.CanBeExcute).Count;
                return count;
            }
        }
        public void HandleBTRQryStatus(TradeMethodType tradeType)
        {
            // The algorithm name sent with the status query is the description text attached to
            // the trade method enum value.
            ManageSkS05Request req = new ManageSkS05Request(AppWorkingFlowType.BskTradeQryRunStatus);
            req.TradeType = tradeType;
            req.mCombOrderToOprt = new S05CombOrderData();
            req.mCombOrderToOprt.SuanFaMing = DescriptionHelper.GetEnumFieldDescription(tradeType);
            AppProxyHandler.Instance.ManageSkS05(req);
        }
        public void HandleBTRExcute(BasketTradeRecordData record, bool isRun)
        {
            //专门处理普通委托的方法
            if (record.IsNormalBasketOrder())
            {
                return;
            }
            if (isRun)//所有股票开始交易
            {
                // Each selected, executable child that CanStart gets a run request for its current
                // algorithm order. A null current order is skipped rather than sent.
                record.ChildOrderRecords.ForEach(x =>
                {
                    if (x.ExeSelected && x.CanBeExcute)
                    {
                        if (x.CanStart())
                        {
                            //启动父单
                            ManageSkS05Request req = null;
                            req = new ManageSkS05Request(AppWorkingFlowType.BskTradeRunStgyOrder);
                            req.mCombOrderToOprt = x.GetCurrentOrderData();
                            if (req.mCombOrderToOprt != null)
                            {
                                AppProxyHandler.Instance.ManageSkS05(req);
                            }
                        }
                    }

                });

            }
            else//停止篮子交易
            {
                // On stop, each selected, executable child that can be cancelled gets a
                // strategy-cancel request for its current order. Null order data is skipped.
                record.ChildOrderRecords.ForEach(x =>
                {
                    if (x.ExeSelected && x.CanBeExcute)
                    {
                        if (x.CanBeCancelled())
                        {
                            //停止父单
                            ManageSkS05Request req = null;
                            req = new ManageSkS05Request(AppWorkingFlowType.BskTradeCancelStgyOrder);
                            req.mCombOrderToOprt = x.GetCurrentOrderData();
                            if (req.mCombOrderToOprt != null)
                            {
                                AppProxyHandler.Instance.ManageSkS05(req);
                            }
                        }
                    }
                });
            }
        }
        /// <summary>
        /// 获取需要自动下单的数量
        /// </summary>
        /// <param name="data"></param>
        /// <param name="record"></param>
        /// <returns></returns>
        public int GetAutoOrderCnt(BasketTradeRecordData data, bool UnTrade, bool ParterTrade, bool cancleTrade, bool allCancle)
        {
            // Counts selected, executable children whose auto-order state matches the given
            // filters for untraded, partly traded, cancelled and all-cancelled orders. An empty
            // basket gives 0.
            int runCnt = 0;
            var childrens = data.ChildOrderRecords.ToArray();
            if (childrens.Length == 0)
                return runCnt;
            for (int cnt = 0; cnt < childrens.Length; cnt++)
            {
                if (childrens[cnt].AutoOrderNoInitStatus(UnTrade, ParterTrade, cancleTrade, allCancle)
                    && childrens[cnt].CanBeExcute && childrens[cnt].ExeSelected )
                {
                    runCnt++;
                }
            }
            return runCnt;
        }
        public int GetEndAutoOrderCnt(BasketTradeRecordData data)
        {
            // Counts children whose auto order can be stopped, regardless of the selection or
            // executability flags that GetAutoOrderCnt checks.
            int runCnt = 0;
            var childrens = data.ChildOrderRecords.ToArray();
            if (childrens.Length == 0)
                return runCnt;
            for (int cnt = 0; cnt < childrens.Length; cnt++)
            {
                if (childrens[cnt].AutoOrderCanStopStatus())
                {
                    runCnt++;
                }
            }
            return runCnt;
        }
        public void CancleAutoOrder(BasketTradeRecordData data)
        {
            // Stops auto ordering for the basket by clearing RunAutoOrder and zeroing
            // AutoOrderLeftVol. The basket's loop thread keeps running but switches to
            // AutoOrderCheckTime sleeps. A basket with no children is left as it is.
            var childrens = data.ChildOrderRecords.ToArray();
            if (childrens.Length == 0)
                return;
            for (int cnt = 0; cnt < childrens.Length; cnt++)
            {
                data.RunAutoOrder = false;
                data.AutoOrderLeftVol = 0;
            }
        }
        //此过程不能有任何线程阻塞
        //每个篮子一个循环，可以相互之间不影响下单
        public void InitAutoOrderThread(BasketTradeRecordData data)
        {
            // One thread per BasketRecordID, started once and kept in autoThreadLst. A later call
            // for the same ID does nothing. That includes a new record object with the same ID,
            // whose thread keeps working on the first object passed in.
            if (!autoThreadLst.ContainsKey(data.BasketRecordID))
            {
                Thread autoTrCheckThead = null;

                autoTrCheckThead = new Thread(new ParameterizedThreadStart(AutoOrderGruiTimer));
                autoTrCheckThead.IsBackground = true;
                autoTrCheckThead.Name = data.BasketRecordID;
                // The record is passed as the thread argument, so the loop works on that exact
                // object and sees every change made to it from other threads.
                autoTrCheckThead.Start(data);

                autoThreadLst.Add(data.BasketRecordID, autoTrCheckThead);
            }
        }
        /// <summary>
        /// 密集自动交易线程
        /// </summary>
        /// <param name="data"></param>
        private void AutoOrderGruiTimer(object data)
        {
            // Endless loop for one basket that ends only when the presenter is disposed. Each pass
            // handles eligible children while RunAutoOrder is set, then sleeps.
            while (true)
            {
                if (IsDisposed)
                {
                    return;
                }
                BasketTradeRecordData record = (BasketTradeRecordData)data;
                if (record.RunAutoOrder)
                {
                    var childrens = record.ChildOrderRecords.ToArray();
                    if (childrens.Length != 0)
                    {
                        List<BasketChildOrderRecordData> buyerList = new List<BasketChildOrderRecordData>();
                        List<BasketChildOrderRecordData> sellerList = new List<BasketChildOrderRecordData>();
                        for (int cnt = 0; cnt < childrens.Length; cnt++)
                        {
                            // A child takes part only when it is in its auto-order initial state
                            // and is both executable and selected.
                            if (childrens[cnt].AutoOrderInitStatus()
                                && childrens[cnt].CanBeExcute && childrens[cnt].ExeSelected
                                )
                            {
                                // Children whose direction is neither buy nor sell fall into
                                // neither list and are skipped.
                                if (childrens[cnt].GetDirectionType() == ApiToraDirectionType.Buy)
                                    buyerList.Add(childrens[cnt]);
                                if (childrens[cnt].GetDirectionType() == ApiToraDirectionType.Sell)
                                    sellerList.Add(childrens[cnt]);

                            }
                        }
                        // Sells are processed before buys on every pass, whatever order the
                        // children are stored in.
                        int vol = 0;
                        //先卖后买
                        if (sellerList.Count > 0)
                        {
                            sellerList.ForEach(x =>
                            {
                                var rev= RunAutoOrderThreadMeth(x);
                                if (rev > 0)
                                {
                                    vol++;
                                }
                            });
                        }
                        if (buyerList.Count > 0)
                        {
                            buyerList.ForEach(x =>
                            {
                                var rev = RunAutoOrderThreadMeth(x);
                                if(rev>0)
                                    {
                                    vol++;
                                    }
                            });
                        }
                        // Stores the number of children that needed a cancel or a re-order on this
                        // pass, not a share volume. Two sells re-sent and one buy cancelled give
                        // 3.
                        record.AutoOrderLeftVol = vol;

                    }
                }
                // RunAutoOrder is read again after the pass, so a CancleAutoOrder that lands
                // during the pass switches to the check interval at once.
                if (record.RunAutoOrder)
                {
                    Thread.Sleep(record.AutoOrderTime);
                }
                else
                {
                    Thread.Sleep(record.AutoOrderCheckTime);
                }
            }
        }
        /// <summary>
        /// 设置线程函数
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public int RunAutoOrderThreadMeth(BasketChildOrderRecordData record,bool canCacle= true)
        {
            //需要下单
            int needOrder = record.NeedAutoOrder();
            switch(needOrder)
            {
                case 1:
                    List<AppToraOrderData> cancleOrds= record.GetCancleToraOrderData();
                    // Cancels go out only when canCacle is true, so a caller can pass false to get
                    // the code without cancelling.
                    if(cancleOrds!=null& canCacle)
                    {
                        cancleOrds.ForEach(x=>Mvp.OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(x));
                    }
                    break;
                case 2:
                    // Volume already ordered for this security in the parent basket; the remainder
                    // is what is sent. Example: 5000 to execute with 3200 already ordered sends
                    // 1800, and nothing is sent when 3200 becomes 5000 or more.
                    int hadTradeVol = record.parentBasket.GetBasketRecordOrderVolume(record.SecurityID, record.ExchangeID, "0");
                    int needVol = record.ExcuteVolume - hadTradeVol;
                    int Willing = needVol;
                    if (needVol>0 )
                    {
                        CTORATstpInputOrderField filed = record.CreateOrder();
                        filed.VolumeTotalOriginal = Willing;
                        // IInfo carries the already-ordered volume alongside the new order, and
                        // the child's re-order counter is bumped before the insert.
                        filed.IInfo = hadTradeVol;
                        record.RunAutoReOrderCnt();
                        //此处由于已经循环发送，这里不需要ThreadPool线程了
                        Mvp.OrderInsertTemplatePresenter.Default.RequestOrderInsert(filed, AppWorkingFlowType.OrderStockBasketNormal);

                    }
                    break;
            }

            return needOrder;
        }
        /// <summary>
        /// 是否为无档价格
        /// </summary>
        /// <param name="priceType"></param>
        /// <returns></returns>
        public bool IsWudangPriceType(char priceType)
        {
            // True for the three monitor price types WuDangJia, WudangjiaToCancle and
            // WudangjiaToLmtPrice, false for every other character.
            switch (priceType)
            {
                case (char)MonitorPriceType.WuDangJia:
                case (char)MonitorPriceType.WudangjiaToCancle:
                case (char)MonitorPriceType.WudangjiaToLmtPrice:
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// 根据当前篮子开始或者停止交易
        /// </summary>
        /// <param name="record"></param>
        /// <param name="isStart"></param>
        public void HandleBTROrder(BasketTradeRecordData record, bool isStart)
        {
            // On start, each child goes through the leverage check and is then sent according to
            // its trade method: a plain order, a conditional order, or an algorithm create
            // request. On stop, each kind is cancelled through its own route.
            if (isStart)//所有股票开始交易
            {
                //先卖后买


                var sellers = record.ChildOrderRecords.ToList();
                var kk = record.ChildOrderRecords;
                // Sorting happens only when the children hold more than one Direction value. A
                // one-sided basket keeps its stored order, and OrderByDescending keeps ties in
                // their original order.
                if (kk?.GroupBy(x => x.Direction)?.ToArray()?.Length > 1)
                {
                    //2023-3-28添加，统一先发卖单，后发买单，减少资金计算难度
                    sellers = record.ChildOrderRecords.OrderByDescending(x => x.OrderByDysing()).ToList();
                }
                int sendCount = 0;
                foreach (var childRecord in sellers)
                {
                    // A child that fails the leverage check is skipped for this start and can be
                    // sent by a later call.
                    bool canOrder = childRecord.doCheckLensceBeforeOrder();
                    //用户自行杠杆控制检查
                    if (!canOrder)
                        continue;

                    if (childRecord.ExetradeMethodType == TradeMethodType.DirectTrustType)//发送普通委托
                    {
                        // A plain order is sent only when a new order can be started, the child is
                        // selected and executable, and its price is not flagged erroneous. It goes
                        // to the child's own server ID.
                        if (childRecord.CanStartNewOrder() && childRecord.ExeSelected && !childRecord.ErroneousPrice && childRecord.CanBeExcute)
                        {
                            CTORATstpInputOrderField filed = childRecord.CreateOrder(isNewOrder: true);
                            Mvp.OrderInsertTemplatePresenter.Default.RequestOrderInsert(filed, AppWorkingFlowType.OrderStockBasketNormal, childRecord.ServerId);
                        }
                    }
                    else if (childRecord.ExetradeMethodType == TradeMethodType.PolicyCustom_TriggerOrder)
                    {
                        if (childRecord.CanStartContionalNewOrder() && childRecord.ExeSelected && childRecord.CanBeExcute)
                        {
                            // Conditional orders go through the order-insert template as an
                            // OrderStock request carrying the TORA conditional-order field.
                            CTORATstpInputCondOrderField filed = childRecord.MakeupCondOrderField();
                            ManageOrderRequest condOrderReq = new ManageOrderRequest(AppWorkingFlowType.OrderStock);
                            condOrderReq.ToraCondOrderToPlc = filed;
                            Mvp.OrderInsertTemplatePresenter.Default.OrderInsertRequest(condOrderReq);
                        }
                    }
                    else//发送算法委托
                    {
                        if (childRecord.ExeSelected && childRecord.CanBeExcute)
                        {
                            // sendCount grows for every selected, executable algorithm child, even
                            // when CreateStrategyOrder returns null, and is checked only after a
                            // successful send. When it reaches 500, the thread sleeps 1 ms and the
                            // count restarts.
                            sendCount++;
                            ManageSkS05Request req = null;
                            req = new ManageSkS05Request(AppWorkingFlowType.BskTradeCreateStgyOrder);
                            req.mCombOrderToOprt = childRecord.CreateStrategyOrder();


                            if (req.mCombOrderToOprt != null)
                            {
                                AppProxyHandler.Instance.ManageSkS05(req);
                                if (sendCount >= 500)
                                {
                                    Thread.Sleep(1);
                                    sendCount = 0;
                                }
                            }
                        }
                    }
                }


            }
            else//停止篮子交易
            {
                foreach (BasketChildOrderRecordData childRecord in record.ChildOrderRecords)
                {
                    // Plain orders are cancelled through their latest order status, for selected,
                    // executable children that can still be cancelled.
                    if (childRecord.ExetradeMethodType == TradeMethodType.DirectTrustType)
                    {
                        if (childRecord.CanBeCancelled() && childRecord.ExeSelected && childRecord.CanBeExcute)
                            Mvp.OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(childRecord.LatestOrderStatus);
                    }
                    else if (childRecord.ExetradeMethodType == TradeMethodType.PolicyCustom_TriggerOrder)
                    {
                        if (childRecord.CanBeCancelled() && childRecord.ExeSelected && childRecord.CanBeExcute)
                        {
                            // Conditional orders are cancelled with an action field built from the
                            // stored conditional order, sent to that order's own server node.
                            CTORATstpInputCondOrderActionField filed = childRecord.conditionOrderData.GetStockCondOrderActionField();
                            ManageOrderRequest condOrderReq = new ManageOrderRequest(AppWorkingFlowType.OrderCancelStock);
                            condOrderReq.ToraCondOrderAction = filed;
                            condOrderReq.nodeId = childRecord.conditionOrderData.ServerId;
                            AppProxyHandler.Instance.ManageOrder(condOrderReq);
                        }
                    }
                    else
                    {
                        if (childRecord.ExeSelected && childRecord.CanBeExcute)
                        {
                                if (childRecord.CanBeCancelled())
                                {
                                    // VWAP, POV, concealed, TWAP-add and TWAP children are
                                    // cancelled as parent orders; every other algorithm child is
                                    // cancelled as a strategy order.
                                    if (childRecord.childStragetSetting.TradeMethod == TradeMethodType.PolicyUserDefined_VWAP ||
                                     childRecord.childStragetSetting.TradeMethod == TradeMethodType.PolicyUserDefined_POV ||
                                     childRecord.childStragetSetting.TradeMethod == TradeMethodType.PolicyCustom_Concealed ||
                                     childRecord.childStragetSetting.TradeMethod == TradeMethodType.PolicyUserDefined_TWAPADD ||
                                     childRecord.childStragetSetting.TradeMethod == TradeMethodType.PolicyUserDefined_TWAP)
                                    {
                                        //停止父单
                                        ManageSkS05Request req = null;
                                        req = new ManageSkS05Request(AppWorkingFlowType.BskTradeCancelParentOrder);
                                        req.mCombOrderToOprt = childRecord.GetCurrentOrderData();
                                        AppProxyHandler.Instance.ManageSkS05(req);
                                    }
                                    else
                                    {
                                        //停止算法单
                                        ManageSkS05Request req = null;
                                        req = new ManageSkS05Request(AppWorkingFlowType.BskTradeCancelStgyOrder);
                                        req.mCombOrderToOprt = childRecord.GetCurrentOrderData();
                                        AppProxyHandler.Instance.ManageSkS05(req);
                                    }
                                }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 重新处理异常状态的子策略单（暂未使用）
        /// </summary>
        /// <param name="record"></param>
        /// <param name="setting">子算法单的重新配置属性</param>
        public void HandleChildOrderAgain(BasketChildOrderRecordData record, BTRStrategySetting setting)
        {
            ManageSkS05Request req = null;
            req = new ManageSkS05Request(AppWorkingFlowType.BskTradeCreateStgyOrder);
            // The child is marked as running only when a new algorithm order could be built from
            // the given setting; otherwise nothing is sent.
            req.mCombOrderToOprt = record.CreateStrategyOrderAgain(setting);
            if (req.mCombOrderToOprt != null)
            {
                record.SuanfaRunFlag = true;
                AppProxyHandler.Instance.ManageSkS05(req);
            }
        }
        /// <summary>
        /// 重新处理异常状态的子策略单（暂未使用）
        /// </summary>
        /// <param name="record"></param>
        public void HandleChildOrderAgain(BasketChildOrderRecordData record)
        {
        }
        /// <summary>
        ///处理单个子单
        /// </summary>
        /// <param name="record"></param>
        /// <param name="isStart"></param>
        public void HandleChildOrder(BasketChildOrderRecordData record, bool isStart)
        {
            // Starts or stops a single child without the selection, executability or leverage
            // checks used for the whole basket.
            if (isStart)//子单个开始交易
            {

                if (record.IsNormalOrder())
                {
                    // A plain child is re-sent only if its status is "发送中", or it has no latest
                    // order, or that order is an error order, or its price is flagged erroneous.
                    // Otherwise the call returns without sending.
                    if (!record.ExeStatus.Equals("发送中") && record.LatestOrderStatus != null&& !record.LatestOrderStatus.isErroOrder && !record.ErroneousPrice)
                    {
                        return;
                    }
                    CTORATstpInputOrderField filed = record.CreateOrder(isNewOrder: true);
                    Mvp.OrderInsertTemplatePresenter.Default.RequestOrderInsert(filed, AppWorkingFlowType.OrderStockBasketNormal, record.ServerId);
                }
                else if (record.IsConditionalOrder())
                {
                    if (record.CanStartContionalNewOrder())
                    {
                        CTORATstpInputCondOrderField filed = record.MakeupCondOrderField();
                        ManageOrderRequest condOrderReq = new ManageOrderRequest(AppWorkingFlowType.OrderStock);
                        condOrderReq.ToraCondOrderToPlc = filed;
                        Mvp.OrderInsertTemplatePresenter.Default.OrderInsertRequest(condOrderReq);
                    }
                }
                else//发送算法委托
                {
                    // Algorithm children send a create request only when CreateStrategyOrder
                    // returns a non-null order.
                    ManageSkS05Request req = null;
                    req = new ManageSkS05Request(AppWorkingFlowType.BskTradeCreateStgyOrder);
                    req.mCombOrderToOprt = record.CreateStrategyOrder();
                    if (req.mCombOrderToOprt != null)
                    {
                        AppProxyHandler.Instance.ManageSkS05(req);
                    }
                }
            }
            else//停止子交易
            {
                if (record.IsNormalOrder())
                {
                    if (record.CanBeCancelled())
                        Mvp.OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(record.LatestOrderStatus);
                }
                else if (record.IsConditionalOrder())
                {
                    if (record.CanBeCancelled())
                    {
                        CTORATstpInputCondOrderActionField filed = record.conditionOrderData.GetStockCondOrderActionField();
                        ManageOrderRequest condOrderReq = new ManageOrderRequest(AppWorkingFlowType.OrderCancelStock);
                        condOrderReq.ToraCondOrderAction = filed;
                        condOrderReq.nodeId = record.conditionOrderData.ServerId;
                        AppProxyHandler.Instance.ManageOrder(condOrderReq);
                    }
                }
                else//发送算法委托
                {
                    // The stop route is chosen by the original algorithm name. "TWAP", "VWAP",
                    // "POV", "Iceberg" and "TWAP+" cancel the parent order, and any other name
                    // cancels the strategy order.
                    if (record.orgPolicyOrder.SuanFaMing == @"TWAP" || record.orgPolicyOrder.SuanFaMing == @"VWAP"
                        || record.orgPolicyOrder.SuanFaMing == @"POV" || record.orgPolicyOrder.SuanFaMing == @"Iceberg"
                        || record.orgPolicyOrder.SuanFaMing == @"TWAP+")
                    {
                        ManageSkS05Request req = null;
                        req = new ManageSkS05Request(AppWorkingFlowType.BskTradeCancelParentOrder);
                        req.mCombOrderToOprt = record.GetCurrentOrderData();
                        AppProxyHandler.Instance.ManageSkS05(req);
                    }
                    else
                    {
                        ManageSkS05Request req2 = null;
                        req2 = new ManageSkS05Request(AppWorkingFlowType.BskTradeCancelStgyOrder);
                        req2.mCombOrderToOprt = record.GetCurrentOrderData();
                        AppProxyHandler.Instance.ManageSkS05(req2);
                    }
                }
            }
        }
        /// <summary>
        /// nType=7 时，指定下单
        /// </summary>
        /// <param name="filed"></param>
        public void OrderInset(CTORATstpInputOrderField filed)
        {
            // Inserts the given field as a basket normal order without a server ID, unlike the
            // basket start paths.
            Mvp.OrderInsertTemplatePresenter.Default.RequestOrderInsert(filed, AppWorkingFlowType.OrderStockBasketNormal);
        }
        /// <summary>
        /// Runs or stops the current algorithm order of one child. A null record, or a child that
        /// cannot make the requested change, is ignored.
        /// </summary>
        public void HandleChdSE(BasketChildOrderRecordData record, bool isStart)
        {
            if (record != null)
            {
                if (isStart && record.CanStart())
                {
                    //启动子单
                    ManageSkS05Request req = null;
                    req = new ManageSkS05Request(AppWorkingFlowType.BskTradeRunStgyOrder);
                    req.mCombOrderToOprt = record.GetCurrentOrderData();
                    // Starting goes through the order-insert template's run request, while
                    // stopping below goes straight to the proxy.
                    Mvp.OrderInsertTemplatePresenter.Default.ManageSkRunRequest(req);
                }
                else if (!isStart && record.CanStop())
                {
                    //停止子单
                    ManageSkS05Request req = null;
                    req = new ManageSkS05Request(AppWorkingFlowType.BskTradeCancelStgyOrder);
                    req.mCombOrderToOprt = record.GetCurrentOrderData();
                    AppProxyHandler.Instance.ManageSkS05(req);
                }
            }
        }
        /// <summary>
        /// 父单启动(将子母单关系交给3.6算法)
        /// </summary>
        /// <param name="recordData"></param>
        public void HandleChildOrderForS05ComOrderRun(BasketTradeRecordData recordData)
        {
            // Asks for a run of every child whose original algorithm order exists and allows
            // running; other children are skipped.
            recordData.ChildOrderRecords.ForEach(x =>
            {
                if (x.orgPolicyOrder != null && x.orgPolicyOrder.IsRunAllowed())
                {
                    HandleChildOrderForS05SingleComOrderRun(x.orgPolicyOrder);
                }
            });
        }
        /// <summary>
        /// 子单启动
        /// </summary>
        /// <param name="s05ComOrderData"></param>
        public void HandleChildOrderForS05SingleComOrderRun(S05CombOrderData s05ComOrderData)
        {
            // Sends a run request for one algorithm order through the order-insert template.
            ManageSkS05Request req = new ManageSkS05Request(AppWorkingFlowType.BskTradeRunStgyOrder);
            req.mCombOrderToOprt = s05ComOrderData;
            Mvp.OrderInsertTemplatePresenter.Default.ManageSkRunRequest(req);
        }
        #region HanldeGuiEvent
        /// <summary>
        /// 处理算法单应答
        /// </summary>
        /// <param name="rsp"></param>
        void Instance_RspManageSkS05(AppResponse rsp)
        {
            // Only create and cancel strategy responses are examined; their final state arrives
            // later through model events. A failure shows the response's error text in the view.
            ManageSkS05Response rspDetail = rsp as ManageSkS05Response;
            //都应该为异步后处理操作，通过消息返回具体的状态
            if (rspDetail.mWorkingFlowType == AppWorkingFlowType.BskTradeCreateStgyOrder || rspDetail.mWorkingFlowType == AppWorkingFlowType.BskTradeCancelStgyOrder)
            {

                if (!rspDetail.OprtSuccess)
                {
                    string str = rspDetail.OprtErrMsg + "|" + rspDetail.mOrderData.iCommand.ToString();
                    basketTradeView.ShowError(rspDetail.OprtErrMsg);
                }
            }
        }

        /// <summary>
        /// 策略单失败消息通知
        /// </summary>
        private void MS05Model_OnS05CombOrderFailed(object sender, S05CombOrderEventArgs e)
        {
            // Failures with operation type None or an empty message are dropped; the rest go to
            // the view with their message.
            if (e.OptType == SKOperationType.None || string.IsNullOrEmpty(e.message)) return;
            basketTradeView.UpdateBTRStrategyOrder(e.target, e.message);
        }
        #endregion
        /// <summary>
        /// 保留
        /// </summary>
        /// <param name="basketTradeRecord"></param>
        public void SaveBasketData(Dictionary<string, BasketTradeRecordData> basketTradeRecord)
        {
            // Writes today's baskets for the logged-in MT user as JSON, stamped with the user and
            // today's date. LoadBasketData accepts the file only when both match on the same day.
            BasketTradeRecordDataForSave baseketData = new BasketTradeRecordDataForSave();
            baseketData.inverstroid = Global.LoginedStockMtUser;
            baseketData.bskDate = DateTime.Now.ToString("yyyyMMdd");

            // Relative path under nativ. LoadBasketData reads the same file name combined with the
            // application base directory.
            string configJsonPath = @"nativ\StockBasket_" + Global.LoginedStockMtUser + ".json";

            var brds = basketTradeRecord.Values.ToArray();
            if(brds!=null&& brds.Length>0)
            {
                for (int bn = 0; bn < brds.Length; bn++)
                {
                    // Baskets with no children are left out of the file.
                    if (brds[bn].ChildOrderRecords.Count > 0)
                    {
                        BasketTradeRecordDataSave tradeSav = new BasketTradeRecordDataSave();
                        
                        #region  主要的篮子属性设置
                        tradeSav.BasketRecordID= brds[bn].BasketRecordID;
                        tradeSav.basketRecordID = brds[bn].basketRecordID;
                       
                        tradeSav.BasketName = brds[bn].BasketName;
                        tradeSav.directionType = brds[bn].directionType;
                        tradeSav.priceType = brds[bn].priceType;
                        tradeSav.tradePolicyType = brds[bn].tradePolicyType;
                        tradeSav.tradeStatusType = brds[bn].tradeStatusType;
                        tradeSav.ServerId = brds[bn].ServerId;
                        tradeSav.ExeSelected = brds[bn].ExeSelected;
                        tradeSav.ExtendFlag = brds[bn].ExtendDayFlag;
                        tradeSav.ShowToUser = brds[bn].ShowToUser;

                        // A basket without a server ID is saved under the current stock node, so
                        // single-node loading can match it later.
                        if (string.IsNullOrEmpty(tradeSav.ServerId))
                        {
                            tradeSav.ServerId = MtpNodeManger.Dft.CurSTKNode.nodeId;
                        }
                        #endregion
                        // Each child keeps its security, volumes, price settings, strategy
                        // setting, account IDs, direction and per-order limits. The policy type is
                        // always saved as Normal.
                        brds[bn].ChildOrderRecords.ForEach(childData =>
                        {
                            #region 子单的文件保存属性设置
                            BasketChildOrderRecordDataSave childSave = new BasketChildOrderRecordDataSave();
                            childSave.SecurityID = childData.SecurityID;
                            childSave.SecurityName = childData.SecurityName;
                            childSave.ExchangeID = childData.ExchangeID;
                            childSave.ExetradeMethodType = childData.ExetradeMethodType;
                            childSave.exeVolume = childData.exeVolume;
                            childSave.ExcuteVolume = childData.ExcuteVolume;
                            childSave.weightVolume = childData.weightVolume;
                            childSave.exePrice = childData.exePrice;
                            childSave.priceTypeEnum = childData.priceTypeEnum;
                            childSave.childStragetSetting = childData.childStragetSetting;
                            childSave.PriceTick = childData.PriceTick;
                            childSave.priceTypeEnum = childData.priceTypeEnum;
                            childSave.investorID = childData.investorID;
                            childSave.shareholderID = childData.shareholderID;
                            childSave.Direction = childData.Direction;
                            childSave.PolicyType = BasketTradePolicyType.Normal;
                            childSave.SingleMinVol = childData.SingleMinVol;
                            childSave.SingleMaxVol = childData.SingleMaxVol;
                            childSave.SingleRecordMaxVol = childData.SingleRecordMaxVol;
                            childSave.SingleRecordMinVol = childData.SingleRecordMinVol;
                            childSave.BaseketRecodId = childData.BasketRecordId;
                            tradeSav.ChildOrderRecords.Add(childSave);
                            #endregion
                        });
                        baseketData.recordDataList.Add(tradeSav);
                    }
                }
                // The file is written only when the dictionary holds at least one basket; an empty
                // dictionary leaves any earlier file in place.
                JsonConfigHelper.WriteConfig<BasketTradeRecordDataForSave>(baseketData, configJsonPath);
            }
        }

        public void SaveExtendDayBasketData(Dictionary<string, BasketTradeRecordData> basketTradeRecord)
        {
            // Extended-day baskets are keyed by stock investor ID rather than MT user, matching
            // what LoadBasketExtendDayData checks.
            BasketTradeRecordDataForSave baseketData = new BasketTradeRecordDataForSave();
            baseketData.inverstroid = Global.LoginedStockInvestorID;
            baseketData.bskDate = DateTime.Now.ToString("yyyyMMdd");


            string configJsonPath = @"nativ\StockExtendBasket_" + Global.LoginedStockInvestorID + ".json";
            // A null dictionary deletes the extended-day file instead of writing one;
            // LoadBasketExtendDayData relies on this to clear the file after loading.
            if(basketTradeRecord==null)
            {
              if(File.Exists(configJsonPath))
                {
                    File.Delete(configJsonPath);
                }
            }
            else
            {
                var brds = basketTradeRecord.Values.ToArray();
                if (brds != null && brds.Length > 0)
                {
                    for (int bn = 0; bn < brds.Length; bn++)
                    {
                        // Only baskets flagged to extend past the day are kept.
                        if (!brds[bn].ExtendDayFlag)
                            continue;
                        if (brds[bn].ChildOrderRecords.Count > 0)
                        {

                            BasketTradeRecordDataSave tradeSav = new BasketTradeRecordDataSave();
                            tradeSav.BasketName = brds[bn].BasketName;
                            tradeSav.directionType = brds[bn].directionType;
                            tradeSav.priceType = brds[bn].priceType;
                            tradeSav.tradePolicyType = brds[bn].tradePolicyType;
                            // The saved status is reset to Initialized, so a restored basket
                            // starts fresh rather than in its earlier trading state.
                            tradeSav.tradeStatusType = BasketTradeRecordDataStatus.Initialized;
                            brds[bn].ChildOrderRecords.ForEach(childData =>
                            {
                                BasketChildOrderRecordDataSave childSave = new BasketChildOrderRecordDataSave();
                                childSave.SecurityID = childData.SecurityID;
                                childSave.SecurityName = childData.SecurityName;
                                childSave.ExchangeID = childData.ExchangeID;
                                childSave.ExetradeMethodType = childData.ExetradeMethodType;
                                childSave.exeVolume = childData.exeVolume;
                                childSave.ExcuteVolume = childData.ExcuteVolume;
                                childSave.weightVolume = childData.weightVolume;
                                childSave.exePrice = childData.exePrice;
                                childSave.priceTypeEnum = childData.priceTypeEnum;
                                childSave.childStragetSetting = childData.childStragetSetting;
                                childSave.PriceTick = childData.PriceTick;
                                childSave.priceTypeEnum = childData.priceTypeEnum;
                                childSave.investorID = childData.investorID;
                                childSave.shareholderID = childData.shareholderID;
                                childSave.Direction = childData.Direction;
                                childSave.PolicyType = BasketTradePolicyType.Normal;
                                childSave.SingleMinVol = childData.SingleMinVol;
                                childSave.SingleMaxVol = childData.SingleMaxVol;
                                childSave.SingleRecordMaxVol = childData.SingleRecordMaxVol;
                                childSave.SingleRecordMinVol = childData.SingleRecordMinVol;
                                childSave.BaseketRecodId = childData.BasketRecordId;
                                tradeSav.ChildOrderRecords.Add(childSave);

                            });
                            baseketData.recordDataList.Add(tradeSav);
                        }
                    }
                    // Written whenever the dictionary is non-empty, even when no basket is
                    // flagged. In that case the file holds an empty list with today's date.
                    JsonConfigHelper.WriteConfig<BasketTradeRecordDataForSave>(baseketData, configJsonPath);
                }
            }
           
        }

        /// <summary>
        /// 保存数据到本地
        /// </summary>
        public void SaveData(Dictionary<string, BasketTradeRecordData> basketTradeRecord)
        {
            // Merges the given records into basketTradeRecordSrc, then rewrites the flow file with
            // one encrypted line per stored record. That includes records from earlier calls that
            // were not passed in this time.
            StringBuilder sb = new StringBuilder();

            foreach (BasketTradeRecordData recordData in basketTradeRecord.Values)
            {
                // An existing key is overwritten with the new record, so the last record passed
                // for an ID wins.
                if (!basketTradeRecordSrc.ContainsKey(recordData.basketRecordID.ToString()))
                {
                    basketTradeRecordSrc.Add(recordData.basketRecordID.ToString(), recordData);
                }
                else
                {
                    basketTradeRecordSrc[recordData.basketRecordID.ToString()] = recordData;
                }
            }
            foreach (BasketTradeRecordData recordData in this.basketTradeRecordSrc.Values)
            {
                // A record without an investor ID is saved under the logged-in stock investor.
                string inverstorId = recordData.investorID;
                if(string.IsNullOrEmpty(inverstorId))
                {
                    inverstorId = Global.LoginedStockInvestorID;
                }
                // Each line holds nine semicolon-separated fields before AES encryption: today's
                // date, basket name, record ID, direction, price type, policy type, trade method,
                // investor and server ID.
                string encrypdata = AESCoder.encrypt(string.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8}"
                                                                       , DateTime.Now.ToString("yyyyMMdd")
                                                                       , recordData.BasketName
                                                                       , recordData.basketRecordID
                                                                       , recordData.directionType.ToString()
                                                                       , recordData.priceType.ToString()
                                                                       , recordData.tradePolicyType.ToString()
                                                                       , recordData.tradeMethodType.ToString()
                                                                       , inverstorId
                                                                       , recordData.ServerId));
                sb.AppendLine(encrypdata);
            }

            // With no records nothing is written, and an existing file is left unchanged.
            if (sb.Length > 0)
            {
                // The old file is deleted first, so opening it in append mode starts an empty file
                // and ends up holding only the current lines.
                if (File.Exists(BasketTradeLocalPath))
                {
                    File.Delete(BasketTradeLocalPath);
                }
                using (StreamWriter sw = new StreamWriter(this.BasketTradeLocalPath, true, AppConstantString.SystemEncoding))
                {
                    sw.Write(sb);
                    sw.Close();
                }
            }
        }
        /// <summary>
        /// 加载随时保留的篮子数据
        /// </summary>
        public void LoadBasketData()
        {
            // Restores baskets saved by SaveBasketData for today's MT user. A file from another
            // day or another user is ignored.
            string configJsonPath = @"nativ\StockBasket_" + Global.LoginedStockMtUser + ".json";
            string jsonPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configJsonPath);
            BasketTradeRecordDataForSave previewBasketTradeRcd = JsonConfigHelper.ReadConfig<BasketTradeRecordDataForSave>(jsonPath);
            if (previewBasketTradeRcd != null)
            {

                // bskDate must be yyyyMMdd text, or ParseExact throws.
                DateTime fileDate = DateTime.ParseExact(previewBasketTradeRcd.bskDate, "yyyyMMdd", CultureInfo.CurrentCulture);
                if (fileDate == DateTime.Today && previewBasketTradeRcd.inverstroid == Global.LoginedStockMtUser)
                {
                    previewBasketTradeRcd.recordDataList.ForEach(x =>
                    {
                        // Each restored basket is bound to the logged-in stock investor and the
                        // full instrument list. Each child's order status is reset with null:
                        // algorithm children through AssignChildStrategyOrderStatus, others
                        // through the normal variant.
                        BasketTradeRecordData recordData = new BasketTradeRecordData(x, false);
                        recordData.investorID = Global.LoginedStockInvestorID;
                        recordData.allToraInstrumentData = GetWholeInstruments();
                        recordData.ExeSelected = x.ExeSelected;
                        recordData.ExtendDayFlag = x.ExtendFlag;
                        recordData.ChildOrderRecords.ForEach(y =>
                        {
                                if (y.IsSuanfaOrder())
                                {
                                    y.AssignChildStrategyOrderStatus(null);
                                }
                                else
                                {
                                    y.AssignNormalChildStrategyOrderStatus(null);
                                }
                        });
                        // In multi-node mode every basket is added directly, and Dictionary.Add
                        // throws on a duplicate key. LoadData calls this only while the dictionary
                        // is empty. In single-node mode only baskets of the current stock node are
                        // added, and duplicate IDs are skipped.
                        if (Global.IsSTKMultiNode)
                        {
                            basketTradeRecordSrc.Add(recordData.BasketRecordID, recordData);
                        }
                        else
                        {
                            if (recordData.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId)
                            {
                                if (!basketTradeRecordSrc.ContainsKey(recordData.BasketRecordID))
                                {
                                    basketTradeRecordSrc.Add(recordData.BasketRecordID, recordData);
                                }
                            }
                        }

                    });
                }
            }
        }
        /// <summary>
        /// 加载昨天保留的隔夜篮子数据(目前没有使用)
        /// </summary>
        public void LoadBasketExtendDayData()
        {
            // Restores extended-day baskets saved by SaveExtendDayBasketData under the current
            // stock investor.
            string configJsonPath = @"nativ\StockExtendBasket_" + Global.LoginedStockInvestorID + ".json";
            string jsonPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configJsonPath);
            BasketTradeRecordDataForSave previewBasketTradeRcd = JsonConfigHelper.ReadConfig<BasketTradeRecordDataForSave>(jsonPath);
            if (previewBasketTradeRcd != null)
            {
                DateTime fileDate = DateTime.ParseExact(previewBasketTradeRcd.bskDate, "yyyyMMdd", CultureInfo.CurrentCulture);
                // Only a file dated on a day other than today is loaded, and only for the
                // same stock investor.
                if (fileDate != DateTime.Today && previewBasketTradeRcd.inverstroid == Global.LoginedStockInvestorID)
                {
                    previewBasketTradeRcd.recordDataList.ForEach(x =>
                    {
                        BasketTradeRecordData recordData = new BasketTradeRecordData(x, true);
                        recordData.investorID = Global.LoginedStockInvestorID;
                        recordData.allToraInstrumentData = GetWholeInstruments();
                        // The extend flag is cleared on load, so a restored basket is written to
                        // the extended-day file again only if it is flagged afresh.
                        recordData.ExtendDayFlag = false;
                        recordData.ChildOrderRecords.ForEach(y =>
                        {
                                if (y.IsSuanfaOrder())
                                {
                                    y.AssignChildStrategyOrderStatus(null);
                                }
                                else
                                {
                                    y.AssignNormalChildStrategyOrderStatus(null);
                                }
                        });
                        // Baskets already loaded from today's file keep their entry when an ID
                        // clashes.
                        if (!basketTradeRecordSrc.ContainsKey(recordData.BasketRecordID))
                        {
                            basketTradeRecordSrc.Add(recordData.BasketRecordID, recordData);
                        }
                        // Each restored basket adds a 100 ms pause, so 20 baskets take about two
                        // seconds.
                        Thread.Sleep(100);

                    });
                }
            }
            // Always runs, whether or not anything was loaded, deleting the extended-day file so
            // those baskets are restored on at most one load.
            SaveExtendDayBasketData(null);
        }
        /// <summary>
        /// 加载当天交易的所有数据
        /// </summary>
        public void LoadData()
        {

            // Loads from disk only while nothing is held. Today's baskets are loaded first, so
            // they win over extended-day ones with the same ID.
            if (basketTradeRecordSrc.Count > 0)
                return;
            LoadBasketData();
            LoadBasketExtendDayData();
        }

        /// <summary>
        /// 发起查询订单资金明细
        /// </summary>
        public void QueryOrderFundDetail()
        {
            // Only sets the flag; GenOrderFundDeatil sends the query on its next pass, within
            // about 500 ms.
            this.GenQueryOrderDetail = true;
        }

        /// <summary>
        /// 获取订单资金明细
        /// </summary>
        /// <returns></returns>
        public List<AppToraOrderFundDetailData> GetToraOrderFundDetail()
        {
            // Returns the model's current list; it may still reflect results from before the last
            // requested query.
            List<AppToraOrderFundDetailData> srcList = positionModel.GetToraOrderFundDetail();

            return srcList;
        }
        /// <summary>
        /// Polling loop run on the background thread from the constructor. Each pass refreshes the
        /// view's strategy totals when OrderDetailUpdated is set and sends one fund-detail query
        /// when GenQueryOrderDetail is set.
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
                if (this.GenQueryOrderDetail)
                {
                    ManageQueryPositionRequest rpReq = new ManageQueryPositionRequest(AppWorkingFlowType.BasketStockQueryOrderFundDetail);

                    AppProxyHandler.Instance.ManageQueryPosition(rpReq);
                    // The flag is cleared after the request is sent, so an order update arriving
                    // meanwhile is picked up on the next pass.
                    this.GenQueryOrderDetail = false;
                }



                // The 500 ms sleep bounds both how often queries go out and how long Dispose takes
                // to stop the loop.
                Thread.Sleep(500);
            }
        }
        public bool IsSKStockInit()
        {
            // Reports whether the current stock node has finished its initialisation.
            return MtpNodeManger.Dft.CurSTKNode.isSKInit;
        }

        /// <summary>
        /// 桌面端现货是否已经初始化
        /// </summary>
        /// <param name="serverId"></param>
        /// <returns></returns>
        public bool IsSKStockInit(string serverId)
        {
            // Looks the node up by ID among the stock nodes; an unknown ID reports false.
            StandardAuthResponse_MarketItem_SelectedMarketItem item = MtpNodeManger.Dft.StkNodes.FirstOrDefault(m => m.nodeId == serverId);
            if (item != null)
            {
                return item.isSKInit;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            // The flag is set first so both loop kinds stop at their next check. Handlers are then
            // unhooked, the basket dictionary is set to null and the trade and instrument models
            // are disposed.
            IsDisposed = true;
            basketModel.evtQryBasket -= BasketModel_evtQryBasket;
            tradeModel.evtToraOrderUpdated -= this.TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated -= this.TradeModel_evtToraTradeUpdated;
            tradeModel.evtToraEroOrderUpdated -= this.TradeModel_evtToraEroOrderUpdated;
            tradeModel.evtToraCondOrderUpdated -= this.StockTradeModel_evtToraCondOrderUpdated;
            assetModel.OnMvpToraAssetUpdated -= this.AssetModel_OnMvpToraAssetUpdated;
            assetModel.OnMvpToraCQCAssetUpdated -= this.AssetModel_OnMvpToraCQCAssetUpdated;
            s5Model.evtS05CombOrderUpdated -= this.S5Model_evtS05CombOrderUpdated;
            s5Model.OnS05CombOrderFailed -= this.MS05Model_OnS05CombOrderFailed;
            positionModel.OnMvpToraOrderFundDetailUpdate -= this.PositionModel_OnMvpToraOrderFundDetailUpdate;
            
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= this.Instance_evtHandleCrsDllMessage;
            this.basketTradeRecordSrc = null;
            tradeModel.Dispose();
            instModel.Dispose();
        }
        #endregion
    }
}
