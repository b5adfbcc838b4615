/*
 * Gathers rows that arrive one call at a time from streamed responses. When the caller flags the
 * final row, it packs a copy of the gathered rows into a response object, sends it through
 * AppProxyHandler.Instance.SendEvent, and empties the buffer for the next batch. Each static
 * buffer belongs to one callback method. Most of these methods lock their own list, while the
 * order-action, history, settlement and G basket handlers do not. Some variants regroup rows by
 * basket name, tally counts per exchange ID, or send once per page instead of once per stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;

namespace Jallazo.WorkingFlow4.API
{
    /// <summary>
    /// Holds only static state, so there is one buffer per kind of data for the whole process; two
    /// streams of the same kind that run at once would mix their rows into one batch.
    /// </summary>
    class TempDataCollection
    {
        /// <summary>
        /// Keeps S1 instrument rows from the first call until the call that passes isLast.
        /// </summary>
        static readonly List<S01InstrumentData> tS1InstColl = new List<S01InstrumentData>();
        /// <summary>
        /// A null data with isLast true still sends a response, with whatever was gathered,
        /// possibly an empty list, so callers can report an empty result. It is sent as
        /// WorkEvent_360 with OprtSuccess set.
        /// </summary>
        public static void RtnS1Instrument(S01InstrumentData data, bool isLast)
        {
            // Locking the list itself keeps the add, the copy and the clear of one call from
            // interleaving with another call on the same buffer.
            lock (tS1InstColl)
            {
                if (data != null)
                {
                    tS1InstColl.Add(data);
                }
                if (isLast)
                {
                    ManageSkS01Response resp = new ManageSkS01Response(AppWorkingFlowType.WorkEvent_360);
                    // The copy is handed to the event so that the Clear below does not empty the
                    // list the receiver holds.
                    resp.S1InstDataColl = new List<S01InstrumentData>(tS1InstColl);
                    resp.OprtSuccess = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WMWorkEvent_Work_GeneralManageTask, resp);
                    // Clearing inside the lock means the next batch starts empty; rows added
                    // before isLast are never dropped on their own.
                    tS1InstColl.Clear();
                }
            }
        }



        /// <summary>
        /// Each row keeps its basket name beside the item, because one stream can carry items of
        /// several baskets; rows are kept in arrival order and duplicates are not removed.
        /// </summary>
        static readonly List<Tuple<string, S01SpotBasketItemData>> tS1SpotColl = new List<Tuple<string, S01SpotBasketItemData>>();
        /// <summary>
        /// Same gather-then-send flow as RtnS1Instrument, sent as WorkEvent_367 on the general
        /// manage task channel.
        /// </summary>
        public static void RtnS1SpotBasket(string basketName, S01SpotBasketItemData data, bool isLast)
        {
            lock (tS1SpotColl)
            {
                if (data != null)
                {
                    tS1SpotColl.Add(new Tuple<string, S01SpotBasketItemData>(basketName, data));
                }
                if (isLast)
                {
                    ManageSkS01Response resp = new ManageSkS01Response(AppWorkingFlowType.WorkEvent_367);
                    resp.S1SpotBasketDataColl = new List<Tuple<string, S01SpotBasketItemData>>(tS1SpotColl);
                    resp.OprtSuccess = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WMWorkEvent_Work_GeneralManageTask, resp);
                    tS1SpotColl.Clear();
                }
            }
        }



        /// <summary>
        /// The S6 instrument stream reuses the S01InstrumentData row type, but it is sent as
        /// WorkEvent_384 on the query task channel instead of the manage channel.
        /// </summary>
        static readonly List<S01InstrumentData> tS6InstColl = new List<S01InstrumentData>();
        public static void RtnS6Instrument(S01InstrumentData data, bool isLast)
        {
            lock (tS6InstColl)
            {
                if (data != null)
                {
                    tS6InstColl.Add(data);
                }
                if (isLast)
                {
                    ManageSkS06Response resp = new ManageSkS06Response(AppWorkingFlowType.WorkEvent_384);
                    resp.S1InstDataColl = new List<S01InstrumentData>(tS6InstColl);
                    resp.OprtSuccess = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WMWorkEvent_Other_QueryTask, resp);
                    tS6InstColl.Clear();
                }
            }

          
        }

        
        /// <summary>
        /// Basket name and item pairs for the S6 stream, gathered the same way as tS1SpotColl.
        /// </summary>
        static readonly List<Tuple<string, S01SpotBasketItemData>> tS6SpotColl = new List<Tuple<string, S01SpotBasketItemData>>();
        /// <summary>
        /// Sends WorkEvent_391 on the query task channel; a null data with isLast still sends the
        /// gathered list.
        /// </summary>
        public static void RtnS6SpotBasket(string basketName, S01SpotBasketItemData data, bool isLast)
        {
            lock (tS6SpotColl)
            {
                if (data != null)
                {
                    tS6SpotColl.Add(new Tuple<string, S01SpotBasketItemData>(basketName, data));
                }

                if (isLast)
                {
                    ManageSkS06Response resp = new ManageSkS06Response(AppWorkingFlowType.WorkEvent_391);
                    resp.S1SpotBasketDataColl = new List<Tuple<string, S01SpotBasketItemData>>(tS6SpotColl);
                    resp.OprtSuccess = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WMWorkEvent_Other_QueryTask, resp);
                    tS6SpotColl.Clear();
                }
            }
        }


        /************ETF*/
        static readonly List<AppEtfInstrumentData> tEtfInstColl = new List<AppEtfInstrumentData>();
        /// <summary>
        /// Drops any ETF rows gathered so far so a later RtnEtfFile batch starts empty; it does not
        /// take the lock that RtnEtfFile uses.
        /// </summary>
        public static void ClearETFFile()
        {
            tEtfInstColl.Clear();
        }
        /// <summary>
        /// Unlike the S1, S6 and S2 handlers, this one does not set OprtSuccess, and it sends on
        /// the WithClear variant of the general manage channel as WorkEvent_418.
        /// </summary>
        public static void RtnEtfFile(AppEtfInstrumentData data, bool isLast)
        {
            lock (tEtfInstColl)
            {
                if (data != null)
                {
                    tEtfInstColl.Add(data);
                }
                if (isLast)
                {
                    ManageInstrumentResponse resp = new ManageInstrumentResponse(AppWorkingFlowType.WorkEvent_418);
                    resp.toraEtfInst = new List<AppEtfInstrumentData>(tEtfInstColl);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WMWorkEvent_Work_GeneralManageTask_WithClear, resp);
                    tEtfInstColl.Clear();
                }
            }
        }

        static readonly List<AppEtfBasketData> tEtfBasketInstColl = new List<AppEtfBasketData>();
        /// <summary>
        /// Drops gathered ETF basket rows without taking the lock that RtnEtfBasket uses.
        /// </summary>
        public static void ClearETFFileDeatil()
        {
            tEtfBasketInstColl.Clear();
        }
        /// <summary>
        /// Sends WorkEvent_419 with the gathered basket rows on the WithClear channel, then empties
        /// the buffer.
        /// </summary>
        public static void RtnEtfBasket(AppEtfBasketData data, bool isLast)
        {
            lock (tEtfBasketInstColl)
            {
                if (data != null)
                {
                    tEtfBasketInstColl.Add(data);
                }
                if (isLast)
                {
                    ManageInstrumentResponse resp = new ManageInstrumentResponse(AppWorkingFlowType.WorkEvent_419);
                    resp.toraEtfBasketInst = new List<AppEtfBasketData>(tEtfBasketInstColl);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WMWorkEvent_Work_GeneralManageTask_WithClear, resp);
                    tEtfBasketInstColl.Clear();
                }
            }
        }


        static readonly List<S02InstrumentData> tS2InstColl = new List<S02InstrumentData>();
        /// <summary>
        /// S2 instrument rows are sent as WorkEvent_427 on the ManageSK2Task channel, with
        /// OprtSuccess set.
        /// </summary>
        public static void RtnS2Instrument(S02InstrumentData data, bool isLast)
        {
            lock (tS2InstColl)
            {
                if (data != null)
                {
                    tS2InstColl.Add(data);
                }
                if (isLast)
                {
                    ManageSkS02Response resp = new ManageSkS02Response(AppWorkingFlowType.WorkEvent_427);
                    resp.S2InstColl = new List<S02InstrumentData>(tS2InstColl);
                    resp.OprtSuccess = true;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WMWorkEvent_Work_ManageSK2Task, resp);
                    tS2InstColl.Clear();
                }
            }
        }


        static readonly List<Tuple<string, S01SpotBasketItemData>> tS4SpotColl = new List<Tuple<string,S01SpotBasketItemData>>();
        /// <summary>
        /// Unlike the other spot basket handlers, this one regroups the flat rows into one basket
        /// object per name before sending.
        /// </summary>
        public static void RtnS4SpotBasket(string basketName, S01SpotBasketItemData data, bool isLast)
        {
            lock (tS4SpotColl)
            {
                if (data != null)
                {
                    tS4SpotColl.Add(new Tuple<string, S01SpotBasketItemData>(basketName, data));
                }
                if (isLast)
                {
                    // Example: rows (A,x), (B,y), (A,z) give two baskets; A is built from x and
                    // then merges z, and B is built from y.
                    Dictionary<string, S01SpotBasketData> dicTemp = new Dictionary<string, S01SpotBasketData>();
                    foreach (var vTemp in tS4SpotColl)
                    {
                        string basketTemp = vTemp.Item1;
                        S01SpotBasketItemData itemTemp = vTemp.Item2;
                        S01SpotBasketData hSK4Spot;
                        // A later item for a basket name already seen is merged into that name's
                        // basket instead of making a second basket.
                        if (dicTemp.TryGetValue(basketTemp, out hSK4Spot))
                        {
                            hSK4Spot.Merge(itemTemp);
                        }
                        else
                        {
                            hSK4Spot = new S01SpotBasketData(basketTemp, itemTemp,false);
                            dicTemp[basketTemp] = hSK4Spot;
                        }
                    }

                    // One event goes out after the foreach, with all baskets; none when no row came.
                    if (dicTemp.Count > 0)
                    {
                        ManageSkS04Response resp = new ManageSkS04Response(AppWorkingFlowType.WorkEvent_438);
                        // The basket list comes from the dictionary values, so its order follows
                        // dictionary enumeration, which the Dictionary class does not promise to
                        // match arrival order.
                        resp.basketColl = dicTemp.Values.ToList();
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Event_S04_Spot, resp);
                    }

                    // The buffer is cleared even when no event was sent, so an empty stream leaves
                    // nothing behind.
                    tS4SpotColl.Clear();
                }
            }
        }


        static readonly List<AppInstrumentData> tCtpInstrumentColl = new List<AppInstrumentData>();
        /// <summary>
        /// CTP instrument rows are sent as WorkEvent_406 on the WithClear channel.
        /// </summary>
        public static void RtnCtpInstrument(AppInstrumentData data, bool isLast)
        {
            lock (tCtpInstrumentColl)
            {
                if (data != null)
                {
                    tCtpInstrumentColl.Add(data);
                }
                if (isLast)
                {
                    ManageInstrumentResponse resp = new ManageInstrumentResponse(AppWorkingFlowType.WorkEvent_406);
                    resp.ctpInstColl = new List<AppInstrumentData>(tCtpInstrumentColl);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WMWorkEvent_Work_GeneralManageTask_WithClear, resp);
                    tCtpInstrumentColl.Clear();
                }
            }
        }

        /// <summary>
        /// Per-exchange counters: index 0 counts exchange ID '1', index 1 counts '2', and index 2
        /// counts '4'. Example: calls with '1', '4', '4' give [1, 0, 2].
        /// </summary>
        static readonly int[] ary_OrderActionCount_Stock = new int[3];
        static readonly List<AppToraOrderActionData> OrderAction_Stock = new List<AppToraOrderActionData>();
        /// <summary>
        /// Every call counts its exchange ID before looking at actionData, so a call with null data
        /// still adds to a count. An ID other than '1', '2' or '4' counts nothing, but its action
        /// data is still kept. This method takes no lock.
        /// </summary>
        public static void OnRspOrderAction_Stock(char exchangeID, bool isLast, AppToraOrderActionData actionData)
        {
            switch (exchangeID)
            {
                case '1': ary_OrderActionCount_Stock[0]++; break;
                case '2': ary_OrderActionCount_Stock[1]++; break;
                case '4': ary_OrderActionCount_Stock[2]++; break;
            }
            if(actionData!=null)
            {
                OrderAction_Stock.Add(actionData);
            }
            if (isLast)
            {
                List<AppToraOrderActionData> tempDataLst = new List<AppToraOrderActionData>();
                // Each buffered action is used to build a new AppToraOrderActionData, so the sent
                // list holds new objects instead of the ones the buffer holds.
                OrderAction_Stock.ForEach(x =>
                {
                    AppToraOrderActionData tempData = new AppToraOrderActionData(x);
                    tempDataLst.Add(tempData);
                });
                ManageQueryPositionResponse resp = new ManageQueryPositionResponse(AppWorkingFlowType.WorkEvent_112);
                // The counts are copied into a new list so the reset below does not change the
                // numbers already sent.
                resp.rspData = new List<int>(ary_OrderActionCount_Stock);
                resp.ToraActionDataLst = tempDataLst;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WMWorkEvent_Work_QueryPosition, resp);
                // All three counters and the action list are reset, so the next stream starts from
                // zero.
                ary_OrderActionCount_Stock[0] = 0;
                ary_OrderActionCount_Stock[1] = 0;
                ary_OrderActionCount_Stock[2] = 0;
                OrderAction_Stock.Clear();
            }
        }


        static readonly int[] ary_OrderActionCount_Credit = new int[3];
        static readonly List<AppToraOrderActionData> OrderAction_Credit = new List<AppToraOrderActionData>();
        /// <summary>
        /// Same counting and copying as OnRspOrderAction_Stock, for the credit stream, sent as
        /// WorkEvent_153.
        /// </summary>
        public static void OnRspOrderAction_Credit(char exchangeID, bool isLast, AppToraOrderActionData actionData)
        {
            switch (exchangeID)
            {
                case '1': ary_OrderActionCount_Credit[0]++; break;
                case '2': ary_OrderActionCount_Credit[1]++; break;
                case '4': ary_OrderActionCount_Credit[2]++; break;
            }
            if (actionData != null)
            {
                OrderAction_Credit.Add(actionData);
            }
            if (isLast)
            {

                List<AppToraOrderActionData> tempDataLst = new List<AppToraOrderActionData>();
                OrderAction_Credit.ForEach(x =>
                {
                    AppToraOrderActionData tempData = new AppToraOrderActionData(x);
                    tempDataLst.Add(tempData);
                });
                ManageQueryPositionResponse resp = new ManageQueryPositionResponse(AppWorkingFlowType.WorkEvent_153);
                resp.rspData = new List<int>(ary_OrderActionCount_Credit);
                resp.ToraActionDataLst = tempDataLst;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WMWorkEvent_Work_QueryPosition, resp);
                ary_OrderActionCount_Credit[0] = 0;
                ary_OrderActionCount_Credit[1] = 0;
                ary_OrderActionCount_Credit[2] = 0;
                OrderAction_Credit.Clear();
            }
        }

        static readonly int[] ary_OrderActionCount_Option = new int[3];
        /// <summary>
        /// Only counts per exchange ID, with no action rows; it sends the three counts as
        /// WorkEvent_47 and then zeroes them.
        /// </summary>
        public static void OnRspOrderAction_Option(char exchangeID, bool isLast)
        {
            switch (exchangeID)
            {
                case '1': ary_OrderActionCount_Option[0]++; break;
                case '2': ary_OrderActionCount_Option[1]++; break;
                case '4': ary_OrderActionCount_Option[2]++; break;
            }
            if (isLast)
            {
                ManageQueryPositionResponse resp = new ManageQueryPositionResponse(AppWorkingFlowType.WorkEvent_47);
                resp.rspData = new List<int>(ary_OrderActionCount_Option);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WMWorkEvent_Work_QueryPosition, resp);
                ary_OrderActionCount_Option[0] = 0;
                ary_OrderActionCount_Option[1] = 0;
                ary_OrderActionCount_Option[2] = 0;
            }
        }

        static readonly List<APPHKPriceTickInfo> tHKPriceTickInfoColl = new List<APPHKPriceTickInfo>();
        /// <summary>
        /// HK price tick rows are sent as WorkEvent_409 on the WithClear channel.
        /// </summary>
        public static void RtnHKPriceTickInfo(APPHKPriceTickInfo data, bool isLast)
        {
            lock (tHKPriceTickInfoColl)
            {
                if (data != null)
                {
                    tHKPriceTickInfoColl.Add(data);
                }
                if (isLast)
                {
                    ManageInstrumentResponse resp = new ManageInstrumentResponse(AppWorkingFlowType.WorkEvent_409);
                    resp.mStockHKSecuritySrc = new List<APPHKPriceTickInfo>(tHKPriceTickInfoColl);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WMWorkEvent_Work_GeneralManageTask_WithClear, resp);
                    tHKPriceTickInfoColl.Clear();
                }
            }
               
        }

        static readonly List<AppLiShiOrderData> stockLiShiOrderList = new List<AppLiShiOrderData>();
        /// <summary>
        /// Sends once per page instead of once per stream. Each isPageEnd call sends that page's
        /// rows, with bIsLast taken from isTotalEnd, so the receiver learns which page is the final
        /// one.
        /// </summary>
        public static void TempCollectStockLishiOrder(AppLiShiOrderData data, bool isPageEnd, bool isTotalEnd, int pageLocate)
        {
            if (data != null)
            {
                stockLiShiOrderList.Add(data);
            }
            if (isPageEnd)
            {
                ManageQueryPositionResponse resp = new ManageQueryPositionResponse(AppWorkingFlowType.WorkEvent_101);
                resp.stockLSOrder = new List<AppLiShiOrderData>(stockLiShiOrderList);
                resp.bIsLast = isTotalEnd;
                // Last() throws on an empty list, so for an empty page iPageLocate is left unset
                // and the page position comes only from rows.
                if (stockLiShiOrderList.Count > 0)
                {
                    // The page position reported is the PageLocate of the last row gathered on
                    // this page.
                    resp.iPageLocate = stockLiShiOrderList.Last().PageLocate;
                }
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WMWorkEvent_Work_QueryPosition, resp);
                // Clearing at each page end makes each event carry only one page of rows.
                stockLiShiOrderList.Clear();
            }
        }


        static readonly List<AppLiShiTradeData> stockLiShiTradeList = new List<AppLiShiTradeData>();
        /// <summary>
        /// Same paging as TempCollectStockLishiOrder, for trade rows, sent as WorkEvent_102.
        /// </summary>
        public static void TempCollectStockLishiTrade(AppLiShiTradeData data, bool isPageEnd, bool isTotalEnd, int pageLocate)
        {
            if (data != null)
            {
                stockLiShiTradeList.Add(data);
            }
            if (isPageEnd)
            {
                ManageQueryPositionResponse resp = new ManageQueryPositionResponse(AppWorkingFlowType.WorkEvent_102);
                resp.stockLSTrade = new List<AppLiShiTradeData>(stockLiShiTradeList);
                resp.bIsLast = isTotalEnd;
                if (stockLiShiTradeList.Count > 0)
                {
                    resp.iPageLocate = stockLiShiTradeList.Last().PageLocate;
                }
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WMWorkEvent_Work_QueryPosition, resp);
                stockLiShiTradeList.Clear();
            }
        }


        

        static readonly List<AppFutureSettlementData> futureJieSuanDanList = new List<AppFutureSettlementData>();
        /// <summary>
        /// Gathers settlement rows without a lock and sends them as WorkEvent_31 when isLast
        /// arrives.
        /// </summary>
        public static void TempCollFutureJieSuanDan(AppFutureSettlementData data, bool isLast)
        {
            if(data != null)
            {
                futureJieSuanDanList.Add(data);
            }
            if(isLast)
            {
                ManageQueryPositionResponse resp = new ManageQueryPositionResponse(AppWorkingFlowType.WorkEvent_31);
                resp.futureJieSuanDan = new List<AppFutureSettlementData>(futureJieSuanDanList);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WMWorkEvent_Work_QueryPosition, resp);
                futureJieSuanDanList.Clear();
            }
        }

        /// <summary>
        /// Maps a basket name to its items in arrival order.
        /// </summary>
        static readonly Dictionary<string, List<GBasketItemData>> tGBasketColl = new Dictionary<string, List<GBasketItemData>>();
        /// <summary>
        /// A null data skips the name entirely, so a basket that has no items never appears in the
        /// map.
        /// </summary>
        public static void TempCollGBasketData(string name, GBasketItemData data, bool islast)
        {
            if (data != null)
            {
                List<GBasketItemData> temp = null;
                // The first item for a name creates its list; later items for that name append to
                // the same list.
                if (!tGBasketColl.TryGetValue(name, out temp))
                {
                    temp = new List<GBasketItemData>();
                }
                temp.Add(data);
                tGBasketColl[name] = temp;
            }

            if (islast)
            {
                ManageGBasketResponse resp = new ManageGBasketResponse(AppWorkingFlowType.WorkEvent_355);
                // The new dictionary copies only the name keys and the references to their lists.
                // Clear then empties the map but not the lists, so the lists that were sent stay
                // intact.
                resp.mGBasketMap = new Dictionary<string, List<GBasketItemData>>(tGBasketColl);
                // Every send sets DelAllBasket, so each batch is sent as a full set of baskets
                // with that flag.
                resp.DelAllBasket = true;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.GBK, resp);
                tGBasketColl.Clear();
            }
        }
    }
}
