/*
 * Model contract for writing S04 baskets, combination orders and the sequence id of each
 * operation. Baskets reuse the S01SpotBasketData type, and this contract has no response methods.
 */
using Jallazo.Common.MetaData;
using System.Collections.Generic;

namespace Jallazo.Common.Mvp
{
    public interface IWriteSkS04Model
    {
        void WriteS4Basket(List<S01SpotBasketData>data);
        void WriteS4Order(S04CombOrderData data, bool isLast);
        void WriteS4BasketOprtSeqId(S01SpotBasketData data, SKOperationType optType, int seqId);
        void WriteS4OrderOprtSeqId(S04CombOrderData data, SKOperationType optType, int seqId);
    }
}
