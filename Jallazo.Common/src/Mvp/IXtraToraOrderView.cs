/*
 * Declares the callbacks that refresh a Tora order view: error text, the asset record, the
 * position list, market data, and single order and trade records, matching the CTP order view
 * member for member.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IXtraToraOrderView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void ShowErrMsg(string msg);
        void UpdateToraAsset(AppAssetData appAsset);
        void UpdateToraPositions(List<AppCommonPositionData> toraPositions);
        void UpdateToraMarketData(AppMarketData data);
        void UpdateToraOrder(AppToraOrderData data);
        void UpdateToraTrade(AppCommonFillData data);
    }
}
