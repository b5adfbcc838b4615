/*
 * Declares a view that reloads trade rights and takes trade-right log lists separately for stock,
 * credit, future and option accounts, all using the TradeRightLog type.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IXtraTradeRightLogView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void ReLoadTradeRight();
        void UpdateStockTradeRightLog(List<TradeRightLog> logs);
        void UpdateCreditTradeRightLog(List<TradeRightLog> logs);
        void UpdateFutureTradeRightLog(List<TradeRightLog> logs);
        void UpdateOptionTradeRightLog(List<TradeRightLog> logs);
    }
}
