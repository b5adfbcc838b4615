/*
 * Requires three account-info refreshes, one taking AuthoritiesRootData, and T must be a reference
 * type.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IAccountInfoView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateAccLoginData();
        void UpdateLoginedMobileNo();
        void UpdateAuthoritiesRootData(AuthoritiesRootData authoiitesData);
    }
}
