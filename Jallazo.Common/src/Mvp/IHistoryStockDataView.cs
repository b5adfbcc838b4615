/*
 * Declares the callbacks a view implements to receive stock account history page by page, with
 * each record kind on its own method and errors passed as plain text.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Stock history view with paged updates; profit comes in a single call.
    /// </summary>
    public interface IHistoryStockDataView<T> : IViewBase<T> where T : class
    {

        /// <summary>
        /// When a caller omits pageTotal it arrives as 0, which a view cannot tell apart from an
        /// explicitly passed zero.
        /// </summary>
        void UpdateHstyOrder(List<AppLiShiStockOrderDataItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        void UpdateHstyTrade(List<AppLiShiStockTradeDataItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        void UpdateHstyCaptial(List<AppLiShiStockCaptialItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        void UpdateHstyFundSrl(List<AppLiShiStockFundSerialItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        void UpdateHstyStmt(List<AppLiShiJSDDataItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        void UpdateHstyPost(List<AppLiShiHoldingDataItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        void UpdateHstyPrft(List<AppLiShiProfitDataItem> data);

        void UpdateErrMsg(string errMsg);
    }
}
