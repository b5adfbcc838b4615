/*
 * Declares the callbacks a presenter uses to refresh this view. These cover lists of today's,
 * future, unlisted and listed XinGu entries, market data for listed ones, a single IPO quota and
 * all quotas, IPO orders passed as an untyped object, and number and match-number results. There
 * is also a toast message and a smart-IPO registration flag.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IXinGuShenGouView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateTodayXinGu(List<TodayXinGuData> data);
        void UpdateFutureXinGu(List<FutureXinGuData> data);
        void UpdateUnListedXinGu(List<UnListedXinGuData> data);
        void UpdateListedXinGu(List<ListedXinGuData> data);
        void UpdateListedXinGuMarket(AppMarketData data);
        void UpdateIpoQuota(AppIpoQuotaData data);
        void UpdateIpoAllQuota(List<AppIpoQuotaData> data);
        void UpdateIPOOrders(object data);
        void UpdateIPONumberResults(List<AppIPONumberResult> data);
        void UpdateIPOMatchNumberResults(List<AppIPOMatchNumberResult> data);
        void ShowToast(string msg);
        void UpdateSmartIPOOrderStatus(bool registered);
    }
}
