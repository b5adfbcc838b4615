/*
 * Declares the credit trade history callback, which takes a batch of items with isTotalEnd and
 * pageLocate, plus an error-message callback.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 信用历史成交
    /// </summary>
    public interface ILiShiCreditTradeView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateLiShiTrade(List<AppLiShiCreditTradeDataItem> data, bool isTotalEnd, int pageLocate);

        void UpdateErrMsg(string mes);
    }
}
