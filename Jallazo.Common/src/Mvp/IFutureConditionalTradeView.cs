/*
 * Declares the callbacks of a futures conditional-trade screen. CTP orders and trades arrive
 * singly or as lists, alongside positions, conditional orders, instruments, a message box and a
 * parameterless asset refresh.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IFutureConditionalTradeView<T> : IViewBase<T> where T : class
    {
        void ShowMsgBox(string msg);

        void UpdateCtpOrders(List<AppCtpOrderData> orderData);

        void UpdateCtpTrades(List<AppCommonFillData> tradeDatas);

        void UpdateCtpTrade(AppCommonFillData tradeData);

        void UpdateCtpPositions(List<AppCommonPositionData> positionDatas);

        void UpdateCondOrder(List<JallazoCondOrderDataItem> data);

        void UpdateCtpOrder(AppCtpOrderData data);

        void UpdateInstruments(List<AppInstrumentData> instruments);

        void UpdateAsset();
    }
}
