/*
 * Declares the credit-side view. It receives combined order updates and failures, credit stock
 * orders and trades both singly and as lists, order volumes per combined order, the credit account
 * asset, order fund details, max order volume and toasts.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS07CreditView<T> : IView<T>, IViewDisposeGuiDataSource
        where T : class
    {
        void ShowErrMsg(string pErrMsg);

        void CombOrdersFailed(S05CombOrderEventArgs e);

        void UpdateCombOrders(List<S05CombOrderData> data);

        void UpdateCombOrder(S05CombOrderData data, SKOperationType pOptType);

        void UpdateStkOrders(List<AppCreditOrderData> data);

        void UpdateStkOrder(AppCreditOrderData data);

        void UpdateStkTrades(List<AppCreditTradeData> data);

        void UpdateStkTrade(AppCreditTradeData data);

        void UpdateCombOrderVolume(string pCombOrderID, List<S05OrderVolumeData> data);

        void OnCombOrderVolumeUpdated();

        void ShowToast(AppWorkingFlowType type, string msg);

        void UpdateMaxOrderVolume(int Maxvolume);

        void UpdateAsset(AppCreditTradingAccountData pAsset);

        /// <summary>
        /// Takes no data, so the view has to obtain positions itself when this is called.
        /// </summary>
        void UpdatePostion();

        void UpdateCreditOrderFundDetail(List<AppCreditOrderFundDetailData> creditOrderFundDetail);
        /// <summary>
        /// Typed as object, so the view must cast the payload to the type its presenter sends.
        /// </summary>
        void UpdateCreditRealTimeInfo(object data);
    }
}
