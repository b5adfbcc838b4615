/*
 * Relays S01 instrument, order, spot-basket, fee-parameter and profit writes to one cache chosen
 * at construction: "MvpS01Cache" when isS01 is true, "S06Cache" otherwise. For instruments,
 * orders, spot baskets and fees, the OprtSequenceId writers send the data with an operation type
 * and seqId. Their outcome arrives separately through the OprtRsp writers, which carry only the
 * seqId, a success flag and error text. All calls pass straight through.
 */
using Jallazo.Common;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using System;
using System.Collections.Generic;

namespace Jallazo.WorkingFlow4.Models
{
    class WriteSkS1Model : IWriteSkS01Model
    {
        /// <summary>
        /// Typed as IWriteSkS01Model, so both named caches must implement it; otherwise the as cast
        /// stores null and every call throws NullReferenceException.
        /// </summary>
        private IWriteSkS01Model cache;

        public WriteSkS1Model(bool isS01)
        {
            cache = AppCacheFactory.GetCacheInstance(isS01 ? "MvpS01Cache" : "S06Cache") as IWriteSkS01Model;
        }
        public void WriteS1InstOprtSequenceId(S01InstrumentData data, SKOperationType optType, int seqId)
        {
            cache.WriteS1InstOprtSequenceId(data, optType, seqId);
        }
        public void WriteS1OrderOprtSequenceId(S01OrderData data, SKOperationType optType, int seqId)
        {
            cache.WriteS1OrderOprtSequenceId(data, optType, seqId);
        }
        /// <summary>
        /// The only writer here that returns a value; the S01InstrumentData comes straight from the
        /// cache, so what an unknown seqId yields is up to the cache.
        /// </summary>
        public S01InstrumentData WriteS1InstOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            return cache.WriteS1InstOprtRsp(seqId, success, errMsg, optType);
        }
        public void WriteS1OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS1OrderOprtRsp(seqId, success, errMsg, optType);
        }
        public void WriteS1InstBasis(S01InstrumentData data)
        {
            cache.WriteS1InstBasis(data);
        }
        public void WriteS1Order(S01OrderData data, bool isLast)
        {
            cache.WriteS1Order(data,isLast);
        }
        public void WriteS1SpotBasketOprtSequenceId(S01SpotBasketData data, SKOperationType optType, int seqId)
        {
            cache.WriteS1SpotBasketOprtSequenceId(data, optType, seqId);
        }
        public void WriteS1SpotBasketOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS1SpotBasketOprtRsp(seqId, success, errMsg, optType);
        }
        /// <summary>
        /// Takes an S01FeeParam here, while WriteS1FeeOprtSequenceId takes an S01FeeParamData.
        /// </summary>
        public void WriteS1FeeParam(S01FeeParam data, bool isLast)
        {
            cache.WriteS1FeeParam(data, isLast);
        }
        public void WriteS1FeeOprtSequenceId(S01FeeParamData data, SKOperationType optType, int seqId)
        {
            cache.WriteS1FeeOprtSequenceId(data, optType, seqId);
        }
        public void WriteS1FeeOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS1FeeOprtRsp(seqId, success, errMsg, optType);
        }

        public void WriteS1Inst(List<S01InstrumentData> data)
        {
            cache.WriteS1Inst(data);
        }

        /// <summary>
        /// Each Tuple pairs a string with one S01SpotBasketItemData, and the list is handed to the
        /// cache as is.
        /// </summary>
        public void WriteS1SpotBasket(List<Tuple<string, S01SpotBasketItemData>> spotBasketColl)
        {
            cache.WriteS1SpotBasket(spotBasketColl);
        }

        public void WriteS1Profit(S01OrderData data)
        {
            cache.WriteS1Profit(data);
        }
    }
}
