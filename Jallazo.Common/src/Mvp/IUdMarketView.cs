/*
 * Market view that also extends IView and adds one method taking a list of
 * JallazoApiUdSecurityData.
 */
using Jallazo.Common.MetaData;
using System.Collections.Generic;

namespace Jallazo.Common.Mvp
{
    public interface IUdMarketView<T> : IMarketView<T>, IView<T>
        where T : class
    {
        void UpdateUdSecurity(List<JallazoApiUdSecurityData> data);
    }
}
