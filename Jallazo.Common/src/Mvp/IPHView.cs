/*
 * Declares the PH view contract, which extends IView and IViewDisposeGuiDataSource. It accepts LK
 * securities, PH orders, a monitored market snapshot and short toast messages.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IPHView<T> : IView<T>, IViewDisposeGuiDataSource
        where T : class
    {
        void UpdateLKSecurity(List<AppInstrumentData> data);

        void UpdatePHOrders(List<AppToraOrderData> data);

        void UpdateMonitorMarket(AppMarketData data);

        void ShowToast(string msg);
    }
}
