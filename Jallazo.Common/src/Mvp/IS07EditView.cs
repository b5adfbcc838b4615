/*
 * Extends IS05EditView with a FillLkSecuritys overload that takes credit securities instead of
 * instruments.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS07EditView<T> : IS05EditView<T>, IView<T>, IViewDisposeGuiDataSource
        where T : class
    {
        void FillLkSecuritys(List<AppCreditSecurityData> data);
    }
}
