/*
 * Declares a view for adding an S03 order: error and success callbacks, plus market updates for
 * the S03 instrument and its legs.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IXtraS03AddOrderView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void ShowErrMsg(string errMsg);
        void AddOrderSuccess();

        void OnS3InstMarketUpdated(S03InstrumentData data);
        void OnS3LegInstMarketUpdated(AppMarketData data);
    }
}
