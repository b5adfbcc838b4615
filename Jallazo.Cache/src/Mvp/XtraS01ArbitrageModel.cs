/*
 * Exposes an S01 cache, fetched from the factory by name, through model interfaces. The
 * constructor relays four cache events to model events of the same names. The instrument and order
 * events carry the record and an SKOperationType. The spot-basket and fee events carry nothing, so
 * their subscribers re-read through GetS1SpotBaskets or GetS1FeeData. The getters, the four
 * operation-response writers and WriteEtfSpotBasket pass straight to the cache, and Dispose
 * detaches the relays.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common;
using Jallazo.Common.structs;

namespace Jallazo.Cache.Mvp
{
    public class XtraS01ArbitrageModel : IMvpSkS01Model, IWriteSkS01Model, IDisposable
    {
        /// <summary>
        /// Set in the constructor. If the factory returns a different type, the as-cast yields null
        /// and the first subscription throws NullReferenceException.
        /// </summary>
        private MvpS01Cache cache;
        public event DlgSkS01InstUpdated OnSkS01InstUpdated;
        public event DlgSkS01DataUpdated OnSkS01SpotBasketUpdated;
        public event DlgSkS01OrderUpdated OnSkS01OrderUpdated;
        public event DlgSkS01DataUpdated OnSkS01FeeUpdated;

        public XtraS01ArbitrageModel()
        {
            cache = AppCacheFactory.GetCacheInstance("MvpS01Cache") as MvpS01Cache;
            cache.OnSkS01InstUpdated += new DlgSkS01InstUpdated(Cache_OnSkS01InstUpdated);
            cache.OnSkS01OrderUpdated += new DlgSkS01OrderUpdated(Cache_OnSkS01OrderUpdated);
            cache.OnSkS01SpotBasketUpdated += new DlgSkS01DataUpdated(Cache_OnSkS01SpotBasketUpdated);
            cache.OnSkS01FeeUpdated += new DlgSkS01DataUpdated(Cache_OnSkS01FeeUpdated);
        }

        /// <summary>
        /// The null test skips raising when nobody listens, since invoking an empty event field
        /// would throw.
        /// </summary>
        private void Cache_OnSkS01FeeUpdated()
        {
            if (OnSkS01FeeUpdated != null) OnSkS01FeeUpdated();
        }

        private void Cache_OnSkS01SpotBasketUpdated()
        {
            if (OnSkS01SpotBasketUpdated != null) OnSkS01SpotBasketUpdated();
        }

        /// <summary>
        /// Forwards the cache's order record and operation type unchanged to the model's
        /// subscribers.
        /// </summary>
        private void Cache_OnSkS01OrderUpdated(S01OrderData data, SKOperationType optType)
        {
            if (OnSkS01OrderUpdated != null) OnSkS01OrderUpdated(data, optType);
        }

        private void Cache_OnSkS01InstUpdated(S01InstrumentData data, SKOperationType optType)
        {
            if (OnSkS01InstUpdated != null) OnSkS01InstUpdated(data, optType);
        }

        public List<S01InstrumentData> GetS1Instruments()
        {
            return cache.GetS1Instruments();
        }

        public List<S01SpotBasketData> GetS1SpotBaskets()
        {
            return cache.GetS1SpotBaskets();
        }

        public List<S01OrderData> GetS1Orders()
        {
            return cache.GetS1Orders();
        }

        /// <summary>
        /// The only response writer with a result: it passes seqId, the success flag, the message
        /// and optType through and returns the instrument record from the cache's call.
        /// </summary>
        public S01InstrumentData WriteS1InstOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            return cache.WriteS1InstOprtRsp(seqId, success, errMsg, optType);
        }

        public void WriteS1SpotBasketOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS1SpotBasketOprtRsp(seqId, success, errMsg, optType);
        }

        public void WriteS1OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS1OrderOprtRsp(seqId, success, errMsg, optType);
        }

        public void WriteS1FeeOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS1FeeOprtRsp(seqId, success, errMsg, optType);
        }

        public S01FeeParamData GetS1FeeData()
        {
           return cache.GetS1FeeData();
        }

        /// <summary>
        /// Hands the whole basket list to the cache in a single call.
        /// </summary>
        public void WriteEtfSpotBasket(List<S01SpotBasketData> data)
        {
            cache.WriteEtfSpotBasket(data);
        }

        public void WriteS1SpotBasket(List<Tuple<string, S01SpotBasketItemData>> data)
        {
         
        }

        public void WriteS1InstOprtSequenceId(S01InstrumentData data, SKOperationType optType, int seqId)
        {
        }

        public void WriteS1SpotBasketOprtSequenceId(S01SpotBasketData data, SKOperationType optType, int seqId)
        {
        }

        public void WriteS1OrderOprtSequenceId(S01OrderData data, SKOperationType optType, int seqId)
        {
        }

        public void WriteS1Inst(List<S01InstrumentData> data)
        {
        }

        public void WriteS1InstBasis(S01InstrumentData data)
        {
        }

        public void WriteS1Order(S01OrderData data, bool isLast)
        {
        }

        public void WriteS1FeeParam(S01FeeParam data, bool isLast)
        {
        }

        public void WriteS1FeeOprtSequenceId(S01FeeParamData data, SKOperationType optType, int seqId)
        {
        }

        /// <summary>
        /// Removes the four relays with fresh delegates that match by target and method.
        /// Afterwards, none of this model's events fire from the cache.
        /// </summary>
        public void Dispose()
        {
            cache.OnSkS01InstUpdated -= new DlgSkS01InstUpdated(Cache_OnSkS01InstUpdated);
            cache.OnSkS01OrderUpdated -= new DlgSkS01OrderUpdated(Cache_OnSkS01OrderUpdated);
            cache.OnSkS01SpotBasketUpdated -= new DlgSkS01DataUpdated(Cache_OnSkS01SpotBasketUpdated);
            cache.OnSkS01FeeUpdated -= new DlgSkS01DataUpdated(Cache_OnSkS01FeeUpdated);
        }


        public void WriteS1Profit(S01OrderData data)
        {
            
        }
    }
}
