/*
 * Wraps the MvpS01Cache obtained from AppCacheFactory as a read model and a write model for S01
 * instruments, spot baskets, orders and fees. The constructor attaches four relay handlers that
 * re-raise the matching public events with the cache's arguments, and Dispose detaches them.
 * Getters cast the cache's results to typed lists or records. Of the write members, only the four
 * operation-response methods and WriteEtfSpotBasket reach the cache.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.Cache.Mvp
{
    public class XtraS01ArbitrageModel : IMvpSkS01Model, IWriteSkS01Model, IDisposable
    {
        /// <summary>
        /// Set once in the constructor; a null as-cast result there makes the following
        /// subscription throw NullReferenceException.
        /// </summary>
        private MvpS01Cache cache;
        public event DlgSkS01InstUpdated OnSkS01InstUpdated;
        public event DlgSkS01DataUpdated OnSkS01SpotBasketUpdated;
        public event DlgSkS01OrderUpdated OnSkS01OrderUpdated;
        public event DlgSkS01DataUpdated OnSkS01FeeUpdated;
        /// <summary>
        /// Order of subscription does not matter, since each cache event has its own relay.
        /// </summary>
        public XtraS01ArbitrageModel()
        {
            this.cache = AppCacheFactory.GetCacheInstance("MvpS01Cache") as MvpS01Cache;
            this.cache.OnSkS01InstUpdated += new DlgSkS01InstUpdated(Cache_OnSkS01InstUpdated);
            this.cache.OnSkS01OrderUpdated += new DlgSkS01OrderUpdated(Cache_OnSkS01OrderUpdated);
            this.cache.OnSkS01SpotBasketUpdated += new DlgSkS01DataUpdated(Cache_OnSkS01SpotBasketUpdated);
            this.cache.OnSkS01FeeUpdated += new DlgSkS01DataUpdated(Cache_OnSkS01FeeUpdated);
        }

        private void Cache_OnSkS01FeeUpdated()
        {
            if (OnSkS01FeeUpdated != null) OnSkS01FeeUpdated();
        }

        private void Cache_OnSkS01SpotBasketUpdated()
        {
            if (OnSkS01SpotBasketUpdated != null) OnSkS01SpotBasketUpdated();
        }

        /// <summary>
        /// Passes the order data and operation type through unchanged, and raises only when
        /// something is subscribed.
        /// </summary>
        private void Cache_OnSkS01OrderUpdated(S01OrderData data, SKOperationType optType)
        {
            if (OnSkS01OrderUpdated != null) OnSkS01OrderUpdated(data, optType);
        }

        private void Cache_OnSkS01InstUpdated(S01InstrumentData data, SKOperationType optType)
        {
            if (OnSkS01InstUpdated != null) OnSkS01InstUpdated(data, optType);
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the cache returns another collection
        /// type; the other getters behave the same way.
        /// </summary>
        public List<S01InstrumentData> GetS1Instruments()
        {
            return (List<S01InstrumentData>)this.cache.GetS1Instruments();
        }

        public List<S01SpotBasketData> GetS1SpotBaskets()
        {
            return (List<S01SpotBasketData>)this.cache.GetS1SpotBaskets();
        }

        public List<S01OrderData> GetS1Orders()
        {
            return (List<S01OrderData>)this.cache.GetS1Orders();
        }

        /// <summary>
        /// Forwards the response for the operation identified by seqId to the cache and returns the
        /// instrument record the cache gives back, cast to S01InstrumentData.
        /// </summary>
        public S01InstrumentData WriteS1InstOprtRsp(int seqId, bool success, string errMsg, Jallazo.Common.SKOperationType optType)
        {
            return (S01InstrumentData)this.cache.WriteS1InstOprtRsp(seqId, success, errMsg, optType);
        }

        public void WriteS1SpotBasketOprtRsp(int seqId, bool success, string errMsg, Jallazo.Common.SKOperationType optType)
        {
            this.cache.WriteS1SpotBasketOprtRsp(seqId, success, errMsg, optType);
        }

        public void WriteS1OrderOprtRsp(int seqId, bool success, string errMsg, Jallazo.Common.SKOperationType optType)
        {
            this.cache.WriteS1OrderOprtRsp(seqId, success, errMsg, optType);
        }

        public void WriteS1FeeOprtRsp(int seqId, bool success, string errMsg, Jallazo.Common.SKOperationType optType)
        {
            this.cache.WriteS1FeeOprtRsp(seqId, success, errMsg, optType);
        }

        public S01FeeParamData GetS1FeeData()
        {
            return (S01FeeParamData)this.cache.GetS1FeeData();
        }

        /// <summary>
        /// Passes the whole basket list to the cache in one call.
        /// </summary>
        public void WriteEtfSpotBasket(List<S01SpotBasketData> data)
        {
            this.cache.WriteEtfSpotBasket(data);
        }

        public void WriteS1SpotBasket(List<Tuple<string, S01SpotBasketItemData>> data)
        {
        }

        public void WriteS1InstOprtSequenceId(S01InstrumentData data, Jallazo.Common.SKOperationType optType, int seqId)
        {
        }

        public void WriteS1SpotBasketOprtSequenceId(S01SpotBasketData data, Jallazo.Common.SKOperationType optType, int seqId)
        {
        }

        public void WriteS1OrderOprtSequenceId(S01OrderData data, Jallazo.Common.SKOperationType optType, int seqId)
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

        public void WriteS1FeeOprtSequenceId(S01FeeParamData data, Jallazo.Common.SKOperationType optType, int seqId)
        {
        }

        /// <summary>
        /// Detaches the four relays; new delegate instances match the attached ones by target and
        /// method, so the removals take effect.
        /// </summary>
        public void Dispose()
        {
            this.cache.OnSkS01InstUpdated -= new DlgSkS01InstUpdated(Cache_OnSkS01InstUpdated);
            this.cache.OnSkS01OrderUpdated -= new DlgSkS01OrderUpdated(Cache_OnSkS01OrderUpdated);
            this.cache.OnSkS01SpotBasketUpdated -= new DlgSkS01DataUpdated(Cache_OnSkS01SpotBasketUpdated);
            this.cache.OnSkS01FeeUpdated -= new DlgSkS01DataUpdated(Cache_OnSkS01FeeUpdated);
        }
        public void WriteS1Profit(S01OrderData data)
        {
        }
    }
}
