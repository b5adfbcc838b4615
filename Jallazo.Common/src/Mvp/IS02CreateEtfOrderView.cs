/*
 * The S02 ETF order creation view reports errors and success, and receives IOPV updates as
 * S02InstrumentData.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS02CreateEtfOrderView<T> : IView<T>, IViewDisposeGuiDataSource
        where T : class
    {
        void ShowErrMsg(string errMsg);

        void OnCreateSuccessed();

        void UpdateIOPV(S02InstrumentData data);
    }

}
