/*
 * Declares the callbacks of a fund hedge screen. Stock orders and trades arrive singly or as
 * lists, alongside positions, assets, market quotes, real-time IOPV, maximum order volume and a
 * parameterless calculation-finished signal.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 基金对冲-》申赎界面
    /// </summary>
    public interface IFundHedgeActionView<T> : IViewBase<T>
        where T : class
    {
        void UpdatePositions(List<AppCommonPositionData> data);

        void UpdateStockOrder(AppToraOrderData data);

        void UpdateStockOrders(List<AppToraOrderData> data);

        void UpdateStockTrade(AppCommonFillData data);

        void UpdateStockTrades(List<AppCommonFillData> data);

        void UpdateRealTimeIOPV(AppSKETFIOPV data);

        /// <summary>
        /// Takes the Tora max-order record, not the credit APPCreditMaxOrderFiledData that
        /// ICreditYMDView uses.
        /// </summary>
        void UpdateMaxOrderVolume(APPToraMaxOrderFiledData maxOrderFiledData);

        void UpdateMarket(AppMarketData data);

        void UpdateAsset(List<AppAssetData> data);

        /// <summary>
        /// 通知计算完毕
        /// </summary>
        void NtfyCQCMinETFCalcUpdated();

    }
}
