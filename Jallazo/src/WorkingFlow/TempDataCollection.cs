/*
 * Buffers records that arrive one at a time from query callbacks. When the caller flags the final
 * record, it copies the buffer into a typed response object, raises it through
 * AppProxyHandler.Instance.SendEvent, then empties the buffer. Each query type has its own static
 * list or dictionary, so a buffer holds one query's results until that query's end flag arrives.
 * The two history methods flush per page and pass on whether more pages follow. The S4 basket
 * method groups items by basket name at flush time, and the G basket method groups them as they
 * arrive.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.WorkingFlow
{
    /// <summary>
    /// All state is static, so every caller shares one set of buffers. If a sequence never gets its
    /// final flag, its records stay buffered and go out at the head of the next flush of that same
    /// buffer.
    /// </summary>
    internal class TempDataCollection
    {
        #region 股期缓存数据收集
        /// <summary>
        /// Each of the 股期 buffers is also the lock object in the method that fills it. Different
        /// query types therefore lock different objects and never wait on each other.
        /// </summary>
        private static readonly List<S01InstrumentData> tS1InstColl = new List<S01InstrumentData>();
        private static readonly List<Tuple<string, S01SpotBasketItemData>> tS1SpotColl = new List<Tuple<string, S01SpotBasketItemData>>();
        private static readonly List<S01InstrumentData> tS6InstColl = new List<S01InstrumentData>();
        private static readonly List<Tuple<string, S01SpotBasketItemData>> tS6SpotColl = new List<Tuple<string, S01SpotBasketItemData>>();
        private static readonly List<AppEtfInstrumentData> tEtfInstColl = new List<AppEtfInstrumentData>();
        private static readonly List<AppEtfBasketData> tEtfBasketInstColl = new List<AppEtfBasketData>();
        private static readonly List<S02InstrumentData> tS2InstColl = new List<S02InstrumentData>();
        #endregion
        private static readonly List<Tuple<string, S01SpotBasketItemData>> tS4SpotColl = new List<Tuple<string, S01SpotBasketItemData>>();
        private static readonly List<AppInstrumentData> tCtpInstrumentColl = new List<AppInstrumentData>();
        private static readonly List<AppLiShiOrderData> stockLiShiOrderList = new List<AppLiShiOrderData>();
        private static readonly List<AppLiShiTradeData> stockLiShiTradeList = new List<AppLiShiTradeData>();
        private static readonly List<AppFutureSettlementData> futureJieSuanDanList = new List<AppFutureSettlementData>();
        /// <summary>
        /// Keyed by basket name; each value collects that basket's items in arrival order.
        /// </summary>
        private static readonly Dictionary<string, List<GBasketItemData>> tGBasketColl = new Dictionary<string, List<GBasketItemData>>();
        /// <summary>
        /// Call once per record with isLast false, then with isLast true on the final one. data may
        /// be null on the final call; then only the records already buffered are sent, possibly an
        /// empty list. Example: calls with A, B, then C with isLast true raise one
        /// RefreshStockMetaDataEvent carrying [A, B, C] and leave the buffer empty.
        /// </summary>
        public static void RtnS1Instrument(S01InstrumentData data, bool isLast)
        {
            lock (tS1InstColl)
            {
                if (data != null)
                    tS1InstColl.Add(data);
                if (isLast)
                {
                    #region 获取账号对应的股期主经济单元上交易的合约合并后向UI返回
                    ManageSkS01Response skS01Rep = new ManageSkS01Response(AppWorkingFlowType.S1_QryInstrumentResponse);
                    // The copy is needed because the buffer is cleared right after sending;
                    // handing over the buffer itself would give the receiver a list that is
                    // emptied under it.
                    skS01Rep.S1InstDataColl = new List<S01InstrumentData>(tS1InstColl);
                    skS01Rep.OprtSuccess = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RefreshStockMetaDataEvent, skS01Rep);
                    #endregion
                    tS1InstColl.Clear();
                }
            }
        }
        /// <summary>
        /// Same accumulate-then-flush steps as RtnS1Instrument, but the result goes out as a
        /// ManageSkS06Response on RefreshFutureMetaDataEvent, reusing the S01InstrumentData type
        /// and the S1InstDataColl field.
        /// </summary>
        public static void RtnS6Instrument(S01InstrumentData data, bool isLast)
        {
            lock (tS6InstColl)
            {
                if (data != null)
                    tS6InstColl.Add(data);
                if (isLast)
                {
                    ManageSkS06Response t = new ManageSkS06Response(AppWorkingFlowType.S6_QryFutureInstrumentResponse);
                    t.S1InstDataColl = new List<S01InstrumentData>(tS6InstColl);
                    t.OprtSuccess = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RefreshFutureMetaDataEvent, t);
                    tS6InstColl.Clear();
                }
            }

        }

        /// <summary>
        /// Each item is stored with its basket name as a flat list of pairs; the response carries
        /// these pairs, not grouped baskets.
        /// </summary>
        public static void RtnS1SpotBasket(string basketName, S01SpotBasketItemData data, bool isLast)
        {
            lock (tS1SpotColl)
            {
                if (data != null)
                    tS1SpotColl.Add(new Tuple<string, S01SpotBasketItemData>(basketName, data));
                if (isLast)
                {
                    ManageSkS01Response skS01Rep = new ManageSkS01Response(AppWorkingFlowType.S1_GetSpotBasketItemResponse);
                    skS01Rep.S1SpotBasketDataColl = new List<Tuple<string, S01SpotBasketItemData>>(tS1SpotColl);
                    skS01Rep.OprtSuccess = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RefreshStockMetaDataEvent, skS01Rep);
                    tS1SpotColl.Clear();
                }
            }
        }
        /// <summary>
        /// Mirror of RtnS1SpotBasket for the S6 side: the same pair list, but wrapped in
        /// ManageSkS06Response and raised as RefreshFutureMetaDataEvent.
        /// </summary>
        public static void RtnS6SpotBasket(string basketName, S01SpotBasketItemData data, bool isLast)
        {
            lock (tS6SpotColl)
            {
                if (data != null)
                    tS6SpotColl.Add(new Tuple<string, S01SpotBasketItemData>(basketName, data));
                if (isLast)
                {
                    ManageSkS06Response skS01Rep = new ManageSkS06Response(AppWorkingFlowType.S6_GetSpotBasketItemResponse);
                    skS01Rep.S1SpotBasketDataColl = new List<Tuple<string, S01SpotBasketItemData>>(tS6SpotColl);
                    skS01Rep.OprtSuccess = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RefreshFutureMetaDataEvent, skS01Rep);
                    tS6SpotColl.Clear();
                }
            }
        }


        /// <summary>
        /// Raises RefreshInstrumentMetaDataEvent, the same event used by RtnEtfBasket and
        /// RtnCtpInstrument. The response type value passed to the constructor
        /// (RefreshTDEtfInstrumentResponse here) is what tells the three apart.
        /// </summary>
        public static void RtnEtfFile(AppEtfInstrumentData data, bool isLast)
        {
            lock (tEtfInstColl)
            {
                if (data != null)
                    tEtfInstColl.Add(data);
                if (isLast)
                {
                    ManageInstrumentResponse insResp = new ManageInstrumentResponse(AppWorkingFlowType.RefreshTDEtfInstrumentResponse);
                    insResp.toraEtfInst = new List<AppEtfInstrumentData>(tEtfInstColl);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RefreshInstrumentMetaDataEvent, insResp);
                    tEtfInstColl.Clear();
                }
            }
        }
        /// <summary>
        /// Same flush steps as RtnEtfFile, with the basket records placed in toraEtfBasketInst
        /// under the RefreshTDEtfBasketInstrumentResponse type.
        /// </summary>
        public static void RtnEtfBasket(AppEtfBasketData data, bool isLast)
        {
            lock (tEtfBasketInstColl)
            {
                if (data != null)
                    tEtfBasketInstColl.Add(data);
                if (isLast)
                {
                    ManageInstrumentResponse insResp = new ManageInstrumentResponse(AppWorkingFlowType.RefreshTDEtfBasketInstrumentResponse);
                    insResp.toraEtfBasketInst = new List<AppEtfBasketData>(tEtfBasketInstColl);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RefreshInstrumentMetaDataEvent, insResp);
                    tEtfBasketInstColl.Clear();
                }
            }
        }

        public static void RtnS2Instrument(S02InstrumentData data, bool isLast)
        {
            lock (tS2InstColl)
            {
                if (data != null)
                    tS2InstColl.Add(data);
                if (isLast)
                {
                    //股权激励合约合并了向UI返回
                    ManageSkS02Response skS02Rep = new ManageSkS02Response(AppWorkingFlowType.S2_QryInstrumentResponse);
                    skS02Rep.S2InstColl = new List<S02InstrumentData>(tS2InstColl);
                    skS02Rep.OprtSuccess = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RefreshS2MetaDataEvent, skS02Rep);
                    tS2InstColl.Clear();
                }
            }
        }
        /// <summary>
        /// Unlike the other spot-basket methods, the flush turns the buffered pairs into one
        /// S01SpotBasketData per basket name.
        /// </summary>
        public static void RtnS4SpotBasket(string basketName, S01SpotBasketItemData data, bool isLast)
        {

            lock (tS4SpotColl)
            {
                if (data != null)
                    tS4SpotColl.Add(new Tuple<string, S01SpotBasketItemData>(basketName, data));
                if (isLast)
                {
                    Dictionary<string, S01SpotBasketData> basketMap = new Dictionary<string, S01SpotBasketData>();
                    foreach (var item in tS4SpotColl)
                    {
                        string bsketName = item.Item1;
                        S01SpotBasketItemData itemData = item.Item2;
                        S01SpotBasketData basketData;
                        // The first item of a basket creates its S01SpotBasketData; later items
                        // with the same name are folded in through Merge. Example: pairs (B1, x),
                        // (B2, y), (B1, z) give two baskets, B1 built from x and merged with z,
                        // and B2 built from y.
                        if (basketMap.TryGetValue(bsketName, out basketData))
                        {
                            basketData.Merge(itemData);
                        }
                        else
                        {
                            basketData = new S01SpotBasketData(bsketName, itemData, false);
                            basketMap[bsketName] = basketData;
                        }
                    }
                    ManageSkS04Response skS04Rep = new ManageSkS04Response(AppWorkingFlowType.S4_GetSpotBasketItemResponse);
                    // Only the grouped baskets are sent; the raw pair list is cleared after.
                    skS04Rep.basketColl = basketMap.Values.ToList();
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RefreshS4MetaDataEvent, skS04Rep);
                    tS4SpotColl.Clear();
                }
            }
        }


        public static void RtnCtpInstrument(AppInstrumentData data, bool isLast)
        {
            lock (tCtpInstrumentColl)
            {
                if (data != null)
                    tCtpInstrumentColl.Add(data);
                if (isLast)
                {
                    ManageInstrumentResponse insResp = new ManageInstrumentResponse(AppWorkingFlowType.RefreshTDCtpInstrumentResponse);
                    insResp.ctpInstColl = new List<AppInstrumentData>(tCtpInstrumentColl);   //来自CTP接口
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RefreshInstrumentMetaDataEvent, insResp);
                    tCtpInstrumentColl.Clear();
                }
            }
        }

        /// <summary>
        /// Flushes per page rather than per query. isPageEnd sends the records buffered since the
        /// last page, and isTotalEnd is passed on as bIsLast so the receiver can tell whether more
        /// pages follow.
        /// </summary>
        public static void TempCollectStockLishiOrder(AppLiShiOrderData data, bool isPageEnd, bool isTotalEnd, int pageLocate)
        {
            if (data != null)
            {
                stockLiShiOrderList.Add(data);
            }
            if (isPageEnd)
            {
                ManageQueryPositionResponse t = new ManageQueryPositionResponse(AppWorkingFlowType.RspQryLiShiOrder_Stock);
                t.stockLSOrder = new List<AppLiShiOrderData>(stockLiShiOrderList);
                t.bIsLast = isTotalEnd;
                // The position sent is the PageLocate of the last record on the page; an empty
                // page leaves iPageLocate at the value the new response object starts with.
                if (stockLiShiOrderList.Count > 0)
                    t.iPageLocate = stockLiShiOrderList.Last().PageLocate;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RefreshPositionStockEvent, t);
                stockLiShiOrderList.Clear();
            }
        }

        /// <summary>
        /// Same paging steps as TempCollectStockLishiOrder, for trade history, raised on the same
        /// RefreshPositionStockEvent with the RspQryLiShiTrade_Stock type.
        /// </summary>
        public static void TempCollectStockLishiTrade(AppLiShiTradeData data, bool isPageEnd, bool isTotalEnd, int pageLocate)
        {
            if (data != null)
            {
                stockLiShiTradeList.Add(data);
            }
            if (isPageEnd)
            {
                ManageQueryPositionResponse t = new ManageQueryPositionResponse(AppWorkingFlowType.RspQryLiShiTrade_Stock);
                t.stockLSTrade = new List<AppLiShiTradeData>(stockLiShiTradeList);
                t.bIsLast = isTotalEnd;
                if (stockLiShiTradeList.Count > 0)
                    t.iPageLocate = stockLiShiTradeList.Last().PageLocate;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RefreshPositionStockEvent, t);
                stockLiShiTradeList.Clear();
            }
        }

        /// <summary>
        /// Settlement records are flushed once with no paging fields, so the receiver gets every
        /// record buffered since the previous flush in one response.
        /// </summary>
        public static void TempCollFutureJieSuanDan(AppFutureSettlementData data, bool isLast)
        {
            if (data != null)
            {
                futureJieSuanDanList.Add(data);
            }
            if (isLast)
            {
                ManageQueryPositionResponse t = new ManageQueryPositionResponse(AppWorkingFlowType.QryFutureJieSuanDan);
                t.futureJieSuanDan = new List<AppFutureSettlementData>(futureJieSuanDanList);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RefreshPositionStockEvent, t);
                futureJieSuanDanList.Clear();
            }
        }
        /// <summary>
        /// Groups on arrival rather than at flush time: each item is appended to the list for its
        /// name, and that list is created on the first item of the name.
        /// </summary>
        public static void TempCollGBasketData(string name, GBasketItemData data, bool islast)
        {
            if (data != null)
            {
                List<GBasketItemData> itemList = null;
                if (!tGBasketColl.TryGetValue(name, out itemList))
                {
                    itemList = new List<GBasketItemData>();
                }
                itemList.Add(data);
                // This store matters only when the list was just created; for an existing name it
                // writes back the same list.
                tGBasketColl[name] = itemList;
            }
            if (islast)
            {
                ManageGBasketResponse t = new ManageGBasketResponse(AppWorkingFlowType.RspQryGBasketData);
                // The dictionary is copied so the Clear below does not empty the map that was
                // sent. The per-name lists are shared but stay intact, because Clear only drops
                // the entries.
                t.mGBasketMap = new Dictionary<string, List<GBasketItemData>>(tGBasketColl);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RefreshGBasketEvent, t);
                tGBasketColl.Clear();
            }
        }
    }
}
