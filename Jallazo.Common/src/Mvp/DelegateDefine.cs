/*
 * Declares callback signatures for pushing deep-order records with an operation type, message and
 * isLast flag, market data, S05 combination orders, and a parameterless S05 volume-change notice.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.Common.Mvp
{
    public delegate void OnDeepOrderUpdated(BasketDeepOrderRecordData data,SKOperationType optType,string msg, bool isLast);

    public delegate void OnMarketDataUpdated(AppMarketData data);

    public delegate void OnS05CombOrderUpdated(S05CombOrderData data, SKOperationType optType);

    public delegate void OnS05CombOrderVolumeUpdated();
}
