/*
 * Declares the stock order history callback, which takes a batch with isTotalEnd before
 * pageLocate, the reverse of IHistoryCreditDataView's order.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 历史委托
    /// </summary>
    public interface ILiShiOrderView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateLiShiOrder(List<AppLiShiStockOrderDataItem> data, bool isTotalEnd, int pageLocate);

        void UpdateErrMsg(string mes);
    }
}
