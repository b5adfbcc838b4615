/*
 * Declares the callbacks of a futures order screen: messages, market updates, instrument setup,
 * assets, positions, and CTP orders and fills.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IFutureOrderView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void ShowErrMsg(string msg);

        void ShowToast(string msg);

        void UpdateMarket( AppMarketData pMarket);

        void SetupFutureInstrument(AppMarketData pMarket, double pPrice = 0.0);

        void ShowUp();

        void UpdateAsset(AppAssetData pAsset);

        void UpdatePosition(List<AppCommonPositionData> pPositionColl);

        void UpdateCtpOrder(AppCtpOrderData data);

        void UpdateCtpTrade(AppCommonFillData data);

        /// <summary>
        /// The only member that returns data, so the view can also be queried for the positions
        /// that match an instrument, not only pushed to.
        /// </summary>
        List<AppCommonPositionData> FindMatchedPositions(AppInstrumentData pInstrument);
    }
}
