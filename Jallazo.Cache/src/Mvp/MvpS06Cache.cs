/*
 * Keeps an in-memory cache of S01 instruments, spot baskets, orders and fee parameters, and raises
 * events when they change. Requests run in two steps: a sequence-id call stores the request data
 * under its id, and the matching response call later looks it up. The response call applies the
 * request to the cache only on success, logs failures, and then drops the sequence entry. Pushed
 * instrument, order, basket, basis, profit and fee data bypass the sequence maps and update the
 * caches directly. Orders take their instrument name from the instrument map, so instrument writes
 * also refresh the cached orders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.Cache.Mvp
{
    public class MvpS06Cache : IWriteSkS01Model, IMvpSkS01Model, ICacheClearer
    {
        /// <summary>
        /// Instruments keyed by S01InstrumentId, filled by successful add responses and by
        /// WriteS1Inst.
        /// </summary>
        private readonly ConcurrentDictionary<string, S01InstrumentData> s1InstMap =
            new ConcurrentDictionary<string, S01InstrumentData>();
        /// <summary>
        /// Spot baskets keyed by BasketName; data for the same name from operation responses,
        /// pushed items and ETF lists all lands in one entry.
        /// </summary>
        private readonly ConcurrentDictionary<string, S01SpotBasketData> s1SpotBasketMap =
                new ConcurrentDictionary<string, S01SpotBasketData>();
        /// <summary>
        /// Orders keyed by S01OrderId.
        /// </summary>
        private readonly ConcurrentDictionary<string, S01OrderData> s1OrderMap =
                    new ConcurrentDictionary<string, S01OrderData>();
        /// <summary>
        /// The one fee-parameter holder; it is cleared, filled and merged in place but never
        /// reassigned, so GetS1FeeData always returns this field.
        /// </summary>
        private readonly S01FeeParamData s1FeeData = new S01FeeParamData();

        /// <summary>
        /// This and the next three maps hold pending requests by sequence id. Each entry is written
        /// before its response arrives and removed when that response is handled, whatever its
        /// outcome.
        /// </summary>
        private readonly Dictionary<int, S01InstrumentData> s1InstToOprt = new Dictionary<int, S01InstrumentData>();
        private readonly Dictionary<int, S01SpotBasketData> s1SpotBasketToOprt = new Dictionary<int, S01SpotBasketData>();
        private readonly Dictionary<int, S01OrderData> s1OrderToOprt = new Dictionary<int, S01OrderData>();
        private readonly Dictionary<int, S01FeeParamData> s1FeeToOprt = new Dictionary<int, S01FeeParamData>();

        /// <summary>
        /// Instrument and order events carry the changed data and operation type; basket and fee
        /// events carry nothing, so their handlers must read the new state through the getters.
        /// </summary>
        public event DlgSkS01InstUpdated OnSkS01InstUpdated;
        public event DlgSkS01DataUpdated OnSkS01SpotBasketUpdated;
        public event DlgSkS01OrderUpdated OnSkS01OrderUpdated;
        public event DlgSkS01DataUpdated OnSkS01FeeUpdated;

        /// <summary>
        /// 清空缓存
        /// </summary>
        public void ClearCache()
        {
            // Only the four data stores are emptied; pending sequence-id entries stay, so a
            // successful response arriving after a clear can still put its request data back into
            // the cache.
            s1InstMap.Clear();
            s1SpotBasketMap.Clear();
            s1OrderMap.Clear();
            s1FeeData.Clear();
        }

        /// <summary>
        /// 记录数据Operation SequenceId 关系
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        public void WriteS1InstOprtSequenceId(S01InstrumentData data, SKOperationType optType, int seqId)
        {
            // Overwrites any earlier request under the same seqId. It must run before
            // WriteS1InstOprtRsp for that id, or the response finds nothing and changes no cache.
            s1InstToOprt[seqId] = data;
        }

        /// <summary>
        /// 记录数据Operation SequenceId 关系
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        public void WriteS1SpotBasketOprtSequenceId(S01SpotBasketData data, SKOperationType optType, int seqId)
        {
            // Same rule as for instruments: it must precede WriteS1SpotBasketOprtRsp for this
            // seqId.
            s1SpotBasketToOprt[seqId] = data;
        }

        /// <summary>
        /// 记录数据Operation SequenceId 关系
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        public void WriteS1OrderOprtSequenceId(S01OrderData data, SKOperationType optType, int seqId)
        {
            // Same rule as for instruments: it must precede WriteS1OrderOprtRsp for this seqId.
            s1OrderToOprt[seqId] = data;
        }

        /// <summary>
        /// 写入S1合约操作响应
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        public S01InstrumentData WriteS1InstOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            // Stays null on failure or when no request was recorded under seqId, so callers get an
            // instrument back only for a successful, tracked operation.
            S01InstrumentData data = null;
            if (success)
            {
                data =  HandleInstOprtRsp(seqId, optType);
            }
            else
            {
                // Operation types other than add and del log an error with an empty title.
                string msg = string.Empty;
                if (optType == SKOperationType.add)
                {
                    msg = "添加合约时发生异常";
                }
                else if (optType == SKOperationType.del)
                {
                    msg = "删除合约时发生异常";
                }
                WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Error, msg, $"原因是:{errMsg}", AppLogCategory.Strategy));
            }
            // Removed on every path, so a repeated response for the same seqId finds nothing and
            // has no effect.
            s1InstToOprt.Remove(seqId);

            return data;
        }

        /// <summary>
        /// 处理合约操作响应
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="optType"></param>
        private S01InstrumentData HandleInstOprtRsp(int seqId, SKOperationType optType)
        {
            if (s1InstToOprt.TryGetValue(seqId, out var reqInst))
            {
                if (optType == SKOperationType.add)
                {
                    s1InstMap[reqInst.S01InstrumentId] = reqInst;
                    WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"合约{reqInst.S01InstrumentName}已添加", "", AppLogCategory.Strategy));
                }
                else if (optType == SKOperationType.del)
                {
                    // The update event below fires even when the instrument was already absent;
                    // only the log line depends on the removal succeeding.
                    if (s1InstMap.TryRemove(reqInst.S01InstrumentId, out var _))
                    {
                        WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"合约{reqInst.S01InstrumentName}已删除", "", AppLogCategory.Strategy));
                    }
                }
                OnSkS01InstUpdated?.Invoke(reqInst, optType);
                return reqInst;
            }
            return null;
        }

        /// <summary>
        /// 写入S1现货篮子操作响应
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        public void WriteS1SpotBasketOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (success)
            {
                HandleSpotBasketOprtRsp(seqId, optType);
            }
            else
            {
                string msg = string.Empty;
                if (optType == SKOperationType.add)
                {
                    msg = "添加基金时发生异常";
                }
                else if (optType == SKOperationType.del)
                {
                    msg = "删除基金时发生异常";
                }
                WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Error, msg, $"原因是:{errMsg}", AppLogCategory.Strategy));
            }
            s1SpotBasketToOprt.Remove(seqId);
        }

        /// <summary>
        /// 处理S1现货篮子操作响应
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="optType"></param>
        private void HandleSpotBasketOprtRsp(int seqId, SKOperationType optType)
        {
            if (s1SpotBasketToOprt.TryGetValue(seqId, out var reqData))
            {
                if (optType == SKOperationType.add)
                {
                    // A new name stores the request object itself; an existing name keeps its
                    // cached object and adds the request's items to it.
                    if (!s1SpotBasketMap.TryGetValue(reqData.BasketName, out var basketData))
                    {
                        s1SpotBasketMap[reqData.BasketName] = reqData;
                        WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"基金{reqData.BasketName}已添加", "", AppLogCategory.Strategy));
                    }
                    else
                    {
                        // A basket whose SourceTag is 0 is switched to SourceTag 1 and BasketType
                        // 0, the same values WriteS1SpotBasket gives to baskets it creates.
                        if (basketData.SourceTag == 0)
                        {
                            basketData.SourceTag = 1;
                            basketData.BasketType = 0;
                        }
                        basketData.AddItems(reqData.BasketItems);
                        WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"基金{reqData.BasketName}已更新", "", AppLogCategory.Strategy));
                    }
                }
                else if (optType == SKOperationType.del)
                {
                    if (s1SpotBasketMap.TryGetValue(reqData.BasketName, out var basketData))
                    {
                        basketData.DelItems(reqData.BasketItems);
                        // A basket left with no items is dropped. For example, deleting both items
                        // of a two-item basket removes its name, while deleting one keeps it and
                        // logs an update.
                        if (basketData.BasketItems.Count <= 0)
                        {
                            s1SpotBasketMap.TryRemove(reqData.BasketName, out var _);
                            WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"基金{reqData.BasketName}已删除", "", AppLogCategory.Strategy));
                        }
                        else
                        {
                            WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"基金{reqData.BasketName}已更新", "", AppLogCategory.Strategy));
                        }
                    }
                }
                // Raised whenever the request was tracked, even for a delete on an unknown basket
                // or an operation type that changed nothing.
                OnSkS01SpotBasketUpdated?.Invoke();
            }
        }
        /// <summary>
        /// 写入S1委托操作响应
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        public void WriteS1OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (success)
            {
                HandleOrderOprtRsp(seqId, optType);
            }
            else
            {
                // Operation types without a message here, such as upd, log an error with an empty
                // title.
                string msg = string.Empty;
                if (optType == SKOperationType.add)
                {
                    msg = "创建委托时发生异常";
                }
                else if (optType == SKOperationType.del)
                {
                    msg = "删除委托时发生异常";
                }
                else if (optType == SKOperationType.exec)
                {
                    msg = "执行委托时发生异常";
                }
                else if (optType == SKOperationType.stop)
                {
                    msg = "停止委托时发生异常";
                }
                else if (optType == SKOperationType.apply)
                {
                    msg = "申报委托时发生异常";
                }
                WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Error, msg, $"原因是:{errMsg}", AppLogCategory.Strategy));
            }
            s1OrderToOprt.Remove(seqId);
        }

        /// <summary>
        /// 处理委托操作响应
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="optType"></param>
        private void HandleOrderOprtRsp(int seqId, SKOperationType optType)
        {
            if (s1OrderToOprt.TryGetValue(seqId, out var reqData))
            {
                // Only a successful delete changes the order cache; other operation types leave it
                // unchanged and raise no event.
                if (optType == SKOperationType.del)
                {
                    // The event fires only when an order was actually removed, unlike the
                    // instrument delete path.
                    if (s1OrderMap.TryRemove(reqData.S01OrderId, out var data))
                    {
                        WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"委托[编号：{reqData.S01OrderId}，合约：{reqData.S01InstrumentName}] 已删除", "", AppLogCategory.Strategy));
                        OnSkS01OrderUpdated?.Invoke(reqData, optType);
                    }
                }
            }
        }

        /// <summary>
        /// 更新S1合约基差
        /// </summary>
        /// <param name="data"></param>
        public void WriteS1InstBasis(S01InstrumentData data)
        {
            // Only instruments already cached are updated: the seven figures are copied onto the
            // cached object, which stays the one held in the map.
            if (s1InstMap.TryGetValue(data.S01InstrumentId, out var cacheData))
            {
                cacheData.Basis = data.Basis;
                cacheData.ImpactCost = data.ImpactCost;
                cacheData.TransactionFee = data.TransactionFee;
                cacheData.FutureMarketValue = data.FutureMarketValue;
                cacheData.StockMarketValue = data.StockMarketValue;
                cacheData.StockUpperMarketValue = data.StockUpperMarketValue;
                cacheData.StockLowerMarketValue = data.StockLowerMarketValue;
                OnSkS01InstUpdated?.Invoke(data, SKOperationType.upd);
            }
        }

        /// <summary>
        /// 写入S1委托
        /// </summary>
        /// <param name="data"></param>
        public void WriteS1Order(S01OrderData data, bool isLast)
        {
            S01OrderData cacheData = null;
            // A new id gets a fresh object holding just the id, which Cover then fills, so in both
            // branches the map keeps the cache's own object rather than the caller's.
            if (!s1OrderMap.TryGetValue(data.S01OrderId, out cacheData))
            {
                cacheData = new S01OrderData();
                cacheData.S01OrderId = data.S01OrderId;
            }
            cacheData.Cover(data);
            s1OrderMap[cacheData.S01OrderId] = cacheData;
            // Runs after Cover, so a name supplied by the push is kept and the instrument map
            // fills only an empty one. An order whose instrument is not yet cached keeps an empty
            // name until WriteS1Inst refreshes it.
            if (string.IsNullOrEmpty(cacheData.S01InstrumentName))
            {
                if (s1InstMap.TryGetValue(cacheData.S01InstrumentId, out var instData))
                {
                    cacheData.S01InstrumentName = instData.S01InstrumentName;
                }
            }
            WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"委托[编号：{cacheData.S01OrderId}，合约：{cacheData.S01InstrumentName}] 状态更新 ：[{cacheData.OrderStatusStr}]", "", AppLogCategory.Strategy));
            OnSkS01OrderUpdated?.Invoke(cacheData, SKOperationType.upd);
        }

        /// <summary>
        /// 获取S1合约数据集
        /// </summary>
        /// <returns></returns>
        public List<S01InstrumentData> GetS1Instruments()
        {
            // Returns a new list, but the instruments in it are the same objects that later
            // updates modify.
            return s1InstMap.Values.ToList();
        }

        /// <summary>
        /// 获取现货篮子数据
        /// </summary>
        /// <returns></returns>
        public List<S01SpotBasketData> GetS1SpotBaskets()
        {
            return s1SpotBasketMap.Values.ToList();
        }

        /// <summary>
        /// 获取S1委托数据集
        /// </summary>
        /// <returns></returns>
        public List<S01OrderData> GetS1Orders()
        {
            return s1OrderMap.Values.ToList();
        }

        /// <summary>
        /// 写入S1费率参数
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        public void WriteS1FeeParam(S01FeeParam data, bool isLast)
        {
            // Fills the shared fee holder from one pushed parameter; nothing is cleared first and
            // no event is raised.
            s1FeeData.FillFeeParamData(data);
        }

        /// <summary>
        /// 记录数据Operation SequenceId 关系
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        public void WriteS1FeeOprtSequenceId(S01FeeParamData data, SKOperationType optType, int seqId)
        {
            // Same rule as the other sequence-id writers: it must precede WriteS1FeeOprtRsp for
            // this seqId.
            s1FeeToOprt[seqId] = data;
        }

        /// <summary>
        /// 写入S1费率操作响应
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        public void WriteS1FeeOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (success)
            {
                HandleFeeOprtRsp(seqId, optType);
            }
            else
            {
                string msg = string.Empty;
                // Only add and upd have messages; the pending entry is dropped either way below.
                if (optType == SKOperationType.add)
                {
                    msg = "添加费率时发生异常";
                }
                else if (optType == SKOperationType.upd)
                {
                    msg = "更新费率时发生异常";
                }
                WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Error, msg, $"原因是:{errMsg}", AppLogCategory.Strategy));
            }
            s1FeeToOprt.Remove(seqId);
        }

        /// <summary>
        /// 处理费率操作响应
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="optType"></param>
        private void HandleFeeOprtRsp(int seqId, SKOperationType optType)
        {
            if (s1FeeToOprt.TryGetValue(seqId, out var reqData))
            {
                // Add and upd both merge the request into the fee holder; other types merge
                // nothing but still raise OnSkS01FeeUpdated.
                if (optType == SKOperationType.add)
                {
                    s1FeeData.Merge(reqData);
                    WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"费率已添加", "", AppLogCategory.Strategy));
                }
                else if (optType == SKOperationType.upd)
                {
                    s1FeeData.Merge(reqData);
                    WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"费率已更新", "", AppLogCategory.Strategy));
                }
                OnSkS01FeeUpdated?.Invoke();
            }
        }

        /// <summary>
        /// 获取费率数据
        /// </summary>
        /// <returns></returns>
        public S01FeeParamData GetS1FeeData()
        {
            return s1FeeData;
        }

        public void WriteS1Inst(List<S01InstrumentData> data)
        {
            foreach (var item in  data)
            {
                // Replaces any cached instrument with the pushed object.
                s1InstMap[item.S01InstrumentId] = item;
                //刷新合约名称
                var cacheOrders = s1OrderMap.Values.ToList();
                // Every cached order is rescanned for each instrument over a fresh snapshot. For
                // example, 3 instruments and 100 cached orders make 300 comparisons and raise one
                // order event per match.
                for (int i = cacheOrders.Count-1; i >= 0; i--)
                {
                    var order = cacheOrders[i];
                    // A zero result means the ids are equal; a matching order takes the
                    // instrument's current name even if it already had one.
                    if (string.Compare(order.S01InstrumentId, item.S01InstrumentId) == 0)
                    {
                        order.S01InstrumentName = item.S01InstrumentName;
                        // Stores the same object again under its own id, so the map entry is
                        // unchanged apart from the new name.
                        s1OrderMap[order.S01OrderId] = order;
                        OnSkS01OrderUpdated?.Invoke(order, SKOperationType.upd);
                    }
                }
                // Raised after that instrument's orders, so order handlers see the new name before
                // the instrument event arrives.
                OnSkS01InstUpdated?.Invoke(item, SKOperationType.upd);
            }          
        }

        public void WriteS1SpotBasket(List<Tuple<string, S01SpotBasketItemData>> spotBasketColl)
        {
            foreach (var entry in spotBasketColl)
            {
                var name = entry.Item1;
                var item = entry.Item2;
                // Each tuple adds one item: an existing name merges it in, and a new name creates
                // a basket with SourceTag 1 and BasketType 0. For example, two tuples named A
                // first create A and then merge the second item into it. No event is raised.
                if (s1SpotBasketMap.TryGetValue(name, out var spotBasket))
                {
                    spotBasket.Merge(item);
                }
                else
                {
                    var basket = new S01SpotBasketData(name, item, false)
                    {
                        SourceTag = 1,
                        BasketType = 0
                    };
                    s1SpotBasketMap[basket.BasketName] = basket;
                }
            }
        }

        public void WriteEtfSpotBasket(List<S01SpotBasketData> data)
        {
            foreach (var item in data)
            {
                // Only unseen names are stored; a basket already cached from any source is kept
                // unchanged and the pushed one is dropped. No event is raised.
                if (!s1SpotBasketMap.TryGetValue(item.BasketName, out var _))
                {
                    s1SpotBasketMap[item.BasketName] = item;
                }
            }
        }

        public void WriteS1Profit(S01OrderData data)
        {
            // Null data or a null order id is ignored.
            var orderId = data?.S01OrderId;
            if (orderId == null) return;
            // A cached order gets only the two profit fields and an update event; an unknown id
            // stores the pushed object itself as the order, without an event.
            if (s1OrderMap.TryGetValue(orderId, out var cacheData))
            {
                cacheData.SpotStockProfit = data.SpotStockProfit;
                cacheData.SpotFutureProfit = data.SpotFutureProfit;
                OnSkS01OrderUpdated?.Invoke(cacheData, SKOperationType.upd);
            }
            else
            {
                s1OrderMap[orderId] = data;
            }
        }
    }
}
