/*
 * Presenter for basket trading on a credit (margin) account. It sits between a basket trade view
 * and a set of cache models for trades, positions, assets, instruments, baskets and S05 strategy
 * orders. The constructor subscribes to model events and forwards each update to the view, while
 * also keeping local copies of credit debts, position quotas and positions. Child orders of a
 * basket record are routed by method type: plain credit orders, conditional orders, or S07
 * strategy requests sent through AppProxyHandler or OrderInsertTemplatePresenter. Basket records
 * are kept in basketTradeRecordSrc and saved to and loaded from per-investor JSON files. Dispose
 * sets a flag that ends the polling loop and detaches from the models.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.structs;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// Holds no lock of its own. Model events, the Task.Run bodies and the caller all read and
    /// write the same lists and the record dictionary.
    /// </summary>
    public class BasketCreditTradePresenter
    {
        /// <summary>
        /// The view is read with ?. in some handlers and used directly in others, so a null view
        /// fails only in the direct ones.
        /// </summary>
        private IBasketCreditTradeView<BasketCreditTradePresenter> basketTradeView;
        private MarketUpdateModel marketModel;
        
        private XtraMyAssetModel assetModel ;
        private MvpInstrumentModel instModel ;
        private string BasketTradeLocalPath;
        /// <summary>
        /// This PositionModel is used only for reads: LoadCreditPositions, the position baskets,
        /// and fund detail in GenOrderFundDeatil and the fund detail handler. Events are subscribed
        /// on m_PositionModel instead.
        /// </summary>
        PositionModel positionModel = null;
        TradeUpdateModel tradeModel = null;
        GBasketModel basketModel = null;
        S05Model s5Model = null;
        /// <summary>
        /// Second PositionModel, and the one whose events this presenter subscribes to. Its results
        /// refill the three local caches below.
        /// </summary>
        PositionModel m_PositionModel = null;
        /// <summary>
        /// Local copy of credit debts. It is replaced on each non-empty debt update. Between
        /// refreshes it is adjusted in place by ModityCreditDebtByCreditOrder and
        /// ModityCreditDebtByCreditTrade, and a refresh throws those adjustments away.
        /// </summary>
        readonly List<AppCreditCreditDebtData> m_CreditDebtSrc = new List<AppCreditCreditDebtData>();
        /// <summary>
        /// Position quotas from the most recent non-empty quota update. GetCreditPostionQuotaData
        /// searches it by security, exchange and quota type.
        /// </summary>
        readonly List<AppCreditPositionQuotaData> m_CreditPositionQuotaSrc = new List<AppCreditPositionQuotaData>();
        /// <summary>
        /// Positions with CurrentPosition &gt; 0. The list is searched by PrmKey in
        /// CalculateHuanQuanKeYong.
        /// </summary>
        readonly List<AppCreditPositionData> m_CreditPositionSrc = new List<AppCreditPositionData>();
        /// <summary>
        /// The same positions keyed by PrmCQCKey. Lookup is O(1) in CalculateHuanQuanKeYongPos. If
        /// two positions share a key, the one added last wins.
        /// </summary>
        readonly Dictionary<string,AppCreditPositionData> md_CreditPositionSrc = new Dictionary<string,AppCreditPositionData>();
        /// <summary>
        /// Basket records keyed by basketRecordID. LoadData fills it from the JSON files, and
        /// SaveData writes it back. Dispose sets it to null.
        /// </summary>
        public Dictionary<int, BasketCreditTradeRecordData> basketTradeRecordSrc = new Dictionary<int, BasketCreditTradeRecordData>();
        /// <summary>
        /// Set to false when QueryCreditPositionQuota sends a request, and back to true by the
        /// quota update handler. An empty quota reply returns before the reset, so the flag then
        /// stays false.
        /// </summary>
        public bool QueryCreditPositionQuotaDone = true;
        private readonly List<AppCreditSecurityData> stockInstSrc=new List<AppCreditSecurityData>();
        /// <summary>
        /// The constructor wires every model event to its handler. It then seeds the position
        /// caches from m_PositionModel and copies the credit security list once, so the presenter
        /// already has data before any event arrives.
        /// </summary>
        public BasketCreditTradePresenter(IBasketCreditTradeView<BasketCreditTradePresenter> pView)
        {
            this.basketTradeView = pView;

            this.positionModel = new PositionModel();
            this.tradeModel = new TradeUpdateModel();
            this.basketModel = new GBasketModel();
            this.basketModel.evtQryBasket += BasketModel_evtQryBasket;
            this.s5Model = new S05Model(false);
            this.marketModel = new MarketUpdateModel();
            this.assetModel = new XtraMyAssetModel();
            this.instModel = new MvpInstrumentModel();
            // Built from the application base directory. No member shown here reads this path
            // afterward.
            this.BasketTradeLocalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\BasketCredit.flow");
            #region 相应交易回报数据
            this.tradeModel.evtCreditOrderUpdated += TradeModel_evtCreditOrderUpdated;
            this.tradeModel.evtCreditEroOrderUpdated += TradeModel_evtCreditEroOrderUpdated;
            this.tradeModel.evtCreditTradeUpdated += TradeModel_evtCreditTradeUpdated;
            this.tradeModel.evtCreditTransferUpdated += M_TradeModel_evtCreditTransferUpdated;
            this.tradeModel.evtCreditCondOrderUpdated += TradeModel_evtCreditCondOrderUpdated;
            m_PositionModel = new PositionModel();
            m_PositionModel.OnMvpCreditDebtUpdated += M_PositionModel_OnMvpCreditDebtUpdated;
            m_PositionModel.OnMvpCreditPositionQuotaUpdated += M_PositionModel_OnMvpCreditPositionQuotaUpdated;
            m_PositionModel.OnMvpCreditPositionUpdated += M_PositionModel_OnMvpCreditPositionUpdated;
            m_PositionModel.OnMvpCreditOrderFundDetailUpdate += M_PositionModel_OnMvpCreditOrderFundDetailUpdate;
            this.assetModel.OnMvpCreditRealTimeInfoUpdated += MAssetModel_OnMvpCreditRealTimeInfoUpdated;
            // Fetches the positions already in the cache and runs them through
            // UpdateCreditPositions, so the caches and the view are filled without waiting for the
            // first update event.
            var list = this.m_PositionModel.GetCreditPositions(true);
            this.UpdateCreditPositions(list);
            #endregion

            #region S5数据
            //s05的策略单数据状态回报
            this.s5Model.evtS05CombOrderUpdated += S5Model_evtS05CombOrderUpdated;
            this.s5Model.OnS05CombOrderFailed += MS05Model_OnS05CombOrderFailed;
            #endregion


            #region 证券
            // The credit security list is copied once here and is not refreshed later.
            // GetCreditInstruments asks the model again each time it is called.
            var instList = this.instModel.GetCreditSecurities();
            if(instList!=null)
                this.stockInstSrc.AddRange(instList);
            #endregion
        }

        #region 融资融券接口行情信息
        private void MAssetModel_OnMvpCreditRealTimeInfoUpdated()
        {
            updateAsset();
        }
        /// <summary>
        /// Pushes each real-time credit info entry to the view one at a time. If no info is
        /// available, nothing happens.
        /// </summary>
        private void updateAsset()
        {
            var d = this.LoadCreditRealTimeCreditInfoData(true);
            if (d != null)
            {
                foreach (AppCreditRealTimeCreditInfoData m in d)
                {
                    this.basketTradeView?.UpdateCreditTradingAccount(m);
                }

            }
        }
        /// <summary>
        /// Returns a new list filled from the asset model, so callers can change it without
        /// touching the model's own data.
        /// </summary>
        public List<AppCreditRealTimeCreditInfoData> LoadCreditRealTimeCreditInfoData(bool isCurNode = true)
        {
            List<AppCreditRealTimeCreditInfoData> rst = new List<AppCreditRealTimeCreditInfoData>();
            rst.AddRange(this.assetModel.GetCreditRealTimeInfo(true));
            return rst;
        }

        /// <summary>
        /// 处理Flow讯息
        /// </summary>
        /// <param name="msg"></param>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            // Acts only on credit-asset messages of the basket-record-replace type. Any other
            // message is ignored, and the cast assumes that message type always carries
            // NtfyBasketTradeFromMsg.
            if (msg.mAssetType == AppAssetType.XTP_CREDIT &&
                msg.mMessageType == CrossDllMessageType.MVP_NTFY_BASKET_RECORD_REPLACE)
            {
                NtfyBasketTradeFromMsg ntfy = msg as NtfyBasketTradeFromMsg;
                this.basketTradeView?.UpdateBTRStrategyOrder(ntfy.credittradeRecordData);
            }
        }
        #endregion

        #region GBasket
        private void BasketModel_evtQryBasket(object sender, EventArgs e)
        {
            this.basketTradeView?.UpdateGBaksetSrc();
        }

        #endregion

        #region 成交委托
        /// <summary>
        /// Wraps each cached credit conditional order in AppConditionalOrderData and fills in name,
        /// tick and previous close from the security lookup on "SecurityID.ExchangeIDStr". An empty
        /// or null cache gives an empty list, never null.
        /// </summary>
        public List<AppConditionalOrderData> GetCreditCondOrders()
        {
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
            var orglist = this.tradeModel.GetCreditCondOrders(true);
            if (orglist != null && orglist.Count > 0)
            {
                MvpInstrumentModel instrmentModel = new MvpInstrumentModel();
                orglist.ForEach(x =>
                {
                    var sec = instrmentModel.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                    if (sec != null)
                    {
                        x.SecurityName = sec.SecurityName;
                        x.PriceTick = sec.PriceTick;
                        x.PreClosePrice = sec.PreClosePrice;
                    }

                    AppConditionalOrderData appConditionalOrderData = new AppConditionalOrderData(x);
                    // Orders with a non-zero AppendContingentCondition and a positive
                    // AppendConditionPrice are marked T01Enum, and the raw credit order is
                    // attached so the view can show the extra condition.
                    if (x.AppendContingentCondition != 0 && x.AppendConditionPrice > 0)
                    {
                        appConditionalOrderData.ContingentConditionType = ContingentConditionType.T01Enum;
                        appConditionalOrderData.condCreditOrderdata = x;
                    };
                    rst.Add(appConditionalOrderData);
                });
            }
            return rst;
        }

        public List<S05CombOrderData> LoadS5CombOrders()
        {
            return this.s5Model.GetS05CombOrders(true);
        }

        public AppCreditSecurityData FindSecurity(string pKey)
        {
            return this.instModel.FindCreditSecurity(pKey);
        }
        #endregion

        #region S5Model Event
        /// <summary>
        /// Forwards every S05 strategy order status change to the view. The operation type is not
        /// used.
        /// </summary>
        private void S5Model_evtS05CombOrderUpdated(S05CombOrderData data, SKOperationType optType)
        {
            basketTradeView.UpdateBTRStrategyOrder(data);
        }
        #endregion
        #region 信用交易回报
        private void TradeModel_evtCreditTradeUpdated(AppCreditTradeData data)
        {
            basketTradeView.UpdateBTRStockTrade(data);
        }
        private void TradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            basketTradeView.UpdateBTRStockOrder(data);
            // Each order update raises GenQueryOrderDetail, so the polling loop in
            // GenOrderFundDeatil sends a fresh fund-detail query on its next pass.
            this.GenQueryOrderDetail = true;
        }
        private void TradeModel_evtCreditEroOrderUpdated(AppCreditOrderData data)
        {
            basketTradeView.UpdateBTRStockEroOrder(data);
        }
        /// <summary>
        /// Fills in missing display fields before wrapping. If the security is not found,
        /// SecurityID is used as the name, and tick and previous close are left as they came in.
        /// </summary>
        private void TradeModel_evtCreditCondOrderUpdated(AppCreditCondOrderData data)
        {
            if (string.IsNullOrEmpty(data.SecurityName))
            {
                var sec= new MvpInstrumentModel().FindCreditSecurity($"{data.SecurityID}.{data.ExchangeID}");
                if (sec != null)
                {
                    data.SecurityName = sec.SecurityName;
                    data.PriceTick = sec.PriceTick;
                    data.PreClosePrice = sec.PreClosePrice;
                }
                else
                {
                    data.SecurityName = data.SecurityID;
                };
            };
            AppConditionalOrderData appData = new AppConditionalOrderData(data);
            basketTradeView.UpdateCondOrder(appData, SKOperationType.UPDATE);
        }
        #endregion
        /// <summary>
        /// Applied when a repayment-related trade fills. Both volumes drop by the traded amount.
        /// Example: UnpaidVolume 1000 with RepayUntradeVolume 300, after a 300 trade, becomes 700
        /// and 0. An unknown debt ID is ignored.
        /// </summary>
        public void ModityCreditDebtByCreditTrade(string CreditDebtID,int volume)
        {
            AppCreditCreditDebtData m = this.m_CreditDebtSrc.Find(x => x.CreditDebtID == CreditDebtID);
            if ( m != null)
            {
                m.UnpaidVolume -= volume;
                m.RepayUntradeVolume -= volume;
            }

        }
        /// <summary>
        /// Failures with operation type NONE or an empty message are dropped. Only failures that
        /// carry text reach the view.
        /// </summary>
        private void MS05Model_OnS05CombOrderFailed(object sender, S05CombOrderEventArgs e)
        {
            if (e.OptType == SKOperationType.NONE ||
              string.IsNullOrEmpty(e.message))
            {
                return;
            }
            basketTradeView.UpdateBTRStrategyOrder(e.target, e.message);

        }

        /// <summary>
        /// Applied when a repayment order is placed. Only RepayUntradeVolume grows. Example:
        /// UnpaidVolume 1000 with a 300 order gives RepayUntradeVolume 300, so GetCreditDetIDList
        /// sees 700 still repayable.
        /// </summary>
        public void ModityCreditDebtByCreditOrder(string CreditDebtID, int volume)
        {
            AppCreditCreditDebtData m = this.m_CreditDebtSrc.Find(x => x.CreditDebtID == CreditDebtID);
            if (m != null)
            {
                m.RepayUntradeVolume += volume;
            }

        }
        /// <summary>
        /// Re-reads every position from m_PositionModel instead of using the event argument.
        /// </summary>
        private void M_PositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            var pos = this.m_PositionModel.GetCreditPositions(true);
            this.UpdateCreditPositions(pos);
        }

        /// <summary>
        /// A null or empty input returns early and keeps the previous caches, so an empty reply
        /// never clears the known positions. Otherwise both caches are rebuilt together and the
        /// view is told to refresh.
        /// </summary>
        public void UpdateCreditPositions(List<AppCreditPositionData> data)
        {
            if (data == null) return;
            if (data.Count == 0) return;
            if (this.m_CreditPositionSrc.Count > 0) 
                this.m_CreditPositionSrc.Clear();
            if (this.md_CreditPositionSrc.Count > 0)
                this.md_CreditPositionSrc.Clear();
            foreach(var one in data)
            {
                
                // Positions with zero or negative CurrentPosition are left out. Lookups for such a
                // security return 0 or null.
                if (one.CurrentPosition > 0)
                {
                    this.m_CreditPositionSrc.Add(one);
                    this.md_CreditPositionSrc[one.PrmCQCKey] = one;
                }
            }
            basketTradeView?.UpdateStockPostion();
        }
        /// <summary>
        /// 发送请求
        /// </summary>
        public void QryCreditOrderFundDetail()
        {
            // IsQryAll asks for all fund detail records. The polling loop in GenOrderFundDeatil
            // sends the same flow type without this flag.
            ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.CREDIT_ORDER_FUND_DETAIL);
            req.IsQryAll = true;
            AppProxyHandler.Instance.ManageQueryPosition(req);
        }
        /// <summary>
        /// Replaces the quota cache only on a non-empty result, then clears the pending flag set by
        /// QueryCreditPositionQuota.
        /// </summary>
        private void M_PositionModel_OnMvpCreditPositionQuotaUpdated(bool bUpdateToGui = false)
        {
            var pos = this.m_PositionModel.GetCreditPositionQuotas();
            if (pos == null) return;
            if (pos.Count == 0) return;
            if (this.m_CreditPositionQuotaSrc.Count > 0)
                this.m_CreditPositionQuotaSrc.Clear();
            this.m_CreditPositionQuotaSrc.AddRange(pos);
            QueryCreditPositionQuotaDone = true;
        }

        /// <summary>
        /// An empty debt reply is ignored and the old list stays. A non-empty one replaces it, and
        /// the view gets the cached list itself, not a copy.
        /// </summary>
        private void M_PositionModel_OnMvpCreditDebtUpdated(bool bUpdateToGui=false)
        {
            var pos = this.m_PositionModel.GetCreditDebts(true);
            if (pos == null) return;
            if (pos.Count == 0) return;
            this.m_CreditDebtSrc.Clear();
            this.m_CreditDebtSrc.AddRange(pos);
            this.basketTradeView?.UpdateCreditDebts(this.m_CreditDebtSrc);
        }

        /// <summary>
        /// Reads straight from the model and does not touch m_CreditDebtSrc, so local volume
        /// adjustments are not part of this result.
        /// </summary>
        public List<AppCreditCreditDebtData> GetCreditDets()
        {
            var m = m_PositionModel.GetCreditDebts(true);
            return m;
        }
        #region 信用划转
        private void M_TradeModel_evtCreditTransferUpdated(AppCreditTransferData data)
        {
            this.basketTradeView?.UpdateCreditTransfer(data);
        }
        #endregion
        /// <summary>
        /// Raised by m_PositionModel but read from positionModel. A null result is not forwarded.
        /// </summary>
        private void M_PositionModel_OnMvpCreditOrderFundDetailUpdate(bool bUpdateToGui = false)
        {
            var rstOfTrade = this.positionModel.GetCreditOrderFundDetail();
            if (rstOfTrade != null)
            {
                this.basketTradeView?.UpdateCreditOrderFundDetail(rstOfTrade);
            }
        }
        /// <summary>
        /// Sends the combined order to S07 as an UPDATE request, with no local state change.
        /// </summary>
        public void SetBasketSuanfaSetting(S05CombOrderData data)
        {
            ManageSkS07Request request = new ManageSkS07Request(AppWorkingFlowType.MVP_REQ_MANAGE_SK_S07_UPDATE);
            request.mCombOrderToOprt = data;
            AppProxyHandler.Instance.ManageSkS07(request);
        }
        public List<AppCreditTransferData> LoadCreditTransfer()
        {
            var rst = tradeModel.GetIniCreditTransfer();
            return rst;
        }

        /// <summary>
        /// Clears the model's cached debts before asking for new ones. The reply arrives later
        /// through OnMvpCreditDebtUpdated.
        /// </summary>
        public void QueryCreditDebt()
        {
            this.m_PositionModel.ClearCreditDebt();
            ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.CREDIT_QUERY_CREDIT_DEBT);
            AppProxyHandler.Instance.ManageQueryPosition(request);
        }
        /// <summary>
        /// Only the credit list returned by GetInitCreditOrderData is used. The first out value is
        /// thrown away.
        /// </summary>
        public List<AppCreditOrderData> LoadOrders()
        {
            tradeModel.GetInitCreditOrderData(out _, out List<AppCreditOrderData> credList);
            return credList;
        }
        /// <summary>
        /// When Is_showCCOrdersOnly is set, the result keeps only orders whose SInfo starts with
        /// "BTR", whose IInfo is 1001, or that report IsSKOrder. Otherwise the full credit list is
        /// returned. The block after the if runs only when the flag is off.
        /// </summary>
        public List<AppCreditOrderData> LoadOrdersV2()
        {
            if(this.Is_showCCOrdersOnly)
                return this.LoadOrders().FindAll(x => (x.SInfo.StartsWith("BTR") || x.IInfo==1001) || x.IsSKOrder());
            {
                tradeModel.GetInitCreditOrderData(out _, out List<AppCreditOrderData> credList);
                return credList;
            }
        }
        public List<AppCreditTradeData> LoadTrades()
        {
            var datas = tradeModel.GetCreditTrades(true);
            return datas;
        }

        /// <summary>
        /// With the filter on, trades are matched to the filtered orders by OrderSysID. If no order
        /// passes the filter, the result is empty and trades are not fetched.
        /// </summary>
        public List<AppCreditTradeData> LoadTradesV2()
        {
            if (this.Is_showCCTradesOnly)
            {
                List<AppCreditTradeData> trades = new List<AppCreditTradeData>();
                var orglist = this.LoadOrders().FindAll(x => (x.SInfo.StartsWith("BTR") || x.IInfo == 1001) || x.IsSKOrder());
                if (orglist.Count > 0)
                {
                    var allTrades = this.tradeModel.GetCreditTrades(true);
                     orglist.ForEach(x =>
                     {
                         var tlist = allTrades.FindAll(y => y.OrderSysID == x.OrderSysID);
                         if(tlist!=null)
                             trades.AddRange(tlist);
                     });
                }
                return trades;
            }
            else
                return tradeModel.GetCreditTrades(true);
        }

        public List<AppCreditPositionData> LoadCreditPositions(bool isCurNode = true)
        {
            var datas = positionModel.GetCreditPositions(isCurNode);
            return datas;
        }
        /// <summary>
        /// Returns null when there are no credit positions. ToBasketItem picks the volume source
        /// from the flag, and items with zero volume are dropped.
        /// </summary>
        public GBasketData GenStockPositionBasket(bool weightVolumeFromUsefulPosition)
        {
            GBasketData gbasket = null;
            var all_data = this.positionModel.GetCreditPositions(true);
            if (all_data != null && all_data.Count > 0)
            {
                gbasket = new GBasketData("我的持仓");
                List<GBasketItemData> items = new List<GBasketItemData>(all_data.Count);
                all_data.ForEach(x =>
                {
                    GBasketItemData item = x.ToBasketItem(weightVolumeFromUsefulPosition);
                    if (item.Volume > 0)
                    {
                        items.Add(item);
                    }
                });
                gbasket.AddItems(items);
            }
            return gbasket;
        }

        /// <summary>
        /// Same as GenStockPositionBasket with the flag set to true, except that items are kept
        /// even when their volume is zero.
        /// </summary>
        public GBasketData GenStockPositionBasketV2()
        {
            GBasketData gbasket = null;
            var all_data = this.positionModel.GetCreditPositions(true);
            if (all_data != null && all_data.Count > 0)
            {
                gbasket = new GBasketData("我的持仓");
                List<GBasketItemData> items = new List<GBasketItemData>(all_data.Count);
                
                all_data.ForEach(x =>
                {
                    GBasketItemData item = x.ToBasketItem(true);
                    items.Add(item);
                });
                gbasket.AddItems(items);
            }
            return gbasket;
        }

        /// <summary>
        /// Uses UsefulMoney from the first real-time entry. It divides by price × 1.1 and rounds
        /// down to a whole number of units. Example: 100000 at price 10 with unit 100 gives
        /// 100000/11 = 9090, then 9000. With no entry it returns 0. A price of 0 is not guarded.
        /// </summary>
        public int CalculateAvialbeOrderVolume(double price, int orderUint = 100)
        {
            var xtpInfos =  this.assetModel.GetCreditRealTimeInfo(true);
            if (xtpInfos != null && xtpInfos.Count > 0)
            {
                var max = xtpInfos[0].UsefulMoney;
                return (int)(max / (price *1.1)) / orderUint * orderUint;
            }
            return 0;
            
        }

        public List<GBasketData> GetExistingBaskets(bool isSTK = true)
        {
            return basketModel.GetGBasketData(isSTK);
        }

        public List<AppToraOrderData> GetExistingStockOrders()
        {
            return tradeModel.GetToraOrders();
        }
        //注意此处获取的股票,包括其他策略生成的股票.区别在从根本上没有证据表明是由篮子下的,不能合并,只能区分显示
        public List<AppCommonFillData> GetExistingStockTrades()
        {
            // Keeps only fills whose AssetClassName equals the fixed string shown.
            return tradeModel.GetInitTradeData(true).Where(x => x.AssetClassName == "股票").ToList();
        }


        /// <summary>
        /// Returns the cached quote, or null when none is cached. For null, it sends a one-stock
        /// market subscription, so the quote shows up in the cache later and not in this call's
        /// result.
        /// </summary>
        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            string hInst = pSecurityId + "." + pExchangeId;
            string name = instModel.GetToraInstrumentName(hInst);
            AppMarketData mdata = marketModel.GetMarketByInst(hInst, false, true);
            if (mdata == null)
            {
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.INIT_REFRESH_MARKET);
                // The exchange ID string is turned into the char the subscription map is keyed by,
                // using the "ToraExchangeId" translation table.
                char exchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                req.SubStockMap[exchangeId] = new List<string> { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }
            return mdata;
        }

        public string GetStockName(string pSecurityId, string pExchangeId)
        {
            string hInst = pSecurityId + "." + pExchangeId;
            return this.instModel.GetCreditInstrumentName(hInst);
        }
        #region 信用账户资金信息
        /// <summary>
        /// Matches by substring, so the first account whose AccountID contains the given ID is
        /// returned. Returns null if none does.
        /// </summary>
        public AppCreditTradingAccountData LoadAssetBuyInverstorId(string inverstorId)
        {
            return this.assetModel.GetAllCreditAsset().Find(x => x.AccountID.Contains(inverstorId));
        }

        #endregion
        public List<AppInstrumentData> GetWholeInstruments()
        {
            return this.instModel.GetWholeInstruments();
        }
        public List<AppCreditSecurityData> GetCreditInstruments()
        {
            return this.instModel.GetCreditSecurities();
        }
        public List<AppCreditSecurityData> GetBondConversionInstruments()
        {
            // Calls the model for a fresh list on each call and keeps only entries for which
            // IsBondConversion is true.
            return this.instModel.GetCreditSecurities().FindAll(x => x.IsBondConversion());
        }
        /// <summary>
        /// Returns the ID of the first cached debt of type '1' for this stock key, or an empty
        /// string when there is none.
        /// </summary>
        private string GetDetId(string stockId)
        {
            AppCreditCreditDebtData debt = this.m_CreditDebtSrc.Find(x => x.StockKey == stockId && x.CreditDebtType == '1');
            if (debt != null)
            {
                return debt.CreditDebtID;
            }
            return "";
        }
        // 这里实际上获取的是列表,名称是和处理单笔还款的接口相同; 
        private List<AppCreditCreditDebtData> GetCreditDetIDList(string stockId)
        {
            string tradedy = DateTime.Now.ToString("yyyyMMdd");
            // Keeps debts of type '1' for this stock that were not opened on Global.TradingDate
            // and still have volume left once pending repayments are taken out. Example:
            // UnpaidVolume 500 and RepayUntradeVolume 500 give 0, so that debt is left out.
            var list = this.m_CreditDebtSrc.FindAll(x => x.StockKey == stockId && x.CreditDebtType == '1' && x.OpenDate != Global.TradingDate && x.UnpaidVolume - x.RepayUntradeVolume > 0);
            return list;
        }
        #region 持仓额度
        /// <summary>
        /// Runs on a thread-pool thread and returns at once. It clears the model's quotas, then
        /// sends one query for each non-empty quota ID (normal and special), so up to two replies
        /// arrive through OnMvpCreditPositionQuotaUpdated.
        /// </summary>
        public void QueryCreditPositionQuota()
        {
            Task.Run(() =>
            {
                this.m_PositionModel.ClearCreditPositionQuota();
                var invInfo = this.assetModel.GetCreditInfo();
                if (invInfo != null)
                {
                    if (!string.IsNullOrEmpty(invInfo.NormalPositionQuotaID))
                    {
                        ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.CREDIT_QUERY_CREDIT_POSITION_QUOTA);
                        request.m_CreditPositionQuotaID = invInfo.NormalPositionQuotaID;
                        AppProxyHandler.Instance.ManageQueryPosition(request);
                        QueryCreditPositionQuotaDone = false;
                    }
                    if (!string.IsNullOrEmpty(invInfo.SpecialPositionQuotaID))
                    {
                        ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.CREDIT_QUERY_CREDIT_POSITION_QUOTA);
                        request.m_CreditPositionQuotaID = invInfo.SpecialPositionQuotaID;
                        AppProxyHandler.Instance.ManageQueryPosition(request);
                        QueryCreditPositionQuotaDone = false;
                    }

                }
            });
        }
        public AppCreditPositionQuotaData GetCreditPostionQuotaData(string stockId,string exchangeId,char sellType)
        {
            // sellType is compared with CreditQuotaType as a char. The callers below pass '0' or
            // '1' from the basket's CreditSellType.
            var quotaData = this.m_CreditPositionQuotaSrc.Find(x => x.SecurityID == stockId && x.ExchangeIDStr == exchangeId && x.CreditQuotaType==sellType);
            return quotaData;
        }
        /// <summary>
        /// The key comes in as "SecurityID.ExchangeID" and gets the current credit node ID put in
        /// front, so "X.Y" is looked up as "node.X.Y" by PrmKey. Returns 0 when the position is not
        /// cached.
        /// </summary>
        public int CalculateHuanQuanKeYong(string key)
        {
            key = MtpNodeManger.Dft.CurCRTNodeId + "." + key;
            var posData = this.m_CreditPositionSrc.Find(x => x!=null && x.PrmKey == key);
            if (posData == null)
                return 0;
            return posData.AvailablePosition;
        }
        /// <summary>
        /// Uses the same node prefix as CalculateHuanQuanKeYong, but looks in the dictionary keyed
        /// by PrmCQCKey and returns the whole position, or null.
        /// </summary>
        public AppCreditPositionData CalculateHuanQuanKeYongPos(string key)
        {
            key = MtpNodeManger.Dft.CurCRTNodeId + "." + key;
            
            if (this.md_CreditPositionSrc.ContainsKey(key))
            {
                return this.md_CreditPositionSrc[key];
            }
            return null;
        }
        #endregion
        #region S5 Send Service
        /// <summary>
        /// 父OrderPre=》Parent
        /// </summary>
        /// <param name="s05ComOrderData"></param>
        public void HandleChildOrderForS05SingleComOrderRun(S05CombOrderData s05ComOrderData)
        {
            // START goes through OrderInsertTemplatePresenter.ManageSkRunRequest, not straight to
            // AppProxyHandler.
            ManageSkS07Request request = new ManageSkS07Request(AppWorkingFlowType.MVP_REQ_MANAGE_SK_S07_START);
            request.mCombOrderToOprt = s05ComOrderData;
            OrderInsertTemplatePresenter.Default.ManageSkRunRequest(request);
        }
        /// <summary>
        /// 获取小单TWAP+的安全单笔最大最小量
        /// </summary>
        /// <param name="minVol"></param>
        /// <param name="maxVol"></param>
        public void CalcAutoTWAPAddMinAndMaxVol(BasketCreditChildOrderRecordData gData,out int minVol,out int maxVol)
        {
            // These defaults, 100 and 200, are what the caller gets when the index is not 0, 1 or
            // 2, or when case 0 cannot find the security.
            minVol = 100;
            maxVol = 200;
            bool isCalcTyep2 = false;
            // The index from the child record picks the sizing rule. 0 is the inline 1.5× rule
            // with a fallback, 1 is CalcCHDTWAPAddMinAndMaxVol, and 2 is the V2 division rule.
            switch (gData.GetTWAPAddAutoVolIndex())
            {
                case 0:
                    //使用测试组公式计算单笔限价值
                     var sec = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCreditSecurity(gData.SecurityID+"."+gData.ExchangeID);
                     int vol = gData.ExcuteVolume;
                     int round = 0;
                    if (sec != null)
                    {
                        int min = PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(sec);
                        minVol = min;
                        maxVol = 2 * min;
                        IFormatProvider provider = new CultureInfo("zh-CN", true);
                        // Start and end times may be written with or without colons, since the
                        // colons are stripped before parsing as HHmmss. A value that is not in
                        // that form makes ParseExact throw.
                        DateTime st = DateTime.ParseExact(gData.childStragetSetting.StartTime.Replace(":", ""), "HHmmss", provider);
                        DateTime et = DateTime.ParseExact(gData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", provider);
                        round = Jallazo.BizAdapter.Mvp.PresenterHelper.CalculateLeftRounds(sec, st, et, gData.childStragetSetting.OrderInsertFreq);
                        // The computed round count is stored on the record, so later reads of
                        // TwapAddRound see the value from this call.
                        gData.TwapAddRound = round; 
                        if (vol > 0 && round > 0)
                        {
                            // Example: vol 10000, round 20 and unit 100 give 10000/20 = 500, ×1.5
                            // = 750, rounded down to units = 700. The cap becomes max(2×min, 700),
                            // and the floor is half the cap rounded down to units, here 300.
                            int maxPxOld = (int)((vol / round * 1.5) / sec.BuyTradingUnit) * sec.BuyTradingUnit;
                            if(maxPxOld< sec.MinLimitOrderBuyVolume)
                            {
                                maxPxOld = sec.MinLimitOrderBuyVolume;
                            }
                            maxVol = Math.Max(maxVol, maxPxOld);
                            int minPxOld = (int)((maxVol * 0.5) / sec.BuyTradingUnit) * sec.BuyTradingUnit;
                            if (minPxOld < sec.MinLimitOrderBuyVolume)
                            {
                                minPxOld = sec.MinLimitOrderBuyVolume;
                            }
                            minVol = Math.Max(minVol, minPxOld);
                        }
                        // Both bounds are capped at the volume left, so a child with little volume
                        // left never asks for more than it has.
                        if (minVol > vol)
                        {
                            minVol = vol;
                        };
                        if (maxVol > vol)
                        {
                            maxVol = vol;
                        };


                    }
                    // Estimates what a third of the rounds would trade at the average size, using
                    // integer division for the average. Example: round 30 with bounds 300 and 700
                    // gives 10 × 500 = 5000. If that exceeds vol, the V2 rule below overwrites
                    // both bounds.
                    double calcVolTyep1 = round / 3.0 * ((minVol + maxVol) / 2);
                    if (calcVolTyep1 > vol)
                    {
                        isCalcTyep2 = true;
                    };
                    break;
                case 2:
                    CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                    break;
                case 1:CalcCHDTWAPAddMinAndMaxVol(gData, out minVol, out maxVol); break;
                    
            }
            // Also runs when the security was not found in case 0 and round stayed 0, but only if
            // vol is negative, because the estimate is then 0.
            if (isCalcTyep2)
                CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
        }

        /// <summary>
        /// 获取小单TWAP+的安全单笔最大最小量
        /// 计算公式:单量为剩余单量/轮询数  ,若除不开则最大值 = max(min*2,最大值) ,最小值为min*2;可用单量=min(单量,最小值min()) 
        /// </summary>

        public void CalcCHDTWAPAddMinAndMaxVolV2(BasketCreditChildOrderRecordData gData, out int minVol, out int maxVol)
        {
            // Non-TWAP children get 0 and 0. TWAP children start from 100 and 200, and these stay
            // in place if the security is not found.
            int min = 100;
            minVol = min;
            maxVol = 2 * min;
            if (gData.ExetradeMethodType != TradeMethodType.TWAP)
            {
                minVol = 0;
                maxVol = 0;
            }
            else
            {
                int vol = min;
                //使用测试组公式计算单笔限价值
                var sec = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCreditSecurity(gData.SecurityID + "." + gData.ExchangeID);
                IFormatProvider provider = new CultureInfo("zh-CN", true);
                DateTime st = DateTime.ParseExact(gData.childStragetSetting.StartTime.Replace(":", ""), "HHmmss", provider);
                DateTime et = DateTime.ParseExact(gData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", provider);
                // The round count is worked out and stored before the null check on the security,
                // so CalculateLeftRounds also gets a null security when the lookup fails.
                int round = Jallazo.BizAdapter.Mvp.PresenterHelper.CalculateLeftRounds(sec, st, et, gData.childStragetSetting.OrderInsertFreq);
                gData.TwapAddRound = round; ;

                int leftVol = gData.ExcuteVolume;
                if (sec == null)
                {
                    return;
                }
                if (leftVol > 0 && round > 0)
                {
                    // Per-round size is rounded up to whole units. Example: leftVol 1050, round
                    // 10, unit 100: 105 rounds down to 100, and the remainder 5 adds one unit,
                    // giving 200. Then 200 × 10 ≥ 1050, so the bounds are 200 and 400.
                    int minPxOld = (int)(leftVol/ round  / sec.BuyTradingUnit) * sec.BuyTradingUnit;
                    double calcPxOld = (double)leftVol / round;
                    double calcOld = calcPxOld% sec.BuyTradingUnit;
                    if (calcOld > 0)
                    {
                        minPxOld +=  sec.BuyTradingUnit;
                    }

                    // The rounded size is never below the security's minimum limit order volume.
                    if (minPxOld < sec.MinLimitOrderBuyVolume)
                    {
                        minPxOld = sec.MinLimitOrderBuyVolume;
                    }
                    minVol = minPxOld;
                    // If the rounded size times the rounds could not cover the volume left, that
                    // size becomes the cap and the floor drops to the minimum order volume.
                    // Otherwise the cap is twice the floor.
                    if(minVol*round< leftVol)
                    {
                        maxVol = minVol;
                        minVol = sec.MinLimitOrderBuyVolume;
                    }
                    else
                    {

                        maxVol = 2 * minVol;
                    }
                    
                }
                // Clamped to the volume left. When leftVol is 0 or negative, both bounds end up at
                // or below that value.
                if (minVol > leftVol)
                {
                    minVol = leftVol;
                };
                if (maxVol > leftVol)
                {
                    maxVol = leftVol;
                };


            }

        }
        /// <summary>
        /// 计算最小单量
        /// </summary>
        /// <param name="gData"></param>
        /// <param name="minVol"></param>
        /// <param name="maxVol"></param>
        public void CalcCHDTWAPAddMinAndMaxVol(BasketCreditChildOrderRecordData gData, out int minVol, out int maxVol)
        {
            // Same non-TWAP rule as V2, giving 0 and 0. For TWAP, the base minimum comes from
            // CalcCreditMinOrderVolumeForMinTrade once the security is found.
            int min = 100;
            minVol = min;
            maxVol = 2 * min;
            if (gData.ExetradeMethodType != TradeMethodType.TWAP)
            {
                minVol = 0;
                maxVol = 0;
            }
            else
            {
                //使用测试组公式计算单笔限价值
                var sec = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCreditSecurity(gData.SecurityID + "." + gData.ExchangeID);
                if (sec != null)
                {
                    min = PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(sec);
                    minVol = min;
                    maxVol = 2 * min;
                    IFormatProvider provider = new CultureInfo("zh-CN", true);
                    DateTime st = DateTime.ParseExact(gData.childStragetSetting.StartTime.Replace(":", ""), "HHmmss", provider);
                    DateTime et = DateTime.ParseExact(gData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", provider);
                    int round = Jallazo.BizAdapter.Mvp.PresenterHelper.CalculateLeftRounds(sec, st, et, gData.childStragetSetting.OrderInsertFreq);
                    gData.TwapAddRound = round;
                    int vol = gData.ExcuteVolume;
                    // Same 1.5× cap and half-cap floor as case 0 above. Example: vol 10000, round
                    // 20, unit 100 and base min 200 give a cap of 700 and a floor of 300.
                    if (vol > 0 && round > 0)
                    {
                        int maxPxOld = (int)((vol / round * 1.5) / sec.BuyTradingUnit) * sec.BuyTradingUnit;
                        if (maxPxOld < sec.MinLimitOrderBuyVolume)
                        {
                            maxPxOld = sec.MinLimitOrderBuyVolume;
                        }
                        maxVol = Math.Max(maxVol, maxPxOld);
                        int minPxOld = (int)((maxVol * 0.5) / sec.BuyTradingUnit) * sec.BuyTradingUnit;
                        if (minPxOld < sec.MinLimitOrderBuyVolume)
                        {
                            minPxOld = sec.MinLimitOrderBuyVolume;
                        }
                        minVol = Math.Max(minVol, minPxOld);
                    }
                    if (minVol > vol)
                    {
                        minVol = vol;
                    };
                    if (maxVol > vol)
                    {
                        maxVol = vol;
                    };


                }

            }
        }

        /// <summary>
        /// Counts children that are selected, executable, and able to start (isRun) or able to
        /// stop. The view can use this to show how many requests a run or stop would send.
        /// </summary>
        public int HandleBTRexecuteCount(BasketCreditTradeRecordData record, bool isRun)
        {
            if (isRun)
            {
                int cnt=record.ChildOrderRecords.FindAll(x => x.CanStart()&& x.ExeSelected&& x.CanBeExcute).Count;
                return cnt;
            }
            else
            {
                int cnt =record.ChildOrderRecords.FindAll(x => x.CanStop() && x.ExeSelected && x.CanBeExcute).Count;
                return cnt;
            }
        }
        /// <summary>
        /// Asks S07 for the status of all orders of one algorithm. The request carries an empty
        /// comb order whose SuanFaMing is the enum's description text.
        /// </summary>
        public void HandleBTRQryStatus(TradeMethodType tradeType)
        {
            ManageSkS07Request request = new ManageSkS07Request(AppWorkingFlowType.QUERY_S7STATE_COMM);
            request.TradeType = tradeType;
            request.mCombOrderToOprt = new S05CombOrderData();
            request.mCombOrderToOprt.SuanFaMing = tradeType.GetEnumFieldDescription();
            AppProxyHandler.Instance.ManageSkS07(request);

        }
        /// <summary>
        /// Does nothing for a normal basket. Otherwise it sends one START per selected, executable
        /// child that can start, or one CANCEL_CLOSE per child that can be cancelled. Each child
        /// gets its own request.
        /// </summary>
        public void HandleBTRExcute(BasketCreditTradeRecordData record, bool isRun)
        {
            if (record.IsNormalBasketOrder())
            {
                return;
            }
            if (isRun)
            {
                record.ChildOrderRecords.ForEach(x =>
                {
                    if (x.ExeSelected && x.CanBeExcute)
                    {
                        if (x.CanStart())
                        {
                            ManageSkS07Request request = null;
                            request = new ManageSkS07Request(AppWorkingFlowType.MVP_REQ_MANAGE_SK_S07_START);
                            request.mCombOrderToOprt = x.GetCurrentOrderData();
                            AppProxyHandler.Instance.ManageSkS07(request);

                        }


                    }
                });
            }
            else
            {
                record.ChildOrderRecords.ForEach(x =>
                {
                    if (x.ExeSelected && x.CanBeExcute)
                    {
                        if (x.CanBeCancelled())
                        {
                            ManageSkS07Request request = null;
                            request = new ManageSkS07Request(AppWorkingFlowType.MVP_REQ_MANAGE_SK_S07_CANCEL_CLOSE);
                            request.mCombOrderToOprt = x.GetCurrentOrderData();
                            AppProxyHandler.Instance.ManageSkS07(request);
                        }

                    }
                });
            }

        }
        /// <summary>
        /// 计算24两其值限定划分速度，超过6个提示超速
        /// </summary>
        /// <param name="gData"></param>
        /// <returns></returns>
        public string CaclcRateRound(BasketCreditChildOrderRecordData gData)
        {
            // Gives an empty string when the security is unknown, there are no rounds left, there
            // is no market data, or the fee comes out at zero or below. Only a positive fee
            // produces a message.
            var sec = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCreditSecurity(gData.SecurityID + "." + gData.ExchangeID);
            if (sec!=null)
            {
                IFormatProvider provider = new CultureInfo("zh-CN", true);
                DateTime st = DateTime.ParseExact(gData.childStragetSetting.StartTime.Replace(":", ""), "HHmmss", provider);
                DateTime et = DateTime.ParseExact(gData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", provider);
                int round = Jallazo.BizAdapter.Mvp.PresenterHelper.CalculateLeftRounds(sec, st, et, gData.childStragetSetting.OrderInsertFreq);
                if (round > 0)
                {
                    // Per-order volume is the volume left divided by the rounds, raised to the
                    // exchange minimum. Example: 3000 over 20 rounds gives 150.
                    int rold = gData.ExcuteVolume / round;
                    if (rold < sec.MinLimitOrderBuyVolume)
                    {
                        rold = sec.MinLimitOrderBuyVolume;
                    }

                    if (gData.MarketData != null)
                    {
                        if (gData.childStragetSetting != null)
                        {
                            // When VolumeCheckMin is higher, that value is used, capped at the
                            // volume left. Example: 150 with a check minimum of 200 gives 200, and
                            // 200 at a last price of 12.5 gives an order amount of 2500.
                            if (rold < gData.childStragetSetting.VolumeCheckMin)
                            {
                                rold = gData.childStragetSetting.VolumeCheckMin;
                                if (rold > gData.ExcuteVolume)
                                {
                                    rold = gData.ExcuteVolume;
                                }
                            }
                        }

                        int rmoney = (int)(rold * gData.MarketData.LastPrice);
                        double rfee= PresenterHelper.CalcCreidtVolumeTradeFee(sec, rold, gData.MarketData.LastPrice);
                        if (rfee > 0)
                        {
                            string mm = $" {gData.SecurityID}.{gData.SecurityName}.{gData.DspSuanfa}算法单，单次下单金额{rmoney}，费用{Math.Round(rfee, 2)}元";
                            return mm;
                        }
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// 24两检验
        /// </summary>
        /// <param name="gData"></param>
        /// <returns></returns>
        public List<string> CalcRate(BasketCreditTradeRecordData gData)
        {
            // Checks only children that are selected, executable, still in the status given by the
            // fixed string, of POV or MSVWAP type, with a positive insert frequency, and passing
            // doCheckLensceBeforeOrder.
            List<string> rst = new List<string>();
            BasketCreditChildOrderRecordData[] list = gData.ChildOrderRecords.ToArray();
            int cnt = 0;
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i].ExeSelected && list[i].CanBeExcute && list[i].ExeStatus.Equals("新建") && (list[i].ExetradeMethodType == TradeMethodType.POV || list[i].ExetradeMethodType == TradeMethodType.MSVWAP)
                && list[i].childStragetSetting.OrderInsertFreq > 0 && list[i].doCheckLensceBeforeOrder())
                {
                    string m = CaclcRateRound(list[i]);
                    if (!string.IsNullOrEmpty(m))
                    {
                        // cnt keeps counting every warning, but a message is added only while cnt
                        // is 0 through 5, so at most six reach the caller.
                        if(cnt<=5)
                            rst.Add(m ?? "");
                        cnt++;
                    }
                }
            }
            return rst;
        }

        public int HandleBTROrderCount(BasketCreditTradeRecordData record, bool isStart)
        {
            if (isStart)
            {
                // For start, IsCreateStragegyOrderReady returns a number per child, and the result
                // is their sum rather than a count of children. For stop, it counts selected,
                // executable children that can end.
                int cnt = record.ChildOrderRecords.Sum(x => x.IsCreateStragegyOrderReady(true));
                return cnt;
            }
            else
            {
                int cnt = record.ChildOrderRecords.FindAll(x => x.CanEnd()
                && x.ExeSelected && x.CanBeExcute).Count;
                return cnt;
            }
        }
        /// <summary>
        /// 五档
        /// </summary>
        /// <param name="priceType"></param>
        /// <returns></returns>
        public bool IsWudangPriceType(char priceType)
        {
            // Returns true for exactly the three char codes listed, and false for any other value.
            switch (priceType)
            {
                case '5':
                case ':':
                case ';': return true;
            }
            return false;
        }
        /// <summary>
        /// Start walks every child and dispatches by method type: direct orders, conditional
        /// orders, or S07 strategy orders. Stop cancels each selected, executable child through the
        /// channel that matches its type.
        /// </summary>
        public void HandleBTROrder(BasketCreditTradeRecordData record, bool isStart)
        {
            if (isStart)
            {
                //排序:买单和卖单同时存在时,按OrderByDysing由大到小执行
                var orderList = record.ChildOrderRecords.ToList();
                // Grouping by Direction shows whether the basket mixes directions. Only then are
                // the children put in descending OrderByDysing order. A single-direction basket
                // keeps its stored order.
                var buyandsell = record.ChildOrderRecords?.GroupBy(x=>x.Direction);

                if (buyandsell!=null&& buyandsell.ToArray().Length>1)
                {
                    orderList = record.ChildOrderRecords.OrderByDescending(x=>x.OrderByDysing()).ToList();
                }
                int cnt = 0;
                orderList.ForEach(x =>
                {
                    // Children that fail doCheckLensceBeforeOrder are skipped whatever their type
                    // or selection.
                    bool canOrder = x.doCheckLensceBeforeOrder();
                    if (canOrder)
                    {
                        if (x.ExetradeMethodType == TradeMethodType.Direct)
                        {

                            if (x.CanStartNewOrder() && x.ExeSelected && x.CanBeExcute)
                            {
                                // Children with direction 'l' or 'm' get the debts they may repay,
                                // and 'j' gets a matching position quota if one is cached. This
                                // data is attached before the send step.
                                if (x.Direction == 'l' || x.Direction == 'm')
                                {
                                    x.CreditDebiIDList = this.GetCreditDetIDList(x.SecurityID+"."+x.ExchangeID);
                                }
                                if (x.Direction == 'j')
                                {
                                    char sellType = record.CreditSellType == 0 ? '0' : '1';
                                    AppCreditPositionQuotaData quotaData = GetCreditPostionQuotaData(x.SecurityID, x.ExchangeID, sellType);
                                    if (quotaData != null)
                                    {
                                        x.CreditQuotaData = quotaData;
                                    }

                                }
                                if (x.Direction == 'm')
                                {
                                    x.CreditDebiIDList = this.GetCreditDetIDList(x.SecurityID + "." + x.ExchangeID);
                                }
                                // Directions 'j', 'l' and 'm' stop here, with data attached but no
                                // order sent on this path. Only the other directions build and
                                // send an order below.
                                if (x.Direction == 'j')
                                {

                                }
                                else if (x.Direction == 'l')
                                {

                                }
                                else if (x.Direction == 'm')
                                {

                                }
                                else
                                {
                                    var xtpOrder = x.CreateOrder(true);
                                    // A child loaded from a basket file keeps SmartType None
                                    // (nothing sets ExcuteNormalOrder) and goes as the plain order
                                    // it is.
                                    if (x.SmartType == BasketSmartType.ExcuteNormalOrder || x.SmartType == BasketSmartType.None)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(xtpOrder,
                                            AppWorkingFlowType.MVP_REQ_ORDERINSERT_VALIDATE_ORDER_BASKET_START, -1);
                                    }
                                    else if (x.SmartType == BasketSmartType.ExcuteMarketOrder)
                                    {
                                        // For this smart type, the direction is rewritten to '0'
                                        // and the V2 insert is used with the -773 argument.
                                        xtpOrder.Direction = '0';//市价才是买入

                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(xtpOrder,
                                             AppWorkingFlowType.MVP_REQ_ORDERINSERT_VALIDATE_ORDER_BASKET_START, -773);
                                    }
                                    else if (x.SmartType == BasketSmartType.ExcuteCreditMarketOrder)
                                    {
                                        xtpOrder.Direction = 'i';//融资融券买入

                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(xtpOrder,
                                            AppWorkingFlowType.MVP_REQ_ORDERINSERT_VALIDATE_ORDER_BASKET_START, -773);
                                    }
                                }

                            }
                        }
                        else if (x.ExetradeMethodType == TradeMethodType.ConditionalOrder)
                        {
                            // A conditional child is submitted only when it can start a new
                            // conditional order and is selected and executable.
                            if (x.CanStartContionalNewOrder() && x.ExeSelected &&
                            x.CanBeExcute)
                            {
                                var condOrderToPlc = x.MakeupCondOrderField();
                                ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.MVP_REQ_MANAGE_CONDORDER_AUTO_SUBMIT_COND);
                                request.mCreditCondOrderToPlc = condOrderToPlc;
                                OrderInsertTemplatePresenter.Default.OrderInsertRequest(request);

                            }
                        }

                        else
                        {
                            // cnt counts every strategy-type child, selected or not. When a send
                            // is made and cnt has reached 500, the thread pauses 1 ms and the
                            // count restarts, which spaces out large batches.
                            cnt++;
                            if (x.ExeSelected && x.CanBeExcute)
                            {
                                ManageSkS07Request request = null;
                                request = new ManageSkS07Request(AppWorkingFlowType.MVP_REQ_MANAGE_SK_S07_ADD_3000);
                                request.mCombOrderToOprt = x.CreateStrategyOrder(true);
                                // CreateStrategyOrder may return null, and then nothing is sent
                                // for that child.
                                if (request.mCombOrderToOprt != null)
                                {
                                    AppProxyHandler.Instance.ManageSkS07(request);
                                    if (cnt >= 500)
                                    {
                                        System.Threading.Thread.Sleep(1);
                                        cnt = 0;
                                    }
                                }

                            }




                        }
                    };

                });


            }
            else
            {
                // Stop only acts on selected, executable children. Each type is cancelled through
                // the channel it was placed with.
                record.ChildOrderRecords.ForEach(x =>
                {
                    if (x.ExeSelected && x.CanBeExcute)
                    {
                        if (x.ExetradeMethodType == TradeMethodType.Direct)
                        {
                            if (x.CanBeCancelled())
                            {
                                OrderInsertTemplatePresenter.Default.RequestCreditOrderCancel(
                                    x.LatestOrderStatus);
                            }
                        }
                        else if (x.ExetradeMethodType == TradeMethodType.ConditionalOrder)
                        {
                            // The conditional cancel is built from the stored conditionOrderData
                            // and sent without first checking CanBeCancelled.
                            CTORATstpInputCondOrderActionField condOrderAction =
                                x.conditionOrderData.GetCreditCondOrderActionField();
                            ManageOrderRequest request =
                                new ManageOrderRequest(AppWorkingFlowType.MVP_REQ_MANAGE_CONDORDER_AUTO_CANCEL);
                            request.mCreditCondOrderAction = condOrderAction;
                            AppProxyHandler.Instance.ManageOrder(request);
                        }

                        else
                        {
                            if (x.CanBeCancelled())
                            {
                                // TWAP, POV, VWAP, Iceberg and MSVWAP children get a plain S07
                                // CANCEL. Any other strategy type gets CANCEL_CLOSE.
                                if (
                                    x.ExetradeMethodType == TradeMethodType.TWAP ||
                                    x.ExetradeMethodType == TradeMethodType.POV ||
                                    x.ExetradeMethodType == TradeMethodType.VWAP ||
                                    x.ExetradeMethodType == TradeMethodType.Iceberg ||
                                    x.ExetradeMethodType == TradeMethodType.MSVWAP
                                    )
                                {
                                    ManageSkS07Request request = null;
                                    request = new ManageSkS07Request(AppWorkingFlowType.MVP_REQ_MANAGE_SK_S07_CANCEL);
                                    request.mCombOrderToOprt = x.GetCurrentOrderData();
                                    AppProxyHandler.Instance.ManageSkS07(request);
                                }
                                else
                                {
                                    ManageSkS07Request request = null;
                                    request = new ManageSkS07Request(AppWorkingFlowType.MVP_REQ_MANAGE_SK_S07_CANCEL_CLOSE);
                                    request.mCombOrderToOprt = x.GetCurrentOrderData();
                                    AppProxyHandler.Instance.ManageSkS07(request);
                                }



                            }

                        }


                    }
                });
            }
        }

        /// <summary>
        /// Starts or stops a single child. The rules per kind match HandleBTROrder, except that
        /// here directions 'j', 'l' and 'm' do send, through their own list builders or transfers.
        /// </summary>
        public void HandleChildOrder(BasketCreditChildOrderRecordData record, bool isStart)
        {
            if (isStart)
            {
                if (record.IsNormalOrder())
                {
                    char direction = record.Direction;
                    if (direction == 'l')
                    {
                        // Debt and quota data are attached before the check for a live order, so
                        // they are refreshed even when no new order goes out.
                        record.CreditDebiIDList = this.GetCreditDetIDList(record.SecurityID + "." + record.ExchangeID);
                    }
                    if (direction == 'j')
                    {
                        char sellType = record.parentBasket.CreditSellType == 0 ? '0' : '1';
                        AppCreditPositionQuotaData quotaData = GetCreditPostionQuotaData(record.SecurityID, record.ExchangeID, sellType);
                        if (quotaData != null)
                        {
                            record.CreditQuotaData = quotaData;
                        }
                    }
                    if (direction == 'm')
                    {
                        record.CreditDebiIDList = this.GetCreditDetIDList(record.SecurityID + "." + record.ExchangeID);
                        // Direction 'm' also records how much of the position is available,
                        // through the node-prefixed PrmKey lookup.
                        record.PostionVolume = this.CalculateHuanQuanKeYong(record.SecurityID + "." + record.ExchangeID);
                    }
                    //已有未撤单的委托时不再重复下单
                    if (record.LatestOrderStatus != null && record.LatestOrderStatus.OrderStatus != '6')
                    {
                        // A latest order with any status other than '6' blocks a new send. A child
                        // with no latest order can always send.
                        return;
                    }
                    // Each builder returns a list that may be null. Every element becomes its own
                    // insert, or transfer for 'm', so one child can send several requests.
                    if (direction == 'j')
                    {
                        var orderList = record.CreateOrderList();
                        if (orderList != null)
                        {
                            orderList.ForEach(x => OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(x,
                                AppWorkingFlowType.MVP_REQ_ORDERINSERT_VALIDATE_ORDER_BASKET_START, -1));
                        }
                    }
                    else if (direction == 'l')
                    {
                        var orderList = record.CreateOrderListForBuyRepay();
                        if (orderList != null)
                        {
                            orderList.ForEach(x => OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(x,
                                AppWorkingFlowType.MVP_REQ_ORDERINSERT_VALIDATE_ORDER_BASKET_START, -1));
                        }
                    }
                    else if (direction == 'm')
                    {
                        var transferList = record.CreateOrderListForRepayTransfer();
                        if (transferList != null)
                        {
                            transferList.ForEach(x => OrderInsertTemplatePresenter.Default.RequestCreditTransfer(x));
                        }
                    }
                    else
                    {
                        // A child flagged with an erroneous price sends nothing.
                        if (record.ErroneousPrice)
                        {
                            return;
                        }
                        var xtpOrder = record.CreateOrder(true);
                        if (record.SmartType == BasketSmartType.ExcuteNormalOrder || record.SmartType == BasketSmartType.None)
                        {
                            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(xtpOrder,
                                AppWorkingFlowType.MVP_REQ_ORDERINSERT_VALIDATE_ORDER_BASKET_START, -1);
                        }
                        else if (record.SmartType == BasketSmartType.ExcuteMarketOrder)
                        {
                            xtpOrder.Direction = '0';
                            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(xtpOrder,
                                AppWorkingFlowType.MVP_REQ_ORDERINSERT_VALIDATE_ORDER_BASKET_START, -773);
                        }
                        else if (record.SmartType == BasketSmartType.ExcuteCreditMarketOrder)
                        {
                            xtpOrder.Direction = 'i';
                            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(xtpOrder,
                                AppWorkingFlowType.MVP_REQ_ORDERINSERT_VALIDATE_ORDER_BASKET_START, -773);
                        }
                    }
                }
                else if (record.IsConditionalOrder())
                {
                    // Unlike the batch path, this does not check ExeSelected or CanBeExcute. Only
                    // CanStartContionalNewOrder is checked.
                    if (record.CanStartContionalNewOrder())
                    {
                        var condOrderToPlc = record.MakeupCondOrderField();
                        ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.MVP_REQ_MANAGE_CONDORDER_AUTO_SUBMIT_COND);
                        request.mCreditCondOrderToPlc = condOrderToPlc;
                        OrderInsertTemplatePresenter.Default.OrderInsertRequest(request);
                    }
                }
                else
                {
                    // Any child that is neither normal nor conditional goes to S07 as a new
                    // strategy order, if one can be built.
                    ManageSkS07Request request = null;
                    request = new ManageSkS07Request(AppWorkingFlowType.MVP_REQ_MANAGE_SK_S07_ADD_3000);
                    request.mCombOrderToOprt = record.CreateStrategyOrder(true);
                    if (request.mCombOrderToOprt != null)
                    {
                        AppProxyHandler.Instance.ManageSkS07(request);
                    }
                }
            }
            else
            {
                // Stop for normal and conditional children checks CanBeCancelled first. Strategy
                // children below are cancelled without that check.
                if (record.IsNormalOrder())
                {
                    if (record.CanBeCancelled())
                    {
                        OrderInsertTemplatePresenter.Default.RequestCreditOrderCancel(record.LatestOrderStatus);
                    }
                }
                else if (record.IsConditionalOrder())
                {
                    if (record.CanBeCancelled())
                    {
                        CTORATstpInputCondOrderActionField condOrderAction = record.conditionOrderData.GetCreditCondOrderActionField();
                        ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.MVP_REQ_MANAGE_CONDORDER_AUTO_CANCEL);
                        request.mCreditCondOrderAction = condOrderAction;
                        AppProxyHandler.Instance.ManageOrder(request);
                    }
                }
                else
                {
                    // This path chooses by the original policy order's algorithm name string, and
                    // the list includes "TWAP+". The batch path chooses by method type enum and
                    // includes MSVWAP. Any other name gets CANCEL_CLOSE.
                    string suanFaMing = record.orgPolicyOrder.SuanFaMing;
                    if (suanFaMing == "TWAP" || suanFaMing == "POV" || suanFaMing == "VWAP" ||
                        suanFaMing == "Iceberg" || suanFaMing == "TWAP+")
                    {
                        ManageSkS07Request request = null;
                        request = new ManageSkS07Request(AppWorkingFlowType.MVP_REQ_MANAGE_SK_S07_CANCEL);
                        request.mCombOrderToOprt = record.GetCurrentOrderData();
                        AppProxyHandler.Instance.ManageSkS07(request);
                    }
                    else
                    {
                        ManageSkS07Request request = null;
                        request = new ManageSkS07Request(AppWorkingFlowType.MVP_REQ_MANAGE_SK_S07_CANCEL_CLOSE);
                        request.mCombOrderToOprt = record.GetCurrentOrderData();
                        AppProxyHandler.Instance.ManageSkS07(request);
                    }
                }
            }
        }

        /// <summary>
        /// Re-submits a child as a new S07 strategy order built with the given settings. Nothing is
        /// sent when CreateStrategyOrderAgain returns null.
        /// </summary>
        public void HandleChildOrderAgain(BasketCreditChildOrderRecordData record, BTRStrategySetting setting)
        {
            ManageSkS07Request request = null;
            request = new ManageSkS07Request(AppWorkingFlowType.MVP_REQ_MANAGE_SK_S07_ADD_3000);
            request.mCombOrderToOprt = record.CreateStrategyOrderAgain(setting);
            if (request.mCombOrderToOprt != null)
            {
                AppProxyHandler.Instance.ManageSkS07(request);
            }
        }

        /// <summary>
        /// A null record is ignored. Start goes through OrderInsertTemplatePresenter when CanStart
        /// allows it. Stop sends CANCEL_CLOSE straight to the proxy when CanStop allows it.
        /// </summary>
        public void HandleChdSE(BasketCreditChildOrderRecordData record, bool isStart)
        {
            if (record != null)
            {
                if (isStart)
                {
                    if (record.CanStart())
                    {
                        ManageSkS07Request request = null;
                        request = new ManageSkS07Request(AppWorkingFlowType.MVP_REQ_MANAGE_SK_S07_START);
                        request.mCombOrderToOprt = record.GetCurrentOrderData();

                        OrderInsertTemplatePresenter.Default.ManageSkRunRequest(request);
                    }

                }
                else
                {

                    if (!isStart && record.CanStop())
                    {
                        ManageSkS07Request request = null;
                        request = new ManageSkS07Request(AppWorkingFlowType.MVP_REQ_MANAGE_SK_S07_CANCEL_CLOSE);
                        request.mCombOrderToOprt = record.GetCurrentOrderData();
                        AppProxyHandler.Instance.ManageSkS07(request);
                    }

                }
            }


        }
        #endregion
        #region 批量委托时,结果回报处理
        /// <summary>
        /// Only failed UPDATE or MODIFY replies are shown to the user. Successful replies and other
        /// flow types are ignored. The cast assumes the response is a ManageSkS05Response.
        /// </summary>
        private void Instance_RspManageSkS05(Jallazo.Common.RequestResponse.AppResponse rsp)
        {
            Jallazo.Common.RequestResponse.ManageSkS05Response msg = rsp as Jallazo.Common.RequestResponse.ManageSkS05Response;
            if (msg.mWorkingFlowType == AppWorkingFlowType.MVP_REQ_MANAGE_SK_S05_UPDATE ||
                msg.mWorkingFlowType == AppWorkingFlowType.MVP_REQ_MANAGE_SK_S05_MODIFY )
            {
                if (!msg.OprtSuccess)
                {
                    basketTradeView.ShowError(msg.OprtErrMsg);

                }
            }
        }
        #endregion
        #region 缓存保存-检查保存条件
        /// <summary>
        /// Writes today's snapshot first, then the carry-over file. Both come from the same
        /// dictionary.
        /// </summary>
        public void SaveData(Dictionary<int, BasketCreditTradeRecordData> basketTradeRecord)
        {
            this.SaveBasketData(basketTradeRecord);
            this.SaveExtendDayBasketData(basketTradeRecord);
        }
        #endregion

        #region 持久化文件相关 页面文字显示
        public void SaveBaksetCellConfig()
        {
        }
        #endregion

        #region 本地搁置的Record
        /// <summary>
        /// Writes only records marked ExtendDayFlag that have children, reset to NEW status with
        /// every child paused, so they come back the next day as fresh, not-yet-started baskets.
        /// </summary>
        public void SaveExtendDayBasketData(Dictionary<int, BasketCreditTradeRecordData> basketTradeRecord)
        {
            BasketCreditTradeRecordDataForSave record = new BasketCreditTradeRecordDataForSave();
            record.inverstroid = Global.LoginedCreditInvestorID;
            record.bskDate = DateTime.Now.ToString("yyyyMMdd");
            record.ExtendDataReadReady = false;
            string savePath = "nativ\\CreditExtendBasket_" + record.inverstroid + ".json";
            // Passing null deletes the carry-over file. LoadExtendDayBasketData does this after
            // reading, so carried baskets load once.
            if (basketTradeRecord == null)
            {
                            if (File.Exists(savePath))
                            {
                                File.Delete(savePath);
                            }

                return;
            }
            var array = basketTradeRecord.Values.ToArray();
            // An empty dictionary returns without writing, so an earlier carry-over file stays on
            // disk.
            if (array == null || array.Length == 0)
                return;
            for (int i = 0; i < array.Length; i++)
            {
                if (!array[i].ExtendDayFlag)
                {
                    continue;
                }
                if (array[i].ChildOrderRecords == null || array[i].ChildOrderRecords.Count == 0)
                {
                    continue;
                }
                BasketCreditTradeRecordDataSave tradeSav = new BasketCreditTradeRecordDataSave();
                tradeSav.BasketName = array[i].BasketName;
                tradeSav.directionType = array[i].directionType;
                tradeSav.priceType = array[i].priceType;
                tradeSav.tradePolicyType = array[i].tradePolicyType;
                tradeSav.tradeStatusType = BasketTradeRecordDataStatus.NEW;
                tradeSav.SmartType = array[i].SmartType;
                // The saved copy clears ExtendDayFlag, so a basket carried forward once is not
                // carried again unless someone sets the flag.
                tradeSav.ExtendDayFlag = false;
                array[i].ChildOrderRecords.ForEach(childData => {
                    BasketCreditChildOrderRecordDataSave childOrderRecordDataSave = new BasketCreditChildOrderRecordDataSave();
                    childOrderRecordDataSave.SecurityID = childData.SecurityID;
                    childOrderRecordDataSave.SecurityName = childData.SecurityName;
                    childOrderRecordDataSave.ExchangeID = childData.ExchangeID;
                    childOrderRecordDataSave.ExetradeMethodType = childData.ExetradeMethodType;

                    childOrderRecordDataSave.exeVolume = childData.exeVolume;
                    childOrderRecordDataSave.ExcuteVolume = childData.ExcuteVolume;
                    childOrderRecordDataSave.weightVolume = childData.weightVolume;
                    childOrderRecordDataSave.exePrice = childData.exePrice;
                    childOrderRecordDataSave.priceTypeEnum = childData.priceTypeEnum;
                    childOrderRecordDataSave.childStragetSetting = childData.childStragetSetting;

                    //正常下单信息
                    childOrderRecordDataSave.PriceTick = childData.PriceTick;
                    childOrderRecordDataSave.priceTypeEnum = childData.priceTypeEnum;
                    childOrderRecordDataSave.investorID = childData.investorID;
                    childOrderRecordDataSave.shareholderID = childData.shareholderID;

                    //下单优先级序列方向
                    childOrderRecordDataSave.Direction = childData.Direction;

                    // Every child is saved as ENTRUSTED_PAUSED, so loaded children do not resume
                    // on their own.
                    childOrderRecordDataSave.PolicyType = BasketTradePolicyType.ENTRUSTED_PAUSED;
                    childOrderRecordDataSave.SmartType = childData.SmartType;
                    childOrderRecordDataSave.BasketRcdId = childData.BasketRecordId;
                    tradeSav.ChildOrderRecords.Add(childOrderRecordDataSave);
                });
                record.recordDataList.Add(tradeSav);

            }
            // The file is written even when no record qualified, and then it holds an empty record
            // list.
            JsonConfigHelper.WriteConfig<BasketCreditTradeRecordDataForSave>(record, savePath);
        }
        /// <summary>
        /// Saves every record that has children, with its own status, IDs, selection and server ID.
        /// Expects a non-null dictionary, and an empty one writes nothing.
        /// </summary>
        public void SaveBasketData(Dictionary<int, BasketCreditTradeRecordData> basketTradeRecord)
        {
            BasketCreditTradeRecordDataForSave record = new BasketCreditTradeRecordDataForSave();
            record.inverstroid = Global.LoginedCreditInvestorID;
            record.bskDate = DateTime.Now.ToString("yyyyMMdd");
            string savePath = "nativ\\CreditBasket_" + record.inverstroid + ".json";
            var gridData = basketTradeRecord.Values.ToArray();
            if (gridData == null || gridData.Length == 0)
                return;
            for (int i = 0; i < gridData.Length; i++)
            {
                if (gridData[i].ChildOrderRecords == null || gridData[i].ChildOrderRecords.Count == 0)
                {
                    continue;
                }
                BasketCreditTradeRecordDataSave tradeSav = new BasketCreditTradeRecordDataSave();
                tradeSav.BasketRecordID = gridData[i].BasketRecordID;
                tradeSav.basketRecordID = gridData[i].basketRecordID;
                tradeSav.ExeSelected = gridData[i].ExeSelected;
                tradeSav.BasketName = gridData[i].BasketName;
                tradeSav.directionType = gridData[i].directionType;
                tradeSav.priceType = gridData[i].priceType;
                tradeSav.tradePolicyType = gridData[i].tradePolicyType;
                tradeSav.tradeStatusType = gridData[i].tradeStatusType;
                tradeSav.ServerId = gridData[i].ServerId;
                tradeSav.SmartType = gridData[i].SmartType;
                tradeSav.ExtendDayFlag = gridData[i].ExtendDayFlag;
                tradeSav.ShowToUser = gridData[i].ShowToUser;
                // Records with no server ID are stamped with the current credit node, so
                // LoadBasketData, which keeps only current-node records, can find them again.
                if (string.IsNullOrEmpty(tradeSav.ServerId))
                {
                    tradeSav.ServerId = Jallazo.Common.MtpNodeManger.Dft.CurCRTNode.nodeId;
                }

                gridData[i].ChildOrderRecords.ForEach(childData => {
                    BasketCreditChildOrderRecordDataSave childOrderRecordDataSave = new BasketCreditChildOrderRecordDataSave();
                    childOrderRecordDataSave.SecurityID = childData.SecurityID;
                    childOrderRecordDataSave.SecurityName = childData.SecurityName;
                    childOrderRecordDataSave.ExchangeID = childData.ExchangeID;
                    childOrderRecordDataSave.ExetradeMethodType = childData.ExetradeMethodType;

                    childOrderRecordDataSave.exeVolume = childData.exeVolume;
                    childOrderRecordDataSave.ExcuteVolume = childData.ExcuteVolume;
                    childOrderRecordDataSave.weightVolume = childData.weightVolume;
                    childOrderRecordDataSave.exePrice = childData.exePrice;
                    childOrderRecordDataSave.priceTypeEnum = childData.priceTypeEnum;
                    childOrderRecordDataSave.childStragetSetting = childData.childStragetSetting;

                    //正常下单信息
                    childOrderRecordDataSave.PriceTick = childData.PriceTick;
                    childOrderRecordDataSave.priceTypeEnum = childData.priceTypeEnum;
                    childOrderRecordDataSave.investorID = childData.investorID;
                    childOrderRecordDataSave.shareholderID = childData.shareholderID;

                    //下单优先级序列方向
                    childOrderRecordDataSave.Direction = childData.Direction;

                    childOrderRecordDataSave.PolicyType = BasketTradePolicyType.ENTRUSTED_PAUSED;
                    childOrderRecordDataSave.SmartType = childData.SmartType;
                    childOrderRecordDataSave.BasketRcdId = childData.BasketRecordId;
                    tradeSav.ChildOrderRecords.Add(childOrderRecordDataSave);
                });
                record.recordDataList.Add(tradeSav);

            }
            JsonConfigHelper.WriteConfig<BasketCreditTradeRecordDataForSave>(record, savePath);
        }

        /// <summary>
        /// Turns a record's children into a GBasketData named after the basket, using ExcuteVolume
        /// as the item volume, and stores it through the basket model. Records that are null or
        /// have no children are skipped.
        /// </summary>
        private void AppendLoadDataToLocalFile(BasketCreditTradeRecordData recordData)
        {
            if (recordData != null)
            {
                if (recordData.ChildOrderRecords != null && recordData.ChildOrderRecords.Count > 0)
                {
                    GBasketData data = new GBasketData(recordData.BasketName);
                    recordData.ChildOrderRecords.ForEach(x =>
                    {
                        GBasketItemData itm = new GBasketItemData();
                        itm.ExchangeID = x.ExchangeID;
                        itm.StockID = x.SecurityID;
                        itm.SecurityName = x.SecurityName;
                        itm.Volume = x.ExcuteVolume;
                        data.BasketItems.Add(itm);
                    });

                    this.SaveBasketsToLocal(data);
                }


            }
        }


        /// <summary>
        /// 将条件单本地保存的文件加载：因为这个是保存的信用的账号，所有当账号登录后调用
        /// </summary>
        public void LoadBasketData()
        {
            // The path includes the logged-in credit investor, so this reads correctly only after
            // that ID is set.
            string savePath = "nativ\\CreditBasket_" + Global.LoginedCreditInvestorID + ".json";
            string filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, savePath);

            BasketCreditTradeRecordDataForSave record = JsonConfigHelper.ReadConfig<BasketCreditTradeRecordDataForSave>(filename);
            if (record != null)
            {
                // The file is used only if it was written today for the same investor. A bskDate
                // that does not match yyyyMMdd makes ParseExact throw.
                DateTime dt = DateTime.ParseExact(record.bskDate, "yyyyMMdd", CultureInfo.CurrentCulture);
                if (dt == DateTime.Today && record.inverstroid == Global.LoginedCreditInvestorID)
                {
                    record.recordDataList.ForEach(x =>
                    {
                        if (x != null)
                        {


                            BasketCreditTradeRecordData loadData = new BasketCreditTradeRecordData(x, false);
                            loadData.investorID = Global.LoginedCreditInvestorID;
                            loadData.allToraInstrumentData = this.GetCreditInstruments();
                            loadData.ExeSelected = x.ExeSelected;
                            loadData.ExtendDayFlag = x.ExtendDayFlag;
                            // Strategy order links are cleared on every loaded child, so no child
                            // points at an order object from before the restart.
                            loadData.ChildOrderRecords.ForEach(y => { y.AssignChildStrategyOrder(null, null); });
                            // Records saved by another credit node are skipped. An ID already in
                            // the dictionary keeps the existing entry.
                            if (loadData.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
                            {
                                if (!this.basketTradeRecordSrc.ContainsKey(loadData.basketRecordID))
                                {
                                    this.basketTradeRecordSrc.Add(loadData.basketRecordID, loadData);
                                }
                            }
                        }
                    });
                }
            }
        }

        /// <summary>
        /// 将隔天的策略记录读取
        /// </summary>
        public void LoadExtendDayBasketData()
        {
            // Reads the carry-over file and then deletes it in the final call. Records come from a
            // day other than today, which rules out this day's own snapshot.
            string savePath = "nativ\\CreditExtendBasket_" + Global.LoginedCreditInvestorID + ".json";
            string filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, savePath);

            BasketCreditTradeRecordDataForSave record = JsonConfigHelper.ReadConfig<BasketCreditTradeRecordDataForSave>(filename);
            if (record != null)
            {
                DateTime dt = DateTime.ParseExact(record.bskDate, "yyyyMMdd", CultureInfo.CurrentCulture);
                if (dt != DateTime.Today && record.inverstroid == Global.LoginedCreditInvestorID)
                {
                    record.recordDataList.ForEach(x =>
                    {
                            if (x != null)
                            {


                                // The second constructor argument is true here and false in
                                // LoadBasketData, so loading takes a different path for
                                // carried-over records.
                                BasketCreditTradeRecordData loadData = new BasketCreditTradeRecordData(x, true);
                                loadData.investorID = Global.LoginedCreditInvestorID;
                                loadData.ExtendDayFlag = false;
                                loadData.allToraInstrumentData = this.GetCreditInstruments();
                                loadData.ChildOrderRecords.ForEach(y =>
                                {
                                    y.AssignChildStrategyOrder(null, null);
                                });
                                // Pauses 200 ms per carried record on the calling thread, so a
                                // large file slows LoadData down noticeably.
                                System.Threading.Thread.Sleep(200);
                                // Carried records are assigned to the current node, so a later
                                // SaveBasketData and LoadBasketData keep them on this node.
                                loadData.ServerId = MtpNodeManger.Dft.CurCRTNode.nodeId;
                                if (!this.basketTradeRecordSrc.ContainsKey(loadData.basketRecordID))
                                {
                                    this.basketTradeRecordSrc.Add(loadData.basketRecordID, loadData);
                                }
                            }
                    });
                }
            }

            //将不是今天新建 的清除出来:如果record=null,也要进行清除掉
            this.SaveExtendDayBasketData(null);
        }
        #endregion
        /// <summary>
        /// Loads from disk only while the dictionary is empty. Today's file is read first, so on a
        /// key collision today's record wins over the carried one.
        /// </summary>
        public Dictionary<int, BasketCreditTradeRecordData> LoadData()
        {
            if(this.basketTradeRecordSrc.Count>0)
                return this.basketTradeRecordSrc;
            this.LoadBasketData();
            this.LoadExtendDayBasketData();
            return this.basketTradeRecordSrc;
        }

        #region 全部查询成交明细，委托明细 
        /// <summary>
        /// Only raises the flag. The query itself is sent by the polling loop on its next pass.
        /// </summary>
        public void QueryOrderFundDetail()
        {
            this.GenQueryOrderDetail = true;
        }
        /// <summary>
        /// When set, the next pass of GenOrderFundDeatil reads fund detail and tells the view to
        /// refresh the fee totals.
        /// </summary>
        private bool OrderDetailUpdated = false;
        /// <summary>
        /// Starts as true, so the first pass of the polling loop sends a query. Order updates and
        /// QueryOrderFundDetail set it again.
        /// </summary>
        private bool GenQueryOrderDetail = true;
        /// <summary>
        /// Blocks its thread in a loop with a 500 ms sleep. Dispose setting IsDisposed is the only
        /// way out, so it needs a thread of its own.
        /// </summary>
        private void GenOrderFundDeatil()
        {
            while (true)
            {
                if (this.IsDisposed)
                {
                    break;
                }
                // Fees are matched to each child's orders by OrderSysID and summed per basket. The
                // view is then asked to refresh, and the flag is cleared.
                if (this.OrderDetailUpdated)
                {
                    var toraOrderFundDetail = this.positionModel.GetCreditOrderFundDetail();
                    if (toraOrderFundDetail != null)
                    {
                        this.basketTradeRecordSrc.Values.ToList().ForEach(x =>
                        {
                            double totalFee = 0;
                            x.ChildOrderRecords.ForEach(y =>
                            {
                                y.OrderList.Values.ToList().ForEach(z =>
                                {
                                    var of = toraOrderFundDetail.Find(itm => itm.OrderSysID == z.OrderSysID);
                                    if (of != null)
                                    {
                                        totalFee += of.TotalFee;
                                    }
                                });
                            });
                        });
                        basketTradeView.updateBTRStrategyTotalFree();


                    }
                    this.OrderDetailUpdated = false;
                }
                // At most one fund-detail query is sent per pass, however many times the flag was
                // raised in between.
                if (GenQueryOrderDetail)
                {
                    ManageQueryPositionRequest deatilReqeust = new ManageQueryPositionRequest(AppWorkingFlowType.CREDIT_ORDER_FUND_DETAIL);
                    AppProxyHandler.Instance.ManageQueryPosition(deatilReqeust);
                    GenQueryOrderDetail = false;
                }
                System.Threading.Thread.Sleep(500);
            }
        }
        #endregion

        #region S05初始化完成的检查
        /// <summary>
        /// Same lookup as the one-argument overload, but the prefix is the given server ID instead
        /// of the current node. Positions can be read for any node.
        /// </summary>
        public int CalculateHuanQuanKeYong(string key, string serverId)
        {
            key = serverId + "." + key;
            var psiData = this.m_CreditPositionSrc.Find(x => x != null && x.PrmKey == key);
            if (psiData == null) return 0;
            return psiData.AvailablePosition;
        }
        /// <summary>
        /// Node-specific form of CalculateHuanQuanKeYongPos, keyed by serverId + "." + key. Returns
        /// null when the key is absent.
        /// </summary>
        public AppCreditPositionData CalculateHuanQuanKeYongPos(string key, string serverId)
        {
            key = serverId + "." + key;
            if (md_CreditPositionSrc.ContainsKey(key))
            {
                return this.md_CreditPositionSrc[key];
            }
            return null;
        }

        /// <summary>
        /// In multi-node mode, reports the init state of the named node, and false when no node has
        /// that ID. In single-node mode, serverId is ignored and the current node's state is
        /// returned.
        /// </summary>
        public bool IsSKCreditInit(string serverId)
        {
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

        /// <summary>
        /// async void with the work inside Task.Run, so the caller neither waits for it nor sees
        /// its errors. The investor ID goes in the query string, with a timeout argument of 5000.
        /// </summary>
        public async void GetSXED()
        {
            await Task.Run(() =>
            {
                string url = $"{AppConfig.Instance.SXED_Url}?ywzh={Global.LoginedCreditInvestorID}";
                var bd = ApiHttpRequest.HttpRequestUrl(url, 5000);
                if (!string.IsNullOrEmpty(bd))
                {
                    var response = JsonHelper.DeserializeAppData<XinGuJsonData<SXEDGetItem>>(bd);
                    // Only a reply whose message is exactly "SUCCESS" updates the view. An empty
                    // body or any other message is dropped silently.
                    if (response.message == "SUCCESS")
                    {
                        basketTradeView?.UpdateSXED(response.data);
                    }
                }
            });
        }
        public AppCreditBrokerCreditSecurity GetCreditBrokerSecurity(string key)
        {
            return instModel.GetCreditBrokerSecurity(key);
        }

        /// <summary>
        /// Reads the current credit node's init flag without any node lookup.
        /// </summary>
        public bool IsSKCreditInit()
        {
            return MtpNodeManger.Dft.CurCRTNode.isSKInit;
        }
        #endregion
        #region 保存
        /// <summary>
        /// Hands the basket to the basket model, which writes the local basket store.
        /// </summary>
        public void SaveBasketsToLocal(GBasketData data)
        {
            this.basketModel.DumpLocalBaskets(data);
        }
        #endregion
        #region 销毁
        /// <summary>
        /// Checked by GenOrderFundDeatil on every pass. Setting it ends that loop within about 500
        /// ms.
        /// </summary>
        private bool IsDisposed = false;
        /// <summary>
        /// Sets the stop flag first so the polling loop ends. It then detaches the handlers listed
        /// and disposes the trade and instrument models. The record dictionary is nulled, so
        /// LoadData must not be called afterward.
        /// </summary>
        public void Dispose()
        {
            this.IsDisposed = true;
            this.basketModel.evtQryBasket -= BasketModel_evtQryBasket;
            #region 相应交易回报数据
            this.tradeModel.evtCreditOrderUpdated -= TradeModel_evtCreditOrderUpdated;
           
            this.tradeModel.evtCreditTradeUpdated -= TradeModel_evtCreditTradeUpdated;
            this.tradeModel.evtCreditCondOrderUpdated -= TradeModel_evtCreditCondOrderUpdated;
            #endregion
            //S05 相应委托数据
            this.s5Model.evtS05CombOrderUpdated -= S5Model_evtS05CombOrderUpdated;
            this.s5Model.OnS05CombOrderFailed -= MS05Model_OnS05CombOrderFailed;

            //持仓
            this.m_PositionModel.OnMvpCreditPositionUpdated -= M_PositionModel_OnMvpCreditPositionUpdated;

            m_PositionModel.OnMvpCreditOrderFundDetailUpdate -= M_PositionModel_OnMvpCreditOrderFundDetailUpdate;




            this.assetModel.OnMvpCreditRealTimeInfoUpdated -= MAssetModel_OnMvpCreditRealTimeInfoUpdated;
            basketTradeRecordSrc = null;
            this.tradeModel.Dispose();
            this.instModel.Dispose();
        }
        #endregion

        /// <summary>
        /// Both default to true, so LoadOrdersV2 and LoadTradesV2 filter by default until the view
        /// changes them.
        /// </summary>
        public bool Is_showCCOrdersOnly = true;
        public bool Is_showCCTradesOnly = true;

    }
}
