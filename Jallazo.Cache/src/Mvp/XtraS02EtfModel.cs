/*
 * Wraps the MvpS02Cache obtained from AppCacheFactory as a read model and a write model for S02
 * instruments and combined orders. Two relay handlers re-raise the cache's order and instrument
 * events with their data and operation type, and Dispose detaches them. Getters and the two
 * operation-response writers forward to the cache.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.Cache.Mvp
{
    public class XtraS02EtfModel : IMvpSkS02Model, IWriteSkS02Model, IDisposable
    {
        private MvpS02Cache cache;

        public event DlgOnSkS02OrderUpdated OnSkS02OrderUpdated;

        public event DlgOnSkS02InstUpdated OnSkS02InstUpdated;

        public XtraS02EtfModel()
        {
            // If the factory does not supply an MvpS02Cache, the as-cast gives null and the next
            // line throws NullReferenceException.
            this.cache = AppCacheFactory.GetCacheInstance("MvpS02Cache") as MvpS02Cache;
            this.cache.OnSkS02OrderUpdated += new DlgOnSkS02OrderUpdated(Cache_OnSkS02OrderUpdated);
            this.cache.OnSkS02InstUpdated += new DlgOnSkS02InstUpdated(Cache_OnSkS02InstUpdated);
        }

        /// <summary>
        /// Raises only when there is a subscriber, passing the instrument data and operation type
        /// through.
        /// </summary>
        void Cache_OnSkS02InstUpdated(S02InstrumentData data, Jallazo.Common.SKOperationType optType)
        {
            if (OnSkS02InstUpdated != null) OnSkS02InstUpdated(data, optType);
        }

        void Cache_OnSkS02OrderUpdated(S02CombOrderData data, Jallazo.Common.SKOperationType optType)
        {
            if (OnSkS02OrderUpdated != null) OnSkS02OrderUpdated(data, optType);
        }

        public List<S02InstrumentData> GetSkS02Instruments()
        {
            return (List<S02InstrumentData>)this.cache.GetSkS02Instruments();
        }

        public List<S02CombOrderData> GetSkS02Orders()
        {
            return (List<S02CombOrderData>)this.cache.GetSkS02Orders();
        }

        /// <summary>
        /// Unlike the S01 and S03 versions, also takes the instrument id together with seqId, and
        /// returns the instrument record from the cache cast to S02InstrumentData.
        /// </summary>
        public S02InstrumentData WriteS2InstOprtRsp(string instId, int seqId, bool success, string errMsg, Jallazo.Common.SKOperationType optType)
        {
            return (S02InstrumentData)this.cache.WriteS2InstOprtRsp(instId, seqId, success, errMsg, optType);
        }

        public void WriteS2OrderOprtRsp(int seqId, bool success, string errMsg, Jallazo.Common.SKOperationType optType)
        {
            this.cache.WriteS2OrderOprtRsp(seqId, success, errMsg, optType);
        }

        /// <summary>
        /// Detaches both relays; after this the public events no longer fire, though the getters
        /// still read the cache.
        /// </summary>
        public void Dispose()
        {
            this.cache.OnSkS02OrderUpdated -= new DlgOnSkS02OrderUpdated(Cache_OnSkS02OrderUpdated);
            this.cache.OnSkS02InstUpdated -= new DlgOnSkS02InstUpdated(Cache_OnSkS02InstUpdated);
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

        public void WriteS2InstOprtSeqId(S02InstrumentData data, Jallazo.Common.SKOperationType optType, int seqId)
        {
        }

        public void WriteS2OrderOprtSeqId(S02CombOrderData data, Jallazo.Common.SKOperationType optType, int seqId)
        {
        }
    }
}
