/*
 * Declares a view that is told when base data has downloaded, and whether the config and upgrade
 * zip downloads succeeded.
 */
namespace Jallazo.Common.Mvp
{
    public interface IXtraClientRepairView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateDownloadBaseData();
        void UpdateDownloadConfigZip(bool success);
        void UpdateDownloadUpgradeZip(bool success);
    }
}
