/*
 * Wraps the MvpS03Cache obtained from AppCacheFactory as a read model and a write model for S03
 * instruments and combined orders. Its two events carry no arguments, so here the changed data is
 * only reachable by calling GetS3Instruments or GetS3Orders afterwards. Getters and the two
 * operation-response writers forward to the cache, and Dispose detaches both relays.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.Cache.Mvp
{
    public class XtraS03SpreadModel : IMvpSkS03Model, IDisposable, IWriteSkS03Model
    {
        private MvpS03Cache cache;
        public event DlgSkS03InstrumentUpdated OnSkS03InstUpdated;
        public event DlgSkS03OrderUpdated OnSkS03OrderUpdated;

        /// <summary>
        /// A null as-cast result, when the factory supplies no MvpS03Cache, makes the first
        /// subscription throw NullReferenceException.
        /// </summary>
        public XtraS03SpreadModel()
        {
            this.cache = AppCacheFactory.GetCacheInstance("MvpS03Cache") as MvpS03Cache;
            this.cache.OnSkS03InstUpdated += new DlgSkS03InstrumentUpdated(Cache_OnSkS03InstUpdated);
            this.cache.OnSkS03OrderUpdated += new DlgSkS03OrderUpdated(Cache_OnSkS03OrderUpdated);
        }

        /// <summary>
        /// Raises the parameterless order event only when a subscriber is attached.
        /// </summary>
        private void Cache_OnSkS03OrderUpdated()
        {
            if (OnSkS03OrderUpdated != null) OnSkS03OrderUpdated();
        }

        private void Cache_OnSkS03InstUpdated()
        {
            if (OnSkS03InstUpdated != null) OnSkS03InstUpdated();
        }

        /// <summary>
        /// Delegates compare equal by target and method, so these removals match the handlers
        /// attached in the constructor.
        /// </summary>
        public void Dispose()
        {
            this.cache.OnSkS03InstUpdated -= new DlgSkS03InstrumentUpdated(Cache_OnSkS03InstUpdated);
            this.cache.OnSkS03OrderUpdated -= new DlgSkS03OrderUpdated(Cache_OnSkS03OrderUpdated);
        }

        public List<S03InstrumentData> GetS3Instruments()
        {
            return (List<S03InstrumentData>)this.cache.GetS3Instruments();
        }

        public List<S03CombOrderData> GetS3Orders()
        {
            return (List<S03CombOrderData>)this.cache.GetS3Orders();
        }

        /// <summary>
        /// Returns the instrument record the cache gives back for seqId, cast to S03InstrumentData.
        /// </summary>
        public S03InstrumentData WriteS3InstOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            return (S03InstrumentData)this.cache.WriteS3InstOprtRsp(seqId, success, errMsg, optType);
        }

        public void WriteS3OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            this.cache.WriteS3OrderOprtRsp(seqId, success, errMsg, optType);
        }

        public void WriteS3InstOprtSequenceId(S03InstrumentData data, SKOperationType optType, int seqId)
        {
        }

        public void WriteS3OrderOprtSequenceId(S03CombOrderData data, SKOperationType optType, int seqId)
        {
        }

        public void WriteS3Inst(S03InstrumentData data, bool isLast)
        {
        }

        public void WriteS3Order(S03CombOrderData data, bool isLast)
        {
        }

        public void WriteS3InstBasis(string pInstId, double basis)
        {
        }
    }
}
