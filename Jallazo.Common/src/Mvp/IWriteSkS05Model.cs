/*
 * Declares writes for S05 combination orders, their order volumes, QFII orders and deep basket
 * orders. Several writes take an isLast flag with the record. The OprtSeqId variants pair a record
 * with an operation type and a sequence id. WriteS5CombOrderOprtRsp reports success or an error
 * message for one sequence id.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.Common.Mvp
{
    public interface IWriteSkS05Model
    {
        void WriteS5CombOrder(S05CombOrderData data, bool isLast);
        void WriteS5CombOrderOprtSeqId(S05CombOrderData data, SKOperationType optType, int seqId);
        /// <summary>
        /// WriteS5OrderVolume has two overloads, one with the isLast flag and one without.
        /// </summary>
        void WriteS5OrderVolume(S05OrderVolumeData data, bool isLast);
        void WriteS5OrderVolume(S05OrderVolumeData data);
        void WriteQFIIOrder(QFOrderData data, bool isLast);
        void WriteQFIIOrderOprtSeqId(QFOrderData data, SKOperationType optType, int seqId);
        void WriteS5CombOrderOprtRsp(string comId, int seqId, bool success, string errMsg, SKOperationType optType);
        void WriteDeepOrder(BasketDeepOrderRecordData data, bool isQry, string msg, bool isLast);
    }
}
