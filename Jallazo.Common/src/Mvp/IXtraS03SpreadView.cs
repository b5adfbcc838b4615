/*
 * Declares callbacks for an S03 view: instrument and combination order lists, single CTP order
 * updates through an UpdateS3Order overload, log entries, future trades and errors.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IXtraS03SpreadView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void ShowErrMsg(string errMsg);
        void UpdateS3Inst(List<S03InstrumentData> data);
        void UpdateS3Order(List<S03CombOrderData> data);
        void UpdateS3Order(AppCtpOrderData data);
        void UpdateS3Log(AppLogData data);
        void UpdateFutureTrade(AppCommonFillData data);
    }
}
