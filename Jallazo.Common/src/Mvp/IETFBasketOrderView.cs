/*
 * Declares two array-based callbacks, one for basket orders and one for positions.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 篮子委托界面
    /// </summary>
    public interface  IETFBasketOrderView<T> : IViewBase<T> where T : class
    {
        void UpdateETFBasketOrder(AppToraOrderData[] data);
        void UpdatePositions(AppCommonPositionData[] data);

    }
}
