/*
 * Exposes the evtSecuritySelected event for subscribers, plus OnSwInstUpdated, a parameterless
 * signal.
 */
namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 证券查询
    /// </summary>
    public interface IMarketSearcherView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        event DlgOnSecuritySelected evtSecuritySelected;

        void OnSwInstUpdated();
    }
}
