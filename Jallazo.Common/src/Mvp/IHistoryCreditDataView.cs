/*
 * Declares paged history callbacks for a credit account. Each one delivers a batch of items with
 * pageLct, an end flag and an optional pageTotal. Profit data and error messages are the
 * exceptions.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
   public interface IHistoryCreditDataView<T> : IViewBase<T> where T : class
    {
        /// <summary>
        /// pageTotal is optional and defaults to 0, so a 0 may mean the caller gave no total.
        /// </summary>
        void UpdateCrtHstyOrder(List<AppLiShiCreditOrderDataItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        void UpdateCrtHstyTrade(List<AppLiShiCreditTradeDataItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        void UpdateCrtHstyCaptial(List<AppLiShiStockCaptialItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        void UpdateCrtHstyFundSrl(List<AppLiShiStockFundSerialItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        void UpdateCrtHstyStmt(List<AppLiShiJSDDataItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        void UpdateCrtHstyPost(List<AppLiShiCreditHoldingDataItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        /// <summary>
        /// Unlike the other history callbacks here, profit data arrives without any paging
        /// arguments.
        /// </summary>
        void UpdateCrtHstyPrft(List<AppLiShiProfitDataItem> data);

        void UpdateCrtHstyDebt(List<AppLiShiCreditDebtDataItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        void UpdateErrMsg(string errMsg);
    }
}
