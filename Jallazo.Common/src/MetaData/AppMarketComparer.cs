/*
 * Treats two AppMarketData objects as equal when their PrmKey strings match, so a null object
 * hashes to 0.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class AppMarketComparer : IEqualityComparer<AppMarketData>
    {
        public bool Equals(AppMarketData x, AppMarketData y)
        {
            if (ReferenceEquals(x, y))
                return true;
            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                return false;

            return x.PrmKey == y.PrmKey;
        }

        public int GetHashCode(AppMarketData obj)
        {
            if (ReferenceEquals(obj, null))
                return 0;
            return obj.PrmKey.GetHashCode();
        }
    }
}
