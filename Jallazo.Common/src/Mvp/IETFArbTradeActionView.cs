/*
 * Declares how ETF orders, fills and positions reach this view. Every payload is an array rather
 * than the List used by most sibling views.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 申赎界面
    /// </summary>
    public interface IETFArbTradeActionView<T> : IViewBase<T>
        where T : class
    {
        void UpdateETFOrder(AppToraOrderData[] data);

        void UpdateETFTrade(AppCommonFillData[] data);

        void UpdatePosition(AppCommonPositionData[] data);

    }
}
