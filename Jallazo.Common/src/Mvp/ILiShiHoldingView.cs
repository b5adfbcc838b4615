/*
 * Declares the holding history callback, which takes a batch of items with isTotalEnd and
 * pageLocate, plus an error-message callback.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 历史持仓
    /// </summary>
    public interface ILiShiHoldingView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateLiShiHolding(List<AppLiShiHoldingDataItem> data, bool isTotalEnd, int pageLocate);

        void UpdateErrMsg(string mes);
    }
}
