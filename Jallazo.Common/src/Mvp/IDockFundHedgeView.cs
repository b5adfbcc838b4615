/*
 * A single-method view contract whose notification carries no data, so the view must read any
 * results from elsewhere.
 */
namespace Jallazo.Common.Mvp
{
    public interface IDockFundHedgeView<T> : IViewBase<T>
        where T : class
    {
        /// <summary>
        /// 通知计算完毕
        /// </summary>
        void NtfyCQCETFCalcUpdated();
    }
}
