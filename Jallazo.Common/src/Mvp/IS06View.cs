/*
 * Extends the S01 arbitrage view with an UpdateToraOrder overload that accepts credit order
 * records.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS06View<T> : IS01ArbitrageView<T>, IView<T>, IViewDisposeGuiDataSource
        where T : class
    {
        void UpdateToraOrder(AppCreditOrderData data);              
    }

}
