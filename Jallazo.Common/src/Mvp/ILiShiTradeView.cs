/*
 * Declares the stock trade history callback, which takes a batch of items with isTotalEnd and
 * pageLocate, plus an error-message callback.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 历史成交
    /// </summary>
    public interface ILiShiTradeView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateLiShiTrade(List<AppLiShiStockTradeDataItem> data, bool isTotalEnd, int pageLocate);

        void UpdateErrMsg(string mes);
    }
}
