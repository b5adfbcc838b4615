/*
 * Declares the credit debt history callback, which takes a batch of items with isTotalEnd and
 * pageLocate, and an error-message callback.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 信用历史负债
    /// </summary>
    public interface ILiShiCreditDebtView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateLiShiDebt(List<AppLiShiCreditDebtDataItem> data, bool isTotalEnd, int pageLocate);

        void UpdateErrMsg(string mes);
    }
}
