/*
 * Linear search that returns the index of the first entry in a time list equal to the given
 * string, or -1 when none matches.
 */
using System.Collections.Generic;

namespace Jallazo.Common.Utility
{
    public sealed class ChackTimeUty
    {
        /// <summary>
        ///  查找对应时间点
        /// </summary>
        /// <param name="times">时间点数组</param>
        /// <param name="para_time"></param>
        /// <returns>-1 则表示错误，0~count-1表示正确的数据</returns>
        public static int CheckTimes_M(List<string> times, string para_time)
        {
            for (int i = 0; i < times.Count; i++)
            {
                // Matching is exact string equality, so "9:30" does not match "09:30".
                if (times[i] == para_time) { return i; }
            }
            return -1;
        }
    }
}
