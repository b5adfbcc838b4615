/*
 * View contract for a bond conversion screen: the conversion result arrives as a success flag,
 * error text and a field record, along with toasts, position refresh and an order array.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IStockConversionBondView<T>: IView<T>
        where T : class
    {
        void ShowToast(string msg);
        // 转股回调
        void UpdateConversionBond(bool isSuccess, string ErrMSG, AppConversionBondInfoField filed);
        // 持仓更新
        void UpdetePostion();
        // 全部委托
        void UpdateRatOrders(AppToraOrderData[] data);
    }
}
