/*
 * Each SetResponseShow call starts a one-shot 10-second timer that sets the static ResposeShow
 * flag to true; nothing here sets it back.
 */
using System;
using System.Timers;

namespace Jallazo.Common
{
    public class ToastShowTimeManage
    {

        public static bool ResposeShow;
        /// <summary>
        ///  设置弹出提示器
        /// </summary>
        public static void SetResponseShow()
        {
            System.Timers.Timer t = new Timer();
            // Elapsed runs on a thread-pool thread.
            t.Elapsed += (a, b) =>
            {
                ResposeShow = true;
            };
            t.AutoReset = false;//不循环执行
            TimeSpan span = System.TimeSpan.FromSeconds(10);
            t.Interval = (int)span.TotalMilliseconds;
            t.Start();
        }
    }
}
