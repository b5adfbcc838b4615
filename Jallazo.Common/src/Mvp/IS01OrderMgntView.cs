/*
 * An S01 order management view shows errors, confirms order operations, and receives market data
 * separately for its CTP leg and its Tora leg.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS01OrderMgntView<T> : IView<T>, IViewDisposeGuiDataSource
        where T : class
    {
        void ShowErrMsg(string errMsg);


        void OnOprtOrderSuccess();

        void UpdateCtpLegMarket(AppMarketData data);

        void UpdateToraLegMarket(AppMarketData data);
    }

}
