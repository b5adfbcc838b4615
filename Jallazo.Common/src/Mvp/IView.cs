/*
 * Splits the disposal contract from the presenter slot: IView needs both, while
 * IViewDisposeGuiDataSource can be implemented alone.
 */
namespace Jallazo.Common.Mvp
{
    public interface IViewDisposeGuiDataSource
    {
        void DisposeGuiDataSource();
    }

    public interface IView<T>:IViewDisposeGuiDataSource
        where T : class
    {
        T presenter { get; set; }
    }
}
