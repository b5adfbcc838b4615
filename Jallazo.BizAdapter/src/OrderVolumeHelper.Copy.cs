/*
 * Splits an order volume into chunks that are each no larger than a maximum.
 */
using System.Collections.Generic;

namespace Jallazo.BizAdapter
{
    public class OrderVolumeHelper
    {
        /// <summary>
        /// 填报手数拆分
        /// </summary>
        /// <param name="OrderVolume"></param>
        /// <param name="maxOrderVolume"></param>
        /// <returns></returns>
        public static List<int> GetCDVolume(int OrderVolume, int maxOrderVolume)
        {
            List<int> mList = new List<int>();
            // maxOrderVolume must be non-zero. With 25 and 10 the result is [10,10,5]. With 20 it
            // is [10,10], and a volume of 0 gives an empty list.
            int yScount = OrderVolume / maxOrderVolume;
            int ymod = OrderVolume % maxOrderVolume;
            for (int i = 0; i < yScount; i++)
            {
                mList.Add(maxOrderVolume);
            }
            if (ymod > 0)
            {
                mList.Add(ymod);
            }
            return mList;
        }
    }
}
