namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 算法自定义向导View (S05CustomMakePresenter 只保存它)
    /// </summary>
    public interface IS05CustomMakeView<T> : IViewBase<T> where T : class
    {
    }
}
