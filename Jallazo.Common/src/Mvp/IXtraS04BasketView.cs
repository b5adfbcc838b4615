/*
 * Declares callbacks for an S04 basket view: spot basket and combination order changes, each
 * tagged with an SKOperationType, plus Tora orders, log entries, trades and errors.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IXtraS04BasketView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void ShowErrMsg(string errMsg);
        void UpdateSpotBasket(S01SpotBasketData data, SKOperationType optType);
        void UpdateCombOrder(S04CombOrderData data, SKOperationType optType);
        void UpdateToraOrder(AppToraOrderData data);
        void UpdateLog(AppLogData data);
        void UpdateTrade(AppCommonFillData data);
    }
}
