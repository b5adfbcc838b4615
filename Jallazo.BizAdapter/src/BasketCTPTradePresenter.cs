/*
 * Links a futures basket-trading view to position and order data for CTP accounts, and sends and
 * cancels the basket's orders. The constructor subscribes to position, order, trade and
 * child-record supplement events and passes updates on to the view. Each outgoing order is split
 * into slices sized by the instrument's per-order volume limits, and every slice gets its own
 * request id before it is sent. Basket records and the basket-to-OrderRef mapping are saved to
 * per-investor JSON files. LoadBasketData reads them back only when they carry today's date and
 * the logged-in investor, and only while the in-memory dictionary is still empty.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// Implements IDisposable because the constructor attaches handlers to model events and to a
    /// static event on BasketCTPChildOrderRecordData. The static event keeps a reference to this
    /// presenter until Dispose detaches it.
    /// </summary>
    public class BasketCTPTradePresenter:IDisposable
    {
        #region 接口和模型

        /// <summary>
        /// Every callback reaches the view through ?., so a null view only silences the updates;
        /// the send and cancel paths never use it.
        /// </summary>
        IBasketCTPTradeView<BasketCTPTradePresenter> basketTradeView;

        PositionModel positionModel;

        TradeUpdateModel tradeModel;

        #endregion

        /// <summary>
        /// Keyed by BasketRecordID and filled by LoadBasketData. While it holds any entry, later
        /// LoadBasketData calls return at once without reading the files.
        /// </summary>
        public Dictionary<String, BasketCTPTradeRecordData> basketTradeRecordSrc = new Dictionary<string, BasketCTPTradeRecordData>();

        #region 构造
        /// <summary>
        /// Creates its own PositionModel and TradeUpdateModel, so the data each query method
        /// returns comes from these private instances.
        /// </summary>
        public BasketCTPTradePresenter(IBasketCTPTradeView<BasketCTPTradePresenter> pView)
        {
           
            basketTradeView = pView;

            positionModel = new PositionModel();
            positionModel.OnMvpCtpPositionUpdated += PositionModel_OnMvpCtpPositionUpdated;


            tradeModel = new TradeUpdateModel();
            tradeModel.evtCtpOrderUpdated += TradeModel_evtCtpOrderUpdated;
            tradeModel.evtCtpTradeUpdated += TradeModel_evtCtpTradeUpdated;

            // SupplementRequested is static. Every live presenter receives a request raised by any
            // child record, so two undisposed presenters would each send the supplement orders.
            BasketCTPChildOrderRecordData.SupplementRequested += ChildOrder_SupplementRequested;
        }

        // 篮子补单: 剩余量以最近一笔委托的限价补发, 没有委托时按市价
        private void ChildOrder_SupplementRequested(BasketCTPChildOrderRecordData record, string info)
        {
            // The last order's limit price is reused for the remaining volume. For example, a last
            // limit of 3500.2 with 7 lots left sends a limit order for 7 at 3500.2. With no order
            // yet, isLmtPrice is false and the price is 0.
            var last = record.LatestOrderStatus;
            HandleChildBDOrder(record, last != null, last != null ? (double)last.LimitPrice : 0, record.GetExeLeftVol(), record.HedgeFlag);
        }

        #endregion



        #region 数据获取方法

        /// <summary>
        /// Builds a new asset model on every call, so nothing is cached here.
        /// </summary>
        public AppAssetData LoadFutureAsset()
        {
            return new XtraMyAssetModel().GetCtpAsset();
        }

        /// <summary>
        /// 本地缓存 获取全部合约
        /// </summary>
        /// <returns></returns>
        public List<AppInstrumentData> GetWholeInstruments()
        {
            MvpInstrumentModel model = new MvpInstrumentModel();
            return model.GetCtpInstruments();
        }

        /// <summary>
        /// 本地缓存 获取合约名字
        /// </summary>
        /// <returns></returns>
        public String GetStockName(string pSecurityId, string pExchangeId)
        {
            // The lookup key is the security id and the exchange id joined by a dot, the same form
            // the order paths use with FindFutureSecurity.
            string key = pSecurityId + "." + pExchangeId;

            MvpInstrumentModel model = new MvpInstrumentModel();
            string name = model.GetCTPInstrumentName(key);
            return name;
        }


        /// <summary>
        ///期货持仓
        /// </summary>
        /// <returns></returns>
        public List<AppCommonPositionData> LoadFuturePositions()
        {
            return positionModel.GetCtpPositions();
        }

        /// <summary>
        /// Maps a closing-side key to the opening position it would close, then finds that
        /// position. Sell-close, sell-close-yesterday and sell-close-today map to buy-open, and the
        /// three buy-close variants map to sell-open. Only the first matching marker in this order
        /// is replaced, and keys with none of them are looked up unchanged.
        /// </summary>
        public AppCommonPositionData CalculateHuanQuanKeYong(String key)
        {
            if (key.Contains("卖平仓"))
            {
                key = key.Replace("卖平仓", "买开仓");
            }
            else if (key.Contains("卖平昨"))
            {
                key = key.Replace("卖平昨", "买开仓");
            }
            else if (key.Contains("卖平今"))
            {
                key = key.Replace("卖平今", "买开仓");
            }
            else if (key.Contains("买平仓"))
            {
                key = key.Replace("买平仓", "卖开仓");
            }
            else if (key.Contains("买平昨"))
            {
                key = key.Replace("买平昨", "卖开仓");
            }
            else if (key.Contains("买平今"))
            {
                key = key.Replace("买平今", "卖开仓");
            }

            // Fetches the positions again on every call and matches on CTPSecurityIdKey. Null
            // entries are skipped, and it returns null when nothing matches.
            AppCommonPositionData data = LoadFuturePositions().Find(x => x!=null && x.CTPSecurityIdKey == key);

            return data;
        }

        /// <summary>
        /// Matches on CTPKey, not on CTPSecurityIdKey as the previous method does. A missing
        /// position gives 0 lots available rather than null.
        /// </summary>
        public int CalculateHuanQuanKeYongVol(String key)
        {
            AppCommonPositionData data = LoadFuturePositions().Find(x => x != null && x.CTPKey == key);

            if (data == null)
                return 0;
            else
                return data.AvailablePosition;
        }




    
        /// <summary>
        /// 基于持仓数据， 拉篮子
        /// </summary>
        /// <param name="weightVolumeFromUsefulPosition">权重计算针对于 可用持仓</param>
        /// <returns></returns>
        public GBasketData GenStockPositionBasket(bool weightVolumeFromUsefulPosition)
        {
            // Returns null when there are no positions at all. GenStockIndexPositionBasket differs
            // here: it always returns a basket, which may be empty.
            GBasketData basket = null;
            List<AppCommonPositionData> posData = positionModel.GetCtpPositions();
            if(posData != null && posData.Count > 0)
            {
                basket = new GBasketData("我的持仓");

                List<GBasketItemData> items = new List<GBasketItemData>(posData.Count);
                posData.ForEach(x =>
                {
                    //权利仓 是 行权产生的 不能交易
                    if (!x.CtpDirectionStr.Equals("义务仓") && !x.CtpDirectionStr.Equals("权利仓"))
                    {
                        GBasketItemData item = x.ToBasketItem(weightVolumeFromUsefulPosition);
                        // Drops items whose volume is 0, for example a position that has nothing
                        // available when weightVolumeFromUsefulPosition is true.
                        if (item.Volume > 0)
                        {
                            items.Add(item);
                        }
                    }
                });

                basket.AddItems(items);
            }
            return basket;
        }

        /// <summary>
        /// 股指期货(中金所)持仓生成的篮子, 数量取可用持仓
        /// </summary>
        public GBasketData GenStockIndexPositionBasket()
        {
            // Filters by the exchange's Chinese display name and passes true to ToBasketItem, so
            // each volume comes from the available position. Zero-volume items are removed.
            GBasketData basket = new GBasketData("股指持仓");
            List<AppCommonPositionData> posData = positionModel.GetCtpPositions();
            if (posData != null)
                basket.AddItems(posData.FindAll(x => x.CtpExchangeChn == "中金所").Select(x => x.ToBasketItem(true)).Where(x => x.Volume > 0).ToList());
            return basket;
        }

        #endregion


        #region 回调
        /// <summary>
        /// Only forwards the signal. The bUpdateToGui flag is not read, so the view refreshes
        /// positions on every update.
        /// </summary>
        private void PositionModel_OnMvpCtpPositionUpdated(bool bUpdateToGui)
        {
            basketTradeView?.UpdateStockPostion();
        }

        private void TradeModel_evtCtpTradeUpdated(Jallazo.Common.MetaData.AppCommonFillData data)
        {
            basketTradeView?.UpdateCTPTrade( data);
        }

        private void TradeModel_evtCtpOrderUpdated(Jallazo.Common.MetaData.AppCtpOrderData data)
        {
            // Ignores order updates from other sessions. The numeric SessionID is converted to a
            // string for the SequenceManager check.
            if (!SequenceManager.Instance.IsLocalSesstionOrder(data.SessionID.ToString()))
            {
                return;
            }

            // Local orders whose OrderRef has no basket mapping are dropped here and never reach
            // the view.
            string basketId = SequenceManager.Instance.GetCTPBasketRecorIDByOrderRef(data.OrderRef);

            if (!string.IsNullOrEmpty(basketId))
            {
                basketTradeView?.UpdateCTPOrder(data, basketId);
            }
        }



        /// <summary>
        /// 获取订单对应的 篮子ID
        /// </summary>
        /// <returns></returns>
        public string GetBasketIdByOrderRef(String orderRef)
        {
            string basketId = SequenceManager.Instance.GetCTPBasketRecorIDByOrderRef(orderRef);
            return basketId;
        }

        /// <summary>
        /// Despite the parameter name, the value is passed through as a session identifier to the
        /// same check the order callback uses.
        /// </summary>
        public bool IsLocalSessionOrder(string secId)
        {
           return  SequenceManager.Instance.IsLocalSesstionOrder(secId);
        }
        #endregion


        #region 逻辑
        /// <summary>
        /// 开始 或 暂停 处理订单次数
        /// 即多少各子订单在成交量没有达到目标情况下 创建或取消 委托
        /// </summary>
        /// <param name="record"></param>
        /// <param name="isStart">true:start false: stop</param>
        /// <returns></returns>
        public int HandleBTROrderCount(BasketCTPTradeRecordData record, bool isStart)
        {
            // On start, the method sums the integer that IsCreateStragegyOrderReady(true) returns
            // for each child. On stop, it counts the children that can end, are selected and are
            // executable.
            if (isStart)
            {
                int count = record.ChildOrderRecords.Sum(x => x.IsCreateStragegyOrderReady(true));
                return count;
            }
            else
            {
                int count = record.ChildOrderRecords.FindAll(x => x.CanEnd() && x.ExeSelected && x.CanBeExcute).Count;
                return count;
            }
        }


        /// <summary>
        /// 拷贝 cttinputorderfield
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public CThostFtdcInputOrderField CoptyCThostFtdcInputOrderField(CThostFtdcInputOrderField input)
        {
            // Copies field by field so that each split slice can take its own volume and
            // RequestID. The order passed in is never changed.
            CThostFtdcInputOrderField order = new CThostFtdcInputOrderField()
            {

                BrokerID = input.BrokerID,
                InvestorID = input.InvestorID,
                InstrumentID = input.InstrumentID,
                OrderRef = input.OrderRef,
                UserID = input.UserID,
                OrderPriceType = input.OrderPriceType,
                Direction = input.Direction,
                CombOffsetFlag_0 = input.CombOffsetFlag_0,
                CombOffsetFlag_1 = input.CombOffsetFlag_1,
                CombOffsetFlag_2 = input.CombOffsetFlag_2,
                CombOffsetFlag_3 = input.CombOffsetFlag_3,
                CombOffsetFlag_4 = input.CombOffsetFlag_4,
                CombHedgeFlag_0 = input.CombHedgeFlag_0,
                CombHedgeFlag_1 = input.CombHedgeFlag_1,
                CombHedgeFlag_2 = input.CombHedgeFlag_2,
                CombHedgeFlag_3 = input.CombHedgeFlag_3,
                CombHedgeFlag_4 = input.CombHedgeFlag_4,
                LimitPrice = input.LimitPrice,
                VolumeTotalOriginal = input.VolumeTotalOriginal,
                TimeCondition = input.TimeCondition,
                GTDDate = input.GTDDate,
                VolumeCondition = input.VolumeCondition,
                MinVolume = input.MinVolume,
                ContingentCondition = input.ContingentCondition,
                StopPrice = input.StopPrice,
                ForceCloseReason = input.ForceCloseReason,
                IsAutoSuspend = input.IsAutoSuspend,
                BusinessUnit = input.BusinessUnit,
                RequestID = input.RequestID,
                UserForceClose = input.UserForceClose,
                IsSwapOrder = input.IsSwapOrder,
                ExchangeID = input.ExchangeID,
                InvestUnitID = input.InvestUnitID,
                AccountID = input.AccountID,
                CurrencyID = input.CurrencyID,
                ClientID = input.ClientID,
                IPAddress = input.IPAddress,
                MacAddress = input.MacAddress

            };

            // The copy includes OrderRef, so every slice of one source order carries the same
            // OrderRef.
            return order;
        }

        /// <summary>
        /// 生成期货委托列表
        /// </summary>
        /// <param name="sysID"></param>
        /// <param name="orgOrderVolume"></param>
        /// <param name="securityData"></param>
        /// <param name="isLimitYpe"></param>
        /// <param name="isBuy"></param>
        /// <param name="price"></param>
        /// <returns></returns>
        public List<SetOrderInfo> GenFutureOrderList(string sysID, int orgOrderVolume, AppInstrumentData securityData, bool isLimitYpe, bool isBuy, double price)
        {
            // The list is replaced by the out argument of GetOrderList whenever the order is
            // split. It is returned as built only in the single-order case.
            List<SetOrderInfo> orderInfoList = new List<SetOrderInfo>(100);

            // The -1 values are placeholders; each one is assigned before it is read.
            int maxVol = -1;
            int minVol = -1;

            int orderCount = -1;
            int tickVol = -1;
            int maxVol1 = -1;

            ///--CTP 拆单全局配置
            GlobalTradeCDConfig globalTradeCDConfig = isBuy ? PrivateSettingConfigManager.PrivateSetting.FutureCD_Buy : PrivateSettingConfigManager.PrivateSetting.FutureCD_Sell;

            ///期货拆单规则：按照最大最小委托量限制的拆单模式
            ///市价配置，若未配置则取限价配置

            if (isLimitYpe)
            {
                maxVol = securityData.MaxLimitOrderBuyVolume;
                minVol = securityData.MinLimitOrderBuyVolume;
            }
            else
            {
                // For market orders, a market limit of 0 is treated as not configured and the
                // limit-order value is used in its place.
                maxVol = (securityData.MaxMarketOrderBuyVolume == 0) ? securityData.MaxLimitOrderBuyVolume : securityData.MaxMarketOrderBuyVolume;///市价配置，若未配置则取限价配置
                minVol = (securityData.MinMarketOrderBuyVolume == 0) ? securityData.MinLimitOrderBuyVolume : securityData.MinMarketOrderBuyVolume;///市价配置，若未配置则取限价配置
            }

            // Volume that fits within one order goes out unsplit as a single entry. For example, 5
            // lots with a maximum of 20 gives one entry of 5.
            if (orgOrderVolume <= maxVol)
            {
                SetOrderInfo orderInfo1 = new SetOrderInfo("", orgOrderVolume, 0);
                orderInfoList.Add(orderInfo1);
                return orderInfoList;
            }

            // Rounds down to a whole number of minimum lots, and the remainder is not sent. For
            // example, 23 lots with a minimum of 5 becomes 20.
            orgOrderVolume = minVol * (orgOrderVolume / minVol);

            // Ceiling division gives the number of slices. For example, 20 lots with a maximum of
            // 8 gives 20/8 = 2 with remainder 4, so 3 orders.
            if (orgOrderVolume % maxVol > 0)
                orderCount = orgOrderVolume / maxVol + 1;
            else
                orderCount = orgOrderVolume / maxVol;

            tickVol = minVol;
            maxVol1 = maxVol;


            // The helper decides how the rounded volume is spread over orderCount slices. The
            // minimum volume is passed again as the tick volume and the maximum again as maxVol1.
            SplitApartBigOrderHelper.GetOrderList(0, orgOrderVolume, minVol, maxVol, orderCount, tickVol, maxVol1, sysID, price, out orderInfoList);


            return orderInfoList;
        }

        public int GetRequestId()
        {
            // Reads from the same request-id source that the send paths use for each slice.
            return SequenceManager.Instance.NextCTPRequestId;
        }

        /// <summary>
        /// 继续篮子交易
        /// </summary>
        /// <param name="record"></param>
        public void HandleBTROrder(BasketCTPTradeRecordData record, bool isStart)
        {
            if (isStart)
            {
                //continue parent strategy 
                var childOrderRecords = record.ChildOrderRecords.ToList();
                childOrderRecords.ForEach(x => {

                    // A child sends only if it can start a new order, is selected, is executable
                    // and has no erroneous-price flag.
                    if (x.CanStartNewOrder() && x.ExeSelected && !x.ErroneousPrice && x.CanBeExcute) {

                        List<CThostFtdcInputOrderField> orders = x.CreateOrder(true);
                        orders.ForEach(y=>
                        {
                            ///--和CTP拆单管理整合，先拆单再处理
                            ///--1.获取最新期货合约逻辑

                            AppInstrumentData prod = PresenterHelper.FindFutureSecurity(y.InstrumentID + "." + x.ExchangeID);

                            if (prod != null)
                            {
                                //是否市价判断
                                bool isLimitYpe = true;
                                // Only AnyPrice and FiveLevelPrice count as market orders and use
                                // the market volume limits. Every other price type is split by the
                                // limit-order limits.
                                switch (y.OrderPriceType)
                            {
                                case TThostFtdcOrderPriceTypeType.AnyPrice:
                                case TThostFtdcOrderPriceTypeType.FiveLevelPrice:
                                    isLimitYpe = false;
                                    break;
                            }

                                //--2.根据期货规则计算拆单的逻辑
                                List<SetOrderInfo> splitOrders = GenFutureOrderList(x.SecurityID, y.VolumeTotalOriginal, prod, isLimitYpe, y.Direction == TThostFtdcDirectionType.Buy, y.LimitPrice);

                                //--3.拆单完成后重新组单
                                if (splitOrders != null)
                                {
                                    for (int i = 0; i < splitOrders.Count; i++)
                                    {
                                        // Each slice gets a fresh copy, its slice volume and a new
                                        // request id. Reusing y here would make every slice share
                                        // one object and one id.
                                        CThostFtdcInputOrderField input = CoptyCThostFtdcInputOrderField(y);
                                        input.VolumeTotalOriginal = splitOrders[i].OrderVolume;
                                        input.RequestID = SequenceManager.Instance.NextCTPRequestId;

                                        ManageOrderRequest manageRequest = new ManageOrderRequest(AppWorkingFlowType.WRK_ALGO_CTP);
                                        manageRequest.CtpOrderToPlc = input;

                                        // The request id is recorded on the child before the
                                        // request is handed off, so the child already holds the id
                                        // when OrderInsertRequest runs.
                                        x.InsertSendCheckFlag(input.RequestID, false);

                                        OrderInsertTemplatePresenter.Default.OrderInsertRequest(manageRequest);

                                        // Waits 10 ms after each slice on the calling thread, so N
                                        // slices block that thread for at least N×10 ms.
                                        Thread.Sleep(10);
                                    }
                                }

                            }
                            else
                            {
                                //--未找到合约，则不拆单直接发送
                                ManageOrderRequest manageRequest = new ManageOrderRequest(AppWorkingFlowType.WRK_ALGO_CTP);
                                // The unsplit path gives y a request id and sends y itself, so the
                                // order CreateOrder returned is changed in place.
                                y.RequestID = SequenceManager.Instance.NextCTPRequestId;
                                manageRequest.CtpOrderToPlc = y;


                                x.InsertSendCheckFlag(y.RequestID, false);

                                OrderInsertTemplatePresenter.Default.OrderInsertRequest(manageRequest);
                                }
                        });
                    }
                });
            }
            else
            {
                // The stop branch iterates the record's own list, not a copy.
                record.ChildOrderRecords.ForEach(x => {
                    //暂停策略
                    if (x.CanBeCancelled() && x.ExeSelected && x.CanBeExcute) {
                        // A child may return null for its cancel list, and then nothing is
                        // cancelled for it.
                        AppCtpOrderData[] pOrders = x.GetCancleOrderList();
                        if (pOrders != null)
                        {
                            for (int i = 0; i < pOrders.Length; i++)
                            {
                                // Orders that are no longer cancellable are skipped, and a 2 ms
                                // pause follows each cancel that is sent.
                                if (pOrders[i].Cancellable())
                                {
                                    PresenterHelper.CtpOrderCancel(pOrders[i]);
                                    Thread.Sleep(2);
                                }
                            }
                        }
                    }
                    
                });
            }
        }

        /// <summary>
        /// Starts or stops a single child. Unlike HandleBTROrder, it does not check ExeSelected or
        /// CanBeExcute.
        /// </summary>
        public void HandleChildOrder(BasketCTPChildOrderRecordData record, bool isStart)
        {
            if (isStart)
            {
                // Goes on only when the status is not "sending", the child has no latest order
                // status and the price is not flagged as erroneous. For example, a child with any
                // earlier order status returns here.
                if (!(!record.ExeStatus.Equals("发送中") && record.LatestOrderStatus == null) || record.ErroneousPrice) return;


                List<CThostFtdcInputOrderField> orders = record.CreateOrder(true);
                orders.ForEach(y =>
                {
                    ///--和CTP拆单管理整合，先拆单再处理
                    ///--1.获取最新期货合约逻辑


                    AppInstrumentData prod = PresenterHelper.FindFutureSecurity(y.InstrumentID + "." + record.ExchangeID);


                    // Follows the same split-then-send steps as the basket path, with the order's
                    // own price type deciding between limit and market volume limits.
                    if (prod != null)
                    {
                        //是否市价判断
                        bool isLimitYpe = true;
                        switch (y.OrderPriceType)
                        {
                            case TThostFtdcOrderPriceTypeType.AnyPrice:
                            case TThostFtdcOrderPriceTypeType.FiveLevelPrice:
                                isLimitYpe = false;
                                break;
                        }

                        //--2.根据期货规则计算拆单的逻辑
                        List<SetOrderInfo> splitOrders = GenFutureOrderList(record.SecurityID, y.VolumeTotalOriginal, prod, isLimitYpe, y.Direction == TThostFtdcDirectionType.Buy, y.LimitPrice);



                        //--3.拆单完成后重新组单
                        if (splitOrders != null)
                        {
                            // Each slice gets a fresh copy with its own volume and a new request
                            // id, and the id is recorded on the child before the send.
                            for (int i = 0; i < splitOrders.Count; i++)
                            {
                                CThostFtdcInputOrderField input = CoptyCThostFtdcInputOrderField(y);
                                input.VolumeTotalOriginal = splitOrders[i].OrderVolume;
                                input.RequestID = SequenceManager.Instance.NextCTPRequestId;

                                ManageOrderRequest manageRequest = new ManageOrderRequest(AppWorkingFlowType.WRK_ALGO_CTP);
                                manageRequest.CtpOrderToPlc = input;

                                record.InsertSendCheckFlag(input.RequestID, false);

                                OrderInsertTemplatePresenter.Default.OrderInsertRequest(manageRequest);

                                Thread.Sleep(10);
                            }
                        }

                    }
                    else
                    {
                        //--未找到合约，则不拆单直接发送
                        ManageOrderRequest manageRequest = new ManageOrderRequest(AppWorkingFlowType.WRK_ALGO_CTP);
                        // When the instrument is unknown, y is sent unsplit and gets its request
                        // id in place.
                        y.RequestID = SequenceManager.Instance.NextCTPRequestId;
                        manageRequest.CtpOrderToPlc = y;


                        record.InsertSendCheckFlag(y.RequestID, false);

                        OrderInsertTemplatePresenter.Default.OrderInsertRequest(manageRequest);
                    }
                });

            }
            else
            {
                // cancel childstrategy
                if (record.CanBeCancelled())
                {
                    AppCtpOrderData[] pAllOrders = record.GetCancleOrderList();
                    if (pAllOrders != null)
                    {
                        for (int i = 0; i < pAllOrders.Length; i++)
                        {
                            if (pAllOrders[i].Cancellable())
                            {
                                PresenterHelper.CtpOrderCancel(pAllOrders[i]);
                                Thread.Sleep(2);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Sends the supplement orders built by CreateBDOrder for the given volume, price and hedge
        /// flag.
        /// </summary>
        public void HandleChildBDOrder(BasketCTPChildOrderRecordData record, bool isLmtPrice, double price, int volume, char hege)
        {
            List<CThostFtdcInputOrderField> orders = record.CreateBDOrder(volume, isLmtPrice, price, hege);

            orders.ForEach(y =>
            {
                ///--和CTP拆单管理整合，先拆单再处理
                ///--1.获取最新期货合约逻辑


                AppInstrumentData prod = PresenterHelper.FindFutureSecurity(y.InstrumentID + "." + record.ExchangeID);


                if (prod != null)
                {
                    // Whether the limit-order or the market volume limits apply comes from the
                    // caller's flag, not from the built order's price type.
                    bool isLimitYpe = isLmtPrice;

                    //--2.根据期货规则计算拆单的逻辑
                    List<SetOrderInfo> splitOrders = GenFutureOrderList(record.SecurityID, y.VolumeTotalOriginal, prod, isLimitYpe, y.Direction == TThostFtdcDirectionType.Buy, price);



                    //--3.拆单完成后重新组单
                    if (splitOrders != null)
                    {
                        for (int i = 0; i < splitOrders.Count; i++)
                        {
                            // Each slice gets a fresh copy with its own volume and a new request
                            // id, recorded on the child before sending, with a 10 ms pause after
                            // each.
                            CThostFtdcInputOrderField input = CoptyCThostFtdcInputOrderField(y);
                            input.VolumeTotalOriginal = splitOrders[i].OrderVolume;
                            input.RequestID = SequenceManager.Instance.NextCTPRequestId;

                            ManageOrderRequest manageRequest = new ManageOrderRequest(AppWorkingFlowType.WRK_ALGO_CTP);
                            manageRequest.CtpOrderToPlc = input;

                            record.InsertSendCheckFlag(input.RequestID, false);

                            OrderInsertTemplatePresenter.Default.OrderInsertRequest(manageRequest);

                            Thread.Sleep(10);
                        }
                    }

                }
                else
                {
                    //--未找到合约，则不拆单直接发送
                    ManageOrderRequest manageRequest = new ManageOrderRequest(AppWorkingFlowType.WRK_ALGO_CTP);
                    // When the instrument is unknown, the built order is sent as it is with a new
                    // request id and no split.
                    y.RequestID = SequenceManager.Instance.NextCTPRequestId;
                    manageRequest.CtpOrderToPlc = y;


                    record.InsertSendCheckFlag(y.RequestID, false);

                    OrderInsertTemplatePresenter.Default.OrderInsertRequest(manageRequest);
                }
            });
        }



        #endregion



        #region 数据加载和保存

        public List<AppCtpOrderData> LoadOrders() {
            List<AppCtpOrderData> ctpOrders;
            List<AppToraOrderData> stockOrders;
            // The same call also returns stock orders, which are discarded; only the futures list
            // is returned.
            tradeModel.GetInitOrderData(out ctpOrders, out stockOrders, true);
            return ctpOrders;
        }
        public List<AppCommonFillData> LoadFutureTrades()
        {
            List<AppCommonFillData> allTrades = tradeModel.GetInitTradeData(true);
            // Keeps only fills whose asset class name is the Chinese word for futures.
            return allTrades.FindAll(x => x.AssetClassName == "期货").ToList();
        }



        public void LoadBasketData()
        {
            // Runs once per presenter in effect: any record already in the dictionary, loaded or
            // added elsewhere, stops the reload.
            if (basketTradeRecordSrc.Count > 0) return;

            string pathData = "nativ\\CtpBasket_" + Global.LoginedFutureInvestorID + ".json";
            // The file lies under the application base directory and is named by the logged-in
            // futures investor id.
            string fileNameData = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, pathData);

            BasketCTPTradeRecordDataForSave tradeData = JsonConfigHelper.ReadConfig<BasketCTPTradeRecordDataForSave>(fileNameData);
            if (tradeData != null)
            {
                // ParseExact throws FormatException when bskDate is not in yyyyMMdd form.
                DateTime loadTime = DateTime.ParseExact(tradeData.bskDate, "yyyyMMdd", CultureInfo.CurrentCulture);

                // Files saved on an earlier day or for another investor are ignored, so records
                // come back only on the day they were written.
                if (loadTime == DateTime.Today && tradeData.inverstroid == Global.LoginedFutureInvestorID)
                {

                    tradeData.recordDataList.ForEach(x =>
                    {
                        var brData = new BasketCTPTradeRecordData(x);

                        // Each record gets its own instrument list from a fresh model call.
                        brData.allToraInstrumentData = GetWholeInstruments();

                        brData.investorID = Global.LoginedFutureInvestorID; 

                        brData.ChildOrderRecords.ForEach(y => 
                        { 
                            // Resets each child's order status with null, then fills a missing
                            // instrument by matching the security id only, without the exchange.
                            y.AssignNormalChildStrategyOrderStatus(null);
                            if (y.InstruData == null && brData.allToraInstrumentData != null)
                            {
                                y.InstruData = brData.allToraInstrumentData.Find(z => z.SecurityId == y.SecurityID);
                            }
                        });

                        // When two saved records share a BasketRecordID, the first one is kept and
                        // the rest are dropped.
                        if (!basketTradeRecordSrc.ContainsKey(brData.BasketRecordID))
                        {
                            basketTradeRecordSrc.Add(brData.BasketRecordID, brData);
                        }
                    });

                }
            }

            //---获取对应篮子关系
            string pathId = "nativ\\CtpBasketID_" + Global.LoginedFutureInvestorID + ".json";
            string fileNameId = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, pathId);

            BasketCTPTradeBasketIdData tradeId = JsonConfigHelper.ReadConfig<BasketCTPTradeBasketIdData>(fileNameId);
            if (tradeId != null)
            {
                DateTime loadTime = DateTime.ParseExact(tradeId.bskDate, "yyyyMMdd", CultureInfo.CurrentCulture);

                if (loadTime == DateTime.Today && tradeId.inverstroid == Global.LoginedFutureInvestorID)
                {

                    foreach (string basketId in tradeId.BasketList.Keys)
                    {
                        tradeId.BasketList[basketId].ForEach(x => {

                            ///--存下来的OrderRef关联本地SessionId
                            SequenceManager.Instance.DoAppendCTPBasketRecordOrderRef(basketId, x);
                        });
                    }

                }
            }
        }

        /// <summary>
        /// Saves the dictionary it is given, not basketTradeRecordSrc, so the caller decides which
        /// records are written.
        /// </summary>
        public void SaveData(Dictionary<String, BasketCTPTradeRecordData> basketTradeRecord)
        {


            #region 获取保存数据
            BasketCTPTradeRecordDataForSave tradeDataSave = new BasketCTPTradeRecordDataForSave();
            tradeDataSave.inverstroid = Global.LoginedFutureInvestorID;
            // Today's date is written here, and LoadBasketData compares against it. A file saved
            // before midnight is therefore not reloaded after it.
            tradeDataSave.bskDate = DateTime.Now.ToString("yyyyMMdd");

            BasketCTPTradeBasketIdData idDataSave = new BasketCTPTradeBasketIdData();
            idDataSave.inverstroid = Global.LoginedFutureInvestorID;
            idDataSave.bskDate = DateTime.Now.ToString("yyyyMMdd");
            idDataSave.BasketList = new Dictionary<string, List<string>>();

            string pathData = "nativ\\CtpBasket_" + tradeDataSave.inverstroid + ".json";
            string pathId = "nativ\\CtpBasketID_" + idDataSave.inverstroid + ".json";


            BasketCTPTradeRecordData[] ptrs = basketTradeRecord.Values.ToArray();
            // An empty dictionary writes nothing and leaves the order-ref mapping untouched.
            // Records with no child orders are also left out of both files.
            if (ptrs != null && ptrs.Length > 0)
            {
                for (int i = 0; i < ptrs.Length; i++)
                {

                    if (ptrs[i].ChildOrderRecords.Count > 0)
                    {
                        BasketCTPTradeRecordSaveData tradeSav = new BasketCTPTradeRecordSaveData();
                        tradeSav.BasketRecordID = ptrs[i].BasketRecordID;
                        tradeSav.basketRecordID = ptrs[i].basketRecordID;
                        tradeSav.BasketName = ptrs[i].BasketName;
                        tradeSav.directionType = ptrs[i].directionType;
                        tradeSav.priceType = ptrs[i].priceType;
                        tradeSav.tradePolicyType = ptrs[i].tradePolicyType;
                        tradeSav.tradeStatusType = ptrs[i].tradeStatusType;
                        tradeSav.ServerId = ptrs[i].ServerId;

                        // A list is created for every saved basket, even one whose children have
                        // no OrderRefs yet.
                        if (!idDataSave.BasketList.ContainsKey(tradeSav.BasketRecordID))
                        {
                            idDataSave.BasketList.Add(tradeSav.BasketRecordID, new List<string>());
                        }

                        ptrs[i].ChildOrderRecords.ForEach(childData=>
                        {
                            BasketCTPChildOrderRecordDataSave childDataSave = new BasketCTPChildOrderRecordDataSave();
                            childDataSave.SecurityID = childData.SecurityID;
                            childDataSave.SecurityName = childData.SecurityName;
                            childDataSave.ExchangeID = childData.ExchangeID;
                            childDataSave.ExetradeMethodType = childData.ExetradeMethodType;
                            childDataSave.exeVolume = childData.exeVolume;
                            childDataSave.ExcuteVolume = childData.ExcuteVolume;
                            childDataSave.weightVolume = childData.weightVolume;
                            childDataSave.exePrice = childData.exePrice;
                            childDataSave.priceTypeEnum = childData.priceTypeEnum;
                            childDataSave.PriceTick = childData.PriceTick;
                            childDataSave.priceTypeEnum = childData.priceTypeEnum;
                            childDataSave.investorID = childData.investorID;
                            childDataSave.shareholderID = childData.shareholderID;
                            childDataSave.Direction = childData.Direction;
                            // The policy type is always saved as CTPTrade, whatever the child
                            // held.
                            childDataSave.PolicyType = BasketTradePolicyType.CTPTrade;
                            childDataSave.Hedge = childData.HedgeFlag;
                            childDataSave.BasketId = childData.BasketId;

                            // Collects each child's non-empty OrderRefs into its basket's list,
                            // skipping duplicates, so the id file ties every order back to its
                            // basket.
                            childData.OrderList.Values.ToList().ForEach(y=>
                            {
                                if (!string.IsNullOrEmpty(y.OrderRef))
                                {
                                    if (!idDataSave.BasketList[tradeSav.BasketRecordID].Contains(y.OrderRef))
                                    {
                                        idDataSave.BasketList[tradeSav.BasketRecordID].Add(y.OrderRef);
                                    }
                                }
                            });

                            tradeSav.ChildOrderRecords.Add(childDataSave);
                        });
                        tradeDataSave.recordDataList.Add(tradeSav);
                    }
                    
                }

                #endregion



                #region 保存
                // Both files are written before ClearCTPBasketRecordOrderRef runs. The cleared
                // mapping is in the id file just written, which LoadBasketData reads back.
                JsonConfigHelper.WriteConfig<BasketCTPTradeRecordDataForSave>(tradeDataSave, pathData);
                JsonConfigHelper.WriteConfig<BasketCTPTradeBasketIdData>(idDataSave, pathId);
                SequenceManager.Instance.ClearCTPBasketRecordOrderRef();
                #endregion
            }
        }

        #endregion


        /// <summary>
        /// Detaches all four handlers, including the static one. After this, the presenter no
        /// longer receives supplement requests or model updates.
        /// </summary>
        public void Dispose()
        {
            positionModel.OnMvpCtpPositionUpdated -= PositionModel_OnMvpCtpPositionUpdated;

            tradeModel.evtCtpOrderUpdated -= TradeModel_evtCtpOrderUpdated;
            tradeModel.evtCtpTradeUpdated -= TradeModel_evtCtpTradeUpdated;
            BasketCTPChildOrderRecordData.SupplementRequested -= ChildOrder_SupplementRequested;
        }
    }
}
