/*
 * Declares one callback that hands the view settlement text as a StringBuilder.
 */
using System.Text;

namespace Jallazo.Common.Mvp
{
    public interface IFutureJieSuanDanView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateSettlementData(StringBuilder content);
    }
}
