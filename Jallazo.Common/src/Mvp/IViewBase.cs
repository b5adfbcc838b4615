/*
 * Presenter-only view contract; unlike IView, it does not need DisposeGuiDataSource.
 */
namespace Jallazo.Common.Mvp
{
    public interface IViewBase<T>
        where T : class
    {
        T presenter { get; set; }
    }
}
