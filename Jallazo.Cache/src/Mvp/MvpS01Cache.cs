/*
 * Caches S01 instruments, spot baskets, orders and fee parameters, and turns two-step operations
 * into cache changes. A caller first records the request data under a sequence id with a
 * WriteS1…OprtSequenceId method. When the matching WriteS1…OprtRsp arrives, a success applies the
 * stored data to the right map and a failure only logs; in both cases the sequence entry is then
 * dropped. Pushed data (instruments, orders, baskets, profits, basis values, fee parameters) is
 * merged straight into the maps, which are keyed by instrument id, basket name and order id. Many
 * of these changes raise an update event so listeners can refresh.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// 套利的缓存
    /// </summary>
    public class MvpS01Cache : IWriteSkS01Model, IMvpSkS01Model, ICacheClearer
    {
        #region 缓存容器

        /// <summary>
        /// 已添加的合约
        /// by InstrumentId
        /// </summary>
        private readonly ConcurrentDictionary<string, S01InstrumentData> s1InstMap;
        /// <summary>
        /// 已添加的基金
        /// by SpotBasketName
        /// </summary>
        private readonly ConcurrentDictionary<string, S01SpotBasketData> s1SpotBasketMap;
        /// <summary>
        /// 已添加的委托
        /// by OrderId
        /// </summary>
        private readonly ConcurrentDictionary<string, S01OrderData> s1OrderMap;
        /// <summary>
        /// 基础数据
        /// </summary>
        private readonly S01FeeParamData s1FeeData;

        /// <summary>
        /// 合约操作序列号与数据对应
        /// </summary>
        private readonly Dictionary<int, S01InstrumentData> s1InstToOprt;
        /// <summary>
        /// 基金操作序列号与数据对应
        /// </summary>
        private readonly Dictionary<int, S01SpotBasketData> s1SpotBasketToOprt;
        /// <summary>
        /// 委托操作序列号与数据对应
        /// </summary>
        private readonly Dictionary<int, S01OrderData> s1OrderToOprt;
        /// <summary>
        /// 基础数据操作序列号与数据对应
        /// </summary>
        private readonly Dictionary<int, S01FeeParamData> s1FeeToOprt;

        #endregion

        #region 接口事件
        /// <summary>
        /// 合约更新
        /// </summary>
        public event DlgSkS01InstUpdated OnSkS01InstUpdated;
        /// <summary>
        /// 基金更新
        /// </summary>
        public event DlgSkS01DataUpdated OnSkS01SpotBasketUpdated;
        /// <summary>
        /// 委托更新
        /// </summary>
        public event DlgSkS01OrderUpdated OnSkS01OrderUpdated;
        /// <summary>
        /// 基础资料更新
        /// </summary>
        public event DlgSkS01DataUpdated OnSkS01FeeUpdated;
        #endregion

        /// <summary>
        /// Builds every container empty; the fee data is one instance created here and afterwards
        /// only changed in place by Clear, FillFeeParamData and Merge.
        /// </summary>
        public MvpS01Cache()
        {
            s1InstMap = new ConcurrentDictionary<string, S01InstrumentData>();
            s1SpotBasketMap = new ConcurrentDictionary<string, S01SpotBasketData>();
            s1OrderMap = new ConcurrentDictionary<string, S01OrderData>();
            s1FeeData = new S01FeeParamData();

            // The sequence-id maps hold request data from a WriteS1…OprtSequenceId call until its
            // response; they are plain dictionaries, unlike the concurrent data maps above.
            s1InstToOprt = new Dictionary<int, S01InstrumentData>();
            s1SpotBasketToOprt = new Dictionary<int, S01SpotBasketData>();
            s1OrderToOprt = new Dictionary<int, S01OrderData>();
            s1FeeToOprt = new Dictionary<int, S01FeeParamData>();
        }

        /// <summary>
        /// 清空缓存
        /// </summary>
        public void ClearCache()
        {
            // Empties the three data maps and resets the fee object in place; the sequence-id maps
            // are left as they are, so a response that arrives after a clear still finds its
            // stored request data.
            s1InstMap.Clear();
            s1SpotBasketMap.Clear();
            s1OrderMap.Clear();
            s1FeeData.Clear();
        }

        #region IWriteSkS01Model
        /// <summary>
        /// 保存合约操作入参SeqId
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        public void WriteS1InstOprtSequenceId(S01InstrumentData data, SKOperationType optType, int seqId)
        {
            // Overwrites any earlier entry with the same seqId; optType is not stored, so the
            // response call must supply it again.
            s1InstToOprt[seqId] = data;
        }
        /// <summary>
        /// 保存基金操作入参SeqId
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        public void WriteS1SpotBasketOprtSequenceId(S01SpotBasketData data, SKOperationType optType, int seqId)
        {
            s1SpotBasketToOprt[seqId] = data;
        }
        /// <summary>
        /// 保存委托操作入参SeqId
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        public void WriteS1OrderOprtSequenceId(S01OrderData data, SKOperationType optType, int seqId)
        {
            s1OrderToOprt[seqId] = data;
        }

        /// <summary>
        /// 合约操作回报
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        public S01InstrumentData WriteS1InstOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            // Stays null on failure, and also on success when no request data was recorded for
            // seqId.
            S01InstrumentData retData = null;
            if (success)
            {
                retData = HandleInstOprtRsp(seqId, optType);
            }
            else
            {
                string msg = string.Empty;
                // Only Add and Del get a message; any other type logs an empty message together
                // with the reason.
                if (optType == SKOperationType.Add)
                {
                    msg = "添加合约时发生异常";
                }
                else if (optType == SKOperationType.Del)
                {
                    msg = "删除合约时发生异常";
                }
                WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Error, msg, $"原因是:{errMsg}"));
            }

            // The entry is removed only after HandleInstOprtRsp has read it, and on failure as
            // well as success, so a seqId is answered once; the Remove result is not used.
            if (s1InstToOprt.Remove(seqId))
            { }

            return retData;
        }
        /// <summary>
        /// Looks up the request data stored for seqId. Add puts it into s1InstMap by instrument id,
        /// replacing any entry, and Del removes by that id, logging only if an entry was there.
        /// Once data is found, the event fires for any optType with the request object, which is
        /// also returned.
        /// </summary>
        private S01InstrumentData HandleInstOprtRsp(int seqId, SKOperationType optType)
        {
            S01InstrumentData retData;
            if (s1InstToOprt.TryGetValue(seqId, out retData))
            {
                if (optType == SKOperationType.Add)
                {
                    s1InstMap[retData.S01InstrumentId] = retData;
                    WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"合约{retData.S01InstrumentName}已添加"));
                }
                else if (optType == SKOperationType.Del)
                {
                    S01InstrumentData valData;
                    if (s1InstMap.TryRemove(retData.S01InstrumentId, out valData))
                    {
                        WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"合约{retData.S01InstrumentName}已删除"));
                    }
                }
                OnSkS01InstUpdated?.Invoke(retData, optType);
                return retData;
            }
            return null;
        }

        /// <summary>
        /// 基金操作回报
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        public void WriteS1SpotBasketOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            // Same pattern as WriteS1InstOprtRsp: apply on success, log on failure, then drop the
            // sequence entry.
            if (success)
            {
                HandleSpotBasketOprtRsp(seqId, optType);
            }
            else
            {
                string msg = string.Empty;
                if (optType == SKOperationType.Add)
                {
                    msg = "添加基金时发生异常";
                }
                else if (optType == SKOperationType.Del)
                {
                    msg = "删除基金时发生异常";
                }
                WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Error, msg, $"原因是:{errMsg}"));
            }

            // Removed after the handler has read it, on success and failure alike.
            if (s1SpotBasketToOprt.Remove(seqId))
            { }
        }
        /// <summary>
        /// On Add, an unknown basket name stores the request basket as is. A known name keeps the
        /// cached object and adds the request items to it, first setting SourceTag 1 and BasketType
        /// 0 if SourceTag was 0. On Del, the request items are removed from the cached basket, and
        /// the basket itself is dropped once its item count reaches zero or below. The event fires
        /// whenever request data was found, even if a Del named a basket that is not cached.
        /// </summary>
        private void HandleSpotBasketOprtRsp(int seqId, SKOperationType optType)
        {
            S01SpotBasketData retData;
            if (s1SpotBasketToOprt.TryGetValue(seqId, out retData))
            {
                if (optType == SKOperationType.Add)
                {
                    S01SpotBasketData oldBasketData;
                    if (!s1SpotBasketMap.TryGetValue(retData.BasketName, out oldBasketData))
                    {
                        s1SpotBasketMap[retData.BasketName] = retData;
                        WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"基金{retData.BasketName}已添加"));
                    }
                    else
                    {
                        if (oldBasketData.SourceTag == 0)
                        {
                            oldBasketData.SourceTag = 1;
                            oldBasketData.BasketType = 0;
                        }
                        oldBasketData.AddItems(retData.BasketItems);
                        WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"基金{retData.BasketName}已更新"));
                    }
                }
                else if (optType == SKOperationType.Del)
                {
                    S01SpotBasketData oldBasketData;
                    if (s1SpotBasketMap.TryGetValue(retData.BasketName, out oldBasketData))
                    {
                        oldBasketData.DelItems(retData.BasketItems);
                        if (oldBasketData.BasketItems.Count <= 0)
                        {
                            S01SpotBasketData removeBasketData;
                            s1SpotBasketMap.TryRemove(retData.BasketName, out removeBasketData);
                            WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"基金{retData.BasketName}已删除"));
                        }
                        else
                        {
                            WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"基金{retData.BasketName}已更新"));
                        }
                    }
                }
                OnSkS01SpotBasketUpdated?.Invoke();
            }
        }

        /// <summary>
        /// 委托操作回报！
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
                // Add, Del, Exec, Stop and Send each get their own message; other types log an
                // empty message.
                string msg = string.Empty;
                if (optType == SKOperationType.Add)
                {
                    msg = "创建委托时发生异常";
                }
                else if (optType == SKOperationType.Del)
                {
                    msg = "删除委托时发生异常";
                }
                else if (optType == SKOperationType.Exec)
                {
                    msg = "执行委托时发生异常";
                }
                else if (optType == SKOperationType.Stop)
                {
                    msg = "停止委托时发生异常";
                }
                else if (optType == SKOperationType.Send)
                {
                    msg = "申报委托时发生异常";
                }
                WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Error, msg, $"原因是:{errMsg}"));
            }

            // Dropped after handling on both paths, so a later response reusing this seqId finds
            // no stale data.
            if (s1OrderToOprt.Remove(seqId)) { }
        }
        /// <summary>
        /// Only a successful Del changes the cache: the order is removed by id, and the log and
        /// event follow only if it was present. Successful responses of other types leave the cache
        /// unchanged.
        /// </summary>
        private void HandleOrderOprtRsp(int seqId, SKOperationType optType)
        {
            S01OrderData retData;
            if (s1OrderToOprt.TryGetValue(seqId, out retData))
            {
                if (optType == SKOperationType.Del)   //only delete
                {
                    S01OrderData valData;
                    if (s1OrderMap.TryRemove(retData.S01OrderId, out valData))
                    {
                        WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"委托[编号：{retData.S01OrderId}，合约：{retData.S01InstrumentName}] 已删除"));
                        OnSkS01OrderUpdated?.Invoke(retData, optType);
                    }
                }
            }
        }

        /// <summary>
        /// 套利合约基差更新
        /// </summary>
        /// <param name="data"></param>
        public void WriteS1InstBasis(S01InstrumentData data)
        {
            // Only instruments already in s1InstMap are touched. The cached object's market fields
            // are overwritten in place and its other fields, such as the name, are kept; the event
            // passes the incoming data object rather than the cached one.
            S01InstrumentData oldDate;
            if (s1InstMap.TryGetValue(data.S01InstrumentId, out oldDate))
            {
                oldDate.Basis = data.Basis;
                oldDate.ImpactCost = data.ImpactCost;
                oldDate.TransactionFee = data.TransactionFee;
                oldDate.FutureMarketValue = data.FutureMarketValue;
                oldDate.StockMarketValue = data.StockMarketValue;
                oldDate.StockUpperMarketValue = data.StockUpperMarketValue;
                oldDate.StockLowerMarketValue = data.StockLowerMarketValue;
                OnSkS01InstUpdated?.Invoke(data, SKOperationType.Update);
            }
        }

        /// <summary>
        /// 保存委托
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        public void WriteS1Order(S01OrderData data, bool isLast)
        {
            // Keeps one object per order id: an existing cached order is updated through Cover,
            // otherwise a new object with only the id set is created and filled the same way.
            S01OrderData oldData = null;
            if (!s1OrderMap.TryGetValue(data.S01OrderId, out oldData))
            {
                oldData = new S01OrderData();
                oldData.S01OrderId = data.S01OrderId;
            }
            oldData.Cover(data);
            // Needed for the new-object case; for a known order it stores back the same instance.
            s1OrderMap[oldData.S01OrderId] = oldData;

            // If the order still has no instrument name, it is copied from the cached instrument
            // with the same id. For example, an order for instrument X that arrives before X is
            // cached keeps an empty name until WriteS1Inst later stores X and copies the name.
            if (string.IsNullOrEmpty(oldData.S01InstrumentName))
            {
                S01InstrumentData insData;
                if (s1InstMap.TryGetValue(oldData.S01InstrumentId, out insData))
                {
                    oldData.S01InstrumentName = insData.S01InstrumentName;
                }
            }

            WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, $"委托[编号：{oldData.S01OrderId}，合约：{oldData.S01InstrumentName}] 状态更新 ：[{oldData.OrderStatusStr}]"));
            OnSkS01OrderUpdated?.Invoke(oldData, SKOperationType.Update);
        }

        #region 查询缓存返回列表
        /// <summary>
        /// 获取合约列表
        /// </summary>
        /// <returns></returns>
        public List<S01InstrumentData> GetS1Instruments()
        {
            // Each getter returns a new list snapshot, but its elements are the live cached
            // objects that later writes change in place.
            return s1InstMap.Values.ToList();
        }

        /// <summary>
        /// 获取已添加的基金
        /// </summary>
        /// <returns></returns>
        public List<S01SpotBasketData> GetS1SpotBaskets()
        {
            return s1SpotBasketMap.Values.ToList();
        }

        /// <summary>
        /// 获取套利
        /// </summary>
        /// <returns></returns>
        public List<S01OrderData> GetS1Orders()
        {
            return s1OrderMap.Values.ToList();
        }

        #endregion

        #region s1 fee data
        /// <summary>
        /// 保存基础资料
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        public void WriteS1FeeParam(S01FeeParam data, bool isLast)
        {
            // Pushed fee parameters are folded into the single shared fee object without raising
            // OnSkS01FeeUpdated.
            s1FeeData.FillFeeParamData(data);
        }

        /// <summary>
        /// 保存基础资料操作入参SeqId
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        public void WriteS1FeeOprtSequenceId(S01FeeParamData data, SKOperationType optType, int seqId)
        {
            // Same overwrite-by-seqId rule as the other sequence maps.
            s1FeeToOprt[seqId] = data;
        }

        /// <summary>
        /// 添加费用回报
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
                // Only Add and Update get a message, the same two types that HandleFeeOprtRsp
                // applies.
                string msg = string.Empty;
                if (optType == SKOperationType.Add)
                {
                    msg = "添加费率时发生异常";
                }
                else if (optType == SKOperationType.Update)
                {
                    msg = "更新费率时发生异常";
                }
                WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Error, msg, $"原因是:{errMsg}"));
            }

            if (s1FeeToOprt.Remove(seqId)) { }
        }
        /// <summary>
        /// Add and Update both merge the stored request into the shared fee object and differ only
        /// in the log text; once data is found, the event fires for any type.
        /// </summary>
        private void HandleFeeOprtRsp(int seqId, SKOperationType optType)
        {
            S01FeeParamData retData;
            if (s1FeeToOprt.TryGetValue(seqId, out retData))
            {
                if (optType == SKOperationType.Add)
                {
                    s1FeeData.Merge(retData);
                    WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, "费率已添加"));
                }
                else if (optType == SKOperationType.Update)
                {
                    s1FeeData.Merge(retData);
                    WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, "费率已更新"));
                }
                OnSkS01FeeUpdated?.Invoke();
            }
        }

        /// <summary>
        /// Returns the shared instance itself, so callers see later merges, fills and clears.
        /// </summary>
        public S01FeeParamData GetS1FeeData()
        {
            return s1FeeData;
        }
        #endregion
        #endregion

        #region 穿透合约&委托 - 基础信息
        /// <summary>
        /// 套利添加合约
        /// - 穿透合约
        /// - 创建委托
        /// - 委托执行
        /// </summary>
        /// <param name="data"></param>
        public void WriteS1Inst(List<S01InstrumentData> data)
        {
            // For each instrument, it first stores the instrument by id, replacing any earlier
            // one. It then gives every cached order with that instrument id the instrument's name
            // and raises an order update, and finally raises the instrument update. For example,
            // two orders on instrument A yield two order events, then one instrument event. The
            // order list is a snapshot taken for each instrument, so writing back into s1OrderMap
            // inside the loop is allowed.
            foreach (var ins in data)
            {
                s1InstMap[ins.S01InstrumentId] = ins;

                //同步委托
                var order = s1OrderMap.Values.ToList();
                for (var i = order.Count - 1; i >= 0; i--)
                {
                    var one = order[i];
                    // string.Compare also returns 0 when both ids are null.
                    if (string.Compare(one.S01InstrumentId, ins.S01InstrumentId) == 0)
                    {
                        one.S01InstrumentName = ins.S01InstrumentName;
                        s1OrderMap[one.S01OrderId] = one;

                        OnSkS01OrderUpdated?.Invoke(one, SKOperationType.Update);
                    }
                }

                OnSkS01InstUpdated?.Invoke(ins, SKOperationType.Update);
            }
        }

        /// <summary>
        /// 穿透套利基金篮
        /// </summary>
        /// <param name="spotBasketColl"></param>
        public void WriteS1SpotBasket(List<Tuple<string, S01SpotBasketItemData>> spotBasketColl)
        {
            // Each tuple adds one item to the basket named in Item1. An existing basket merges the
            // item; otherwise a new basket is built from it with SourceTag 1 and BasketType 0, the
            // same values the Add response sets on a cached basket whose SourceTag is 0. No event
            // is raised.
            foreach (var pair in spotBasketColl)
            {
                string basketName = pair.Item1;
                S01SpotBasketItemData itemData = pair.Item2;
                S01SpotBasketData oldBasketData;
                if (s1SpotBasketMap.TryGetValue(basketName, out oldBasketData))
                {
                    oldBasketData.Merge(itemData);
                    continue;
                }

                S01SpotBasketData basketData = new S01SpotBasketData(basketName, itemData);
                basketData.SourceTag = 1;
                basketData.BasketType = 0;
                s1SpotBasketMap[basketData.BasketName] = basketData;
            }
        }

        /// <summary>
        /// 穿透ETF基金篮缓存
        /// </summary>
        /// <param name="data"></param>
        public void WriteEtfSpotBasket(List<S01SpotBasketData> data)
        {
            // Only names not yet cached are inserted; an existing basket is kept unchanged
            // whatever its source. No event is raised.
            foreach (var item in data)
            {
                S01SpotBasketData oldBasketData;
                if (s1SpotBasketMap.TryGetValue(item.BasketName, out oldBasketData))
                {
                    continue;
                }
                s1SpotBasketMap[item.BasketName] = item;
            }
        }

        /// <summary>
        /// 穿透委托
        /// </summary>
        /// <param name="data"></param>
        public void WriteS1Profit(S01OrderData data)
        {
            // A null order or a null id is ignored, since the id is the map key.
            if (data == null) { return; }
            if (data.S01OrderId == null) { return; }

            S01OrderData oldData;
            // A known order gets only its two profit fields updated and raises an update event; an
            // unknown order is stored whole with no event.
            if (s1OrderMap.TryGetValue(data.S01OrderId, out oldData))
            {
                oldData.SpotStockProfit = data.SpotStockProfit;
                oldData.SpotFutureProfit = data.SpotFutureProfit;
                OnSkS01OrderUpdated?.Invoke(oldData, SKOperationType.Update);
            }
            else
            {
                s1OrderMap[data.S01OrderId] = data;
            }
        }
        #endregion
    }
}
