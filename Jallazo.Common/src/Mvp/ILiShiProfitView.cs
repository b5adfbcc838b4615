/*
 * Declares a paged profit callback using AppLiShiProfitDataUser, unlike IHistoryCreditDataView,
 * whose profit update has no paging.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 历史盈利控制
    /// </summary>
    public interface ILiShiProfitView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateLiShiProfit(List<AppLiShiProfitDataUser> data, bool isTotalEnd, int pageLocate);

        void UpdateErrMsg(string mes);
    }
}
