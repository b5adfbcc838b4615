/*
 * Hands each S21 auto-debt write, with its arguments untouched, to one object resolved once from
 * the key "S21Cache" when the model is constructed.
 */
using Jallazo.Common;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow4.Models
{
    /// <summary>
    /// Forwards S21 auto-debt records to another IWriteS21Model. In responses the sequence id comes
    /// before the trade id.
    /// </summary>
    class WriteS21Model : IWriteS21Model
    {
        private IWriteS21Model cache;

        public WriteS21Model()
        {
            // The as cast gives null when the resolved object is not an IWriteS21Model, and every
            // call below then fails with NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("S21Cache") as IWriteS21Model;
        }

        /// <summary>
        /// All arguments, isLast included, pass through as given.
        /// </summary>
        public void WriteS21AutoDebt(AutoDebtData data, bool isLast)
        {
            cache.WriteS21AutoDebt(data, isLast);
        }

        public void WriteS21AutoDebtOprtRsp(int seqId, string tradeID, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS21AutoDebtOprtRsp(seqId, tradeID, success, errMsg, optType);
        }

        public void WriteS21AutoDebtOprtSeqId(AutoDebtData data, SKOperationType optType, int seqId)
        {
            cache.WriteS21AutoDebtOprtSeqId(data, optType, seqId);
        }
    }
}
