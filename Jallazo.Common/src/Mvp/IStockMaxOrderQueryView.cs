/*
 * View contract that receives a plain integer maximum order volume and market snapshots from its
 * presenter.
 */
using Jallazo.Common.MetaData;


namespace Jallazo.Common.Mvp
{
    public interface IStockMaxOrderQueryView<T> : IView<T>
        where T : class
    {
        void UpdateMaxOrderVolume(int volume);
        void UpdateMarket(AppMarketData pMarket);
    }
}
