/*
 * Model contract for writing S02 instrument and combination-order data, the sequence id of each
 * operation, and the operation responses.
 */
using Jallazo.Common.MetaData;
using System.Collections.Generic;

namespace Jallazo.Common.Mvp
{
    public interface IWriteSkS02Model
    {
        /// <summary>
        /// 写入ETF修改虚拟基准
        /// </summary>
        /// <param name="data"></param>
        void WriteS2Inst(List<S02InstrumentData> data);
        void WriteS2InstBasis(S02InstrumentData data);
        void WriteS2Order(S02CombOrderData data, bool isLast);
        void WriteS2InstOprtSeqId(S02InstrumentData data, SKOperationType optType, int seqId);
        void WriteS2OrderOprtSeqId(S02CombOrderData data, SKOperationType optType, int seqId);
        /// <summary>
        /// Unlike the order response below, this response takes an instrument id and returns an
        /// S02InstrumentData to the caller.
        /// </summary>
        S02InstrumentData WriteS2InstOprtRsp(string instId, int seqId, bool success, string errMsg, SKOperationType optType);
        void WriteS2OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType);
    }
}
