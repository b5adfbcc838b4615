/*
 * Extends IS05View with overloads of the stock order and trade updates that take credit order and
 * trade records, so one view can accept both record types.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 信用篮子交易客户端的操作界面。主页
    /// </summary>
    public interface IS07View<T> : IS05View<T>, IView<T>, IViewDisposeGuiDataSource
        where T : class
    {
        void UpdateStkOrders(List<AppCreditOrderData> data);

        void UpdateStkOrder(AppCreditOrderData data);

        void UpdateStkTrades(List<AppCreditTradeData> data);

        void UpdateStkTrade(AppCreditTradeData data);
    }

}
