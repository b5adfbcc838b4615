/*
 * Declares the credit order history callback, which takes a batch of items with isTotalEnd and
 * pageLocate, plus an error-message callback.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 信用历史委托
    /// </summary>
    public interface ILiShiCreditOrderView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateLiShiOrder(List<AppLiShiCreditOrderDataItem> data, bool isTotalEnd, int pageLocate);

        void UpdateErrMsg(string mes);
    }
}
