/*
 * Coordinates credit-account basket trading between a view and several data models. It subscribes
 * to order, trade, conditional-order, transfer, strategy-order, position, debt, quota and asset
 * events, forwards fresh data to the view, and keeps local caches of positions, debts and position
 * quotas that order placement reads back. Basket records and their child orders become plain
 * credit orders, transfers, conditional orders or algorithmic strategy requests, sent through
 * AppProxyHandler or OrderInsertTemplatePresenter and stopped by matching cancel or stop requests.
 * Helpers derive TWAP add-on volume bounds, fee summaries and affordable volumes. Baskets are
 * saved to per-investor JSON files and restored by LoadData; Dispose ends the fund-detail polling
 * loop and detaches handlers.
 */
using Jallazo.BizAdapter.Mvp;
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
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// Lifecycle: the constructor wires event handlers and seeds the position cache at once, so the
    /// view must be usable when it is passed in. Dispose detaches the handlers it lists and sets
    /// the flag that ends the polling loop in GenOrderFundDeatil.
    /// </summary>
    public class BasketCreditTradePresenter
    {
        /// <summary>
        /// Receives every update this presenter produces. Some handlers call it through ?. and
        /// others call it directly, so those direct paths expect a non-null view.
        /// </summary>
        private IBasketCreditTradeView<BasketCreditTradePresenter> basketTradeView;
        private MarketUpdateModel marketModel;
        private XtraMyAssetModel assetModel;
        private MvpInstrumentModel instModel;
        /// <summary>
        /// Absolute path under the application base directory, combined once in the constructor and
        /// not changed afterwards.
        /// </summary>
        private string BasketTradeLocalPath;
        /// <summary>
        /// Read-side position model: LoadCreditPositions, the two position-basket builders, the
        /// fund-detail handler and the polling loop read from this instance, while the events come
        /// from m_PositionModel.
        /// </summary>
        private PositionModel positionModel = null;
        private TradeUpdateModel tradeModel = null;
        private GBasketModel basketModel = null;
        private S05Model s5Model = null;
        /// <summary>
        /// Second PositionModel whose update events drive the local caches below; QueryCreditDebt
        /// and QueryCreditPositionQuota also clear data on this instance before sending their
        /// requests.
        /// </summary>
        private PositionModel m_PositionModel = null;
        /// <summary>
        /// Local copy of credit debts. It is replaced only when a debt update brings a non-empty
        /// list, and between updates it is adjusted in place by ModityCreditDebtByCreditOrder and
        /// ModityCreditDebtByCreditTrade. GetDetId and GetCreditDetIDList read it to link repay and
        /// transfer orders to debts.
        /// </summary>
        private readonly List<AppCreditCreditDebtData> m_CreditDebtSrc = new List<AppCreditCreditDebtData>();
        /// <summary>
        /// Position quotas from the last non-empty quota update; GetCreditPostionQuotaData searches
        /// it by security, exchange and quota type.
        /// </summary>
        private readonly List<AppCreditPositionQuotaData> m_CreditPositionQuotaSrc = new List<AppCreditPositionQuotaData>();
        /// <summary>
        /// List and dictionary rebuilt together by UpdateCreditPositions and holding only positions
        /// with CurrentPosition above zero. The list is searched by PrmKey and the dictionary is
        /// keyed by PrmCQCKey; for a duplicate PrmCQCKey the list keeps both entries and the
        /// dictionary keeps the later one.
        /// </summary>
        private readonly List<AppCreditPositionData> m_CreditPositionSrc = new List<AppCreditPositionData>();
        private readonly Dictionary<string, AppCreditPositionData> md_CreditPositionSrc = new Dictionary<string, AppCreditPositionData>();
        /// <summary>
        /// Basket records keyed by basketRecordID. LoadData fills it from the local JSON files only
        /// while it is empty, and later calls return this same instance, so callers share and can
        /// change it.
        /// </summary>
        public Dictionary<int, BasketCreditTradeRecordData> basketTradeRecordSrc = new Dictionary<int, BasketCreditTradeRecordData>();
        /// <summary>
        /// Set false when a quota query is sent by QueryCreditPositionQuota and back to true when a
        /// non-empty quota update arrives; an empty update leaves it false.
        /// </summary>
        public bool QueryCreditPositionQuotaDone = true;
        /// <summary>
        /// Credit securities captured once at construction; it does not follow later changes in the
        /// instrument model.
        /// </summary>
        private readonly List<AppCreditSecurityData> stockInstSrc = new List<AppCreditSecurityData>();
        /// <summary>
        /// Checked at the top of each pass of GenOrderFundDeatil; Dispose sets it so the loop
        /// returns.
        /// </summary>
        private bool IsDisposed = false;
        /// <summary>
        /// Polling flags for GenOrderFundDeatil. GenQueryOrderDetail starts true, so the first pass
        /// sends a fund-detail query, and each credit order update or QueryOrderFundDetail call
        /// sets it again.
        /// </summary>
        private bool OrderDetailUpdated = false;
        private bool GenQueryOrderDetail = true;
        /// <summary>
        /// Filter switches for LoadOrdersV2 and LoadTradesV2: when true, only orders matching the
        /// basket filter, and the trades of those orders, are returned.
        /// </summary>
        public bool Is_showCCOrdersOnly = true;
        public bool Is_showCCTradesOnly = true;

        public BasketCreditTradePresenter(IBasketCreditTradeView<BasketCreditTradePresenter> pView)
        {
            // The view is stored before anything else because UpdateCreditPositions, called later
            // in this constructor, notifies the view.
            this.basketTradeView = pView;
            this.positionModel = new PositionModel();
            this.tradeModel = new TradeUpdateModel();
            this.basketModel = new GBasketModel();
            // Basket query results only tell the view to refresh; the view fetches the baskets
            // itself, for example through GetExistingBaskets.
            this.basketModel.evtQryBasket += new EventHandler(this.BasketModel_evtQryBasket);
            this.s5Model = new S05Model(false);
            this.marketModel = new MarketUpdateModel();
            this.assetModel = new XtraMyAssetModel();
            this.instModel = new MvpInstrumentModel();
            // Combines the base directory with a relative file name under the nativ folder.
            this.BasketTradeLocalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format(@"nativ\{0}", "BasketCredit.flow"));
            this.tradeModel.evtCreditOrderUpdated += this.TradeModel_evtCreditOrderUpdated;
            this.tradeModel.evtCreditEroOrderUpdated += this.TradeModel_evtCreditEroOrderUpdated;
            this.tradeModel.evtCreditTradeUpdated += this.TradeModel_evtCreditTradeUpdated;
            tradeModel.evtCreditTransferUpdated += M_TradeModel_evtCreditTransferUpdated;
            this.tradeModel.evtCreditCondOrderUpdated += TradeModel_evtCreditCondOrderUpdated;


            // Event subscriptions go on m_PositionModel, not on positionModel, so cache refreshes
            // follow only this instance's events.
            m_PositionModel = new PositionModel();
            m_PositionModel.OnMvpCreditDebtUpdated += M_PositionModel_OnMvpCreditDebtUpdated;
            m_PositionModel.OnMvpCreditPositionQuotaUpdated += M_PositionModel_OnMvpCreditPositionQuotaUpdated;
            m_PositionModel.OnMvpCreditPositionUpdated += M_PositionModel_OnMvpCreditPositionUpdated;
            m_PositionModel.OnMvpCreditOrderFundDetailUpdate += M_PositionModel_OnMvpCreditOrderFundDetailUpdate;

            this.assetModel.OnMvpCreditRealTimeInfoUpdated += MAssetModel_OnMvpCreditRealTimeInfoUpdated;

            // Seeds the position caches right away instead of waiting for the first position
            // event; an empty or null result leaves them empty and the view is not notified.
            var creditPositions = m_PositionModel.GetCreditPositions(true);
            UpdateCreditPositions(creditPositions);

            this.s5Model.evtS05CombOrderUpdated += this.S5Model_evtS05CombOrderUpdated;
            this.s5Model.OnS05CombOrderFailed += MS05Model_OnS05CombOrderFailed;

            // A null instrument list is skipped, leaving stockInstSrc empty.
            var toraInstrumentData = instModel.GetCreditSecurities();
            if (toraInstrumentData != null)
            {
                stockInstSrc.AddRange(toraInstrumentData);
            }
        }

        private void MAssetModel_OnMvpCreditRealTimeInfoUpdated()
        {
            // Every real-time credit info event reloads the whole account list and pushes it to
            // the view.
            updateAsset();
        }

        void updateAsset()
        {
           // Builds a fresh list, so the view does not hold the model's own collection.
           var lst= LoadCreditRealTimeCreditInfoData();
           this.basketTradeView?.UpdateCreditTradingAccount(lst);
        }

        public List<AppCreditRealTimeCreditInfoData> LoadCreditRealTimeCreditInfoData(bool isCurNode = true)
        {
            var lst = new List<AppCreditRealTimeCreditInfoData>();
            // The isCurNode argument is not passed on; the model's parameterless
            // GetCreditRealTimeInfo decides which records come back.
            lst.AddRange(assetModel.GetCreditRealTimeInfo());
            return lst;
        }
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            // Reacts only to messages that are both for the credit asset type and of the
            // basket-trade message type; the payload is the credit trade record carried by
            // NtfyBasketTradeFromMsg.
            if (msg.mAssetType == AppAssetType.ASSET_TYPE_CREDIT)
            {
                if (msg.mMessageType == CrossDllMessageType.MAIN_BasketTradeMsg)
                {
                    var myMsg = msg as NtfyBasketTradeFromMsg;
                    this.basketTradeView?.UpdateBTRStrategyOrder(myMsg.credittradeRecordData);
                }
            }
        }

        private void BasketModel_evtQryBasket(object sender, EventArgs e)
        {
            this.basketTradeView?.UpdateGBaksetSrc();
        }

        public List<AppConditionalOrderData> GetCreditCondOrders()
        {
            // Always returns a list, empty when the model has no conditional orders.
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
            var creditCondOrders = tradeModel.GetCreditCondOrders();
            if (creditCondOrders != null && creditCondOrders.Count > 0)
            {
                // One instrument model serves every lookup in the loop below; keys have the form
                // SecurityID.ExchangeIDStr.
                MvpInstrumentModel instrmentModel = new MvpInstrumentModel();
                creditCondOrders.ForEach(x =>
                {
                    // When the security is found, its name, price tick and previous close are
                    // written onto the model's own order object before it is wrapped, so the
                    // model's data is changed as well.
                    var tmpinst = instrmentModel.FindCreditSecurity($"{x.SecurityID}.{x.ExchangeIDStr}");
                    if (tmpinst != null)
                    {
                        x.SecurityName = tmpinst.SecurityName;
                        x.PriceTick= tmpinst.PriceTick;
                        x.PreClosePrice = tmpinst.PreClosePrice;
                    }
                    AppConditionalOrderData data = new AppConditionalOrderData(x);
                    // An order whose appended condition is set and whose appended price is
                    // positive is shown as a last-price-at-or-above-stop-price condition, and the
                    // raw order is attached so later actions can reach it. Any other order keeps
                    // the condition type the wrapper derives.
                    if (x.AppendContingentCondition != (int)EnumConditionItem.SKQC_CONDITION_NULL
                        && x.AppendConditionPrice > 0.0)
                    {
                        data.ContingentConditionType = (char)EnumConditionItem.CHTP_CONDITION_LastPriceGreaterThanOrEqualToStopPrice;
                        data.condCreditOrderdata = x;
                    }
                    rst.Add(data);
                });
            }
            return rst;
        }

        public List<S05CombOrderData> LoadS5CombOrders()
        {
            return this.s5Model.GetS05CombOrders();
        }

        public AppCreditSecurityData FindSecurity(string pKey)
        {
            return this.instModel.FindCreditSecurity(pKey);
        }

        private void S5Model_evtS05CombOrderUpdated(S05CombOrderData data, SKOperationType optType)
        {
            // Strategy order inserts and updates go to the view unchanged; optType is not used to
            // pick a different view call.
            this.basketTradeView.UpdateBTRStrategyOrder(data);
        }

        private void TradeModel_evtCreditTradeUpdated(AppCreditTradeData data)
        {
            this.basketTradeView.UpdateBTRStockTrade(data);
        }

        private void TradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            // After the view is updated, the fund-detail poll is asked to re-query on its next
            // pass, within about 500 ms.
            this.basketTradeView.UpdateBTRStockOrder(data);

            GenQueryOrderDetail = true;
        }

        private void TradeModel_evtCreditEroOrderUpdated(AppCreditOrderData data)
        {
            this.basketTradeView.UpdateBTRStockEroOrder(data);
        }

        private void TradeModel_evtCreditCondOrderUpdated(AppCreditCondOrderData data)
        {
            // Only orders that arrive without a name are looked up; the key here uses ExchangeID,
            // while GetCreditCondOrders uses ExchangeIDStr.
            if (string.IsNullOrEmpty(data.SecurityName))
            {
                var inst = new MvpInstrumentModel().FindCreditSecurity(string.Format("{0}.{1}", data.SecurityID, data.ExchangeID));
                if (inst != null)
                {
                    data.SecurityName = inst.SecurityName;
                    data.PriceTick = inst.PriceTick;
                    data.PreClosePrice = inst.PreClosePrice;
                }
                else
                {
                    // With no instrument found, the security code is used as the name so the view
                    // still has text to show.
                    data.SecurityName = data.SecurityID;
                }
            }
            AppConditionalOrderData appdata = new AppConditionalOrderData(data);
            // Every update, whatever its kind, is passed to the view as an insert; the view must
            // treat a repeated order as an update of the same row.
            basketTradeView.UpdateCondOrder(appdata, SKOperationType.SK_OPT_CondOrderInsert);
        }

        public void ModityCreditDebtByCreditTrade(string CreditDebtID, int volume)
        {
            // Called when a repay trade fills. Example: a debt with UnpaidVolume 1000 and
            // RepayUntradeVolume 300 after a 300-share order; a 300-share fill gives 700 and 0. An
            // unknown debt ID does nothing, and the next non-empty debt update replaces these
            // local changes.
            var detData = m_CreditDebtSrc.Find(x => x.CreditDebtID == CreditDebtID);
            if (detData != null)
            {
                detData.UnpaidVolume -= volume;
                detData.RepayUntradeVolume -= volume;
            }
        }

        private void MS05Model_OnS05CombOrderFailed(object sender, S05CombOrderEventArgs e)
        {
            // Failures without an operation type or without a message text are ignored, so the
            // view only sees failures it can explain.
            if (e.OptType == SKOperationType.SK_OPT_None || string.IsNullOrEmpty(e.message))
                return;
            this.basketTradeView.UpdateBTRStrategyOrder(e.target, e.message);
        }

        public void ModityCreditDebtByCreditOrder(string CreditDebtID, int volume)
        {
            // Called when a repay order is placed: it reserves volume against the debt. Example:
            // UnpaidVolume 1000, RepayUntradeVolume 0, an order for 300 gives RepayUntradeVolume
            // 300, so GetCreditDetIDList sees 700 still open.
            var detData = m_CreditDebtSrc.Find(x => x.CreditDebtID == CreditDebtID);
            if (detData != null)
            {
                detData.RepayUntradeVolume += volume;
            }
        }

        private void M_PositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            // The bUpdateToGui argument is ignored; every position event reloads all positions and
            // notifies the view.
            var creditPositions = m_PositionModel.GetCreditPositions(true);
            UpdateCreditPositions(creditPositions);
        }
        public void UpdateCreditPositions(List<AppCreditPositionData> data)
        {
            // Null or empty input keeps the previous cache and skips the view notification, so a
            // transient empty reply does not wipe the positions.
            if (data == null) return;
            if (data.Count == 0) return;
            if (m_CreditPositionSrc.Count > 0) m_CreditPositionSrc.Clear();
            if (md_CreditPositionSrc.Count > 0) md_CreditPositionSrc.Clear();
            foreach (var j in data)
            {
                // Zero or negative positions are left out, so CalculateHuanQuanKeYong returns 0
                // and CalculateHuanQuanKeYongPos returns null for them.
                if (j.CurrentPosition > 0)
                {
                    m_CreditPositionSrc.Add(j);

                    md_CreditPositionSrc[j.PrmCQCKey] = j;
                }
            }
            // The view is told to refresh but is not given the data; it reads it back from this
            // presenter.
            this.basketTradeView?.UpdateStockPostion();
        }
        /// <summary>
        /// 查询资金分拆
        /// </summary>
        public void QryCreditOrderFundDetail()
        {
            // Queries all fund-detail records, unlike the polling loop's query, which does not set
            // IsQryAll; the answer comes back through the fund-detail update event.
            var req = new ManageQueryPositionRequest(AppWorkingFlowType.MOP_QueryCreditOrderFundDetail);
            req.IsQryAll = true;
            AppProxyHandler.Instance.ManageQueryPosition(req);
        }
        private void M_PositionModel_OnMvpCreditPositionQuotaUpdated(bool bUpdateToGui = false)
        {
            // Empty or null results are ignored, keeping the previous quotas and leaving
            // QueryCreditPositionQuotaDone unchanged.
            var creditPositionQuotas = m_PositionModel.GetCreditPositionQuotas();
            if (creditPositionQuotas == null) return;
            if (creditPositionQuotas.Count == 0) return;
            if (m_CreditPositionQuotaSrc.Count > 0) m_CreditPositionQuotaSrc.Clear();
            m_CreditPositionQuotaSrc.AddRange(creditPositionQuotas);

            // Marks the quota query finished even when only one of the two requests from
            // QueryCreditPositionQuota has been answered.
            QueryCreditPositionQuotaDone = true;
        }
        private void M_PositionModel_OnMvpCreditDebtUpdated(bool bUpdateToGui = false)
        {
            // Only a non-empty result replaces the cache; the copy drops any local adjustments
            // made by the ModityCreditDebt methods.
            var creditDebts = m_PositionModel.GetCreditDebts(true);

            if (creditDebts == null) return;
            if (creditDebts.Count == 0) return;

            m_CreditDebtSrc.Clear();
            m_CreditDebtSrc.AddRange(creditDebts.ToArray());

            // Passes the cache list itself, so later in-place adjustments are visible to the view
            // through the same object.
            this.basketTradeView?.UpdateCreditDebts(m_CreditDebtSrc);
        }
        public List<AppCreditCreditDebtData> GetCreditDets()
        {
            // Reads straight from the model, so the result does not include the local order and
            // trade adjustments held in m_CreditDebtSrc.
            var calcData = m_PositionModel.GetCreditDebts(true);
            return calcData;
        }
        void M_TradeModel_evtCreditTransferUpdated(AppCreditTransferData data)
        {
            this.basketTradeView?.UpdateCreditTransfer(data);
        }
        private void M_PositionModel_OnMvpCreditOrderFundDetailUpdate(bool bUpdateToGui = false)
        {
            // Reads from positionModel even though the event comes from m_PositionModel; a null
            // result sends nothing to the view.
            List<AppCreditOrderFundDetailData> data = this.positionModel.GetCreditOrderFundDetail();
            if (data != null)
            {
                this.basketTradeView?.UpdateCreditOrderFundDetail(data);
            }
        }

        /// <summary>
        /// 设置算法
        /// </summary>
        public void SetBasketSuanfaSetting(S05CombOrderData data)
        {
            // Registers the given combined strategy order with its algorithm settings; the reply
            // arrives asynchronously through the strategy order events.
            ManageSkS07Request tmpReq = new ManageSkS07Request(AppWorkingFlowType.MOP_SkS07093RegisterReq);
            tmpReq.mCombOrderToOprt = data;

            AppProxyHandler.Instance.ManageSkS07(tmpReq);
        }
        public List<AppCreditTransferData> LoadCreditTransfer()
        {
            // Returns the model's initial credit transfer list; later transfers arrive through the
            // transfer event.
            var creditTransfers = this.tradeModel.GetIniCreditTransfer();
            return creditTransfers;
        }
        public void QueryCreditDebt()
        {
            // Clearing the model's debts first means the next debt event carries only the fresh
            // reply, which then replaces m_CreditDebtSrc.
            m_PositionModel.ClearCreditDebt();

            var tmpReqDebt = new ManageQueryPositionRequest(AppWorkingFlowType.MOP_QueryCreditCreditDebt);
            AppProxyHandler.Instance.ManageQueryPosition(tmpReqDebt);
        }
        public List<AppCreditOrderData> LoadOrders()
        {
            List<AppCtpOrderData> list;
            List<AppCreditOrderData> list2;
            // The model fills two lists; only the credit order list is returned.
            this.tradeModel.GetInitCreditOrderData(out list, out list2);
            return list2;
        }
        public List<AppCreditOrderData> LoadOrdersV2()
        {
            // The filter keeps orders whose SInfo starts with BTR, whose IInfo equals 1001, or
            // that IsSKOrder reports as SK orders; with the switch off the full credit order list
            // is returned, as LoadOrders does.
            if (Is_showCCOrdersOnly)
                return LoadOrders().FindAll(x => x.SInfo.StartsWith("BTR") || x.IInfo == 1001 || x.IsSKOrder());
            else
            { 
                List<AppCtpOrderData> list;
                List<AppCreditOrderData> list2;
                this.tradeModel.GetInitCreditOrderData(out list, out list2);
                return list2; 
            }    
        }
        public List<AppCreditTradeData> LoadTrades()
        {
            return this.tradeModel.GetCreditTrades();
        }

        public List<AppCreditTradeData> LoadTradesV2()
        {
            
                // Trades are matched to the filtered orders by OrderSysID. Example: with orders A
                // and B passing the filter, the result holds every trade of A followed by every
                // trade of B; trades of other orders are left out.
                if (Is_showCCTradesOnly)
                {
                    List<AppCreditTradeData> trades = new List<AppCreditTradeData>();
                    var orders = LoadOrders().FindAll(x => x.SInfo.StartsWith("BTR") || x.IInfo == 1001 || x.IsSKOrder());
                    // With no matching order the model's trades are not read and an empty list is
                    // returned.
                    if(orders.Count>0)
                    {
                        var allTrades = tradeModel.GetCreditTrades();
                        orders.ForEach(x =>
                        {
                            var matchedTrades = allTrades.FindAll(y => y.OrderSysID == x.OrderSysID);
                            if (matchedTrades != null)
                                trades.AddRange(matchedTrades);
                        });
                    }
                    return trades;
                }       
            return tradeModel.GetCreditTrades();
        }

        public List<AppCreditPositionData> LoadCreditPositions(bool isCurNode = true)
        {
            // Delegates to positionModel, not to the local cache, so zero-quantity positions are
            // included.
            return positionModel.GetCreditPositions(isCurNode);
        }

        /// <summary>
        /// 根据持仓生产篮子
        /// </summary>
        /// <returns></returns>
        public GBasketData GenStockPositionBasket(bool weightVolumeFromUsefulPosition)
        {
            // Returns null, not an empty basket, when there are no credit positions.
            GBasketData retV = null;

            var posData = positionModel.GetCreditPositions(true);
            if (posData != null && posData.Count > 0)
            {
                retV = new GBasketData("我的持仓");
                var items = new List<GBasketItemData>(posData.Count);
                posData.ForEach(x =>
                {
                    // The flag picks whether the item volume comes from the useful position; items
                    // whose volume ends up zero or less are left out.
                    var newItem = x.ToBasketItem(weightVolumeFromUsefulPosition);
                    if (newItem.Volume > 0)
                    {
                        items.Add(newItem);
                    }
                });
                retV.AddItems(items);
            }
            return retV;
        }

        public GBasketData GenStockPositionBasketV2()
        {
            // Like GenStockPositionBasket with the flag fixed to true, but every position is
            // added, including those whose volume is zero.
            GBasketData retV = null;

            var posData = positionModel.GetCreditPositions(true);
            if (posData != null && posData.Count > 0)
            {
                retV = new GBasketData("我的持仓");
                var items = new List<GBasketItemData>(posData.Count);
                posData.ForEach(x =>
                {
                    var newItem = x.ToBasketItem(true);
                    items.Add(newItem);
                });
                retV.AddItems(items);
            }
            return retV;
        }

        public int CalculateAvialbeOrderVolume(double price, int orderUint = 100)
        {
            // Uses the first record's UsefulMoney, divides by price times 1.1 and rounds down to a
            // multiple of orderUint. Example: UsefulMoney 100000, price 10: 100000 / 11 = 9090.9,
            // truncated to 9090, then 9090 / 100 * 100 = 9000. With no asset data the result is 0.
            var assetData = assetModel.GetCreditRealTimeInfo(true);
            if (assetData != null && assetData.Count > 0)
            {
                double avl = assetData[0].UsefulMoney;
                return (int)(avl / (price * 1.1)) / orderUint * orderUint;
            }
            return 0;
        }

        public List<GBasketData> GetExistingBaskets(bool isSTK = true)
        {
            return basketModel.GetGBasketData(isSTK);
        }

        public List<AppToraOrderData> GetExistingStockOrders()
        {
            return tradeModel.GetToraOrders(true);
        }

        public List<AppCommonFillData> GetExistingStockTrades()
        {
            // Keeps only trades whose AssetClassName equals the stock class text.
            return tradeModel.GetInitTradeData(true).Where(x => x.AssetClassName == "股票").ToList();
        }


        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            string tmpStockId = pSecurityId + "." + pExchangeId;
            string securityName = instModel.GetToraInstrumentName(tmpStockId);
            // When no market data is cached, the method subscribes the instrument through the API
            // and still returns null for this call; a later call can find the data once it
            // arrives.
            var mktDatas= marketModel.GetMarketByInst(tmpStockId, false, true);
            if (mktDatas == null)
            {
                ManageApiMarketSubscriptionRequest tmpMktSubReq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.MOP_L2MarketSubFromApi);
                // The exchange ID string is translated into the exchange character that keys
                // SubStockMap.
                char pChar = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                tmpMktSubReq.SubStockMap[pChar] = new List<string> { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(tmpMktSubReq);
            }

            return mktDatas;
        }

        public string GetStockName(string pSecurityId, string pExchangeId)
        {
            string tmpStockId = pSecurityId + "." + pExchangeId;
            return instModel.GetCreditInstrumentName(tmpStockId);
        }

        public AppCreditTradingAccountData LoadAssetBuyInverstorId(string inverstorId)
        {
            // Matches by substring, so the first account whose AccountID contains inverstorId
            // wins; null if none does.
            return this.assetModel.GetAllCreditAsset().Find(x => x.AccountID.Contains(inverstorId));
        }

        public List<AppInstrumentData> GetWholeInstruments()
        {
            return instModel.GetWholeInstruments();
        }

        public List<AppCreditSecurityData> GetCreditInstruments()
        {
            return instModel.GetCreditSecurities();
        }

        public List<AppCreditSecurityData> GetBondConversionInstruments()
        {
            // Filters the full credit security list to entries for which IsBondConversion is true.
            return instModel.GetCreditSecurities().FindAll(x => x.IsBondConversion());
        }


        /// <summary>
        /// 有未平仓的待偿还负债；
        /// </summary>
        /// <param name="stockId"></param>
        /// <returns></returns>
        private string GetDetId(string stockId)
        {
            // Returns the ID of the first debt of type '1' for the stock key, or an empty string
            // when there is none.
            var detData = m_CreditDebtSrc.Find(x => x.StockKey == stockId && x.CreditDebtType == '1');
            if (detData != null)
            {
                return detData.CreditDebtID;
            }
            return "";
        }

        // 还券时 怎么关联负债
        private List<AppCreditCreditDebtData> GetCreditDetIDList(string stockId)
        {
            string today = DateTime.Now.ToString("yyyyMMdd");
           // Debts eligible to be linked to a repayment: type '1', for this stock key, not opened
           // on Global.TradingDate, and with open volume. Example: UnpaidVolume 1000 and
           // RepayUntradeVolume 1000 gives 0, so that debt is excluded.
           var detData= m_CreditDebtSrc.FindAll(x => x.StockKey == stockId && x.CreditDebtType == '1'
           && x.OpenDate != Global.TradingDate && x.UnpaidVolume - x.RepayUntradeVolume > 0 );
            return detData;
        }
        /// <summary>
        /// 获取可用额度
        /// </summary>
        public void QueryCreditPositionQuota()
        {
            // Runs on a thread-pool task and returns at once; the results arrive through the quota
            // update event, and QueryCreditPositionQuotaDone tells callers whether a reply is
            // still pending.
            Task.Run(() =>
            {
                // Clearing the model's quotas first means the update event carries only the fresh
                // replies.
                m_PositionModel.ClearCreditPositionQuota();
                var assetData = assetModel.GetCreditInfo(true);

                if (assetData != null)
                {
                    // Up to two queries are sent, one for the normal and one for the special quota
                    // ID; an empty ID skips its query, and with both empty the done flag is not
                    // touched.
                    if (!string.IsNullOrEmpty(assetData.NormalPositionQuotaID))
                    {
                        var tmpReqQuota = new ManageQueryPositionRequest(AppWorkingFlowType.MOP_QueryCreditCreditPositionQuota);
                        tmpReqQuota.m_CreditPositionQuotaID = assetData.NormalPositionQuotaID;
                        AppProxyHandler.Instance.ManageQueryPosition(tmpReqQuota);

                        QueryCreditPositionQuotaDone = false;
                    }

                    if (!string.IsNullOrEmpty(assetData.SpecialPositionQuotaID))
                    {
                        var tmpReqQuota = new ManageQueryPositionRequest(AppWorkingFlowType.MOP_QueryCreditCreditPositionQuota);
                        tmpReqQuota.m_CreditPositionQuotaID = assetData.SpecialPositionQuotaID;
                        AppProxyHandler.Instance.ManageQueryPosition(tmpReqQuota);

                        QueryCreditPositionQuotaDone = false;
                    }
                }
            });
        }

        public AppCreditPositionQuotaData GetCreditPostionQuotaData(string stockId, string exchangeId, char sellType)
        {
            // The quota type must equal sellType; HandleBTROrder and HandleChildOrder pass '0' or
            // '1' from the basket's CreditSellType. Returns null when nothing matches.
            var quotaData = m_CreditPositionQuotaSrc.Find(x => x.SecurityID == stockId && x.ExchangeIDStr == exchangeId && x.CreditQuotaType == sellType);
            return quotaData;
        }

        public int CalculateHuanQuanKeYong(string key, string serverId)
        {
            // The lookup key is the server ID prepended to the security key. Example: key A.B on
            // server S looks up S.A.B; a missing or zero position gives 0.
            key = serverId + "." + key;
            var psiData = this.m_CreditPositionSrc.Find(x => x != null && x.PrmKey == key);
            if (psiData == null) return 0;
            return psiData.AvailablePosition;
        }
        public AppCreditPositionData CalculateHuanQuanKeYongPos(string key, string serverId)
        {
            // Same key scheme as CalculateHuanQuanKeYong, but reads the dictionary keyed by
            // PrmCQCKey and returns the whole position or null.
            key = serverId + "." + key;
            if (md_CreditPositionSrc.ContainsKey(key))
            {
                return this.md_CreditPositionSrc[key];
            }
            return null;
        }
        /// <summary>
        /// 计算自动TWAP补单时,补单数量的最小值和最大值
        /// </summary>
        /// <param name="gData"></param>
        /// <param name="minVol"></param>
        /// <param name="maxVol"></param>
        public void CalcAutoTWAPAddMinAndMaxVol(BasketCreditChildOrderRecordData gData, out int minVol, out int maxVol)
        {
            // Defaults 100 and 200 remain the result when the add-on volume index is not 0, 1 or
            // 2.
            minVol = 100;
            maxVol = 200;
            // Index 0 uses the estimate below and may fall back to the V2 method; index 1 uses
            // CalcCHDTWAPAddMinAndMaxVol and index 2 uses CalcCHDTWAPAddMinAndMaxVolV2 directly.
            switch (gData.GetTWAPAddAutoVolIndex())
            {
                case 0:
                    {
                        var instMetaData = Mvp.PresenterHelper.FindCreditSecurity(gData.SecurityID + "." + gData.ExchangeID);
                        var orderedVol = gData.ExcuteVolume;
                        var leftRounds = 0;
                        if (instMetaData != null)
                        {
                            //设置预估
                            int defaultQTY = Mvp.PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(instMetaData);
                            // The base volume is the minimum order volume that the helper computes
                            // for the security; the maximum starts at twice that.
                            minVol = defaultQTY;
                            maxVol = 2 * defaultQTY;

                            IFormatProvider format = new CultureInfo("zh-CN", true);
                            // Start and end times are stored with colons, so they are stripped and
                            // parsed as HHmmss; a malformed time throws FormatException.
                            var ST = DateTime.ParseExact(gData.childStragetSetting.StartTime.Replace(":", ""), "HHmmss", format);
                            var ET = DateTime.ParseExact(gData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", format);
                            leftRounds = Mvp.PresenterHelper.CalculateLeftRounds(instMetaData, ST, ET, gData.childStragetSetting.OrderInsertFreq);
                            // Stores the remaining round count on the record so the caller can see
                            // how many rounds the bounds assume.
                            gData.TwapAddRound = leftRounds;
                            if (orderedVol > 0 && leftRounds > 0)
                            {
                                // Max is 1.5 times the per-round share, rounded down to the
                                // trading unit, at least the minimum limit order volume and at
                                // least twice the base; min is half of max rounded down to the
                                // unit, at least the limit volume and at least the base. Example:
                                // 10000 shares, 20 rounds, unit 100, limit 100, base 100: 500
                                // times 1.5 is 750, giving 700; half is 350, giving 300.
                                var tmpMaxVol = (int)(orderedVol / leftRounds * 1.5 / instMetaData.BuyTradingUnit) * instMetaData.BuyTradingUnit;
                                if (tmpMaxVol < instMetaData.MinLimitOrderBuyVolume)
                                {
                                    tmpMaxVol = instMetaData.MinLimitOrderBuyVolume;
                                }
                                maxVol = Math.Max(maxVol, tmpMaxVol);

                                var tmpMinVol = (int)(maxVol * 0.5 / instMetaData.BuyTradingUnit) * instMetaData.BuyTradingUnit;
                                if (tmpMinVol < instMetaData.MinLimitOrderBuyVolume)
                                {
                                    tmpMinVol = instMetaData.MinLimitOrderBuyVolume;
                                }
                                minVol = Math.Max(minVol, tmpMinVol);
                            }

                            // Both bounds are capped at the volume still to execute, so neither
                            // asks for more than is left.
                            if (minVol > orderedVol)
                                minVol = orderedVol;
                            if (maxVol > orderedVol)
                                maxVol = orderedVol;

                        }
                        // Checks whether a third of the remaining rounds at the average volume
                        // fits in the remaining quantity. In the example above, 20 / 3 times 500
                        // is about 3333, which is at most 10000, so 300 and 700 are kept. With 500
                        // shares instead, max 200 and min 100 give 20 / 3 times 150 = 1000, which
                        // exceeds 500, so V2 recomputes both.
                        var twiceMaxVol = (double)leftRounds / 3.0 * ((minVol + maxVol) / 2);
                        if (twiceMaxVol <= orderedVol)
                            break;
                        else
                        {
                            CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                        }
                    }
                    break;
                case 1:
                    CalcCHDTWAPAddMinAndMaxVol(gData, out minVol, out maxVol);
                    break;
                case 2:
                    CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                    break;
                default:
                    break;
            }
        }

        public void CalcCHDTWAPAddMinAndMaxVolV2(BasketCreditChildOrderRecordData gData, out int minVol, out int maxVol)
        {
            // Defaults of 100 and 200; any method other than TWAPSmart gets 0 and 0 with no
            // further work.
            int defaultQTY = 100;
            minVol = defaultQTY;
            maxVol = 2 * defaultQTY;
            if (gData.ExetradeMethodType != TradeMethodType.TWAPSmart)
            {
                minVol = 0;
                maxVol = 0;
                return;
            }
            int minOv = defaultQTY;
            var instMetaData = Mvp.PresenterHelper.FindCreditSecurity(gData.SecurityID + "." + gData.ExchangeID);
            IFormatProvider format = new CultureInfo("zh-CN", true);
            var ST = DateTime.ParseExact(gData.childStragetSetting.StartTime.Replace(":", ""), "HHmmss", format);
            var ET = DateTime.ParseExact(gData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", format);
            // The round count is computed and stored before the null check below; without metadata
            // the method then returns the uncapped defaults.
            var leftRounds = Mvp.PresenterHelper.CalculateLeftRounds(instMetaData, ST, ET, gData.childStragetSetting.OrderInsertFreq);
            gData.TwapAddRound = leftRounds;
            var RestQty = gData.ExcuteVolume;
            if (instMetaData == null)
            {
                return;
            }

            if (RestQty > 0 && leftRounds > 0)
            {
                // Min is the per-round share rounded up to the trading unit: the truncated
                // multiple, plus one unit when the exact share leaves a remainder. Example: 1000
                // shares over 4 rounds with unit 100: 250 gives 200, the remainder 50 adds a unit,
                // giving 300.
                var tmpMinVol = (int)(RestQty / leftRounds / instMetaData.BuyTradingUnit) * instMetaData.BuyTradingUnit;
                var origValue = (double)RestQty / (double)leftRounds;
                var mod = (double)(origValue % instMetaData.BuyTradingUnit);
                if (mod > 0)
                    tmpMinVol += instMetaData.BuyTradingUnit;
                //最低1手
                if (tmpMinVol < instMetaData.MinLimitOrderBuyVolume)
                {
                    tmpMinVol = instMetaData.MinLimitOrderBuyVolume;
                }
                minVol = tmpMinVol;
                // If min times the rounds still falls short of the remaining quantity, min becomes
                // the max and min drops to the limit volume; otherwise max is twice min. In the
                // example, 300 times 4 = 1200 covers 1000, so max is 600.
                if (minVol * leftRounds < RestQty)
                {
                    maxVol = minVol;
                    minVol = instMetaData.MinLimitOrderBuyVolume;
                }
                else
                {
                    maxVol = 2 * minVol;
                }
            }
            // Caps both bounds at the remaining quantity; with nothing left to execute both become
            // 0.
            if (minVol > RestQty)
                minVol = RestQty;
            if (maxVol > RestQty)
                maxVol = RestQty;
        }

        /// <summary>
        /// 计算CHDTWAP增量的min max数量
        /// </summary>
        /// <param name="gData"></param>
        /// <param name="minVol"></param>
        /// <param name="maxVol"></param>
        public void CalcCHDTWAPAddMinAndMaxVol(BasketCreditChildOrderRecordData gData, out int minVol, out int maxVol)
        {
            int defaultQTY = 100;
            minVol = defaultQTY;
            maxVol = 2 * defaultQTY;
            // Only TWAPSmart gets bounds; any other method returns 0 and 0.
            if (gData.ExetradeMethodType != TradeMethodType.TWAPSmart)
            {
                minVol = 0;
                maxVol = 0;
                return;
            }
            var instMetaData = Mvp.PresenterHelper.FindCreditSecurity(gData.SecurityID + "." + gData.ExchangeID);
            // Without instrument metadata the defaults 100 and 200 are returned without the cap at
            // the remaining volume.
            if (instMetaData != null)
            {
                //设置预估
                defaultQTY = Mvp.PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(instMetaData);
                minVol = defaultQTY;
                maxVol = 2 * defaultQTY;
                IFormatProvider format = new CultureInfo("zh-CN", true);
                var ST = DateTime.ParseExact(gData.childStragetSetting.StartTime.Replace(":", ""), "HHmmss", format);
                var ET = DateTime.ParseExact(gData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", format);
                var leftRounds = Mvp.PresenterHelper.CalculateLeftRounds(instMetaData, ST, ET, gData.childStragetSetting.OrderInsertFreq);
                gData.TwapAddRound = leftRounds;
                if (gData.ExcuteVolume > 0 && leftRounds > 0)
                {
                    // Same rule as the index 0 estimate in CalcAutoTWAPAddMinAndMaxVol: max is 1.5
                    // times the per-round share rounded down to the unit and at least twice the
                    // base, min is half of max and at least the base; unlike that method, no
                    // fallback check follows.
                    var tmpMaxVol = (int)(gData.ExcuteVolume / leftRounds * 1.5 / instMetaData.BuyTradingUnit) * instMetaData.BuyTradingUnit;
                    if (tmpMaxVol < instMetaData.MinLimitOrderBuyVolume)
                    {
                        tmpMaxVol = instMetaData.MinLimitOrderBuyVolume;
                    }
                    maxVol = Math.Max(maxVol, tmpMaxVol);

                    var tmpMinVol = (int)(maxVol * 0.5 / instMetaData.BuyTradingUnit) * instMetaData.BuyTradingUnit;
                    if (tmpMinVol < instMetaData.MinLimitOrderBuyVolume)
                    {
                        tmpMinVol = instMetaData.MinLimitOrderBuyVolume;
                    }
                    minVol = Math.Max(minVol, tmpMinVol);
                }
                if (minVol > gData.ExcuteVolume)
                    minVol = gData.ExcuteVolume;
                if (maxVol > gData.ExcuteVolume)
                    maxVol = gData.ExcuteVolume;
            }
        }

        public int HandleBTRexecuteCount(BasketCreditTradeRecordData record, bool isRun)
        {
            if (isRun)
            {
                // Counts children that are selected, executable and can start (when running) or
                // can stop (when stopping), for showing how many will be affected.
                int excuteCount = record.ChildOrderRecords.FindAll(x => x.CanStart() && x.ExeSelected && x.CanBeExcute).Count;
                return excuteCount;
            }
            else
            {
                int excuteCount = record.ChildOrderRecords.FindAll(x => x.CanStop() && x.ExeSelected && x.CanBeExcute).Count;
                return excuteCount;
            }
        }

        public void HandleBTRQryStatus(TradeMethodType tradeType)
        {
            ManageSkS07Request tmpReq = null;
            // Sends a status query for all strategy orders of one trade method; the comb order
            // carries only the algorithm name, taken from the enum's description.
            tmpReq = new ManageSkS07Request(AppWorkingFlowType.MOP_SkS07091QueryReq);
            tmpReq.TradeType = tradeType;
            tmpReq.mCombOrderToOprt = new S05CombOrderData();
            tmpReq.mCombOrderToOprt.SuanFaMing = DescriptionHelper.GetEnumFieldDescription(tradeType);

            AppProxyHandler.Instance.ManageSkS07(tmpReq);
        }

        public void HandleBTRExcute(BasketCreditTradeRecordData record, bool isRun)
        {
            // Normal baskets are skipped because their children are plain orders, not registered
            // strategies.
            if (record.IsNormalBasketOrder())
                return;
            if (isRun)
            {
                // Each selected, executable child that can start is registered for execution with
                // its current strategy order data; the others are skipped silently.
                record.ChildOrderRecords.ForEach(x =>
                {
                    if (x.ExeSelected && x.CanBeExcute)
                    {
                        if (x.CanStart())
                        {
                            ManageSkS07Request tmpReq = null;
                            tmpReq = new ManageSkS07Request(AppWorkingFlowType.MOP_SkS07090RegisterExecCreditReq);
                            tmpReq.mCombOrderToOprt = x.GetCurrentOrderData();
                            AppProxyHandler.Instance.ManageSkS07(tmpReq);
                        }
                    }
                });
            }
            else
            {
                // Stopping registers a stop for each selected, executable child that can be
                // cancelled.
                record.ChildOrderRecords.ForEach(x =>
                {
                    if (x.ExeSelected && x.CanBeExcute)
                    {
                        if (x.CanBeCancelled())
                        {
                            ManageSkS07Request tmpReq = null;
                            tmpReq = new ManageSkS07Request(AppWorkingFlowType.MOP_SkS07090RegisterStopCreditReq);
                            tmpReq.mCombOrderToOprt = x.GetCurrentOrderData();
                            AppProxyHandler.Instance.ManageSkS07(tmpReq);
                        }
                    }
                });
            }
        }

        public string CaclcRateRound(BasketCreditChildOrderRecordData gData)
        {
            // Builds a one-line cost summary for a timed child order; any missing input (metadata,
            // rounds, market data) or a fee that is not positive yields an empty string.
            var instMetaData = Mvp.PresenterHelper.FindCreditSecurity(gData.SecurityID + "." + gData.ExchangeID);

            if (instMetaData != null)
            {
                IFormatProvider format = new CultureInfo("zh-CN", true);
                var ST = DateTime.ParseExact(gData.childStragetSetting.StartTime.Replace(":", ""), "HHmmss", format);
                var ET = DateTime.ParseExact(gData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", format);
                var leftRounds = Mvp.PresenterHelper.CalculateLeftRounds(instMetaData, ST, ET, gData.childStragetSetting.OrderInsertFreq);
                if (leftRounds > 0)
                {
                    // Per-round volume is the quantity to execute divided by the remaining rounds,
                    // raised to the minimum limit volume and then to the strategy's
                    // VolumeCheckMin, the latter capped at the quantity. Example: 10000 shares
                    // over 20 rounds gives 500; at a last price of 10.5 the order amount is 5250.
                    var tmpMidVol = gData.ExcuteVolume / leftRounds;
                    if (tmpMidVol < instMetaData.MinLimitOrderBuyVolume)
                    {
                        tmpMidVol = instMetaData.MinLimitOrderBuyVolume;
                    }
                    if (gData.MarketData != null)
                    {
                        if (gData.childStragetSetting != null)
                        {
                            if (tmpMidVol < gData.childStragetSetting.VolumeCheckMin)
                            {
                                tmpMidVol = gData.childStragetSetting.VolumeCheckMin;
                                if (tmpMidVol > gData.ExcuteVolume) tmpMidVol = gData.ExcuteVolume;
                            }
                        }
                        // The amount is truncated to an integer, while the fee is rounded to two
                        // decimals only in the text.
                        int tmpOrderAmount = (int)(tmpMidVol * gData.MarketData.LastPrice);
                        double tmpCommssionCost = Mvp.PresenterHelper.CalcCreidtVolumeTradeFee(instMetaData, tmpMidVol, gData.MarketData.LastPrice);

                        string serverProfile = "";
                        if (tmpCommssionCost > 0)
                        {
                            serverProfile = string.Format(" {0}.{1}.{2}算法单，单次下单金额{3}，费用{4}元"
                                , gData.SecurityID
                                , gData.SecurityName
                                , gData.DspSuanfa
                                ,tmpOrderAmount
                                , Math.Round(tmpCommssionCost, 2));
                        }
                        return serverProfile;
                    }
                }
            }

            return "";
        }
        public List<string> CalcRate(BasketCreditTradeRecordData gData)
        {
            List<string> l = new List<string>();
            // Works on a snapshot array, so the loop is not affected if the child list changes
            // while it runs.
            var allOrders = gData.ChildOrderRecords.ToArray();
            int count = 0;
            for (int i = 0; i < allOrders.Length; i++)
            {
                // Only new, selected, executable ICEBERG or TWAPAuto children with a positive
                // insert frequency that pass the pre-order check are summarised.
                if (allOrders[i].ExeSelected && allOrders[i].CanBeExcute && allOrders[i].ExeStatus.Equals("新建")
                    && (allOrders[i].ExetradeMethodType == TradeMethodType.ICEBERG
                    || allOrders[i].ExetradeMethodType == TradeMethodType.TWAPAuto)
                    && allOrders[i].childStragetSetting.OrderInsertFreq > 0
                    && allOrders[i].doCheckLensceBeforeOrder())
                {
                    string msg = CaclcRateRound(allOrders[i]);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        // The count is tested before it is incremented, so at most six summaries
                        // are kept: counts 0 through 5 each add one.
                        if (count <= 5)
                            l.Add(msg??"");
                        count++;
                    }
                }
            }

            return l;
        }
        public int HandleBTROrderCount(BasketCreditTradeRecordData record, bool isStart)
        {
            if (isStart)
            {
                // On start each child reports through IsCreateStragegyOrderReady how many orders
                // it is ready to create, and those numbers are summed; on stop, selected
                // executable children that can end are counted.
                int count = record.ChildOrderRecords.Sum(x => x.IsCreateStragegyOrderReady());
                return count;
            }
            else
            {
                int count = record.ChildOrderRecords.FindAll(x => x.CanEnd() && x.ExeSelected && x.CanBeExcute).Count;
                return count;
            }
        }
        public bool IsWudangPriceType(char priceType)
        {
            // The three price types listed are the market-like ones; every other price type counts
            // as a limit price.
            if (priceType == (char)EnumPriceItem.FIRST_BEST
                || priceType == (char)EnumPriceItem.FIVE_LEVEL
                || priceType == (char)EnumPriceItem.TOP_FIVE)
            {
                return true;// 市价
            }
            return false;// 限价
        }
        public void HandleBTROrder(BasketCreditTradeRecordData record, bool isStart)
        {
            if (isStart)
            {
                // Children keep their list order when they all share one direction; with mixed
                // directions they are sorted by OrderByDysing, highest first, so that key decides
                // which side is sent first.
                var tmp = record.ChildOrderRecords.ToList();
                if (record.ChildOrderRecords != null && record.ChildOrderRecords.GroupBy(x => x.Direction).ToArray().Length > 1)
                {
                    tmp = record.ChildOrderRecords.OrderByDescending(x => x.OrderByDysing()).ToList();
                }
                int cnt = 0;
                tmp.ForEach(x =>
                {
                    // Every child must pass the pre-order check first; a child that fails is
                    // skipped and the loop goes on.
                    bool isCanStartNewOrder = x.doCheckLensceBeforeOrder();
                    if (isCanStartNewOrder)
                    {
                        if (x.ExetradeMethodType == TradeMethodType.Normal)//普通委托
                        {
                            if (x.CanStartNewOrder() && x.ExeSelected && x.CanBeExcute)
                            {
                                // Repay and transfer children get the open debts of their stock
                                // attached before the order is built, so the order can be linked
                                // to those debts.
                                if (x.Direction == (int)ApiCreditDirectionType.SellRepay
                                    || x.Direction == (int)ApiCreditDirectionType.Transfer
                                    )
                                {
                                    x.CreditDebiIDList = GetCreditDetIDList(x.SecurityID + "." + x.ExchangeID);
                                }

                                // 交易需要配合SellType字段
                                if (x.Direction == (int)ApiCreditDirectionType.SellSecurity)
                                {
                                    // A CreditSellType of 0 selects quota type '0'; any other
                                    // value selects '1'. Without a matching quota the child keeps
                                    // whatever quota it already had.
                                    char sellType = record.CreditSellType == 0 ? '0' : '1';

                                    var creditQuotaData = GetCreditPostionQuotaData(x.SecurityID, x.ExchangeID, sellType);
                                    if (creditQuotaData != null)
                                    {
                                        x.CreditQuotaData = creditQuotaData;
                                    }
                                }
                                if (x.Direction == (int)ApiCreditDirectionType.Transfer)
                                {
                                    x.CreditDebiIDList = GetCreditDetIDList(x.SecurityID + "." + x.ExchangeID);
                                }

                                // Children with these four directions get no request in this
                                // method.
                                if (x.Direction == (int)ApiCreditDirectionType.BuyBorrow
                                    || x.Direction == (int)ApiCreditDirectionType.SellLend
                                    || x.Direction == (int)ApiCreditDirectionType.POSITIONCHAIN
                                    || x.Direction == (int)ApiCreditDirectionType.BASECHAIN)
                                {
                                    //融资买入 融券卖出
                                }
                                else if (x.Direction == (int)ApiCreditDirectionType.Borrow)
                                {
                                    // A return here leaves only this child's lambda; the loop
                                    // continues with the next child. A child whose latest order
                                    // already exists and is past New is not sent again.
                                    if (x.LatestOrderStatus != null && x.LatestOrderStatus.OrderStatus != OrderNodeStatusType.New)
                                        return;
                                    x.ErroneousPrice = false;
                                    // CommonCredit baskets send the order as built, without the
                                    // price check used for the other smart types.
                                    if (record.SmartType == BasketSmartType.CommonCredit)
                                    {
                                        var creditOrderField = x.CreateOrder();
                                        if (creditOrderField != null)
                                        {
                                            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(creditOrderField);
                                        }
                                    }
                                 
                                    else 
                                    {
                                        // A price of zero or less only marks the child as
                                        // erroneous; no request is sent.
                                        if (x.exePrice <= 0)
                                        {
                                            x.ErroneousPrice = true;

                                        }
                                        else
                                        {
                                            var tmpCreditOrderField = x.CreateOrder();
                                            // For a limit price the smart type decides the
                                            // request: NormalSell sends it unchanged, SmartBuySell
                                            // rewrites it to a security sell and UnifiedTrade to
                                            // an ETF stock repayment, both flagged to only acquire
                                            // the key value. For a market-like price only
                                            // CommonCredit, NormalSell and SmartBuySell send it
                                            // unchanged.
                                            if (IsWudangPriceType(tmpCreditOrderField.PriceType) == false)
                                            {
                                                if (record.SmartType == BasketSmartType.NormalSell
                                                    || record.SmartType == BasketSmartType.CommonCredit)
                                                {
                                                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField);
                                                }
                                                else if (record.SmartType == BasketSmartType.SmartBuySell)
                                                {
                                                    tmpCreditOrderField.Direction = (char)ApiCreditDirectionType.SellSecurity;
                                                    tmpCreditOrderField.ExtSerialID = (int)AppWorkingFlowType.MOP_RequestModeFlag_OnlyAcquireKeyValue;
                                                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField);
                                                }
                                                else if (record.SmartType == BasketSmartType.UnifiedTrade)
                                                {
                                                    tmpCreditOrderField.Direction = (char)ApiCreditDirectionType.EtfStockRepay;
                                                    tmpCreditOrderField.ExtSerialID = (int)AppWorkingFlowType.MOP_RequestModeFlag_OnlyAcquireKeyValue;
                                                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField);
                                                }
                                            }
                                            else
                                            {
                                                if (record.SmartType == BasketSmartType.CommonCredit ||
                                                    record.SmartType == BasketSmartType.NormalSell ||
                                                    record.SmartType == BasketSmartType.SmartBuySell
                                                    )
                                                {
                                                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField);
                                                }
                                            }

                                        }
                                    }
                               
                                }
                                else if (x.Direction == (int)ApiCreditDirectionType.SellSecurity)
                                {
                                    // The sell-splicing query is sent for every security-sell
                                    // child that gets this far, before the status check, so it
                                    // goes out even when no order follows.
                                    var req = new ManageQueryPositionRequest(AppWorkingFlowType.MOP_Credit_SellSplicing_Query);
                                    AppProxyHandler.Instance.ManageQueryPosition(req);

                                    // The rest of this branch follows the Borrow branch:
                                    // already-placed children are skipped, a non-positive price
                                    // marks the child as erroneous, and the smart type and price
                                    // kind decide how the order is sent.
                                    if (x.LatestOrderStatus != null && x.LatestOrderStatus.OrderStatus != OrderNodeStatusType.New)
                                        return;
                                    x.ErroneousPrice = false;
                                    if (x.exePrice <= 0)
                                    {
                                        x.ErroneousPrice = true;

                                    }
                                    else
                                    {
                                        if (record.SmartType == BasketSmartType.CommonCredit)
                                        {
                                            {
                                                var tmporder = x.CreateOrder();
                                                if (tmporder != null)
                                                {
                                                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmporder);
                                                }
                                            }
                                        }
                                    
                                        else 
                                        {

                                            x.ErroneousPrice = false;
                                            if (x.exePrice <= 0)
                                            {
                                                x.ErroneousPrice = true;

                                            }
                                            else
                                            {
                                                var tmpCreditOrderField = x.CreateOrder();
                                                if (IsWudangPriceType(tmpCreditOrderField.PriceType) == false)
                                                {

                                                    if (record.SmartType == BasketSmartType.NormalSell
                                                        || record.SmartType == BasketSmartType.CommonCredit)
                                                    {
                                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField);
                                                    }
                                                    else if (record.SmartType == BasketSmartType.SmartBuySell)
                                                    {
                                                        tmpCreditOrderField.Direction = (char)ApiCreditDirectionType.SellSecurity;
                                                        tmpCreditOrderField.ExtSerialID = (int)AppWorkingFlowType.MOP_RequestModeFlag_OnlyAcquireKeyValue;
                                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField);
                                                    }
                                                    else if (record.SmartType == BasketSmartType.UnifiedTrade)
                                                    {
                                                        tmpCreditOrderField.Direction = (char)ApiCreditDirectionType.EtfStockRepay;
                                                        tmpCreditOrderField.ExtSerialID = (int)AppWorkingFlowType.MOP_RequestModeFlag_OnlyAcquireKeyValue;
                                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField);
                                                    }
                                                }
                                                else
                                                {
                                                    if (record.SmartType == BasketSmartType.CommonCredit ||
                                                        record.SmartType == BasketSmartType.NormalSell ||
                                                        record.SmartType == BasketSmartType.SmartBuySell
                                                        )
                                                    {
                                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (x.Direction == (int)ApiCreditDirectionType.SellRepay)
                                {
                                    // Repay-by-sale children are skipped when already placed or
                                    // when an earlier pass marked their price as erroneous; this
                                    // branch does not clear that mark.
                                    if (x.LatestOrderStatus != null && x.LatestOrderStatus.OrderStatus != OrderNodeStatusType.New)
                                        return;

                                    if (x.ErroneousPrice)
                                        return;

                                    var tmpCreditOrderField = x.CreateOrder(); 
                                    if (IsWudangPriceType(tmpCreditOrderField.PriceType) == false)
                                    {
                                        if (record.SmartType == BasketSmartType.NormalSell
                                            || record.SmartType == BasketSmartType.SmartBuySell
                                            || record.SmartType == BasketSmartType.CommonCredit)
                                        {
                                            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField);
                                        }
                                        else if (record.SmartType == BasketSmartType.UnifiedTrade)
                                        {
                                            tmpCreditOrderField.Direction = (char)ApiCreditDirectionType.EtfStockRepay;
                                            // For UnifiedTrade the repayment is sent as an ETF
                                            // stock repayment carrying the mode flag of the
                                            // child's original normal order, not the fixed
                                            // acquire-key-value flag used in the other branches.
                                            tmpCreditOrderField.ExtSerialID = x.orgNormalOrder.modeFlag;
                                            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField);
                                        }
                                    }
                                    else
                                    {
                                        // Market-like prices are sent unchanged only for
                                        // CommonCredit and UnifiedTrade baskets.
                                        if (record.SmartType == BasketSmartType.CommonCredit ||
                                            record.SmartType == BasketSmartType.UnifiedTrade
                                            )
                                        {
                                            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField);
                                        }
                                    }
                                }
                                else if (x.Direction == (int)ApiCreditDirectionType.Transfer)
                                {
                                    // Transfers are sent as built, with no smart-type or
                                    // price-kind branching, once the status and erroneous-price
                                    // checks pass.
                                    if (x.LatestOrderStatus != null && x.LatestOrderStatus.OrderStatus != OrderNodeStatusType.New)
                                        return;
                                    if (x.ErroneousPrice)
                                        return;
                                    var creditOrderField = x.CreateOrder();
                                    if (creditOrderField != null)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(creditOrderField);
                                    }

                                }
                                else if (x.Direction == (int)ApiCreditDirectionType.EtfStockRepay)
                                {
                                    // ETF stock repayments follow the same smart-type and
                                    // price-kind rules as the Borrow branch.
                                    if (x.LatestOrderStatus != null && x.LatestOrderStatus.OrderStatus != OrderNodeStatusType.New)
                                        return;

                                    if (x.ErroneousPrice)
                                    {
                                        return;
                                    }
                                    var tmpCreditOrderField = x.CreateOrder();
                                    if (IsWudangPriceType(tmpCreditOrderField.PriceType) == false)
                                    {
                                        if (record.SmartType == BasketSmartType.NormalSell
                                            || record.SmartType == BasketSmartType.SmartBuySell
                                            || record.SmartType == BasketSmartType.CommonCredit)
                                        {
                                            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField);
                                        }
                                        else if (record.SmartType == BasketSmartType.UnifiedTrade)
                                        {
                                            tmpCreditOrderField.Direction = (char)ApiCreditDirectionType.EtfStockRepay;
                                            tmpCreditOrderField.ExtSerialID = (int)AppWorkingFlowType.MOP_RequestModeFlag_OnlyAcquireKeyValue;
                                            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField);
                                        }
                                    }
                                    else
                                    {
                                        if (record.SmartType == BasketSmartType.CommonCredit ||
                                            record.SmartType == BasketSmartType.NormalSell ||
                                            record.SmartType == BasketSmartType.SmartBuySell
                                            )
                                        {
                                            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField);
                                        }
                                    }
                                }

                            }
                        }
                        else if (x.ExetradeMethodType == TradeMethodType.ContinueOrder)
                        {
                            // Conditional children are placed as credit conditional orders on the
                            // child's own server node.
                            if (x.CanStartContionalNewOrder() && x.ExeSelected && x.CanBeExcute)
                            {
                                var tmpCondOrderField = x.MakeupCondOrderField();
                                if (tmpCondOrderField != null)
                                {
                                    ManageOrderRequest tmpRequest = new ManageOrderRequest(AppWorkingFlowType.MOP_CreateCreditCondOrder)
                                    {
                                        mCreditCondOrderToPlc = tmpCondOrderField,
                                        nodeId = x.ServerId
                                    };
                                    OrderInsertTemplatePresenter.Default.OrderInsertRequest(tmpRequest);
                                }
                            }
                        }
                        else //算法类
                        {
                            // The counter counts every algorithmic child reached, sent or not;
                            // after 500 of them the next successful send sleeps 1 ms and resets
                            // it, which spreads very large baskets out.
                            cnt++;
                            {
                                 if (x.ExeSelected && x.CanBeExcute)
                                 {
                                     ManageSkS07Request tmpReq = null;
                                     tmpReq = new ManageSkS07Request(AppWorkingFlowType.MOP_SkS07090ExecCreditReq);

                                     // A child that cannot build a strategy order yields null and
                                     // sends nothing.
                                     tmpReq.mCombOrderToOprt = x.CreateStrategyOrder();
                                     if (tmpReq.mCombOrderToOprt != null)
                                     {
                                         AppProxyHandler.Instance.ManageSkS07(tmpReq);

                                         if (cnt >= 500)
                                         {
                                             Thread.Sleep(1);
                                             cnt = 0;
                                         }
                                     }
                                 }
                            }
                        }
                    }
                });
            }
            else
            {
                // Stopping walks children in list order and handles only selected, executable
                // ones.
                record.ChildOrderRecords.ForEach(x =>
                {
                    if (x.ExeSelected && x.CanBeExcute)
                    {
                        if (x.ExetradeMethodType == TradeMethodType.Normal)
                        {
                            // A normal child is cancelled through its latest order status, and
                            // only when it reports it can be cancelled.
                            if (x.CanBeCancelled())
                            {
                                OrderInsertTemplatePresenter.Default.RequestCreditOrderCancel(x.LatestOrderStatus);
                            }
                        }
                        else if (x.ExetradeMethodType == TradeMethodType.ContinueOrder)
                        {
                            {
                                {

                                    // Conditional children are cancelled without a CanBeCancelled
                                    // check; the cancel action comes from the child's conditional
                                    // order data.
                                    ManageOrderRequest tmpRequest = null;
                                    var tmpCondOrderAction = x.conditionOrderData.GetCreditCondOrderActionField();
                                    tmpRequest = new ManageOrderRequest(AppWorkingFlowType.MOP_CancelCreditCondOrder);
                                    tmpRequest.mCreditCondOrderAction = tmpCondOrderAction;
                                    AppProxyHandler.Instance.ManageOrder(tmpRequest);

                                }

                            }
                        }
                        else
                        {
                            if (x.CanBeCancelled())
                            {
                                ManageSkS07Request tmpReq = null;
                                // For these timed methods, stopping sends the register-query
                                // request; for the remaining algorithms it sends the register-stop
                                // request.
                                if (x.ExetradeMethodType == TradeMethodType.ICEBERG
                                   || x.ExetradeMethodType == TradeMethodType.TWAP
                                   || x.ExetradeMethodType == TradeMethodType.TWAPAuto
                                   || x.ExetradeMethodType == TradeMethodType.CHDTWAP
                                   || x.ExetradeMethodType == TradeMethodType.TWAPSmart
                                    )
                                {
                                    tmpReq = new ManageSkS07Request(AppWorkingFlowType.MOP_SkS07090RegisterQueryCreditReq);

                                    tmpReq.mCombOrderToOprt = x.GetCurrentOrderData();
                                    AppProxyHandler.Instance.ManageSkS07(tmpReq);
                                }
                                else
                                {
                                    tmpReq = new ManageSkS07Request(AppWorkingFlowType.MOP_SkS07090RegisterStopCreditReq);
                                    tmpReq.mCombOrderToOprt = x.GetCurrentOrderData();
                                    AppProxyHandler.Instance.ManageSkS07(tmpReq);
                                }
                            }
                        }
                    }
                });
            }
        }
        public void HandleChildOrder(BasketCreditChildOrderRecordData record, bool isStart)
        {
            if (isStart)
            {
                // Handles one child the way HandleBTROrder handles a basket, but sends orders
                // through the replay flow with the child's own server ID, and builds lists of
                // orders for security sells, repayments and transfers.
                if (record.IsNormalOrder())
                {
                    if (record.Direction == (int)ApiCreditDirectionType.SellRepay)//卖券还款
                    {
                        record.CreditDebiIDList = GetCreditDetIDList(record.SecurityID + "." + record.ExchangeID);
                    }

                    // 交易需要配合SellType字段
                    if (record.Direction == (int)ApiCreditDirectionType.SellSecurity)
                    {
                        // The sell quota type comes from the parent basket's CreditSellType: 0
                        // gives '0', any other value gives '1'.
                        char sellType = record.parentBasket.CreditSellType == 0 ? '0' : '1';

                        var creditQuotaData = GetCreditPostionQuotaData(record.SecurityID, record.ExchangeID, sellType);
                        if (creditQuotaData != null)
                        {
                            record.CreditQuotaData = creditQuotaData;
                        }

                    }

                    if (record.Direction == (int)ApiCreditDirectionType.Transfer)
                    {
                        record.CreditDebiIDList = GetCreditDetIDList(record.SecurityID + "." + record.ExchangeID);

                        // Before a transfer is built, the child's position volume is refreshed
                        // from the cached available position on its server, 0 when none is cached.
                        record.PostionVolume = CalculateHuanQuanKeYong(record.SecurityID + "." + record.ExchangeID, record.ServerId);

                    }

                    if (record.Direction == (int)ApiCreditDirectionType.SellSecurity)
                    {
                        if (record.LatestOrderStatus != null && record.LatestOrderStatus.OrderStatus != OrderNodeStatusType.New)
                            return;
                        // One child can produce several credit orders; each is sent separately
                        // through the replay flow with -1 as the extra argument.
                        var creditOrderFields = record.CreateOrderList();
                        if (creditOrderFields != null)
                        {
                            creditOrderFields.ForEach(x => OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(x, AppWorkingFlowType.MOP_PrcReplayBTR, -1, record.ServerId));
                            
                        }
                    }
                    else if (record.Direction == (int)ApiCreditDirectionType.SellRepay)
                    {
                        if (record.LatestOrderStatus != null && record.LatestOrderStatus.OrderStatus != OrderNodeStatusType.New)
                            return;
                        // Repay-by-sale builds its orders with CreateOrderListForBuyRepay; a null
                        // list sends nothing.
                        var creditOrderFields = record.CreateOrderListForBuyRepay();
                        if (creditOrderFields != null)
                        {
                            creditOrderFields.ForEach(x => OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(x, AppWorkingFlowType.MOP_PrcReplayBTR, -1, record.ServerId));
                        }
                    }

                    else if (record.Direction == (int)ApiCreditDirectionType.Transfer)
                    {

                        if (record.LatestOrderStatus != null && record.LatestOrderStatus.OrderStatus != OrderNodeStatusType.New)
                            return;
                        // Transfers are sent as credit transfer requests, one per field, not as
                        // credit orders.
                        var creditTransferFields = record.CreateOrderListForRepayTransfer();
                        if (creditTransferFields != null)
                        {
                            creditTransferFields.ForEach(x => OrderInsertTemplatePresenter.Default.RequestCreditTransfer(x, record.ServerId));
                        }
                    }
                    else if (record.Direction == (int)ApiCreditDirectionType.EtfStockRepay)
                    {
                        if (record.LatestOrderStatus != null && record.LatestOrderStatus.OrderStatus != OrderNodeStatusType.New)
                            return;
                        if (record.ErroneousPrice)
                        {
                            return;
                        }
                        var tmpCreditOrderField = record.CreateOrder(true);
                        if (record.SmartType == BasketSmartType.CommonCredit ||
                            record.SmartType == BasketSmartType.NormalSell ||
                            record.SmartType == BasketSmartType.SmartBuySell
                            )
                        {
                            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField, AppWorkingFlowType.MOP_PrcReplayBTR, -1, record.ServerId);
                        }
                        else if (record.SmartType == BasketSmartType.UnifiedTrade)
                        {

                            // On the SK server node the extra argument is -1; on other nodes it is
                            // -773.
                            if (record.ServerId == AppConfig.Instance.SKServerID)
                            {
                                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField, AppWorkingFlowType.MOP_ReqEtfRepayBTR, -1, record.ServerId);
                            }
                            else
                            {
                                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField, AppWorkingFlowType.MOP_ReqEtfRepayBTR, -773, record.ServerId);
                            }
                        }

                    }
                    else
                    {
                        if (record.LatestOrderStatus != null && 
                            record.LatestOrderStatus.OrderStatus != OrderNodeStatusType.New)
                            return;
                        if (record.ErroneousPrice)
                            return;
                        var tmpCreditOrderField = record.CreateOrder(true);
                        // Only Normal, NormalSell and SmartBuySell baskets send an order here;
                        // other smart types send nothing.
                        if (record.SmartType == BasketSmartType.Normal)
                        {
                            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField, AppWorkingFlowType.MOP_PrcReplayBTR, -1, record.ServerId);
                        }
                        else if (record.SmartType == BasketSmartType.NormalSell)
                        {
                            // NormalSell overrides the direction with '0' before sending, with the
                            // same -1 or -773 choice by server node.
                            tmpCreditOrderField.Direction = '0';
                            if (record.ServerId == AppConfig.Instance.SKServerID)
                            {
                                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField, AppWorkingFlowType.MOP_PrcReplayBTR, -1, record.ServerId);
                            }
                            else
                            {
                                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField, AppWorkingFlowType.MOP_PrcReplayBTR, -773, record.ServerId);
                            }
                        }
                        else if (record.SmartType == BasketSmartType.SmartBuySell)
                        {
                            // SmartBuySell overrides the direction with 'i'; on other nodes the
                            // acquire-key-value flag is passed instead of -773.
                            tmpCreditOrderField.Direction = 'i';
                            if (record.ServerId == AppConfig.Instance.SKServerID)
                            {
                                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField, AppWorkingFlowType.MOP_PrcReplayBTR, -1, record.ServerId);
                            }
                            else
                            {
                                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(tmpCreditOrderField, AppWorkingFlowType.MOP_PrcReplayBTR, (int)AppWorkingFlowType.MOP_RequestModeFlag_OnlyAcquireKeyValue, record.ServerId);
                            }
                        }


                    }
                }
                else if (record.IsConditionalOrder())
                {
                    {
                        // A conditional child is created only when it reports it can start a new
                        // conditional order.
                        if (record.CanStartContionalNewOrder())
                        {
                            var tmpCondOrderField = record.MakeupCondOrderField();
                            if (tmpCondOrderField != null)
                            {
                                ManageOrderRequest tmpRequest = new ManageOrderRequest(AppWorkingFlowType.MOP_CreateCreditCondOrder)
                                {
                                    mCreditCondOrderToPlc = tmpCondOrderField,
                                    nodeId = record.ServerId
                                };
                                OrderInsertTemplatePresenter.Default.OrderInsertRequest(tmpRequest);
                            }
                        }
                    }

                }
                else //algo
                {
                    ManageSkS07Request tmpReq = null;
                    tmpReq = new ManageSkS07Request(AppWorkingFlowType.MOP_SkS07090ExecCreditReq);

                    // The strategy order is built before the status check, so a child already past
                    // New still has its order built but sends nothing.
                    tmpReq.mCombOrderToOprt = record.CreateStrategyOrder(true);
                    if (tmpReq.mCombOrderToOprt != null)
                    {
                        if (record.LatestOrderStatus != null)
                        {
                            if (record.LatestOrderStatus.OrderStatus != OrderNodeStatusType.New)
                                return;
                        }
                        // Non-Normal smart types mark the strategy order to only acquire the key
                        // value.
                        if (record.mSmartType != BasketSmartType.Normal)
                            tmpReq.mCombOrderToOprt.mModeFlag = (int)AppWorkingFlowType.MOP_RequestModeFlag_OnlyAcquireKeyValue;
                        AppProxyHandler.Instance.ManageSkS07(tmpReq);
                    }
                }
            }
            else
            {
                // Stopping mirrors starting: normal children are cancelled by order status,
                // conditional ones by cancel action, both only when cancellable.
                if (record.IsNormalOrder())
                {
                    if (record.CanBeCancelled())
                        OrderInsertTemplatePresenter.Default.RequestCreditOrderCancel(record.LatestOrderStatus);
                }
                else if (record.IsConditionalOrder())
                {
                    if (record.CanBeCancelled())
                    {

                        ManageOrderRequest tmpRequest = null;
                        var tmpCondOrderAction = record.conditionOrderData.GetCreditCondOrderActionField();
                        tmpRequest = new ManageOrderRequest(AppWorkingFlowType.MOP_CancelCreditCondOrder);
                        tmpRequest.mCreditCondOrderAction = tmpCondOrderAction;
                        AppProxyHandler.Instance.ManageOrder(tmpRequest);
                    }
                }
                else
                {

                    // Strategy orders whose algorithm name is TWAP, POV, VWAP, Iceberg or TWAP+
                    // get the register-query request; any other name gets the register-stop
                    // request. No CanBeCancelled check is made here.
                    if (record.orgPolicyOrder.SuanFaMing == "TWAP" || record.orgPolicyOrder.SuanFaMing == "POV" || record.orgPolicyOrder.SuanFaMing == "VWAP" || record.orgPolicyOrder.SuanFaMing == "Iceberg"
                         || record.orgPolicyOrder.SuanFaMing == "TWAP+"
                        )
                    {

                        ManageSkS07Request tmpReq = null;

                        tmpReq = new ManageSkS07Request(AppWorkingFlowType.MOP_SkS07090RegisterQueryCreditReq);

                        tmpReq.mCombOrderToOprt = record.GetCurrentOrderData();
                        AppProxyHandler.Instance.ManageSkS07(tmpReq);
                    }
                    else
                    {
                        
                            ManageSkS07Request tmpReq = null;
                            tmpReq = new ManageSkS07Request(AppWorkingFlowType.MOP_SkS07090RegisterStopCreditReq);

                            tmpReq.mCombOrderToOprt = record.GetCurrentOrderData();
                            AppProxyHandler.Instance.ManageSkS07(tmpReq);
                    }

                }

            }
        }

        public void HandleChildOrderAgain(BasketCreditChildOrderRecordData record, BTRStrategySetting setting)
        {
            ManageSkS07Request tmpReq = null;
            tmpReq = new ManageSkS07Request(AppWorkingFlowType.MOP_SkS07090ExecCreditReq);

            // Resubmits the child with a new strategy setting; a null strategy order from
            // CreateStrategyOrderAgain sends nothing.
            tmpReq.mCombOrderToOprt = record.CreateStrategyOrderAgain(setting);
            if (tmpReq.mCombOrderToOprt != null)
            {
                AppProxyHandler.Instance.ManageSkS07(tmpReq);
            }
        }
        public void HandleChdSE(BasketCreditChildOrderRecordData record, bool isStart)
        {
            if (record != null)
            {
                if (isStart)
                {
                    // Start goes through OrderInsertTemplatePresenter.ManageSkRunRequest, while
                    // stop goes straight to AppProxyHandler; a null record does nothing.
                    if (record.CanStart())
                    {
                        ManageSkS07Request tmpReq = null;
                        tmpReq = new ManageSkS07Request(AppWorkingFlowType.MOP_SkS07090RegisterExecCreditReq);
                        tmpReq.mCombOrderToOprt = record.GetCurrentOrderData();
                        OrderInsertTemplatePresenter.Default.ManageSkRunRequest(tmpReq);
                    }
                }
                else
                {
                    if (record.CanStop())
                    {
                        ManageSkS07Request tmpReq = null;
                        tmpReq = new ManageSkS07Request(AppWorkingFlowType.MOP_SkS07090RegisterStopCreditReq);
                        tmpReq.mCombOrderToOprt = record.GetCurrentOrderData();
                        AppProxyHandler.Instance.ManageSkS07(tmpReq);
                    }
                }
            }
        }


        private void Instance_RspManageSkS05(AppResponse rsp)
        {
            var realRsp = rsp as ManageSkS05Response;
            // Only subscribe and resubscribe replies are checked, and only a failure is shown to
            // the user.
            if (
                realRsp.mWorkingFlowType == AppWorkingFlowType.MOP_SkS07090SubscribeCreditReq
                   || realRsp.mWorkingFlowType == AppWorkingFlowType.MOP_SkS07090ResubscribeCreditReq
                   )
            {
                if (!realRsp.OprtSuccess)
                {
                    this.basketTradeView.ShowError(realRsp.OprtErrMsg);
                }
            }
        }

        public void SaveData(Dictionary<int, BasketCreditTradeRecordData> basketTradeRecord)
        {
            // Both branches make the same calls; with null each save method deletes its own file.
            if (basketTradeRecord != null)
            {
                SaveBasketData(basketTradeRecord);
                SaveExtendDayBasketData(basketTradeRecord);
            }
            else
            {

                {
                    SaveBasketData(basketTradeRecord);
                    SaveExtendDayBasketData(basketTradeRecord);
                }

            }
        }

        public void SaveBaksetCellConfig()
        {
        }

        public void SaveExtendDayBasketData(Dictionary<int, BasketCreditTradeRecordData> basketTradeRecord)
        {
            // Writes the carry-over file for baskets flagged ExtendDayFlag. Each saved basket is
            // reset to New with the flag cleared, and record and server IDs are not written, so it
            // starts fresh when loaded on a later day.
            BasketCreditTradeRecordDataForSave bTradeData = new BasketCreditTradeRecordDataForSave();

            bTradeData.inverstroid = Global.LoginedCreditInvestorID;
            bTradeData.bskDate = DateTime.Now.ToString("yyyyMMdd");
            bTradeData.ExtendDataReadReady = false;
            // File.Exists and File.Delete resolve this relative path against the process's current
            // directory.
            var locPath = $@"nativ\CreditExtendBasket_" + Global.LoginedCreditInvestorID + ".json";
            if (basketTradeRecord == null)
            {
                if (File.Exists(locPath))
                {
                    File.Delete(locPath);
                }
            }
            else
            {
                {
                    var tmpBtrs = basketTradeRecord.Values.ToArray();

                    // With an empty dictionary nothing is written and an existing file stays; with
                    // baskets present the file is rewritten even if none qualify, leaving an empty
                    // record list.
                    if (tmpBtrs != null && tmpBtrs.Length > 0)
                    {
                        for (int i = 0; i < tmpBtrs.Length; i++)
                        {

                            if (tmpBtrs[i].ExtendDayFlag == false)
                            {
                                continue;
                            }

                            // Baskets without child records are not saved.
                            if (tmpBtrs[i].ChildOrderRecords != null && tmpBtrs[i].ChildOrderRecords.Count > 0)
                            {

                                BasketCreditTradeRecordDataSave tradeSav = new BasketCreditTradeRecordDataSave();
                                tradeSav.BasketName = tmpBtrs[i].BasketName;
                                tradeSav.directionType = tmpBtrs[i].directionType;
                                tradeSav.priceType = tmpBtrs[i].priceType;
                                tradeSav.tradePolicyType = tmpBtrs[i].tradePolicyType;
                                tradeSav.tradeStatusType = BasketTradeRecordDataStatus.New;
                                tradeSav.SmartType = tmpBtrs[i].SmartType;
                                tradeSav.ExtendDayFlag = false;
                                #region
                                // Child fields are copied one by one and the policy type is fixed
                                // to CreditTrade; orders and trades are not saved.
                                tmpBtrs[i].ChildOrderRecords.ForEach(childData =>
                                {
                                    BasketCreditChildOrderRecordDataSave childSave = new BasketCreditChildOrderRecordDataSave();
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
                                    childSave.PolicyType = BasketTradePolicyType.CreditTrade;
                                    childSave.SmartType = childData.SmartType;
                                    childSave.BasketRcdId = childData.BasketRecordId;
                                    tradeSav.ChildOrderRecords.Add(childSave);
                                });
                                #endregion
                                bTradeData.recordDataList.Add(tradeSav);
                            }
                        }
                        JsonConfigHelper.WriteConfig(bTradeData, locPath);
                    }
                }

            }


        }


        public void SaveBasketData(Dictionary<int, BasketCreditTradeRecordData> basketTradeRecord)
        {
            // Saves every basket with children to today's file, keeping record IDs, selection,
            // status, server ID and the carry-over flag, stamped with today's date and the
            // logged-in investor.
            BasketCreditTradeRecordDataForSave bTradeData = new BasketCreditTradeRecordDataForSave();

            bTradeData.inverstroid = Global.LoginedCreditInvestorID;
            bTradeData.bskDate = DateTime.Now.ToString("yyyyMMdd");
            var locPath = $@"nativ\CreditBasket_" + Global.LoginedCreditInvestorID + ".json";
            if (basketTradeRecord == null)
            {
                if (File.Exists(locPath))
                {
                    File.Delete(locPath);
                }
                return;
            }
            {
                var tmpBtrs = basketTradeRecord.Values.ToArray();
                if (tmpBtrs != null && tmpBtrs.Length > 0)
                {
                    for (int i = 0; i < tmpBtrs.Length; i++)
                    {
                        if (tmpBtrs[i].ChildOrderRecords != null && tmpBtrs[i].ChildOrderRecords.Count > 0)
                        {
                            BasketCreditTradeRecordDataSave tradeSav = new BasketCreditTradeRecordDataSave();
                            tradeSav.BasketRecordID = tmpBtrs[i].BasketRecordID;
                            tradeSav.basketRecordID = tmpBtrs[i].basketRecordID;
                            tradeSav.ExeSelected = tmpBtrs[i].ExeSelected;
                            tradeSav.BasketName = tmpBtrs[i].BasketName;
                            tradeSav.directionType = tmpBtrs[i].directionType;
                            tradeSav.priceType = tmpBtrs[i].priceType;
                            tradeSav.tradePolicyType = tmpBtrs[i].tradePolicyType;
                            tradeSav.tradeStatusType = tmpBtrs[i].tradeStatusType;
                            tradeSav.ServerId = tmpBtrs[i].ServerId;
                            tradeSav.SmartType = tmpBtrs[i].SmartType;
                            tradeSav.ExtendDayFlag = tmpBtrs[i].ExtendDayFlag;
                            tradeSav.ShowToUser = tmpBtrs[i].ShowToUser;
                            // A basket with no server ID is saved under the current node's ID so
                            // that LoadBasketData can match it in single-node mode.
                            if (string.IsNullOrEmpty(tradeSav.ServerId))
                            {
                                tradeSav.ServerId = MtpNodeManger.Dft.CurCRTNode.nodeId;
                            }
                            #region
                            tmpBtrs[i].ChildOrderRecords.ForEach(childData =>
                            {
                                BasketCreditChildOrderRecordDataSave childSave = new BasketCreditChildOrderRecordDataSave();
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
                                childSave.PolicyType = BasketTradePolicyType.CreditTrade;
                                childSave.SmartType = childData.SmartType;
                                childSave.BasketRcdId = childData.BasketRecordId;
                                tradeSav.ChildOrderRecords.Add(childSave);
                            });
                            #endregion
                            bTradeData.recordDataList.Add(tradeSav);
                        }
                    }
                    JsonConfigHelper.WriteConfig(bTradeData, locPath);
                }
            }

        }


        private void AppendLoadDataToLocalFile(BasketCreditTradeRecordData recordData)
        {
            // Converts a record into a plain basket named after it, using each child's volume to
            // execute, and hands it to the basket model for local storage; a null or empty record
            // is ignored.
            if (recordData != null && recordData.ChildOrderRecords != null && recordData.ChildOrderRecords.Count > 0)
            {
                var data = new GBasketData(recordData.BasketName);
                recordData.ChildOrderRecords.ForEach(x =>
                {
                    var tmpItem = new GBasketItemData();
                    tmpItem.ExchangeID = x.ExchangeID;
                    tmpItem.StockID = x.SecurityID;
                    tmpItem.SecurityName = x.SecurityName;
                    tmpItem.Volume = x.ExcuteVolume;

                    data.BasketItems.Add(tmpItem);
                });
                SaveBasketsToLocal(data);
            }
        }
        public void LoadBasketData()
        {
            var locPath = $@"nativ\CreditBasket_" + Global.LoginedCreditInvestorID + ".json";
            var fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, locPath);
            // Restores today's baskets only: the file must be dated today and belong to the
            // logged-in investor, otherwise nothing is loaded.
            var jsonBtrData = JsonConfigHelper.ReadConfig<BasketCreditTradeRecordDataForSave>(fileName);

            if (jsonBtrData != null)
            {
                DateTime dt = DateTime.ParseExact(jsonBtrData.bskDate, "yyyyMMdd", (IFormatProvider)CultureInfo.CurrentCulture);
                if (dt == DateTime.Today && jsonBtrData.inverstroid == Global.LoginedCreditInvestorID)
                {
                    jsonBtrData.recordDataList.ForEach(x =>
                    {
                        if (x != null)
                        {
                            var rData = new BasketCreditTradeRecordData(x);
                            rData.investorID = Global.LoginedCreditInvestorID;
                            // Each restored record gets the full credit security list; the child
                            // strategy orders are reset, so orders and trades must arrive again
                            // through the update events.
                            rData.allToraInstrumentData = GetCreditInstruments();
                            rData.ExeSelected = x.ExeSelected;
                            rData.ExtendDayFlag = x.ExtendDayFlag;
                            rData.ChildOrderRecords.ForEach(c => c.AssignChildStrategyOrder(null, null)); // 从本地文件加载的,报单和成交丢失
                            // In multi-node mode every record is added whatever its server; in
                            // single-node mode only records of the current node are added, and an
                            // ID already present is kept.
                            if (Global.IsCRTMultiNode)
                            {
                                basketTradeRecordSrc.Add(rData.basketRecordID, rData);
                            }
                            else if (rData.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
                            {
                                if (!basketTradeRecordSrc.ContainsKey(rData.basketRecordID))
                                {
                                    basketTradeRecordSrc.Add(rData.basketRecordID, rData);
                                }
                            }
                        }
                    });
                }
            }
        }

        public void LoadExtendDayBasketData()
        {
            var locPath = $@"nativ\CreditExtendBasket_" + Global.LoginedCreditInvestorID + ".json";
            var fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, locPath);
            // Loads the carry-over file only when it is dated a different day than today and
            // belongs to the logged-in investor.
            var jsonBtrData = JsonConfigHelper.ReadConfig<BasketCreditTradeRecordDataForSave>(fileName);

            if (jsonBtrData != null)
            {
                DateTime dt = DateTime.ParseExact(jsonBtrData.bskDate, "yyyyMMdd", (IFormatProvider)CultureInfo.CurrentCulture);
                if (dt != DateTime.Today && jsonBtrData.inverstroid == Global.LoginedCreditInvestorID)
                {
                    jsonBtrData.recordDataList.ForEach(x =>
                    {
                        if (x != null)
                        {
                            // Restored carry-over baskets are bound to the current node and keep
                            // the flag cleared; an ID already present, for example from today's
                            // file, is not replaced.
                            var rData = new BasketCreditTradeRecordData(x, true);
                            rData.investorID = Global.LoginedCreditInvestorID;
                            rData.ExtendDayFlag = false;
                            rData.allToraInstrumentData = GetCreditInstruments();
                            rData.ChildOrderRecords.ForEach(c => c.AssignChildStrategyOrder(null, null));
                            Thread.Sleep(200);
                            rData.ServerId = MtpNodeManger.Dft.CurCRTNode.nodeId;

                            if (!basketTradeRecordSrc.ContainsKey(rData.basketRecordID))
                            {
                                basketTradeRecordSrc.Add(rData.basketRecordID, rData);
                            }
                        }
                    });
                }
            }
            #region resave locFile;
            // The carry-over file is deleted whether or not anything was loaded, so carried
            // baskets are restored once and live on only through SaveBasketData.
            SaveExtendDayBasketData(null);
            #endregion

        }

        public Dictionary<int, BasketCreditTradeRecordData> LoadData()
        {
          

            // Loads from disk only while the cache is empty; today's file is read first, so its
            // records win over carry-over records with the same ID.
            if (basketTradeRecordSrc.Count > 0)
            {
                return basketTradeRecordSrc;
            }
            else
            {
                LoadBasketData();
                LoadExtendDayBasketData();

                return basketTradeRecordSrc;
            }
        }

        public void QueryOrderFundDetail()
        {
            // Sets the flag only; the query is sent by the polling loop on its next pass.
            GenQueryOrderDetail = true;
        }

        void GenOrderFundDeatil()
        {
            // Polling loop with a 500 ms sleep that runs until Dispose sets IsDisposed; it blocks
            // its thread, so it must run on a dedicated thread or task.
            while (true)
            {
                if (IsDisposed)
                    return;

                // When fund details are marked updated, each basket's child order fees are
                // totalled by matching OrderSysID against the fund-detail records, then the view
                // is told to refresh its total fee.
                if (OrderDetailUpdated)
                {
                    List<AppCreditOrderFundDetailData> toraOrderFundDetail = this.positionModel.GetCreditOrderFundDetail();
                    if (toraOrderFundDetail != null)
                    {
                        var tmpLstBtrs = this.basketTradeRecordSrc.Values.ToList();
                        tmpLstBtrs.ForEach(x =>
                        {
                            double totalFee = 0.0;
                            x.ChildOrderRecords.ForEach(y =>
                            {
                                var itms = y.OrderList.Values.ToList();
                                itms.ForEach(z =>
                                {
                                    var tmpDetail = toraOrderFundDetail.Find(itm => itm.OrderSysID == z.OrderSysID);
                                    if (tmpDetail != null)
                                    {
                                        totalFee += tmpDetail.TotalFee;
                                    }
                                });
                            });
                        });
                        this.basketTradeView.updateBTRStrategyTotalFree();
                    }
                    OrderDetailUpdated = false;
                }
                // Sends one fund-detail query per raised flag, so bursts of order updates within
                // one 500 ms pass produce a single query.
                if (GenQueryOrderDetail)
                {
                    var tmpReq = new ManageQueryPositionRequest(AppWorkingFlowType.MOP_QueryCreditOrderFundDetail);
                    AppProxyHandler.Instance.ManageQueryPosition(tmpReq);

                    GenQueryOrderDetail = false;
                }

                Thread.Sleep(500);
            }
        }

        public bool IsSKCreditInit(string serverId)
        {
            // In multi-node mode the node is looked up by serverId and an unknown node reads as
            // not initialised; in single-node mode the current node's flag is returned whatever
            // serverId is.
            if (Global.IsCRTMultiNode)
            {
                var node = MtpNodeManger.Dft.CrtNodes.FirstOrDefault(m => m.nodeId == serverId);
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
                return MtpNodeManger.Dft.CurCRTNode.isSKInit;
        }

        public void SaveBasketsToLocal(GBasketData data)
        {
            // Passes the basket to the basket model's local dump.
            this.basketModel.DumpLocalBaskets(data);
        }

        public void Dispose()
        {
            // Set first so the polling loop stops at its next check, before any handler is
            // detached.
            this.IsDisposed = true;

            this.basketModel.evtQryBasket -= new EventHandler(this.BasketModel_evtQryBasket);
            this.tradeModel.evtCreditOrderUpdated -= this.TradeModel_evtCreditOrderUpdated;
            this.tradeModel.evtCreditTradeUpdated -= new DlgCreditTradeUpdated(this.TradeModel_evtCreditTradeUpdated);
            this.tradeModel.evtCreditCondOrderUpdated -= TradeModel_evtCreditCondOrderUpdated;

            this.s5Model.evtS05CombOrderUpdated -= this.S5Model_evtS05CombOrderUpdated;
            this.s5Model.OnS05CombOrderFailed -= MS05Model_OnS05CombOrderFailed;

            m_PositionModel.OnMvpCreditPositionUpdated -= M_PositionModel_OnMvpCreditPositionUpdated;
            m_PositionModel.OnMvpCreditOrderFundDetailUpdate -= M_PositionModel_OnMvpCreditOrderFundDetailUpdate;
            this.assetModel.OnMvpCreditRealTimeInfoUpdated -= MAssetModel_OnMvpCreditRealTimeInfoUpdated;



            // The record dictionary is dropped, so LoadData must not be called after Dispose.
            basketTradeRecordSrc = null;

            this.tradeModel.Dispose();
            this.instModel.Dispose();
        }

        public async void GetSXED()
        {
            // Runs the HTTP request on a thread-pool task with 5000 as the timeout argument; the
            // URL is the configured address with the logged-in investor ID as the ywzh query
            // value.
            await Task.Run(() =>
            {
                string url = $"{AppConfig.Instance.SXED_Url}?ywzh={Global.LoginedCreditInvestorID}";
                var bd = ApiHttpRequest.HttpRequestUrl(url, 5000);
                if (!string.IsNullOrEmpty(bd))
                {
                    var response = JsonHelper.DeserializeAppData<XinGuJsonData<SXEDGetItem>>(bd);
                    // Only a response whose message equals SUCCESS reaches the view; any other
                    // result is dropped without notice.
                    if (response.message == "SUCCESS")
                    {
                        basketTradeView?.UpdateSXED(response.data);
                    }
                }
            });
        }
        public AppCreditBrokerCreditSecurity GetCreditBrokerSecurity(string key)
        {
            // Delegates the broker credit security lookup to the instrument model using the
            // caller's key unchanged.
            return instModel.GetCreditBrokerSecurity(key);
        }
    }
}
