/*
 * Declares the callbacks a view implements to receive option account history page by page, with
 * each record kind on its own method and errors passed as plain text.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
   /// <summary>
   /// Option history view. Each paged update carries the page position and a last-page flag.
   /// </summary>
   public interface IHistoryOptionDataView<T> : IViewBase<T> where T : class
    {
        /// <summary>
        /// When a caller omits pageTotal it arrives as 0, so zero does not by itself mean the
        /// history is empty.
        /// </summary>
        void UpdateHstyOrder(List<AppCQCOptionHistoryOrderData> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        void UpdateHstyDelivery(List<AppCQCOptionHistoryDeliveryData> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        void UpdateHstyPosition(List<AppCQCOptionHistoryPositionData> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        void UpdateHstyMoneyDetail(List<AppCQCOptionHistoryMoneyDetailData> data, int pageLct, bool isTotalEnd, int pageTotal = 0);

        void UpdateHstyDepositAply(List<AppCQCOptionHistoryDepositeAplyData> data, int pageLct, bool isTotalEnd, int pageTotal = 0);
        void UpdateErrMsg(string errMsg);
    }
}
