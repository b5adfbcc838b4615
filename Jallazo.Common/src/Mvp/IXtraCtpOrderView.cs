/*
 * Declares the callbacks that refresh a CTP order view: error text, the asset record, the position
 * list, market data, and single order and trade records.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IXtraCtpOrderView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void ShowErrMsg(string msg);
        void UpdateCtpAsset(AppAssetData appAsset);
        void UpdateCtpPositions(List<AppCommonPositionData> ctpPositions);
        void UpdateCtpMarketData(AppMarketData data);
        void UpdateCtpOrder(AppCtpOrderData data);
        void UpdateCtpTrade(AppCommonFillData data);
    }
}
