/*
 * Declares the S02 ETF view: S02 instrument and combined order changes tagged with an operation
 * type, Tora orders and fills, log entries and error messages. UpdateSkS02Order is overloaded for
 * combined orders and for single Tora orders.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS02EtfView<T> : IView<T>, IViewDisposeGuiDataSource
        where T : class
    {
        void ShowErrMsg(string errMsg);

        void UpdateSkS02Instrument(S02InstrumentData data, SKOperationType optType);
        void UpdateSkS02Order(S02CombOrderData data, SKOperationType optType);
        void UpdateSkS02Order(AppToraOrderData data);
        void UpdateSkS02Log(AppLogData data);


        void UpdateToraTrade(AppCommonFillData data);
    }

}
