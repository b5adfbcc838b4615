/*
 * Holds one stock's identifiers, trade type and price.
 */
using Jallazo.Common;

namespace Jallazo.BizAdapter.Mvp
{
    public class QStockData
    {
        public string StockId;
        public string ExId;
        public HLXTradeType Type;
        public double Price;
    }
}
