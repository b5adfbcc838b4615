/*
 * View contract for a bond putback screen that shows toasts, receives an order callback and
 * refreshes positions; it extends IView.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IStockBondPutbackView<T>:IView<T>
        where T : class
    {
        // 提示
        void ShowToast(string msg);
        // 正回购下单回调
        void UpdateOrder(AppToraOrderData data);
        // 持仓更新
        void UpdatePostion();
    }
}
