/*
 * Routes S01-style writes to one cache object chosen once in the constructor: instruments, orders,
 * spot baskets, fees, basis and profit, with their operation sequence ids and responses. Besides
 * that reference, the class holds no state. Each call is a single pass-through, so any pairing of
 * a sequence-id write with its later response, which carries only the seqId, is left to the cache.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using System;
using System.Collections.Generic;

namespace Jallazo.WorkingFlow.Models
{
    /// <summary>
    /// Forwards each call to the IWriteSkS01Model held in the cache field (the S01 or S06 cache).
    /// </summary>
    class WriteSkS1Model : IWriteSkS01Model
    {
        /// <summary>
        /// Set once in the constructor and never reassigned. The as cast leaves it null if the
        /// factory's object does not implement IWriteSkS01Model, and every method then throws
        /// NullReferenceException on first use.
        /// </summary>
        private IWriteSkS01Model cache;

        public WriteSkS1Model(bool isS01)
        {
            // true selects the MvpS01Cache instance and false the S06Cache instance. Both are used
            // through the same interface, so this one class serves both flows.
            cache = Jallazo.Cache.Mvp.AppCacheFactory.GetCacheInstance(isS01 ? "MvpS01Cache" : "S06Cache") as IWriteSkS01Model;
        }

        /// <summary>
        /// 将插入标的序列保存到缓存
        /// </summary>
        public void WriteS1InstOprtSequenceId(S01InstrumentData data, SKOperationType optType, int seqId)
        {
            cache.WriteS1InstOprtSequenceId(data, optType, seqId);
        }

        /// <summary>
        /// 写入插入标的响应到缓存，如果序列不合法则丢弃
        /// </summary>
        public void WriteS1OrderOprtSequenceId(S01OrderData data, SKOperationType optType, int seqId)
        {
            cache.WriteS1OrderOprtSequenceId(data, optType, seqId);
        }

        /// <summary>
        /// 写入标的操作回报到缓存
        /// </summary>
        public S01InstrumentData WriteS1InstOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            // This is the only method here with a result. The instrument data comes back from the
            // cache unchanged, with no null check added.
            return cache.WriteS1InstOprtRsp(seqId, success, errMsg, optType);
        }

        /// <summary>
        /// 写入下单操作回报到缓存
        /// </summary>
        public void WriteS1OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS1OrderOprtRsp(seqId, success, errMsg, optType);
        }

        /// <summary>
        /// 写入基差
        /// </summary>
        public void WriteS1InstBasis(S01InstrumentData data)
        {
            cache.WriteS1InstBasis(data);
        }

        /// <summary>
        /// 写入天威下单结果数据
        /// </summary>
        public void WriteS1Order(S01OrderData data, bool isLast)
        {
            cache.WriteS1Order(data, isLast);
        }

        /// <summary>
        /// 将篮子交易插入序列写入缓存
        /// </summary>
        public void WriteS1SpotBasketOprtSequenceId(S01SpotBasketData data, SKOperationType optType, int seqId)
        {
            cache.WriteS1SpotBasketOprtSequenceId(data, optType, seqId);
        }

        /// <summary>
        /// 写入篮子交易插入操作回报到缓存
        /// </summary>
        public void WriteS1SpotBasketOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS1SpotBasketOprtRsp(seqId, success, errMsg, optType);
        }

        /// <summary>
        /// 写入天威费用结果数据
        /// </summary>
        public void WriteS1FeeParam(S01FeeParam data, bool isLast)
        {
            cache.WriteS1FeeParam(data, isLast);
        }

        /// <summary>
        /// 将费用插入序列写入缓存
        /// </summary>
        public void WriteS1FeeOprtSequenceId(S01FeeParamData data, SKOperationType optType, int seqId)
        {
            cache.WriteS1FeeOprtSequenceId(data, optType, seqId);
        }

        /// <summary>
        /// 费用插入操作回报到缓存
        /// </summary>
        public void WriteS1FeeOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS1FeeOprtRsp(seqId, success, errMsg, optType);
        }

        /// <summary>
        /// 写入天威标的数据
        /// </summary>
        public void WriteS1Inst(List<S01InstrumentData> data)
        {
            // Takes the whole list in one call, unlike WriteS1Order, which passes single items
            // with an isLast flag.
            cache.WriteS1Inst(data);
        }

        /// <summary>
        /// 写入现货组执行估计损益
        /// </summary>
        public void WriteS1SpotBasket(List<Tuple<string, S01SpotBasketItemData>> spotBasketColl)
        {
            // Each tuple pairs a string with a basket item, and the list goes to the cache as is.
            cache.WriteS1SpotBasket(spotBasketColl);
        }

        /// <summary>
        /// 写入执行估计损益
        /// </summary>
        public void WriteS1Profit(S01OrderData data)
        {
            cache.WriteS1Profit(data);
        }

    }
}
