/*
 * Issues integer ids seeded from the time of day. GetCurrentTimeID packs hour, minute, second and
 * millisecond into one number, e.g. 93015123 for 09:30:15.123. SetupTimeID stores that number as
 * the counter, and NextTimeID increments the counter under the same mutex. If SetupTimeID has not
 * run, the counter starts at -1, so the first id is 0.
 */
using System;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// 按时间自增长产生ID。
    /// </summary>
    public sealed class TimeToIDUtility
    {
        private readonly static System.Threading.Mutex stcMutex = new System.Threading.Mutex();
        /// <summary>
        /// 记录现实时间 精确到毫秒 由ID组成
        /// </summary>
        private static int CurrTimeID = -1;

        /// <summary>
        /// 获得现实时间对应的ID 精确到毫秒
        /// </summary>
        /// <returns></returns>
        public static int GetCurrentTimeID()
        {

            stcMutex.WaitOne();
            var now = DateTime.Now;
            int hour = now.Hour;
            int minutes = now.Minute;
            int seconds = now.Second;
            int MilliSeconds = now.Millisecond;
            //前两位是小时 跟着两位是分钟 再是两位秒 最后是三位是毫秒

            int result;
            // The largest packed value, 235959999, still fits in an int.
            int.TryParse(string.Format("{0:D2}{1:D2}{2:D2}{3:D3}", hour, minutes, seconds, MilliSeconds), out result);
            stcMutex.ReleaseMutex();
            return result;
        }

        public static void SetupTimeID()
        {
            CurrTimeID = GetCurrentTimeID();
        }
        /// <summary>
        /// 生成下一个ID
        /// </summary>
        /// <returns></returns>
        public static int NextTimeID()
        {
            stcMutex.WaitOne();
            int id = CurrTimeID + 1;
            CurrTimeID = id;
            stcMutex.ReleaseMutex();
            return id;


        }
    }
}
