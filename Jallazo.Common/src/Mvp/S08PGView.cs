/*
 * Declares two PGPZ views with the same shape: rational info arrays, order arrays and toast
 * messages. IPGPZView takes Tora orders and IPGPZCreditView takes credit orders, and both use
 * arrays rather than lists.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IPGPZView<T>:IView<T>,IViewDisposeGuiDataSource
        where T : class
    {
        void UpdateRats(AppToraRationalInfoData[] data);

        void UpdateRatOrders(AppToraOrderData[] data);

        void ShowToast(string msg);
    }
    public interface IPGPZCreditView<T> : IView<T>, IViewDisposeGuiDataSource
       where T : class
    {
        void UpdateRats(AppToraRationalInfoData[] data);

        void UpdateRatOrders(AppCreditOrderData[] data);

        void ShowToast(string msg);
    }

}
