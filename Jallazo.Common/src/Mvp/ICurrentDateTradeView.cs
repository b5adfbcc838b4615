/*
 * Declares the callbacks of a same-day trading screen that covers Tora stock, credit and CTP
 * futures accounts. Each account type has its own order, trade, position, deposit and asset
 * updates, and the view also takes market quotes, margin and commission rates, and order actions.
 * Most payloads arrive as lists; the CTP asset, one credit-asset overload, market quotes and rate
 * objects arrive as single values.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface ICurrentDateTradeView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateCreditOrderFundDetail(List<AppCreditOrderFundDetailData> creditOrderFundDetail);



        void UpdateCreditOrders(List<AppCreditOrderData> data);

        void UpdateStockOrders(List<AppToraOrderData> data);

        void UpdateStockTrades(List<AppCommonFillData> data);

        void UpdateToraOrderFundDetail(List<AppToraOrderFundDetailData> toraOrderFundDetail);

        void UpdateCreditTrades(List<AppCreditTradeData> data);

        void UpdateStockPositions(List<AppCommonPositionData> data);

        void UpdateCreditPositions(List<AppCreditPositionData> data);

        void UpdateToraAsset(List<AppAssetData> data);

        void UpdateStockDeposite(List<AppDepositeData> data);

        void UpdateCreditDeposite(List<AppDepositeData> data);

        void UpdateCreditDebts(List<AppCreditCreditDebtData> data);

        /// <summary>
        /// UpdateCreditAsset is overloaded: this form takes a list of real-time credit info rows
        /// and the next takes one credit trading account, so the argument type decides which one is
        /// called.
        /// </summary>
        void UpdateCreditAsset(List<AppCreditRealTimeCreditInfoData> data);

        void UpdateCreditAsset(AppCreditTradingAccountData data);

        void UpdateCreditRepayment(List<AppCreditRepaymentData> data);

        void UpdateToraMarket(AppMarketData data);

        void UpdateCtpOrders(List<AppCtpOrderData> data);

        void UpdateCtpTrades(List<AppCommonFillData> data);

        void UpdateCtpPositions(List<AppCommonPositionData> data);

        void UpdateCtpDeposite(List<AppDepositeData> data);

        void UpdateCtpAsset(AppAssetData ctpAsset);

        void UpdateInstMarginRate(CtpInstrumentMarginRate ctpInstMarginRate);

        void UpdateCtpMarket(AppMarketData data);

        void UpdateInstCommissionRate(CtpInstCommissionRate ctpInstCommissionRate);

        void UpdateCreditBrokerSecurity(List<AppCreditBrokerCreditSecurity> data);

        void UpdateCreditPositionQuotas(List<AppCreditPositionQuotaData> data);

        void UpdateToraOrderAction(List<AppToraOrderActionData> ToraOrderActionDataList);

        /// <summary>
        /// Takes the same AppToraOrderActionData list type as UpdateToraOrderAction above, so
        /// credit and stock order actions share one record type.
        /// </summary>
        void UpdateCreditOrderAction(List<AppToraOrderActionData> ToraOrderActionDataList);
    }
}
