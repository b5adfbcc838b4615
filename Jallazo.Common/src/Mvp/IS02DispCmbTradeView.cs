/*
 * Accepts Tora fills one record at a time through its single method.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS02DispCmbTradeView<T> : IView<T>, IViewDisposeGuiDataSource
         where T : class
    {
        void UpdateToraTrade(AppCommonFillData data);
    }

}
