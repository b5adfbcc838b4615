/*
 * A trade display view that receives CTP fills and Tora fills through separate methods, both using
 * the AppCommonFillData type.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS01TradeDispView<T> : IView<T>, IViewDisposeGuiDataSource
         where T : class
    {
        void UpdateCtpTrade(AppCommonFillData data);
        void UpdateToraTrade(AppCommonFillData data);
    }

}
