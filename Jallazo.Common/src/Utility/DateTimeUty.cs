/*
 * Tests whether a DateTime falls inside the two A-share trading sessions, 09:30–11:30 and
 * 13:00–15:00, with each start included and each end excluded.
 */
using System;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// A股交易服务期间
    /// </summary>
    public sealed class DateTimeUty
    {
        /// <summary>
        /// 是否为交易时间
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static bool IsTradingHour(DateTime time)
        {
            //A股交易服务时间: 上午（9:30-11:30）下午（13:00-15:00）
            DateTime date9H30M;
            // TryParse of a time-only string fills in today's date, so only a time on the current
            // date can return true.
            DateTime.TryParse("09:30", out date9H30M);
            DateTime date11H30M;
            DateTime.TryParse("11:30", out date11H30M);
            DateTime date13H00M;
            DateTime.TryParse("13:00", out date13H00M);
            DateTime date15H00M;
            DateTime.TryParse("15:00", out date15H00M);

            if ((time >= date9H30M && time < date11H30M) || (time >= date13H00M && time < date15H00M))
            {
                return true;
            }
            return false;
        }
    }
}
