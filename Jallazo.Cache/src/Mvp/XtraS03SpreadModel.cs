/*
 * Exposes an S03 cache fetched from the factory by name. The constructor relays its instrument and
 * order events, which carry no data, so subscribers must re-read through GetS3Instruments or
 * GetS3Orders. The two operation-response writers call the cache directly, and Dispose detaches
 * both relays.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common;

namespace Jallazo.Cache.Mvp
{
    public class XtraS03SpreadModel : IMvpSkS03Model, IDisposable,IWriteSkS03Model
    {
        private MvpS03Cache cache;
        public event DlgSkS03InstrumentUpdated OnSkS03InstUpdated;
        public event DlgSkS03OrderUpdated OnSkS03OrderUpdated;

        public XtraS03SpreadModel()
        {
            // The as-cast yields null if the factory returns another type, and the subscription on
            // the next line then throws NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("MvpS03Cache") as MvpS03Cache;
            cache.OnSkS03InstUpdated += new DlgSkS03InstrumentUpdated(Cache_OnSkS03InstUpdated);
            cache.OnSkS03OrderUpdated += new DlgSkS03OrderUpdated(Cache_OnSkS03OrderUpdated);
        }

        /// <summary>
        /// Unlike the S01 and S02 order relays, this one has no record or operation type to pass,
        /// only the notification.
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
        /// Removes both relays; fresh delegates match the originals by target and method.
        /// </summary>
        public void Dispose()
        {
            cache.OnSkS03InstUpdated -= new DlgSkS03InstrumentUpdated(Cache_OnSkS03InstUpdated);
            cache.OnSkS03OrderUpdated -= new DlgSkS03OrderUpdated(Cache_OnSkS03OrderUpdated);
        }


        public List<S03InstrumentData> GetS3Instruments()
        {
            return cache.GetS3Instruments();
        }

        public List<S03CombOrderData> GetS3Orders()
        {
            return cache.GetS3Orders();
        }

        /// <summary>
        /// Returns the instrument record from the cache's response handling, in the same form as
        /// the S01 writer. Unlike the S02 writer, it passes no instrument id.
        /// </summary>
        public S03InstrumentData WriteS3InstOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            return cache.WriteS3InstOprtRsp(seqId, success, errMsg, optType);
        }

        public void WriteS3OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS3OrderOprtRsp(seqId, success, errMsg, optType);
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
