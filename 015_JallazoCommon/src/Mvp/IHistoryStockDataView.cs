using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Stock history view with paged updates; profit comes in a single call.
    /// </summary>
    public interface IHistoryStockDataView<T> : IViewBase<T> where T : class
    {

        void UpdateHstyOrder(List<AppLiShiStockOrderDataItem> data, int pageLct, bool isTotalEnd);

        void UpdateHstyTrade(List<AppLiShiStockTradeDataItem> data, int pageLct, bool isTotalEnd);

        void UpdateHstyCaptial(List<AppLiShiStockCaptialItem> data, int pageLct, bool isTotalEnd);

        void UpdateHstyFundSrl(List<AppLiShiStockFundSerialItem> data, int pageLct, bool isTotalEnd);

        void UpdateHstyStmt(List<AppLiShiJSDDataItem> data, int pageLct, bool isTotalEnd);

        void UpdateHstyPost(List<AppLiShiHoldingDataItem> data, int pageLct, bool isTotalEnd);

        void UpdateHstyPrft(List<AppLiShiProfitDataItem> data);

        void UpdateErrMsg(string errMsg);
    }
}
