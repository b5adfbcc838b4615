/*
 * Exposes an S02 cache fetched from the factory by name. The constructor relays its order and
 * instrument events to model events of the same names, and each carries the record and an
 * SKOperationType. The getters and the two operation-response writers call the cache directly, and
 * Dispose detaches both relays.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common;

namespace Jallazo.Cache.Mvp
{
    public class XtraS02EtfModel : IMvpSkS02Model, IWriteSkS02Model, IDisposable
    {
        private MvpS02Cache cache;
        public event DlgOnSkS02OrderUpdated OnSkS02OrderUpdated;
        public event DlgOnSkS02InstUpdated OnSkS02InstUpdated;

        public XtraS02EtfModel()
        {
            // If the factory returns another type, the as-cast yields null and the next line
            // throws NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("MvpS02Cache") as MvpS02Cache;
            cache.OnSkS02OrderUpdated += new DlgOnSkS02OrderUpdated(Cache_OnSkS02OrderUpdated);
            cache.OnSkS02InstUpdated += new DlgOnSkS02InstUpdated(Cache_OnSkS02InstUpdated);
        }

        private void Cache_OnSkS02InstUpdated(S02InstrumentData data, SKOperationType optType)
        {
            // Forwards the record and operation type unchanged, and skips the call when no handler
            // is attached.
            if (OnSkS02InstUpdated != null) OnSkS02InstUpdated(data, optType);
        }

        private void Cache_OnSkS02OrderUpdated(S02CombOrderData data, SKOperationType optType)
        {
            if (OnSkS02OrderUpdated != null) OnSkS02OrderUpdated(data, optType);
        }

        public List<S02InstrumentData> GetSkS02Instruments()
        {
            return cache.GetSkS02Instruments();
        }

        public List<S02CombOrderData> GetSkS02Orders()
        {
            return cache.GetSkS02Orders();
        }

        /// <summary>
        /// Unlike the S01 and S03 instrument response writers, this one passes the instrument id to
        /// the cache along with seqId. It returns the instrument record the cache gives back.
        /// </summary>
        public S02InstrumentData WriteS2InstOprtRsp(string instId, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            return cache.WriteS2InstOprtRsp(instId, seqId, success, errMsg, optType);
        }

        public void WriteS2OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS2OrderOprtRsp(seqId, success, errMsg, optType);
        }

        /// <summary>
        /// Fresh delegates remove the constructor's handlers because delegates compare by target
        /// and method.
        /// </summary>
        public void Dispose()
        {
            cache.OnSkS02OrderUpdated -= new DlgOnSkS02OrderUpdated(Cache_OnSkS02OrderUpdated);
            cache.OnSkS02InstUpdated -= new DlgOnSkS02InstUpdated(Cache_OnSkS02InstUpdated);
        }


        public void WriteS2Inst(List<S02InstrumentData> data)
        {
        }

        public void WriteS2InstBasis(S02InstrumentData data)
        {
        }

        public void WriteS2Order(S02CombOrderData data, bool isLast)
        {
        }

        public void WriteS2InstOprtSeqId(S02InstrumentData data, SKOperationType optType, int seqId)
        {
        }

        public void WriteS2OrderOprtSeqId(S02CombOrderData data, SKOperationType optType, int seqId)
        {
        }
    }
}
