/*
 * Declares a callback that delivers one batch of settlement history items with isTotalEnd and
 * pageLocate, plus an error-message callback.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 历史结算单
    /// </summary>
    public interface ILiShJSDView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateLiShiJSD(List<AppLiShiJSDDataItem> data, bool isTotalEnd, int pageLocate);

        void UpdateErrMsg(string mes);
    }
}
