/*
 * Splits an order volume into full chunks of the maximum plus one remainder chunk, so 25 with a
 * maximum of 10 gives 10, 10, 5.
 */
using System.Collections.Generic;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 拆大单 规则;
    /// </summary>
    public class OrderVolumeHelper
    {
        public static List<int> GetCDVolume(int OrderVolume, int maxOrderVolume)
        {
            List<int> OrlerVolumeList = new List<int>();
            int maxV = OrderVolume / maxOrderVolume;
            int v = OrderVolume % maxOrderVolume;

            for (int i = 0; i < maxV; i++)
            {
                OrlerVolumeList.Add(maxOrderVolume);
            }
            // An exact multiple adds no trailing remainder chunk.
            if (v > 0)
            {
                OrlerVolumeList.Add(v);
            }
            return OrlerVolumeList;
        }
    }


}
