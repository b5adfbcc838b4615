/*
 * Declares what an option asset view must accept: orders and trades both singly and as lists, plus
 * position, account and combination order input lists. Having both forms lets a presenter send one
 * changed record or a full refresh.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IOptionAssetView<T> : IViewBase<T>
        where T : class
    {
        void UpdateOptionOrder(AppOptionOrderData data);

        void UpdateOptionOrders(List<AppOptionOrderData> data);

        void UpdateOptionTrade(AppOptionTradeData data);

        void UpdateOptionTrades(List<AppOptionTradeData> data);

        void UpdateOptionPosition(List<AppOptionPositionData> data);

        void UpdateOptionAsset(List<AppOptionTradingAccountData> data);

        void UpdateCombOrderInputs(List<AppOptionCombOrderData> data);
    }
}
