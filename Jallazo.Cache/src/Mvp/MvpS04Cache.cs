/*
 * Caches spot baskets keyed by BasketName and basket combination orders keyed by szComOrderID,
 * plus pending operations keyed by sequence id. A basket is stored as given only on its first
 * arrival. Later data for the same name changes the cached object through AddItems, DelItems or
 * UptItems. Responses pair with the sequence ids recorded earlier, apply Add, Del or Upt on
 * success, and always remove the pending entry. Events pass the affected object with an
 * SKOperationType, so a subscriber such as MvpS04Model can tell an addition, an update and a
 * deletion apart.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.Cache.Mvp
{
    public class MvpS04Cache : IWriteSkS04Model, IMvpSkS04Model, ICacheClearer
    {
        /// <summary>
        /// The first basket stored under a name stays the cached instance; later merges mutate it
        /// rather than replace it.
        /// </summary>
        readonly ConcurrentDictionary<string, S01SpotBasketData> spotBasketMap;
        /// <summary>
        /// Pending basket operations by seqId, a plain Dictionary filled by WriteS4BasketOprtSeqId
        /// and emptied by WriteS4BasketOprtRsp.
        /// </summary>
        readonly Dictionary<int, S01SpotBasketData> basketToOprt;

        /// <summary>
        /// Basket orders keyed by szComOrderID; WriteS4Order and an Upt response replace the entry
        /// outright.
        /// </summary>
        readonly ConcurrentDictionary<string, S04CombOrderData> basketOrderMap;
        /// <summary>
        /// Pending basket-order operations by seqId, paired by WriteS4OrderOprtSeqId and
        /// WriteS4OrderOprtRsp.
        /// </summary>
        readonly Dictionary<int, S04CombOrderData> basketOrderToOprt;


        public event DlgOnS04BasketUpdated OnBasketUpdated;
        public event DlgOnS04OrderUpdated OnOrderUpdated;

        public MvpS04Cache()
        {
            spotBasketMap = new ConcurrentDictionary<string, S01SpotBasketData>();
            basketOrderMap = new ConcurrentDictionary<string, S04CombOrderData>();

            basketToOprt = new Dictionary<int, S01SpotBasketData>();
            basketOrderToOprt = new Dictionary<int, S04CombOrderData>();
        }

        /// <summary>
        /// Clears the basket and order maps; the two pending-operation maps are left untouched.
        /// </summary>
        public void ClearCache()
        {
            spotBasketMap.Clear();
            basketOrderMap.Clear();
        }

        /// <summary>
        /// For each incoming basket, merges its items into a cached basket of the same name or
        /// stores it if the name is new. The event receives the incoming object, not the cached
        /// one, and always carries Upt. For example, if "A" is cached and "A" arrives with new
        /// items, the cached "A" gains them through AddItems, and listeners get the incoming "A".
        /// </summary>
        public void WriteS4Basket(List<S01SpotBasketData> data)
        {
            foreach (S01SpotBasketData basket in data)
            {
                S01SpotBasketData sourceBasket;
                if (spotBasketMap.TryGetValue(basket.BasketName, out sourceBasket))
                {
                    sourceBasket.AddItems(basket.BasketItems);
                }
                else
                {
                    spotBasketMap[basket.BasketName] = basket;
                }
                if (OnBasketUpdated != null)
                    OnBasketUpdated(basket,SKOperationType.Upt);
            }
        }

        /// <summary>
        /// A null order is ignored; otherwise it is upserted, the event fires, and the status is
        /// logged. isLast is not read.
        /// </summary>
        public void WriteS4Order(S04CombOrderData data, bool isLast)
        {
            if (data != null)
            {
                basketOrderMap[data.szComOrderID] = data;
                if (OnOrderUpdated != null)
                    OnOrderUpdated(data, SKOperationType.Upt);
                WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, "股票篮子策略" + data.szComOrderName + "状态已更新：" + data.StatusStr, "", AppLogCategory.QuoteSketonS04));
            }
        }

        /// <summary>
        /// Must precede the response with the same seqId; optType is not kept, because the response
        /// supplies it.
        /// </summary>
        public void WriteS4BasketOprtSeqId(S01SpotBasketData data, SKOperationType optType, int seqId)
        {
            basketToOprt[seqId] = data;
        }

        public void WriteS4OrderOprtSeqId(S04CombOrderData data, SKOperationType optType, int seqId)
        {
            basketOrderToOprt[seqId] = data;
        }

        /// <summary>
        /// Failure messages exist for Add, Del and Upt, and other types log with an empty message;
        /// the pending entry is removed on both paths.
        /// </summary>
        public void WriteS4BasketOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (success)
                HandleBasketOprtRsp(seqId, optType);
            else
            {
                string errInfo = string.Empty;
                if (optType == SKOperationType.Add)
                {
                    errInfo = "创建一揽子股票时出现异常";
                }
                else if (optType == SKOperationType.Del)
                {
                    errInfo = "删除一揽子股票时出现异常";
                }
                else if (optType == SKOperationType.Upt)
                {
                    errInfo = "更新一揽子股票时出现异常";
                }
                WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Error, errInfo, $"原因是:{errMsg}", AppLogCategory.QuoteSketonS04));
            }
            basketToOprt.Remove(seqId);
        }

        /// <summary>
        /// For Add the message text already contains errMsg, and the detail field carries it again.
        /// </summary>
        public void WriteS4OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (success)
                HandleOrderOprtRsp(seqId, optType);
            else
            {
                string errInfo = string.Empty;
                if (optType == SKOperationType.Add)
                {
                    errInfo = "创建股票篮子委托时出现异常，原因是: " + errMsg;
                }
                else if (optType == SKOperationType.Del)
                {
                    errInfo = "删除股票篮子委托时出现异常";
                }
                else if (optType == SKOperationType.Upt)
                {
                    errInfo = "更新股票篮子委托时出现异常";
                }
                else if (optType == SKOperationType.Active)
                {
                    errInfo = "执行股票篮子委托时出现异常";
                }
                else if (optType == SKOperationType.Deactive)
                {
                    errInfo = "停止股票篮子委托时出现异常";
                }
                WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Error, errInfo, $"原因是: {errMsg}", AppLogCategory.QuoteSketonS04));
            }
            basketOrderToOprt.Remove(seqId);
        }

        /// <summary>
        /// An unknown seqId does nothing. Add stores a new basket and raises Add, or merges into
        /// the existing one and raises Upt. Del removes the listed items from the cached basket.
        /// Upt replaces items through UptItems on the cached basket.
        /// </summary>
        private void HandleBasketOprtRsp(int seqId, SKOperationType optType)
        {
            S01SpotBasketData data;
            if (basketToOprt.TryGetValue(seqId, out data))
            {
                if (optType == SKOperationType.Add)
                {
                    S01SpotBasketData outData;
                    if (!spotBasketMap.TryGetValue(data.BasketName, out outData))
                    {
                        spotBasketMap[data.BasketName] = data;
                        if (OnBasketUpdated != null)
                            OnBasketUpdated(data, SKOperationType.Add);
                        WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, "股票篮子" + data.BasketName + "已创建", "", AppLogCategory.QuoteSketonS04));
                    }
                    else
                    {
                        outData.AddItems(data.BasketItems);
                        if (OnBasketUpdated != null)
                            OnBasketUpdated(outData, SKOperationType.Upt);
                        WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, "股票篮子" + data.BasketName + "已更新", "", AppLogCategory.QuoteSketonS04));
                    }
                }
                else if (optType == SKOperationType.Del)
                {
                    S01SpotBasketData outData;
                    if (spotBasketMap.TryGetValue(data.BasketName, out outData))
                    {
                        outData.DelItems(data.BasketItems);
                        // When DelItems leaves the cached basket with no items, the basket is
                        // dropped from the map and Del is raised with the emptied cached object;
                        // otherwise it stays and Upt is raised.
                        if (outData.BasketItems.Count <= 0)
                        {
                            S01SpotBasketData tmp;
                            if (spotBasketMap.TryRemove(data.BasketName, out tmp))
                            {
                                if (OnBasketUpdated != null)
                                    OnBasketUpdated(outData, SKOperationType.Del);
                                WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, "股票篮子" + data.BasketName + "已删除", "", AppLogCategory.QuoteSketonS04));
                            }
                        }
                        else
                        {
                            if (OnBasketUpdated != null)
                                OnBasketUpdated(outData, SKOperationType.Upt);
                            WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, "股票篮子" + data.BasketName + "已更新", "", AppLogCategory.QuoteSketonS04));
                        }
                    }
                }
                else if (optType == SKOperationType.Upt)
                {
                    // A basket that is no longer cached, for example after ClearCache, is
                    // skipped.
                    S01SpotBasketData outData;
                    if (spotBasketMap.TryGetValue(data.BasketName, out outData))
                    {
                        outData.UptItems(data.BasketItems);
                        if (OnBasketUpdated != null)
                            OnBasketUpdated(outData, SKOperationType.Upt);
                        WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, "股票篮子" + data.BasketName + "已更新", "", AppLogCategory.QuoteSketonS04));
                    }
                }
            }
        }

        /// <summary>
        /// Del removes the order and raises the event with the pending object rather than the
        /// removed one; Upt upserts the pending object. Add and other types change nothing, leaving
        /// new orders to arrive through WriteS4Order.
        /// </summary>
        private void HandleOrderOprtRsp(int seqId, SKOperationType optType)
        {
            S04CombOrderData data;
            if (basketOrderToOprt.TryGetValue(seqId, out data))
            {
                if (optType == SKOperationType.Del)
                {
                    S04CombOrderData outData;
                    if (basketOrderMap.TryRemove(data.szComOrderID, out outData))
                    {
                        if (OnOrderUpdated != null)
                            OnOrderUpdated(data, optType);
                        WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, "股票篮子策略" + data.szComOrderName + "已删除", "", AppLogCategory.QuoteSketonS04));
                    }
                }
                else if (optType == SKOperationType.Upt)
                {
                    basketOrderMap[data.szComOrderID] = data;
                    if (OnOrderUpdated != null)
                        OnOrderUpdated(data, optType);
                    WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, "股票篮子策略" + data.szComOrderName + "已更新", "", AppLogCategory.QuoteSketonS04));
                }
            }
        }

        /// <summary>
        /// Returns a new list of the cached basket objects as they are at the moment of the call.
        /// </summary>
        public List<S01SpotBasketData> GetS4Baskets()
        {
            return spotBasketMap.Values.ToList();
        }

        public List<S04CombOrderData> GetS4Orders()
        {
            return basketOrderMap.Values.ToList();
        }

        
    }
}
