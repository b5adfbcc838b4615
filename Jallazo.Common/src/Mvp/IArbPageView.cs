namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 套利页面View (ArbPagePresenter 只保存它)
    /// </summary>
    public interface IArbPageView<T> : IViewBase<T> where T : class
    {
    }
}
