/*
 * Sorts conditional orders by szCondOrderID parsed as an integer, largest first, so "12" comes
 * before "9". int.Parse throws on null or non-numeric IDs.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class AppConditionalOrderDataComparer : IComparer<AppConditionalOrderData>
    {
        public int Compare(AppConditionalOrderData s1, AppConditionalOrderData s2)
        {
            int courseID1 = int.Parse(s1.szCondOrderID);
            int courseID2 = int.Parse(s2.szCondOrderID);
            if (courseID1 > courseID2) return -1;
            else if (courseID1 < courseID2) return 1;
            else return 0;
        }

    }
}
