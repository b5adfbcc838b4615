/*
 * S06Model puts a model face on the shared cache that AppCacheFactory returns for the name
 * "S06Cache". The constructor subscribes four private handlers to the cache's instrument, order,
 * spot-basket and fee notifications. Each handler re-raises the notification as this model's own
 * event, so views subscribe to the model and never touch the cache. Most reads and
 * operation-response writes go straight to the cache, and its results come back unchanged. Dispose
 * detaches the same four handlers.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Common.Interface;
using Jallazo.Common.CallBackEvent;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utils;

namespace Jallazo.Cache.Mvp
{
    public partial class S06Model : IMvpSkS01Model, IWriteSkS01Model, IDisposable
    {
        /// <summary>
        /// Set once in the constructor and dereferenced by every member. Because of the `as` cast,
        /// the factory must return an MvpS06Cache for the name "S06Cache".
        /// </summary>
        private MvpS06Cache cache = null;

        public S06Model()
        {
            cache = AppCacheFactory.GetCacheInstance("S06Cache") as MvpS06Cache;
            // Each of these four subscriptions is paired with a matching removal in Dispose. A new
            // handler added here needs its own removal there, or the cache keeps calling into a
            // disposed model.
            cache.OnSkS01InstUpdated += Cache_OnSkS01InstUpdated;
            cache.OnSkS01OrderUpdated += Cache_OnSkS01OrderUpdated;
            cache.OnSkS01SpotBasketUpdated += Cache_OnSkS01SpotBasketUpdated;
            cache.OnSkS01FeeUpdated += Cache_OnSkS01FeeUpdated;
        }
        #region IMvpSkS01Model
        public event DlgSkS01InstUpdated OnSkS01InstUpdated;
        public event DlgSkS01DataUpdated OnSkS01SpotBasketUpdated;
        public event DlgSkS01OrderUpdated OnSkS01OrderUpdated;
        public event DlgSkS01DataUpdated OnSkS01FeeUpdated;

        private void Cache_OnSkS01FeeUpdated()
        {
            OnSkS01FeeUpdated?.Invoke();
        }

        private void Cache_OnSkS01SpotBasketUpdated()
        {
            OnSkS01SpotBasketUpdated?.Invoke();
        }

        /// <summary>
        /// The record and the operation type pass through unchanged, so subscribers get the cache's
        /// own object rather than a copy made here.
        /// </summary>
        private void Cache_OnSkS01OrderUpdated(S01OrderData data, SKOperationType optType)
        {
            OnSkS01OrderUpdated?.Invoke(data, optType);
        }

        private void Cache_OnSkS01InstUpdated(S01InstrumentData data, SKOperationType optType)
        {
            OnSkS01InstUpdated?.Invoke(data, optType);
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
        /// This is the only response write that returns a value, and it hands back whatever
        /// instrument record the cache produces for the sequence id.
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
        public  S01FeeParamData GetS1FeeData()
        {
            return cache.GetS1FeeData();
        }
        public void WriteEtfSpotBasket(List<S01SpotBasketData> data)
        {
            cache.WriteEtfSpotBasket(data);
        }

        public void WriteS1SpotBasket(List<Tuple<string, S01SpotBasketItemData>> data)
        {
            
        }
        #endregion

        /// <summary>
        /// Only the event links are undone; the cache instance itself is left untouched.
        /// </summary>
        public void Dispose()
        {
            cache.OnSkS01InstUpdated -= Cache_OnSkS01InstUpdated;
            cache.OnSkS01OrderUpdated -= Cache_OnSkS01OrderUpdated;
            cache.OnSkS01SpotBasketUpdated -= Cache_OnSkS01SpotBasketUpdated;
            cache.OnSkS01FeeUpdated -= Cache_OnSkS01FeeUpdated;
        }

        public void WriteS1Profit(S01OrderData data)
        {
            
        }
    }
}
