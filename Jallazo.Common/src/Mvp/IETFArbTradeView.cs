/*
 * Declares a single callback that hands the view an array of ETF instrument records.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IETFArbTradeView<T> : IViewBase<T> where T : class
    {
        void UpdateAllETFFiles(AppEtfInstrumentData[] data);

    }
}
