/*
 * Declares a view that receives one trade fill record at a time.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IXtraDispTradeView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateTrade(AppCommonFillData data);
    }
}
