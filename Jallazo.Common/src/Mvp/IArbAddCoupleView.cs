namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 设置套利对界面View (ArbAddCouplePresenter 只保存它)
    /// </summary>
    public interface IArbAddCoupleView<T> : IViewBase<T> where T : class
    {
    }
}
