/*
 * Exposes S04 baskets and orders with change events. Two Write methods record the outcome of a
 * basket or order operation, keyed by sequence id, with a success flag, error text and operation
 * type.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IMvpSkS04Model
    {
        event DlgOnS04BasketUpdated OnBasketUpdated;
        event DlgOnS04OrderUpdated OnOrderUpdated;

        void WriteS4BasketOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType);
        void WriteS4OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType);

        List<S01SpotBasketData> GetS4Baskets();
        List<S04CombOrderData> GetS4Orders();
    }
}
