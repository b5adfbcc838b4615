/*
 * An option order entry view needs only one member, which accepts the list of option securities.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IOptionInputOrderView<T> : IViewBase<T>
       where T : class
    {
        void UpdateSecurity(List<AppOptionSecurityData> data);
    }
}
