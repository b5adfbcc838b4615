/*
 * Declares the S01 arbitrage view. It receives CTP and Tora orders and trades through separate
 * methods, S01 instrument and order changes tagged with an operation type, and S01 log entries;
 * IS06View extends it.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS01ArbitrageView<T> : IView<T>, IViewDisposeGuiDataSource
        where T : class
    {
        void ShowErrMsg(string errMsg);
        void UpdateCtpOrder(AppCtpOrderData data);
        void UpdateToraOrder(AppToraOrderData data);
        void UpdateS1Instrument(S01InstrumentData data, SKOperationType optType);
        void UpdateS1Order(S01OrderData data, SKOperationType optType);
        void UpdateS1Log(AppLogData data);

        void UpdateCtpTrade(AppCommonFillData data);
        void UpdateToraTrade(AppCommonFillData data);

    }

}
