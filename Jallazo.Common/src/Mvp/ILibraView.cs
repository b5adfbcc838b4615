/*
 * Declares callbacks for a spread trading screen: a message, an asset record, CTP market quotes,
 * and lists of spread orders, positions and trades.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface ILibraView<T> : IViewBase<T> where T : class
    {
        void ShowMessage(string message);

        void UpdateAsset(AppAssetData pAsset);

        void UpdateCtpMarket(AppMarketData data);

        void UpdateSpreadOrder(List<JallazoSpreadOrderDataItem> data);

        void UpdateSpreadPosition(List<JallazoSpreadPositionDataItem> data);

        void UpdateSpreadTrade(List<JallazoSpreadTradeDataItem> data);

    }
}
