/*
 * Declares callbacks for a QF order management view: a single stock order update, a full QFII
 * order list refresh, and an error message.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 篮子交易客户端的操作界面。策略交易委托
    /// </summary>
    public interface IQFOrderManageView<T> : IViewBase<T>
        where T : class
    {
        void UpdateStockOrder(AppToraOrderData data);
        void UpdateQFIIOrders(List<QFOrderData> data);
        void ShowError(string msg);
    }
}
