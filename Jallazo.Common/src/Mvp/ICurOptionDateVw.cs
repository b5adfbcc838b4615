/*
 * Declares the callbacks an option trading screen receives. Orders and trades arrive either one at
 * a time or as lists, while assets, positions, fund serials and order fund details arrive only as
 * lists.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface ICurOptionDateVw<T> : IViewBase<T>
        where T : class
    {
        void UpdateOptionOrder(AppOptionOrderData data);

        void UpdateOptionOrders(List<AppOptionOrderData> data);

        void UpdateOptionTrade(AppOptionTradeData data);

        void UpdateOptionTrades(List<AppOptionTradeData> data);

        void UpdateOptionAssets(List<AppOptionTradingAccountData> data);

        void UpdateOptionPositions(List<AppOptionPositionData> data);

        void UpdateOptionFundSerials(List<AppOptionDepositeData> data);

        void UpdateOptionOrderFundDtls(List<AppOptionOrderFundDetailData> data);
    }
}
