/*
 * Declares single-record callbacks for the stock asset, investor info and market quote; none of
 * them takes a collection.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IETFCompositeView<T> : IViewBase<T>
        where T : class
    {
        void UpdateStockAsset(AppAssetData data);

        void UpdateInvestorInfo(AppStockInvestorData data);
        void UpdateMarket(AppMarketData data);


    }
}
