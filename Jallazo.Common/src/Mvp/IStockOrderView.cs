/*
 * View contract for a stock order screen. The presenter pushes market, asset, position, order,
 * trade, max-volume, security and daily-info updates, and can set up an instrument and show the
 * view.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using System;
using System.Collections.Generic;

namespace Jallazo.Common.Mvp
{
    public interface IStockOrderView<T> : IView<T>
        where T : class
    {
        void ShowErrMsg(string msg);
        void ShowToast(string msg);
        void UpdateMarket(AppMarketData pMarket);
        /// <summary>
        /// If callers leave out the price and direction, they get 0 and the string "2". C# puts
        /// these defaults into each call site.
        /// </summary>
        void SetupStockInstrument(AppMarketData pMarket, double pPrice = 0, string pDirTx = "2");
        void ShowUp(bool bFirstShow = false);
        void UpdateAsset(AppAssetData pAsset);
        void UpdatePosition(List<AppCommonPositionData> pPositionColl);
        void UpdateToraOrder(AppToraOrderData data);
        void UpdateToraTrade(AppCommonFillData data);
        void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data);
        void UpdateInstrumentLast();
        void UpdateSecurity(List<AppInstrumentData> data);
        void UpdateTodayInfo(TodayInfoMethod type);
        void UpdateOrderActionCount(Object data);
    }
}
