/*
 * Model contract for S03 instruments and combination orders. It writes a sequence id for each
 * operation, responses by sequence id, and instrument, basis and order records.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IWriteSkS03Model
    {
        void WriteS3InstOprtSequenceId(S03InstrumentData data, SKOperationType optType, int seqId);
        void WriteS3OrderOprtSequenceId(S03CombOrderData data, SKOperationType optType, int seqId);
        /// <summary>
        /// Returns an S03InstrumentData, unlike the void order response below.
        /// </summary>
        S03InstrumentData WriteS3InstOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType);
        void WriteS3OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType);
        void WriteS3Inst(S03InstrumentData data,bool isLast);
        /// <summary>
        /// The basis is written from an instrument id and a double, not from a whole instrument
        /// record.
        /// </summary>
        void WriteS3InstBasis(string pInstId, double basis);
        void WriteS3Order(S03CombOrderData data, bool isLast);
    }
}
