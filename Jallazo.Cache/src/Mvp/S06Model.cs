/*
 * Gives callers a model over a cache instance fetched from AppCacheFactory under the key
 * "S06Cache". Reads and operation responses are handed straight to that cache, and the cache's
 * four change events are re-raised through this model's own events. The write methods with empty
 * bodies drop their input and raise no event, so only the cache's own writers change data. Each
 * instance subscribes to the cache when constructed and must be disposed to unsubscribe.
 */
using Jallazo.Common.Mvp;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System.Collections.Concurrent;
using System;

namespace Jallazo.Cache.Mvp
{
    public partial class S06Model : IMvpSkS01Model, IWriteSkS01Model, IDisposable
    {
        /// <summary>
        /// Thin wrapper over the shared S06 cache instance that re-raises its four change events to
        /// this model's own subscribers.
        /// </summary>
        MvpS06Cache cache;

        public S06Model()
        {
            // The factory must return an MvpS06Cache under this key; otherwise the cast gives null
            // and the subscriptions below throw.
            cache = AppCacheFactory.GetCacheInstance("S06Cache") as  MvpS06Cache;
            // Each new model adds one handler per event, so models that are never disposed each
            // keep receiving and re-raising every cache event.
            cache.OnSkS01InstUpdated += Cache_OnSkS01InstUpdated;
            cache.OnSkS01OrderUpdated += Cache_OnSkS01OrderUpdated;
            cache.OnSkS01SpotBasketUpdated += Cache_OnSkS01SpotBasketUpdated;
            cache.OnSkS01FeeUpdated += Cache_OnSkS01FeeUpdated;
        }

        /// <summary>
        /// The fee and spot-basket events carry no data, so subscribers have to read it again
        /// through GetS1FeeData or GetS1SpotBaskets.
        /// </summary>
        private void Cache_OnSkS01FeeUpdated()
        {
            OnSkS01FeeUpdated?.Invoke();
        }

        private void Cache_OnSkS01SpotBasketUpdated()
        {
            OnSkS01SpotBasketUpdated?.Invoke();
        }

        /// <summary>
        /// Subscribers of this model see the cache's data and operation type unchanged.
        /// </summary>
        private void Cache_OnSkS01OrderUpdated(S01OrderData data, SKOperationType optType)
        {
                // With no subscriber the null-conditional call does nothing, and the update is
                // simply not passed on.
                OnSkS01OrderUpdated?.Invoke(data, optType);
           
            
        }

        private void Cache_OnSkS01InstUpdated(S01InstrumentData data, SKOperationType optType)
        {
            
            OnSkS01InstUpdated?.Invoke(data, optType);
            
        }

        /// <summary>
        /// These events are raised only by the forwarding handlers above, never by this model's
        /// write methods.
        /// </summary>
        public event DlgSkS01InstUpdated OnSkS01InstUpdated;
        public event DlgSkS01DataUpdated OnSkS01SpotBasketUpdated;
        public event DlgSkS01OrderUpdated OnSkS01OrderUpdated;
        public event DlgSkS01DataUpdated OnSkS01FeeUpdated;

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

        public S01InstrumentData WriteS1InstOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
           // The result is whatever the cache returns for this seqId; this model adds no check of
           // its own.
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
        /// Hands the list straight to the cache.
        /// </summary>
        public void WriteEtfSpotBasket(List<S01SpotBasketData> data)
        {
            cache.WriteEtfSpotBasket(data);
            
        }

        /// <summary>
        /// The list is ignored; unlike WriteEtfSpotBasket, nothing reaches the cache and no event
        /// is raised.
        /// </summary>
        public void WriteS1SpotBasket(List<Tuple<string, S01SpotBasketItemData>> data)
        {
            
        }

        /// <summary>
        /// This and the write methods below have empty bodies, so sequence ids, instruments, orders
        /// and fee parameters passed here are not recorded.
        /// </summary>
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

        public void WriteS1FeeParam(Jallazo.Common.structs.S01FeeParam data, bool isLast)
        {
        }

        public void WriteS1FeeOprtSequenceId(S01FeeParamData data, SKOperationType optType, int seqId)
        {
        }

        /// <summary>
        /// Detaches from the shared cache, whose event lists would otherwise keep this model
        /// reachable and still raising events after it is no longer used.
        /// </summary>
        public void Dispose()
        {
            // Each removal must match a subscription in the constructor; adding a fifth forwarded
            // event needs both a += there and a -= here.
            cache.OnSkS01InstUpdated -= Cache_OnSkS01InstUpdated;
            cache.OnSkS01OrderUpdated -= Cache_OnSkS01OrderUpdated;
            cache.OnSkS01SpotBasketUpdated -= Cache_OnSkS01SpotBasketUpdated;
            cache.OnSkS01FeeUpdated -= Cache_OnSkS01FeeUpdated;
        }

        /// <summary>
        /// Returns without changing anything.
        /// </summary>
        public void WriteS1Profit(S01OrderData data)
        {
            return;
        }
    }
}
