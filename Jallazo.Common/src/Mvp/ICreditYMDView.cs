/*
 * Declares how a credit-account screen is fed. The single-item methods push one order or trade,
 * while the list methods deliver whole collections of orders, trades, positions, assets, YMD
 * orders and fund details.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface ICreditYMDView<T> : IViewBase<T> where T : class
    {
        void UpdateOrder(AppCreditOrderData data);

        void UpdateTrade(AppCreditTradeData data);

        void UpdateOrders(List<AppCreditOrderData> data);

        void UpdateTrades(List<AppCreditTradeData> data);

        void UpdatePositions(List<AppCreditPositionData> data);

        void UpdateAssets(List<AppCreditRealTimeCreditInfoData> data);

        void UpdateMaxOrderVolume(APPCreditMaxOrderFiledData data);

        void UpdateYmdOrders(List<AppCreditYmdOrderData> data);
        void UpdateCreditOrderFundDetail(List<AppCreditOrderFundDetailData> creditOrderFundDetail);
        void UpdateSXED(SXEDGetItem data);
    }
}
