/*
 * Buffers records that callbacks deliver one at a time, each call passing one item and a flag that
 * marks the end of a batch. On that flag the buffered items are copied into a response object,
 * sent through AppProxyHandler.Instance.SendEvent, and the buffer is emptied for the next batch.
 * Each kind of data has its own static buffer, so the state is process-wide and shared by every
 * caller; most methods lock their buffer, while the history, settlement, G basket and option-count
 * methods do not. The order-action methods work differently: they keep entries keyed across calls
 * and count them per exchange code before sending the counts.
 */
using Newtonsoft.Json;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.WorkingFlow4.API
{
    /// <summary>
    /// Static-only holder; all buffers and counters live for the life of the process.
    /// </summary>
    class TempDataCollection
    {
        /// <summary>
        /// Holds S1 instrument records until the end of a batch, and is also the lock object that
        /// RtnS1Instrument uses.
        /// </summary>
        static readonly List<S01InstrumentData> tS1InstColl = new List<S01InstrumentData>();
        /// <summary>
        /// A null item with isLast still sends the batch, so a query with no results still produces
        /// a response holding an empty list. Items arriving after the last flag start a new batch.
        /// </summary>
        public static void RtnS1Instrument(S01InstrumentData data, bool isLast)
        {
            lock (TempDataCollection.tS1InstColl)
            {
                if (data != null)
                {
                    TempDataCollection.tS1InstColl.Add(data);
                }
                if (isLast)
                {
                    ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.QueryNewToraInstruments_01);
                    // The response gets a copy because the buffer is cleared a few lines below.
                    // Passing the buffer itself would leave the receiver holding a list that gets
                    // emptied and then refilled by the next batch.
                    response.S1InstDataColl = new List<S01InstrumentData>(TempDataCollection.tS1InstColl);
                    response.OprtSuccess = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockA_Data_Coming, response);
                    // Clearing inside the lock means a concurrent call for the next batch waits
                    // until this batch has been sent and reset.
                    TempDataCollection.tS1InstColl.Clear();
                }
            }
        }

        /// <summary>
        /// Each entry pairs the basket name with one item, so items from several baskets share one
        /// flat buffer in arrival order; grouping is left to whoever receives the response.
        /// </summary>
        static readonly List<Tuple<string, S01SpotBasketItemData>> tS1SpotColl = new List<Tuple<string, S01SpotBasketItemData>>();
        public static void RtnS1SpotBasket(string basketName, S01SpotBasketItemData data, bool isLast)
        {
            lock (TempDataCollection.tS1SpotColl)
            {
                if (data != null)
                {
                    TempDataCollection.tS1SpotColl.Add(new Tuple<string, S01SpotBasketItemData>(basketName, data));
                }
                if (isLast)
                {
                    // Same flow as RtnS1Instrument, but the spot-basket list goes into
                    // S1SpotBasketDataColl under the basket flow type.
                    ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.QueryNewToraBasket_01);
                    response.S1SpotBasketDataColl = new List<Tuple<string, S01SpotBasketItemData>>(TempDataCollection.tS1SpotColl);
                    response.OprtSuccess = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockA_Data_Coming, response);
                    TempDataCollection.tS1SpotColl.Clear();
                }
            }
        }

        /// <summary>
        /// Buffer for a second instrument stream that reuses S01InstrumentData but is sent as a
        /// ManageSkS06Response.
        /// </summary>
        static readonly List<S01InstrumentData> tS6InstColl = new List<S01InstrumentData>();
        public static void RtnS6Instrument(S01InstrumentData data, bool isLast)
        {
            lock (TempDataCollection.tS6InstColl)
            {
                if (data != null)
                {
                    TempDataCollection.tS6InstColl.Add(data);
                }
                if (isLast)
                {
                    ManageSkS06Response response = new ManageSkS06Response(AppWorkingFlowType.QueryToraBasketStock);
                    response.S1InstDataColl = new List<S01InstrumentData>(TempDataCollection.tS6InstColl);
                    response.OprtSuccess = true;
                    // Uses the Prod event type rather than StockA_Data_Coming, so listeners on the
                    // S1 event do not receive this batch.
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockA_Prod_Data_Coming, response);
                    TempDataCollection.tS6InstColl.Clear();
                }
            }
        }

        /// <summary>
        /// Flat name-and-item buffer, the same as tS1SpotColl, feeding the S06 basket response.
        /// </summary>
        static readonly List<Tuple<string, S01SpotBasketItemData>> tS6SpotColl = new List<Tuple<string, S01SpotBasketItemData>>();
        public static void RtnS6SpotBasket(string basketName, S01SpotBasketItemData data, bool isLast)
        {
            lock (TempDataCollection.tS6SpotColl)
            {
                if (data != null)
                {
                    TempDataCollection.tS6SpotColl.Add(new Tuple<string, S01SpotBasketItemData>(basketName, data));
                }
                if (isLast)
                {
                    ManageSkS06Response response = new ManageSkS06Response(AppWorkingFlowType.QueryToraBasketBaset_06);
                    response.S1SpotBasketDataColl = new List<Tuple<string, S01SpotBasketItemData>>(TempDataCollection.tS6SpotColl);
                    response.OprtSuccess = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockA_Prod_Data_Coming, response);
                    TempDataCollection.tS6SpotColl.Clear();
                }
            }
        }

        static readonly List<AppEtfInstrumentData> tEtfInstColl = new List<AppEtfInstrumentData>();
        /// <summary>
        /// Drops any partial batch so the next RtnEtfFile batch starts from empty. It does not take
        /// the lock that RtnEtfFile holds.
        /// </summary>
        public static void ClearETFFile()
        {
            TempDataCollection.tEtfInstColl.Clear();
        }
        /// <summary>
        /// Collects ETF instrument records and sends them on the ETF-file event under the
        /// StockA_ETFHQInfoEvent flow type.
        /// </summary>
        public static void RtnEtfFile(AppEtfInstrumentData data, bool isLast)
        {
            lock (TempDataCollection.tEtfInstColl)
            {
                if (data != null)
                {
                    TempDataCollection.tEtfInstColl.Add(data);
                }
                if (isLast)
                {
                    ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.StockA_ETFHQInfoEvent);
                    response.toraEtfInst = new List<AppEtfInstrumentData>(TempDataCollection.tEtfInstColl);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockA_ETF_File_Data_Coming, response);
                    TempDataCollection.tEtfInstColl.Clear();
                }
            }
        }

        static readonly List<AppEtfBasketData> tEtfBasketInstColl = new List<AppEtfBasketData>();
        /// <summary>
        /// Discards buffered ETF basket rows so a new RtnEtfBasket batch does not include earlier
        /// ones.
        /// </summary>
        public static void ClearETFFileDeatil()
        {
            TempDataCollection.tEtfBasketInstColl.Clear();
        }
        public static void RtnEtfBasket(AppEtfBasketData data, bool isLast)
        {
            lock (TempDataCollection.tEtfBasketInstColl)
            {
                if (data != null)
                {
                    TempDataCollection.tEtfBasketInstColl.Add(data);
                }
                if (isLast)
                {
                    // Shares the ETF-file event with RtnEtfFile; the flow type given to the
                    // constructor, and which response field is filled, tell the two batches apart.
                    ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.StockA_ETFHQInfoEvent_Basket);
                    response.toraEtfBasketInst = new List<AppEtfBasketData>(TempDataCollection.tEtfBasketInstColl);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockA_ETF_File_Data_Coming, response);
                    TempDataCollection.tEtfBasketInstColl.Clear();
                }
            }
        }

        /// <summary>
        /// Buffer for S02 instrument records, sent on the StockHK data event.
        /// </summary>
        static readonly List<S02InstrumentData> tS2InstColl = new List<S02InstrumentData>();
        public static void RtnS2Instrument(S02InstrumentData data, bool isLast)
        {
            lock (TempDataCollection.tS2InstColl)
            {
                if (data != null)
                {
                    TempDataCollection.tS2InstColl.Add(data);
                }
                if (isLast)
                {
                    ManageSkS02Response response = new ManageSkS02Response(AppWorkingFlowType.QueryNewToraInstruments_07);
                    response.S2InstColl = new List<S02InstrumentData>(TempDataCollection.tS2InstColl);
                    response.OprtSuccess = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockHK_Data_Coming, response);
                    TempDataCollection.tS2InstColl.Clear();
                }
            }
        }
        /// <summary>
        /// Name-and-item pairs for S4 baskets. Unlike the other spot-basket methods, this one
        /// groups the pairs into whole baskets before sending.
        /// </summary>
        static readonly List<Tuple<string, S01SpotBasketItemData>> tS4SpotColl = new List<Tuple<string, S01SpotBasketItemData>>();
        public static void RtnS4SpotBasket(string basketName, S01SpotBasketItemData data, bool isLast)
        {
            lock (TempDataCollection.tS4SpotColl)
            {
                if (data != null)
                {
                    TempDataCollection.tS4SpotColl.Add(new Tuple<string, S01SpotBasketItemData>(basketName, data));
                }
                if (isLast)
                {
                    // Builds one S01SpotBasketData per distinct basket name. For pairs (A,x),
                    // (B,y), (A,z), basket A is created from x and then merges z, and basket B is
                    // created from y, giving two entries.
                    Dictionary<string, S01SpotBasketData> di = new Dictionary<string, S01SpotBasketData>();

                    foreach (var t in TempDataCollection.tS4SpotColl)
                    {
                        string name = t.Item1;
                        S01SpotBasketItemData itemData = t.Item2;

                        S01SpotBasketData _val;
                        // The first item for a name creates the basket. Later items are merged
                        // into it, so items reach each basket in buffer order.
                        if (di.TryGetValue(name, out _val))
                        {
                            _val.Merge(itemData);
                        }
                        else
                        {
                            _val = new S01SpotBasketData(name, itemData, false);

                            di[name] = _val;
                        }
                    }

                    // Unlike the other methods, an empty batch sends nothing here, although the
                    // buffer is still cleared below.
                    if (di.Count > 0)
                    {
                        ManageSkS04Response response = new ManageSkS04Response(AppWorkingFlowType.QueryNewToraBasket_11);
                        response.basketColl = di.Values.ToList();

                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockHK_Prod_Data_Coming, response);
                    }
                    TempDataCollection.tS4SpotColl.Clear();
                }
            }
        }

        #region CTP
        /// <summary>
        /// CTP instrument buffer; it follows the same lock, copy, send and clear pattern as the
        /// S-series methods.
        /// </summary>
        static readonly List<AppInstrumentData> tCtpInstrumentColl = new List<AppInstrumentData>();

        public static void RtnCtpInstrument(AppInstrumentData data, bool isLast)
        {
            lock (TempDataCollection.tCtpInstrumentColl)
            {
                if (data != null)
                {
                    TempDataCollection.tCtpInstrumentColl.Add(data);
                }
                if (isLast)
                {
                    ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.ReqQryInstrument);
                    response.ctpInstColl = new List<AppInstrumentData>(TempDataCollection.tCtpInstrumentColl);
                    // Sent on the same ETF-file event type as the ETF methods; the
                    // ReqQryInstrument flow type and the ctpInstColl field identify it.
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockA_ETF_File_Data_Coming, response);
                    TempDataCollection.tCtpInstrumentColl.Clear();
                }
            }
        }
        #endregion

        #region 临时存储查询数据
        /// <summary>
        /// Per-exchange counters with three slots: exchange code '1' goes to index 0, '2' to index
        /// 1 and '4' to index 2. Other codes are not counted.
        /// </summary>
        static readonly int[] ary_OrderActionCount_Stock = new int[3];
        static readonly List<AppToraOrderActionData> OrderAction_Stock = new List<AppToraOrderActionData>();
        static readonly int[] ary_OrderActionCount_Credit = new int[3];
        static readonly List<AppToraOrderActionData> OrderAction_Credit = new List<AppToraOrderActionData>();
        static readonly int[] ary_OrderActionCount_Option = new int[3];

        /// <summary>
        /// Buffer for HK price-tick records, sent in one response when the last flag arrives.
        /// </summary>
        static readonly List<APPHKPriceTickInfo> tHKPriceTickInfoColl = new List<APPHKPriceTickInfo>();
        public static void RtnHKPriceTickInfo(APPHKPriceTickInfo data, bool isLast)
        {
            lock (TempDataCollection.tHKPriceTickInfoColl)
            {
                if (data != null)
                {
                    TempDataCollection.tHKPriceTickInfoColl.Add(data);
                }
                if (isLast)
                {
                    ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.StockHK_QryPriceTickEvent);
                    response.mStockHKSecuritySrc = new List<APPHKPriceTickInfo>(tHKPriceTickInfoColl);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockA_ETF_File_Data_Coming, response);
                    TempDataCollection.tHKPriceTickInfoColl.Clear();
                }
            }
        }

        static readonly List<AppLiShiOrderData> stockLiShiOrderList = new List<AppLiShiOrderData>();
        /// <summary>
        /// Sends once per page rather than once per query. isPageEnd flushes the current page, and
        /// isTotalEnd only sets bIsLast so the receiver knows no more pages follow. This method
        /// takes no lock.
        /// </summary>
        public static void TempCollectStockLishiOrder(AppLiShiOrderData data, bool isPageEnd, bool isTotalEnd, int pageLocate)
        {
            if (data != null)
            {
                TempDataCollection.stockLiShiOrderList.Add(data);
            }
            if (isPageEnd)
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.Tora_QueryStockLishiOrder);
                response.stockLSOrder = new List<AppLiShiOrderData>(TempDataCollection.stockLiShiOrderList);
                response.bIsLast = isTotalEnd;
                // iPageLocate comes from the last record of the page. For a page whose records end
                // at PageLocate 29, the response reports 29. An empty page leaves the field at the
                // response's default.
                if (TempDataCollection.stockLiShiOrderList.Count > 0)
                    response.iPageLocate = TempDataCollection.stockLiShiOrderList.Last().PageLocate;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Other_FlowDataComing, response);
                TempDataCollection.stockLiShiOrderList.Clear();
            }
        }

        static readonly List<AppLiShiTradeData> stockLiShiTradeList = new List<AppLiShiTradeData>();
        /// <summary>
        /// Paged trade history, handled in the same way as TempCollectStockLishiOrder: one response
        /// per page, with bIsLast set from isTotalEnd.
        /// </summary>
        public static void TempCollectStockLishiTrade(AppLiShiTradeData data, bool isPageEnd, bool isTotalEnd, int pageLocate)
        {
            if (data != null)
            {
                TempDataCollection.stockLiShiTradeList.Add(data);
            }
            if (isPageEnd)
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.Tora_QueryStockLishiTrade);
                response.stockLSTrade = new List<AppLiShiTradeData>(TempDataCollection.stockLiShiTradeList);
                response.bIsLast = isTotalEnd;
                if (TempDataCollection.stockLiShiTradeList.Count > 0)
                    response.iPageLocate = TempDataCollection.stockLiShiTradeList.Last().PageLocate;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Other_FlowDataComing, response);
                TempDataCollection.stockLiShiTradeList.Clear();
            }
        }

        static readonly List<AppFutureSettlementData> futureJieSuanDanList = new List<AppFutureSettlementData>();
        /// <summary>
        /// Collects CTP settlement records without locking and sends them all in one response when
        /// isLast is set.
        /// </summary>
        public static void TempCollFutureJieSuanDan(AppFutureSettlementData data, bool isLast)
        {
            if (data != null)
            {
                TempDataCollection.futureJieSuanDanList.Add(data);
            }
            if (isLast)
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.CTP_QuerySettlementInfo);
                response.futureJieSuanDan = new List<AppFutureSettlementData>(TempDataCollection.futureJieSuanDanList);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Other_FlowDataComing, response);
                TempDataCollection.futureJieSuanDanList.Clear();
            }
        }
        #endregion

        #region G篮子(StockA,StockHK)

        /// <summary>
        /// Maps each G basket name to its items for the batch in progress.
        /// </summary>
        static readonly Dictionary<string, List<GBasketItemData>> tGBasketColl = new Dictionary<string, List<GBasketItemData>>();

        /// <summary>
        /// A null name throws from the dictionary when data is non-null. A null data with islast
        /// still sends the baskets collected so far.
        /// </summary>
        public static void TempCollGBasketData(string name, GBasketItemData data, bool islast)
        {
            if (data != null)
            {
                List<GBasketItemData> data1 = null;
                // A name seen for the first time gets a fresh list. The assignment below stores
                // it; for an existing name it writes back the same list.
                if (!TempDataCollection.tGBasketColl.TryGetValue(name, out data1))
                    data1 = new List<GBasketItemData>();
                data1.Add(data);
                TempDataCollection.tGBasketColl[name] = data1;
            }
            if (islast)
            {
                ManageGBasketResponse response = new ManageGBasketResponse(AppWorkingFlowType.StockA_QryStockBasketEvent);
                // The copied dictionary shares the item lists. The Clear below only removes
                // entries from the buffer, and each batch creates new lists, so the lists held by
                // the response are not emptied.
                response.mGBasketMap = new Dictionary<string, List<GBasketItemData>>(TempDataCollection.tGBasketColl);
                // Tells the receiver to drop all existing baskets before loading this set, so
                // every batch is treated as a full replacement.
                response.DelAllBasket = true;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Tora_G_Basket_Load, response);

                TempDataCollection.tGBasketColl.Clear();
            }
        }

        #endregion


        #region OrderActionCount

        static object lockObj1 = new object();
        /// <summary>
        /// Order-action records keyed by node, exchange and order ids. Nothing here removes
        /// entries, so each batch reports every entry held so far, filtered by node.
        /// </summary>
        static ConcurrentDictionary<string, AppToraOrderActionData> orderAction_Stock = new ConcurrentDictionary<string, AppToraOrderActionData>();

        public static void OnRspOrderAction_Stock(char exchangeID, bool isLast, AppToraOrderActionData actionData)
        {
            lock (lockObj1)
            {
                if (actionData != null)
                {
                    // Example key: ServerId 3, ExchangeID '1', OrderSysID "A" and CancelOrderSysID
                    // "B" give "3_1_A_B". A record with the same four values replaces the earlier
                    // one.
                    string key = string.Format("{0}_{1}_{2}_{3}", actionData.ServerId, actionData.ExchangeID, actionData.OrderSysID, actionData.CancelOrderSysID);
                    // Taken together, the check, add and indexer act as an insert-or-replace. They
                    // run under lockObj1, so no other caller of this method interleaves.
                    if (!orderAction_Stock.ContainsKey(key))
                    {
                        orderAction_Stock.TryAdd(key, actionData);
                    }
                    else
                    {
                        orderAction_Stock[key] = actionData;
                    }
                }

                if (isLast)
                {
                    List<AppToraOrderActionData> tempDataLst = new List<AppToraOrderActionData>();
                    // With multiple stock nodes, entries from every node are reported. Otherwise
                    // only entries whose ServerId matches the current stock node are reported.
                    if (Global.IsSTKMultiNode)
                    {
                        // Copies each entry with the copy constructor, so the list handed to the
                        // response is separate from the objects kept in the dictionary.
                        orderAction_Stock.ToList().ForEach(x => { AppToraOrderActionData data = new AppToraOrderActionData(x.Value); tempDataLst.Add(data); });
                    }
                    else
                    {
                        orderAction_Stock.Values.Where(m => m.ServerId == MtpNodeManger.Dft.CurSTKNodeId).ToList().ForEach(x =>
                        {
                            AppToraOrderActionData data = new AppToraOrderActionData(x);
                            tempDataLst.Add(data);
                        });
                    }

                    // Counts are taken from the same list that is sent, so the totals always match
                    // ToraActionDataLst. For entries with exchanges '1', '1' and '4', rspData is
                    // [2, 0, 1].
                    for (int i = 0; i < tempDataLst.Count; i++)
                    {
                        switch (tempDataLst[i].ExchangeID)
                        {
                            case '1':
                                TempDataCollection.ary_OrderActionCount_Stock[0]++;
                                break;
                            case '2':
                                TempDataCollection.ary_OrderActionCount_Stock[1]++;
                                break;
                            case '4':
                                TempDataCollection.ary_OrderActionCount_Stock[2]++;
                                break;
                            default:
                                break;
                        }
                    }

                    ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.Tora_Req_QueryOrderActionCout);
                    // The counts are copied into a new list before the three slots are reset to
                    // zero below. Each batch therefore starts counting from zero, even though the
                    // dictionary keeps its entries.
                    response.rspData = new List<int>(TempDataCollection.ary_OrderActionCount_Stock);
                    response.ToraActionDataLst = tempDataLst;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Other_FlowDataComing, response);
                    TempDataCollection.ary_OrderActionCount_Stock[0] = 0;
                    TempDataCollection.ary_OrderActionCount_Stock[1] = 0;
                    TempDataCollection.ary_OrderActionCount_Stock[2] = 0;
                }
            }
        }

        static object lockObj2 = new object();
        /// <summary>
        /// Credit-side order actions, keyed and upserted the same way as the stock dictionary but
        /// under their own lock.
        /// </summary>
        static ConcurrentDictionary<string, AppToraOrderActionData> orderAction_Credit = new ConcurrentDictionary<string, AppToraOrderActionData>();
        public static void OnRspOrderAction_Credit(char exchangeID, bool isLast, AppToraOrderActionData actionData)
        {
            lock (lockObj2)
            {
                if (actionData != null)
                {
                    string key = string.Format("{0}_{1}_{2}_{3}", actionData.ServerId, actionData.ExchangeID, actionData.OrderSysID, actionData.CancelOrderSysID);
                    if (!orderAction_Credit.ContainsKey(key))
                    {
                        orderAction_Credit.TryAdd(key, actionData);
                    }
                    else
                    {
                        orderAction_Credit[key] = actionData;
                    }
                }

                if (isLast)
                {
                    List<AppToraOrderActionData> tempDataLst = new List<AppToraOrderActionData>();
                    // Node filtering mirrors the stock method, using the credit multi-node flag
                    // and the current credit node id.
                    if (Global.IsCRTMultiNode)
                    {
                        orderAction_Credit.ToList().ForEach(x => { AppToraOrderActionData data = new AppToraOrderActionData(x.Value); tempDataLst.Add(data); });
                    }
                    else
                    {
                        orderAction_Credit.Values.Where(m => m.ServerId == MtpNodeManger.Dft.CurCRTNodeId).ToList().ForEach(x =>
                        {
                            AppToraOrderActionData data = new AppToraOrderActionData(x);
                            tempDataLst.Add(data);
                        });
                    }

                    // Counts per exchange using the same slot mapping, so rspData lines up with
                    // the filtered, copied list that is sent.
                    for (int i = 0; i < tempDataLst.Count; i++)
                    {
                        switch (tempDataLst[i].ExchangeID)
                        {
                            case '1':
                                TempDataCollection.ary_OrderActionCount_Credit[0]++;
                                break;
                            case '2':
                                TempDataCollection.ary_OrderActionCount_Credit[1]++;
                                break;
                            case '4':
                                TempDataCollection.ary_OrderActionCount_Credit[2]++;
                                break;
                            default:
                                break;
                        }
                    }

                    ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.Crt_Req_QueryOrderActionCout);
                    response.rspData = new List<int>(TempDataCollection.ary_OrderActionCount_Credit);
                    response.ToraActionDataLst = tempDataLst;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Other_FlowDataComing, response);
                    TempDataCollection.ary_OrderActionCount_Credit[0] = 0;
                    TempDataCollection.ary_OrderActionCount_Credit[1] = 0;
                    TempDataCollection.ary_OrderActionCount_Credit[2] = 0;
                }
            }
        }

        /// <summary>
        /// Counts one option order action per call from the exchangeID argument alone. No record is
        /// stored, no lock is taken, and codes other than '1', '2' and '4' are ignored.
        /// </summary>
        public static void OnRspOrderAction_Option(char exchangeID, bool isLast)
        {
            switch (exchangeID)
            {
                case '1':
                    TempDataCollection.ary_OrderActionCount_Option[0]++;
                    break;
                case '2':
                    TempDataCollection.ary_OrderActionCount_Option[1]++;
                    break;
                case '4':
                    TempDataCollection.ary_OrderActionCount_Option[2]++;
                    break;
            }

            // Sends only the three counts, then zeroes them so the next query's totals start
            // fresh.
            if (isLast)
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.Options_Req_QueryOrderActionCout);
                response.rspData = new List<int>(TempDataCollection.ary_OrderActionCount_Option);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Other_FlowDataComing, response);
                TempDataCollection.ary_OrderActionCount_Option[0] = 0;
                TempDataCollection.ary_OrderActionCount_Option[1] = 0;
                TempDataCollection.ary_OrderActionCount_Option[2] = 0;
            }
        }
        #endregion


    }
}
